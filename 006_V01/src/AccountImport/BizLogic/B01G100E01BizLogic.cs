/*
 * Reads a comma-delimited file from the path in the input DTO and checks a one-field header
 * record. It then checks each data record field by field and collects the records as
 * TorihikisakiJoho items in the output DTO's list. DoWork opens and configures the parser,
 * CheckHeader consumes the first record, and SetData consumes the rest, so CheckHeader must run
 * first. Every failure throws a BizLogicException with the same W0029 warning, so the caller
 * cannot tell which check failed: empty file, bad header, header only, too many rows, wrong column
 * count, bad field or unparsable line. The version licence flags decide whether rows have six or
 * seven columns.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;

using V01.ELDAREX.FR.B01.Common;
using System.Xml.Schema;
using V03.ELDAREX.FR.Common.Messages;
using V01.ELDAREX.FR.B01.Dto;
using V03.ELDAREX.FR.Common.Utils;
using Microsoft.VisualBasic.FileIO;

namespace AccountImport.BizLogic
{
    /// <summary>
    /// 取り込み処理ビジネスロジック
    /// </summary>
    public class B01G100E01BizLogic
    {
        #region privateメンバ定義

        /// <summary>
        /// 設定情報のAdapter
        /// </summary>
        static SettingsAdapter _settingsAdapter = SettingsAdapter.GetInstance();

        /// <summary>
        /// アプリケーション設定ファイルのAdapter
        /// </summary>
        static AppSettingsAdapter _appSettingsAdapter = AppSettingsAdapter.GetInstance();

        /// <summary>
        /// バージョンファイル設定情報のAdapter
        /// </summary>
        static VersionSettingsAdapter _versionSettingsAdapter = VersionSettingsAdapter.GetInstance();

        #endregion

        #region Publicメソッド

        #region 取り込み
        /// <summary>
        /// ビジネスロジック処理を行います
        /// </summary>
        /// <returns>取り込みファイルデータ</returns>
        public B01G100E01OutputDto DoWork(B01G100E01InputDto input)
        {
            // No list is copied: dataList is the output's own list, so every item SetData adds
            // shows up in the returned DTO.
            B01G100E01OutputDto output = new B01G100E01OutputDto();
            List<TorihikisakiJoho> dataList = output.DataList;

            // Encoding.Default is the system's default code page. The using block disposes the
            // parser and closes the file even when a BizLogicException leaves the block.
            using (TextFieldParser parser = new TextFieldParser(input.FilePathText, Encoding.Default))
            {
                // 区切り文字はカンマを指定
                parser.TextFieldType = FieldType.Delimited;
                parser.SetDelimiters(",");
                // Quoted fields may contain commas. Because TrimWhiteSpace is false, leading and
                // trailing spaces are kept and count toward the length limits checked in SetData.
                parser.HasFieldsEnclosedInQuotes = true;
                parser.TrimWhiteSpace = false;

                // Only MalformedLineException is caught here; ReadFields throws it for a line it
                // cannot parse. BizLogicExceptions thrown by CheckHeader or SetData pass through
                // unchanged.
                try
                {
                    // ヘッダーチェック
                    CheckHeader(parser);

                    // 第1ヘッダーのみの場合はエラー
                    if (parser.EndOfData)
                    {
                        // Reached when the header was the only record. A completely empty file
                        // never gets here, because CheckHeader already throws on it.
                        throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0029", null, WarnMessages.W0029, null) });
                    }

                    // データ取得
                    SetData(parser, dataList);
                }
                catch (MalformedLineException)
                {
                    // 項目数不正はエラー
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0029", null, WarnMessages.W0029, null) });
                }
            }
            // Reached only when every row passed, so a partly read list is never returned.
            return output;
        }


        /// <summary>
        /// ヘッダのチェック
        /// </summary>
        /// <param name="parser">パーサ</param>
        private void CheckHeader(TextFieldParser parser)
        {
            // Starting from an empty array rather than null means an empty file reaches the length
            // check below as Length 0, not as a null reference.
            string[] header = new string[] { };

            if (!parser.EndOfData)
            {
                header = parser.ReadFields();
            }

            // ヘッダーが空の場合はエラー
            if (1 > header.Length)
            {
                // Raised when the file has no record at all.
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0029", null, WarnMessages.W0029, null) });
            }

            // Every column after the first must be null or empty. For example, "CODE,," passes
            // this loop but "CODE,x" fails, and header[0] is compared only after the loop.
            for (int i = 1; i < header.Length; i++)
            {
                if (!string.IsNullOrEmpty(header[i]))
                {
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0029", null, WarnMessages.W0029, null) });
                }
            }
            // 1列目の種別コードが不正な場合、エラー
            if (!CommonCode.CSVFILESYUBETSUCODE_TORIHIKISAKI_JYOHO.Equals(header[0]))
            {
                // The first column must equal the type-code constant exactly; since whitespace is
                // not trimmed, " CODE" fails.
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0029", null, WarnMessages.W0029, null) });
            }
        }


        /// <summary>
        /// データ部分のレイアウト編集
        /// </summary>
        /// <param name="parser">パーサ</param>
        /// <param name="dataList">取引先情報リスト</param>
        private void SetData(TextFieldParser parser, List<TorihikisakiJoho> dataList)
        {
            // count is the 1-based data row number and does not include the header.
            int count = 0;
            while (!parser.EndOfData)
            {
                // The count rises before the limit check. With a maximum of 100, the 101st row
                // throws before it is read. The count < 0 test catches the counter wrapping past
                // int.MaxValue.
                count++;
                // 最大行数を超えているならエラー
                if (count < 0 || _appSettingsAdapter.Data.TorihikisakiCsvFileMaxRow < count)
                {
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0029", null, WarnMessages.W0029, null) });
                }
                // 1行読み込み
                string[] field = parser.ReadFields();

                // 列数不正判定
                if (6 != field.Length || _versionSettingsAdapter.Isver2Licensed || _versionSettingsAdapter.Isver3Licensed)
                {
                    // Together with the outer test, this requires exactly 6 fields without a
                    // ver2/ver3 licence and exactly 7 with either licence. A 7-field row when
                    // unlicensed passes the outer test (6 != 7), then the inner test is true
                    // because there is no licence, so it throws. A 6-field row when licensed
                    // passes the outer test, then 7 != 6 makes it throw.
                    if (7 != field.Length || (!_versionSettingsAdapter.Isver2Licensed && !_versionSettingsAdapter.Isver3Licensed))
                    {
                        throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0029", null, WarnMessages.W0029, null) });
                    }
                }

                // 利用者番号
                if (!B01Util.IsMaxAlphaNumeric(field[0], 9))
                {
                    // 9桁以下の半角英数でない場合
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0029", null, WarnMessages.W0029, null) });
                }

                // 取引先名
                if (!B01Util.CheckMaxLength(field[1], 15))
                {
                    // 15桁を超える場合
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0029", null, WarnMessages.W0029, null) });
                }

                // 銀行コード
                if (!B01Util.IsMaxNumeric(field[2], 4))
                {
                    // 4桁以下の半角数字でない場合
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0029", null, WarnMessages.W0029, null) });
                }

                // 支店コード
                if (!B01Util.IsMaxNumeric(field[3], 3))
                {
                    // 3桁以下の半角数字でない場合
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0029", null, WarnMessages.W0029, null) });
                }

                // 口座種別
                if (!B01Util.IsAccount(field[4], 1))
                {
                    // 用途分類 定数以外
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0029", null, WarnMessages.W0029, null) });
                }

                // 口座番号
                if (!B01Util.IsMaxNumeric(field[5], 7))
                {
                    // 7桁以下の半角数字でない場合
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0029", null, WarnMessages.W0029, null) });
                }

                // ver2またはver3のライセンスでは取引先IDを取得する
                if (_versionSettingsAdapter.Isver2Licensed || _versionSettingsAdapter.Isver3Licensed)
                {
                    // 取引先ID
                    if (!B01Util.CheckMaxLength(field[6], 24))
                    {
                        // 24桁を超える場合
                        throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0029", null, WarnMessages.W0029, null) });
                    }
                }

                // 各項目を取得
                TorihikisakiJoho item = new TorihikisakiJoho();
                // The checks above accept empty strings for fields 0, 1, 2, 3, 5 and 6, because
                // the B01Util max-length helpers return true on empty input. Items can therefore
                // hold blank values; only field 4 must be a valid account-type code.
                item.RiyoushaBangou = field[0]; // 利用者番号
                item.TorihikisakiMei = field[1]; // 取引先名
                item.BankCode = field[2]; // 銀行コード
                item.ShitenCode = field[3]; // 支店コード
                // SetKozaSbtCd can turn a valid code into null: the BETSUDAN code passes IsAccount
                // but is stored as null unless the KouzaShubetsuKubun setting is on.
                item.KouzaShubetsu = B01Util.SetKozaSbtCd(field[4]); // 口座種別
                item.KouzaBangou = field[5]; // 口座番号
                if (_versionSettingsAdapter.Isver2Licensed || _versionSettingsAdapter.Isver3Licensed)
                {
                    // field[6] is present here, because the column count check demanded 7 fields
                    // under the same licence condition.
                    item.TorihikisakiId = field[6]; // 取引先ID
                }
                else
                {
                    // Unlicensed rows get an empty string rather than null.
                    item.TorihikisakiId = string.Empty;
                }

                // Items are added in file order, one per data row.
                dataList.Add(item);

            }
        }
        #endregion 取り込み
        #endregion
    }
}
