/*
 * Reads a comma-separated internal account file from the path in the input DTO and converts each
 * data row into a ShanaiKozaJoho appended to the output DTO's DataList. DoWork configures the
 * parser, then CheckHeader consumes and validates the first record and SetData reads and validates
 * every record after it, so the two must run in that order. Rows have eight columns, one more than
 * the counterparty import, adding a half-width kana name at index 2, and the first column may be
 * blank. Every rejection is reported as a BizLogicException carrying the W0009 error, and any
 * failure throws before output is returned.
 */
using System;
using System.Collections.Generic;
using Microsoft.VisualBasic.FileIO;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using VALNOLIX.ELDAREX.FR.Common.Code;
using V03.ELDAREX.FR.B01.Common;
using App.Transactions.Dto;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Common.Utils;
using Terasoluna.ExceptionHandling;
using Terasoluna.BizLogic;

namespace Counterparty.BizLogic
{
    /// <summary>
    /// 社内口座情報CSV取込処理クラス
    /// </summary>
    public class InternalAccountImportLogic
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
        public ShanaiKozaWriteOutputDto DoWork(ShanaiKozaWriteInputDto input)
        {
            // 戻り値用DTOのインスタンスを作る
            ShanaiKozaWriteOutputDto output = new ShanaiKozaWriteOutputDto();

            // 社内口座情報一覧取得
            List<ShanaiKozaJoho> dataList = output.DataList;

            // The using block closes the file on both the success path and the exception path. The
            // file is decoded with Encoding.Default, the platform's default encoding.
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

                // The catch below handles only MalformedLineException from ReadFields and turns an
                // unparsable quoted line into W0009. BizLogicExceptions thrown inside the try
                // propagate as they are.
                try
                {
                    // ヘッダーをチェックする
                    this.CheckHeader(parser);
                    // データが無い場合
                    if (parser.EndOfData)
                    {
                        // ログレベルWarnで例外が発生
                        throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0009", null, WarnMessages.W0009, null) });
                    }

                    // データを取得する
                    this.SetData(parser, dataList);
                }
                catch (MalformedLineException)
                {
                    // ログレベルWarnで例外が発生
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0009", null, WarnMessages.W0009, null) });
                }
            }

            // The list filled by SetData is the output DTO's own DataList, so nothing needs to be
            // copied back.
            return output;
        }

        /// <summary>
        /// ヘッダーをチェックする
        /// </summary>
        /// <param name="parser">TextFieldParser</param>
        private void CheckHeader(TextFieldParser parser)
        {
            // バリデーション
            string[] header = new string[] { };

            // On an empty file nothing is read and header stays a zero-length array, which the
            // next check rejects before header[0] is touched.
            if(!parser.EndOfData)
            {
                //ヘッダ情報取得
                header = parser.ReadFields();
            }

            // 項目数
            if (1 > header.Length)
            {
                // ログレベルWarnで例外が発生
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0009", null, WarnMessages.W0009, null) });
            }
            // Every header field after the first must be null or empty. For example, the type code
            // followed by empty columns passes, but any text in a later column rejects the file.
            for (int i = 1; i < header.Length; i++)
            {
                if (!string.IsNullOrEmpty(header[i]))
                {
                    // ログレベルWarnで例外が発生
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0009", null, WarnMessages.W0009, null) });
                }
            }

            // identifierの項目番号：
            // 第０項目:ファイルの種類
            if (!CommonCode.CSVFILESYUBETSUCODE_SYANAI_KOUZA_JYOHO.Equals(header[0]))
            {
                // ログレベルWarnで例外が発生
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0009", null, WarnMessages.W0009, null) });
            }
        }

        /// <summary>
        /// データを取得
        /// </summary>
        /// <param name="parser">TextFieldParser</param>
        /// <param name="dataList">社内口座情報リスト</param>
        private void SetData(TextFieldParser parser, List<ShanaiKozaJoho> dataList)
        {
            // Counts data rows only, because CheckHeader already consumed the header. The limit
            // comes from TorihikisakiCsvFileMaxRow, the same setting the counterparty import
            // reads.
            int rowCnt = 0;
            // line最終行の判断
            while (!parser.EndOfData)
            {
                // The counter is incremented before the limit check. With a limit of 500, rows 1
                // to 500 are read and the 501st is rejected before it is parsed.
                rowCnt++;

                // 最大行数を超えた場合
                if (rowCnt > _appSettingsAdapter.Data.TorihikisakiCsvFileMaxRow)
                {
                    // ログレベルWarnで例外が発生
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0009", null, WarnMessages.W0009, null) });
                }
                // ２行目以降を取得
                string[] data = parser.ReadFields();

                // フィールド数が「8」以外
                if (8 != data.Length)
                {
                    // ログレベルWarnで例外が発生
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0009", null, WarnMessages.W0009, null) });
                }

                // 請求先／利用者番号
                // 半角英大文字・半角数字以外が含まれる場合、または9桁を超えた場合は不正と判断
                if (!(B01Util.IsCapAlphaNumeric(data[0], 9)) && !string.IsNullOrEmpty(data[0])) // 請求先／利用者番号はブランク可
                {
                    // ログレベルWarnで例外が発生
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0009", null, WarnMessages.W0009, null) });
                }

                // 請求先／利用者名
                // 15桁を超えた場合は不正と判断
                if (!B01Util.CheckMaxLength(data[1], 15))
                {
                    // ログレベルWarnで例外が発生
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0009", null, WarnMessages.W0009, null) });
                }

                // 請求先／利用者名（カナ）
                // 半角文字30桁以内であることを確認
                if (!(StringChecks.IsDensaiHankakuString(data[2]) && B01Util.CheckMaxLength(data[2], 30)))
                {
                    // ログレベルWarnで例外が発生
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0009", null, WarnMessages.W0009, null) });
                }

                // 全モバ金融機関コード会社
                // 半角数字以外が含まれる場合、または4桁以外は不正と判断
                if (!(B01Util.IsNumeric(data[3], 4)))
                {
                    // ログレベルWarnで例外が発生
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0009", null, WarnMessages.W0009, null) });
                }

                // 金融機関口座支店番号
                // 半角数字以外が含まれる場合、または3桁以外は不正と判断
                if (!(B01Util.IsNumeric(data[4], 3)))
                {
                    // ログレベルWarnで例外が発生
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0009", null, WarnMessages.W0009, null) });
                }

                // 口座種別
                if (!B01Util.IsAccount(data[5], 1))
                {
                    // ログレベルWarnで例外が発生
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0009", null, WarnMessages.W0009, null) });
                }

                // 口座番号
                // 半角数字以外が含まれる場合、または7桁以外は不正と判断
                if (!(B01Util.IsNumeric(data[6], 7)))
                {
                    // ログレベルWarnで例外が発生
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0009", null, WarnMessages.W0009, null) });
                }

                // 担当者用ID
                // 24桁を超えた場合は不正と判断
                if (!B01Util.CheckMaxLength(data[7], 24))
                {
                    // ログレベルWarnで例外が発生
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0009", null, WarnMessages.W0009, null) });
                }

                // Columns map by position into the entity. Index 0 fills RiyoushaBangou (possibly
                // empty), 1 fills RiyoushaMei, 2 fills RiyoushaKana, 3 fills BankCode, 4 fills
                // ShitenCode, 5 fills KouzaShubetsu, 6 fills KouzaBangou and 7 fills
                // ShanaiKouzaId. Values are stored untrimmed, exactly as validated.
                ShanaiKozaJoho shanaiKozaJoho = new ShanaiKozaJoho();
                // This can be an empty string, because the check above throws only when the value
                // is non-empty and also fails IsCapAlphaNumeric.
                shanaiKozaJoho.RiyoushaBangou = data[0];
                shanaiKozaJoho.RiyoushaMei = data[1];
                shanaiKozaJoho.RiyoushaKana = data[2];
   
                shanaiKozaJoho.BankCode = data[3];
                shanaiKozaJoho.ShitenCode = data[4];
                // 口座種別
                shanaiKozaJoho.KouzaShubetsu = data[5];
                shanaiKozaJoho.KouzaBangou = data[6];
                // The eighth column fills ShanaiKouzaId here, in the position where the
                // counterparty import's seventh column fills TorihikisakiId.
                shanaiKozaJoho.ShanaiKouzaId = data[7];

                // 配列に追加
                dataList.Add(shanaiKozaJoho);
            }
        }
    }
}
