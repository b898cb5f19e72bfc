/*
 * Reads a comma-delimited CSV file of company account rows, checks its header line and then each
 * data row, and returns the accepted rows in the result's DataList. DoWork opens a TextFieldParser
 * on the input path with the system default encoding and quoted-field handling, then calls
 * CheckHeader before SetData, so the header has already been read when the data loop starts. Every
 * failed check, and any line the parser reports as malformed, is thrown as a BizLogicException
 * carrying the single code W0009, so a caller cannot tell which check failed. A failure on any row
 * throws before the result is returned.
 */
using System;
using System.Collections.Generic;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using V01.ELDAREX.FR.B01.Dto;
using VALNOLIX.ELDAREX.FR.Common.Code;
using V03.ELDAREX.FR.Common.Messages;
using V01.ELDAREX.FR.B01.Common;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Common.Utils;
using System.Text;

namespace AccountImport.BizLogic
{
    /// <summary>
    /// 自社口座情報CSV取込ビジネスロジック
    /// </summary>
    public class AccountImportLogic
    {
        /// <summary>
        /// Shared settings reader; SetData reads the row limit from its Data on every loop pass.
        /// </summary>
        private static AppSettingsAdapter _appSettingsAdapter = AppSettingsAdapter.GetInstance();

        /// <summary>
        /// 処理です。
        /// </summary>
        /// <param name="input">入力データ</param>
        /// <returns>出力データ</returns>
        public AccountImportResult DoWork(AccountImportRequest input)
        {
            AccountImportResult output = new AccountImportResult();
            // SetData appends each accepted row to the list obtained here, and output itself is
            // what DoWork returns.
            List<ShanaiKozaJoho> dataList = output.DataList;

            // CSVファイルのパーサーを生成します
            using (Microsoft.VisualBasic.FileIO.TextFieldParser parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(input.FilePathText, Encoding.Default))
            {
                parser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
                parser.SetDelimiters(",");
                // With quoted fields enabled, a comma inside double quotes stays part of one field
                // instead of splitting it.
                parser.HasFieldsEnclosedInQuotes = true;
                // Whitespace is kept, so a value with leading or trailing spaces reaches the
                // length and digit checks as written.
                parser.TrimWhiteSpace = false;

                try
                {
                    // ヘッダーのデータ判定を行います
                    CheckHeader(parser);
                    // CheckHeader has already consumed the header line, so reaching end of data
                    // here means the file holds a valid header but no data rows, which is rejected
                    // rather than returning an empty list.
                    if (parser.EndOfData)
                    {
                        List<ErrorInfo> errors = new List<ErrorInfo>();
                        errors.Add(new ErrorInfo("W0009", WarnMessages.W0009));
                        throw new BizLogicException("BizLogicFailure", errors);
                    }

                    // データレコード部のデータ判定を行います
                    SetData(parser, dataList);
                }
                catch (Microsoft.VisualBasic.FileIO.MalformedLineException)
                {
                    // ReadFields throws MalformedLineException for a line it cannot parse, such as
                    // one with an unclosed quote; it is turned into the same W0009 failure, while
                    // BizLogicExceptions from the checks pass through uncaught.
                    List<ErrorInfo> errors = new List<ErrorInfo>();
                    errors.Add(new ErrorInfo("W0009", WarnMessages.W0009));
                    throw new BizLogicException("BizLogicFailure", errors);
                }
            }
            return output;
        }

        /// <summary>
        /// ヘッダーのデータ判定を行います
        /// </summary>
        /// <param name="parser">CSVファイル</param>
        private void CheckHeader(Microsoft.VisualBasic.FileIO.TextFieldParser parser)
        {
            // The empty default lets a file with no lines reach the length check below, which
            // rejects it, without ReadFields being called.
            string[] head = new string[] { };
            if (!parser.EndOfData)
            {
                // ─────────────────────────────────
                //  ヘッダーレコードを読み込みます
                // ─────────────────────────────────
                head = parser.ReadFields();
            }

            // ヘルチェック：チェック1
            if (1 > head.Length)
            {
                List<ErrorInfo> errors = new List<ErrorInfo>();
                errors.Add(new ErrorInfo("W0009", WarnMessages.W0009));
                throw new BizLogicException("BizLogicFailure", errors);
            }

            // ヘルチェック：チェック2.2～5
            for (int i = 1; i < head.Length; i++)
            {
                if (!string.IsNullOrEmpty(head[i]))
                {
                    List<ErrorInfo> errors = new List<ErrorInfo>();
                    errors.Add(new ErrorInfo("W0009", WarnMessages.W0009));
                    throw new BizLogicException("BizLogicFailure", errors);
                }
            }

            // ヘルチェック：チェック2.1
            if (!CommonCode.CSVFILESYUBETSUCODE_SYANAI_KOUZA_JYOHO.Equals(head[0]))
                {
                List<ErrorInfo> errors = new List<ErrorInfo>();
                errors.Add(new ErrorInfo("W0009", WarnMessages.W0009));
                throw new BizLogicException("BizLogicFailure", errors);
            }
            return;
        }

        /// <summary>
        /// データレコード部のデータ判定を行います
        /// </summary>
        /// <param name="parser">CSVファイル</param>
        /// <param name="dataList">自社口座情報データ一覧</param>
        private void SetData(Microsoft.VisualBasic.FileIO.TextFieldParser parser,List<ShanaiKozaJoho> dataList)
        {
            // ヘッダーレコードの1行がカウントされていない為の調整
            int rowCont = 0;
            // rowCont counts data rows only. With a limit of 3, the fourth data row raises rowCont
            // to 4 and fails before it is read, so a file with exactly 3 data rows is accepted.
            while (!parser.EndOfData)
            {
                rowCont++;
                // ─────────────────────────────
                //  CSVレコードの上限判定を行います
                // ─────────────────────────────
                if (_appSettingsAdapter.Data.TorihikisakiCsvFileMaxRow < rowCont)
                {
                    List<ErrorInfo> errors = new List<ErrorInfo>();
                    errors.Add(new ErrorInfo("W0009", WarnMessages.W0009));
                    throw new BizLogicException("BizLogicFailure", errors);
                }

                // ─────────────────────────────
                //  データレコードを読み込みます
                // ─────────────────────────────
                string[] data = parser.ReadFields();

                // データ可変長チェック：チェック1
                if (6 != data.Length)
                {
                    List<ErrorInfo> errors = new List<ErrorInfo>();
                    errors.Add(new ErrorInfo("W0009", WarnMessages.W0009));
                    throw new BizLogicException("BizLogicFailure", errors);
                }

                // データチェック：チェック2 利用者名のチェック
                if (!B01Util.CheckMaxLength(data[0], 15))
                {
                    List<ErrorInfo> errors = new List<ErrorInfo>();
                    errors.Add(new ErrorInfo("W0009", WarnMessages.W0009));
                    throw new BizLogicException("BizLogicFailure", errors);
                }

                // データチェック：チェック3 利用者名カナのチェック
                if (!StringChecks.IsDensaiHankakuString(data[1]) || !B01Util.CheckMaxLength(data[1], 30))
                {
                    List<ErrorInfo> errors = new List<ErrorInfo>();
                    errors.Add(new ErrorInfo("W0009", WarnMessages.W0009));
                    throw new BizLogicException("BizLogicFailure", errors);
                }

                // データチェック：チェック4 仕向銀行番号のチェック
                if (!B01Util.IsNumeric(data[2],4))
                {
                    List<ErrorInfo> errors = new List<ErrorInfo>();
                    errors.Add(new ErrorInfo("W0009", WarnMessages.W0009));
                    throw new BizLogicException("BizLogicFailure", errors);
                }

                // データチェック：チェック5 仕向支店番号のチェック
                if (!B01Util.IsNumeric(data[3], 3))
                {
                    List<ErrorInfo> errors = new List<ErrorInfo>();
                    errors.Add(new ErrorInfo("W0009", WarnMessages.W0009));
                    throw new BizLogicException("BizLogicFailure", errors);
                }

                // データチェック：チェック6 仕向口座種別のチェック
                if (!B01Util.IsAccount(data[4], 1))
                {
                    List<ErrorInfo> errors = new List<ErrorInfo>();
                    errors.Add(new ErrorInfo("W0009", WarnMessages.W0009));
                    throw new BizLogicException("BizLogicFailure", errors);
                }

                // データチェック：チェック7 仕向口座番号のチェック
                if (!B01Util.IsNumeric(data[5], 7))
                {
                    List<ErrorInfo> errors = new List<ErrorInfo>();
                    errors.Add(new ErrorInfo("W0009", WarnMessages.W0009));
                    throw new BizLogicException("BizLogicFailure", errors);
                }

                // Only a row that passed every check is mapped, with the fields copied in column
                // order and untrimmed.
                ShanaiKozaJoho shanaiKozaJoho = new ShanaiKozaJoho();
                shanaiKozaJoho.RiyoushaMei = data[0];
                shanaiKozaJoho.RiyoushaKana = data[1];
                shanaiKozaJoho.BankCode = data[2];
                shanaiKozaJoho.ShitenCode = data[3];
                shanaiKozaJoho.KouzaShubetsu = data[4];
                shanaiKozaJoho.KouzaBangou = data[5];

                // Rows accumulate across passes, but if a later row fails, the exception leaves
                // DoWork, and the rows gathered so far are not returned.
                dataList.Add(shanaiKozaJoho);
            }
            return;

        }

    }

}
