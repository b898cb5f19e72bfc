/*
 * Reads a comma-separated counterparty file from the path in the input DTO and turns each data row
 * into a TorihikisakiJoho appended to the output DTO's DataList. DoWork sets up the parser and
 * calls CheckHeader, which consumes the first record, and then SetData, which reads every
 * remaining record. That order matters because SetData treats whatever the parser returns next as
 * data. Every rejection is raised as a BizLogicException carrying the same W0008 error, so callers
 * cannot tell the causes apart: a bad header, no data rows, too many rows, a wrong field count, a
 * field failing its format check or an unparsable line. Any failure throws before output is
 * returned, so no partial list reaches the caller.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Microsoft.VisualBasic.FileIO;
using V03.ELDAREX.FR.B01.Common;
using App.Transactions.Dto;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using VALNOLIX.ELDAREX.FR.Common.Code;
using V03.ELDAREX.FR.Common.Messages;
using Terasoluna.ExceptionHandling;
using Terasoluna.BizLogic;

namespace Counterparty.BizLogic
{
    /// <summary>
    /// 取引先情報CSV取込処理
    /// </summary>
    public class CounterpartyImportLogic
    {
        /// <summary>
        /// アプリケーション設定ファイルアダプタ
        /// </summary>
        private static AppSettingsAdapter _appSettingsAdapter = AppSettingsAdapter.GetInstance();

        /// <summary>
        /// DoWork
        /// </summary>
        /// <param name="input">DTO</param>
        /// <returns>出力DTO</returns>
        public TorihikisakiWriteOutputDto DoWork(TorihikisakiWriteInputDto input)
        {
            // 戻り値用DTOのインスタンスを作る
            TorihikisakiWriteOutputDto output = new TorihikisakiWriteOutputDto();

            // 取引先情報一覧取得
            List<TorihikisakiJoho> dataList = output.DataList;

            // The using block disposes the parser, closing the file, whether the method returns or
            // throws. Text is decoded with Encoding.Default, the platform's default encoding,
            // rather than with a fixed encoding.
            using (TextFieldParser parser = new TextFieldParser(input.FilePathText, System.Text.Encoding.Default))
            {
                // フィールドを区切り文字で分割する設定
                parser.TextFieldType = FieldType.Delimited;
                // 区切り文字のリストを設定
                parser.SetDelimiters(new string[] { "," });
                // フィールドを「"」 で 囲んでいる場合の設定
                parser.HasFieldsEnclosedInQuotes = true;
                // フィールドの前後のスペースのトリムの設定
                parser.TrimWhiteSpace = false;

                // Only MalformedLineException is translated here; ReadFields raises it when a line
                // cannot be split under these quote rules. BizLogicExceptions thrown by
                // CheckHeader and SetData pass through unchanged.
                try
                {
                    // ヘッダーをチェックする
                    CheckHeader(parser);
                    // データが無い場合
                    if (parser.EndOfData)
                    {
                        // Reached when the file holds a valid header and nothing after it, so a
                        // header-only file is rejected instead of returning an empty list.
                        throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0008", null, WarnMessages.W0008, null) });
                    }

                    // データを取得する
                    SetData(parser, dataList);
                }
                catch (MalformedLineException)
                {
                    // 不正な行の場合
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0008", null, WarnMessages.W0008, null) });
                }
            }

            // DataList now holds one entry per data row, in file order, because SetData appended
            // directly into the output's own list.
            return output;
        }

        /// <summary>
        /// ヘッダーをチェックする
        /// </summary>
        /// <param name="parser">TextFieldParser</param>
        private void CheckHeader(TextFieldParser parser)
        {
            // Starts as an empty array so that an empty file, where nothing is read, falls into
            // the field-count check below instead of leaving header null.
            string[] header = new string[]{};

            if(!parser.EndOfData)
            {
                // ヘッダ情報取得
                header = parser.ReadFields();
            }

            // 項目数
            if (1 > header.Length)
            {
                // This check also guards the header[0] access below, which would otherwise fail on
                // an empty array.
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0008", null, WarnMessages.W0008, null) });
            }
            // Only the first header field carries content. Every field from index 1 on must be
            // null or empty, so the type code followed by empty columns passes, while any text in
            // a later column rejects the file.
            for (int i = 1; i < header.Length; i++)
            {
                if (!string.IsNullOrEmpty(header[i]))
                {
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0008", null, WarnMessages.W0008, null) });
                }
            }

            // identifierの項目番号：
            // 第０項目:ファイルの種類
            // 不正なファイルの場合
            if (!CommonCode.CSVFILESYUBETSUCODE_TORIHIKISAKI_JYOHO.Equals(header[0]) ) 
                {
                    // The first field must match the counterparty file type code exactly. Because
                    // trimming is off, spaces around the code also make it fail.
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0008", null, WarnMessages.W0008, null) });
                }
        }

        /// <summary>
        /// データを取得
        /// </summary>
        /// <param name="parser">TextFieldParser</param>
        /// <param name="dataList">取引先情報リスト</param>
        private void SetData(TextFieldParser parser, List<TorihikisakiJoho> dataList)
        {
            // Counts data rows only, since CheckHeader has already consumed the header.
            int rowCnt = 0;
            // 1行ずつデータを処理する
            while (!parser.EndOfData)
            {
                // The counter is raised before the limit check and before reading. With a limit of
                // 1000, rows 1 to 1000 are accepted and the 1001st is rejected before it is
                // parsed.
                rowCnt++;

                // 最大行数を超えた場合
                if (rowCnt > _appSettingsAdapter.Data.TorihikisakiCsvFileMaxRow)
                {
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0008", null, WarnMessages.W0008, null) });
                }
                // ２行目以降を取得
                string[] data = parser.ReadFields();

                // フィールド数が「7」以外は異常取込エラーとする
                if (7 != data.Length)
                {
                    // The count is checked before any field is indexed, so data[0] to data[6]
                    // below are always in range. A row with 6 or 8 fields is rejected.
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0008", null, WarnMessages.W0008, null) });
                }

                // 請求先／利用者番号
                // 半角英大文字・半角数字以外が含まれる場合、または9桁を超えた場合は不正と判断
                if (!(B01Util.IsCapAlphaNumeric(data[0], 9)))
                {
                    // 異常取込エラー
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0008", null, WarnMessages.W0008, null) });
                }

                // 請求先／利用者名
                // 15桁を超えた場合は不正と判断
                if (!B01Util.CheckMaxLength(data[1], 15))
                {
                    // 異常取込エラー
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0008", null, WarnMessages.W0008, null) });
                }

                // 全モバ金融機関コード会社
                // 半角数字以外が含まれる場合、または4桁以外は不正と判断
                if (!(B01Util.IsNumeric(data[2], 4)))
                {
                    // 異常取込エラー
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0008", null, WarnMessages.W0008, null) });
                }

                // 金融機関口座支店番号
                // 半角数字以外が含まれる場合、または3桁以外は不正と判断
                if (!(B01Util.IsNumeric(data[3], 3)))
                {
                    // 異常取込エラー
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0008", null, WarnMessages.W0008, null) });
                }

                // 口座種別
                if (!B01Util.IsAccount(data[4], 1))
                {
                    // 異常取込エラー
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0008", null, WarnMessages.W0008, null) });
                }

                // 口座番号
                // 半角数字以外が含まれる場合、または7桁以外は不正と判断
                if (!(B01Util.IsNumeric(data[5], 7)))
                {
                    // 異常取込エラー
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0008", null, WarnMessages.W0008, null) });
                }

                // 取引先ID
                // 24桁を超えた場合は不正と判断
                if (!B01Util.CheckMaxLength(data[6], 24))
                {
                    // 異常取込エラー
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0008", null, WarnMessages.W0008, null) });
                }

                // Fields are copied by position, index 0 to 6, exactly as read. Nothing is trimmed
                // or converted, so the stored strings are the ones that passed the checks above.
                TorihikisakiJoho torihikisakiJoho = new TorihikisakiJoho();
                torihikisakiJoho.RiyoushaBangou = data[0];
                torihikisakiJoho.TorihikisakiMei = data[1];
                torihikisakiJoho.BankCode = data[2];
                torihikisakiJoho.ShitenCode = data[3];
                torihikisakiJoho.KouzaShubetsu = data[4];
                torihikisakiJoho.KouzaBangou = data[5];
                torihikisakiJoho.TorihikisakiId = data[6];

                // 配列に追加
                dataList.Add(torihikisakiJoho);
            }
        }
    }
}
