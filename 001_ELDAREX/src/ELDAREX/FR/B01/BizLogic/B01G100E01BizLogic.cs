/*
 * Reads a comma-delimited CSV file from the path in the input DTO and turns each data row into a
 * TorihikisakiJoho entry in the output DTO's DataList. DoWork opens a TextFieldParser and has
 * CheckHeader consume and validate the first line. It then rejects a file with nothing after that
 * line and hands the same parser to SetData, which reads the remaining rows in file order. Because
 * header and rows share one parser, CheckHeader must run before SetData. Every failure, whether a
 * bad header, too many rows, a wrong field count, a failed field check or a
 * MalformedLineException, surfaces as a BizLogicException carrying warning W0029.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Microsoft.VisualBasic.FileIO;
using ELDAREX.FR.Accounts.Dto;
using ELDAREX.FR.Common.Code;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using ELDAREX.FR.Common.Messages;
using ELDAREX.FR.B01.Common;
using ELDAREX.FR.Common.Settings;

namespace ELDAREX.FR.B01.BizLogic
{
    /// <summary>
    /// 外部データCSV取込(Microsoft.VisualBasicのTextFieldParserを使用する)
    /// </summary>
    public class B01G100E01BizLogic
    {
        private static SettingsAdapter _settingsAdapter = SettingsAdapter.GetInstance();

        /// <summary>
        /// Supplies TorihikisakiCsvFileMaxRow, the cap SetData enforces on the number of data rows.
        /// </summary>
        private static AppSettingsAdapter _appSettingsAdapter = AppSettingsAdapter.GetInstance();

        /// <summary>
        /// データのインポートと確認を全て行う
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public B01G100E01OutputDto DoWork(B01G100E01InputDto input)
        {
            B01G100E01OutputDto outputDto = new B01G100E01OutputDto();

            // SetData fills this list; the DTO reaches the caller only if every row passes, since
            // any failure throws before the return.
            List<TorihikisakiJoho> dataList = outputDto.DataList;
            // CSVファイルを取込む

            using (TextFieldParser parser = new TextFieldParser(input.FilePathText, Encoding.Default))
            {
                parser.TextFieldType = FieldType.Delimited;
                parser.SetDelimiters(",");
                // Quoted fields may contain commas; a line whose quotes cannot be parsed raises
                // MalformedLineException, which is handled below.
                parser.HasFieldsEnclosedInQuotes = true;
                // 各フィールドの前後にある空白を削除しない
                parser.TrimWhiteSpace = false;
                try
                {
                    // CSV種別と項目行をチェックして、問題が無ければ順番に読み込み取込リストに格納する
                    CheckHeader(parser);
                    // A file with a valid header but no data rows is treated as an error, so an
                    // empty import never succeeds.
                    if (parser.EndOfData)
                    {
                        throw new BizLogicException("BizLogicFailure", null,
                                new List<ErrorInfo> { new ErrorInfo("W0029", (IList<string>)null, WarnMessages.W0029, null) });
                    }
                    SetData(parser, dataList);
                }
                catch (MalformedLineException)
                {
                    // Parser syntax errors are mapped to the same W0029 warning as validation
                    // failures, so callers cannot tell them apart.
                    throw new BizLogicException("BizLogicFailure", null,
                            new List<ErrorInfo> { new ErrorInfo("W0029", (IList<string>)null, WarnMessages.W0029, null) });
                }
            }
            return outputDto;
        }

        /// <summary>
        /// CSV種別と項目行をチェックする
        /// </summary>
        /// <param name="parser"></param>
        private void CheckHeader(TextFieldParser parser)
        {
            // Starting from an empty array lets an empty file reach the length check below instead
            // of calling ReadFields.
            string[] fields = new string[] { };
            if (!parser.EndOfData)
            {
                // ファイルの最初の１行
                fields = parser.ReadFields();
            }

            // ファイルの最初の１行が取込ファイルの文法にあっていなかったらエラーとする。
            if (1 > fields.Length)
            {
                throw new BizLogicException("BizLogicFailure", null,
                        new List<ErrorInfo> { new ErrorInfo("W0029", (IList<string>)null, WarnMessages.W0029, null) });
            }
            else
            {
                // Fields after the first may exist but must be empty, so a header with trailing
                // empty fields such as two extra commas passes, while any non-empty extra field
                // fails.
                for (int i = 1; i < fields.Length; i++)
                {
                    if (!String.IsNullOrEmpty(fields[i]))
                    {
                        throw new BizLogicException("BizLogicFailure", null,
                            new List<ErrorInfo> { new ErrorInfo("W0029", (IList<string>)null, WarnMessages.W0029, null) });
                    }
                }
            }
            // 先頭項目の値がCSV種別コードでない場合はエラー
            if (!CommonCode.CSVFILESYUBETSUCODE_TORIHIKISAKI_JYOHO.Equals(fields[0]))
            {
                // Reached when the first field differs from
                // CSVFILESYUBETSUCODE_TORIHIKISAKI_JYOHO; string.Equals compares exactly, and
                // spaces around the code are kept because TrimWhiteSpace is off.
                throw new BizLogicException("BizLogicFailure", null,
                        new List<ErrorInfo> { new ErrorInfo("W0029", (IList<string>)null, WarnMessages.W0029, null) });
            }
        }

        /// <summary>
        /// 項目数をチェックして、問題なければ引数に格納します。
        /// </summary>
        /// <param name="parser"></param>
        /// <param name="dataList"></param>
        private void SetData(TextFieldParser parser, List<TorihikisakiJoho> dataList)
        {
            // Counts data rows only, because CheckHeader has already consumed the header line.
            int rownNum = 0;
            while (!parser.EndOfData)
            {
                rownNum++;
                // The count is checked before reading, so with a limit of 100 the 101st row throws
                // and at most 100 rows are accepted.
                if (0 > rownNum || _appSettingsAdapter.Data.TorihikisakiCsvFileMaxRow < rownNum)
                {
                    throw new BizLogicException("BizLogicFailure", null,
                        new List<ErrorInfo> { new ErrorInfo("W0029", (IList<string>)null, WarnMessages.W0029, null) });
                }

                string[] fields = parser.ReadFields();
                // Each data row must have exactly six fields, mapped by position to the entity's
                // members below.
                if (6 != fields.Length)
                {
                    throw new BizLogicException("BizLogicFailure", null,
                            new List<ErrorInfo> { new ErrorInfo("W0029", (IList<string>)null, WarnMessages.W0029, null) });
                }
                // 利用者番号チェック
                if (!B01Util.IsMaxAlphaNumeric(fields[0], 9))
                {
                    throw new BizLogicException("BizLogicFailure", null,
                            new List<ErrorInfo> { new ErrorInfo("W0029", (IList<string>)null, WarnMessages.W0029, null) });
                }
                // 取引先名チェック
                if (!B01Util.CheckMaxLength(fields[1], 15))
                {
                    throw new BizLogicException("BizLogicFailure", null,
                            new List<ErrorInfo> { new ErrorInfo("W0029", (IList<string>)null, WarnMessages.W0029, null) });
                }
                // 銀行コードチェック
                if (!B01Util.IsMaxNumeric(fields[2], 4))
                {
                    throw new BizLogicException("BizLogicFailure", null,
                            new List<ErrorInfo> { new ErrorInfo("W0029", (IList<string>)null, WarnMessages.W0029, null) });
                }
                // 支店コードチェック
                if (!B01Util.IsMaxNumeric(fields[3], 3))
                {
                    throw new BizLogicException("BizLogicFailure", null,
                            new List<ErrorInfo> { new ErrorInfo("W0029", (IList<string>)null, WarnMessages.W0029, null) });
                }
                // 口座種別チェック
                if (!B01Util.IsAccount(fields[4], 1))
                {
                    throw new BizLogicException("BizLogicFailure", null,
                            new List<ErrorInfo> { new ErrorInfo("W0029", (IList<string>)null, WarnMessages.W0029, null) });
                }
                // 口座番号チェック
                if (!B01Util.IsMaxNumeric(fields[5], 7))
                {
                    throw new BizLogicException("BizLogicFailure", null,
                            new List<ErrorInfo> { new ErrorInfo("W0029", (IList<string>)null, WarnMessages.W0029, null) });
                }

                // Reached only after all six positional checks pass, with the limits 9, 15, 4, 3,
                // 1 and 7 passed to B01Util for fields 0 through 5.
                TorihikisakiJoho entity = new TorihikisakiJoho();
                entity.RiyoushaBangou = fields[0];
                entity.TorihikisakiMei = fields[1];
                entity.BankCode = fields[2];
                entity.ShitenCode = fields[3];
                // The account-type field goes through SetKozaSbtCd, while the other five fields
                // are stored exactly as read.
                entity.KouzaShubetsu = B01Util.SetKozaSbtCd(fields[4]);
                entity.KouzaBangou = fields[5];
                // If a later row fails, the rows already added are discarded along with the DTO,
                // because DoWork never returns it.
                dataList.Add(entity);
            }
        }
    }
}
