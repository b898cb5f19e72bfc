/*
 * Imports an in-house account CSV into the ShanaiKozaJoho list of a B01G200E01OutputDto. DoWork
 * opens the file with TextFieldParser, and CheckHeader reads and checks the first record. SetData
 * then reads each remaining record, checks it field by field and adds it to the output's DataList.
 * Every failure raises the same BizLogicException with W0029, so the caller cannot tell which
 * check failed. Such failures include bad quoting, a missing header, a header with no data rows
 * and too many rows. A row is added only after all its checks pass, and one bad row stops the
 * whole import instead of being skipped.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Terasoluna.BizLogic;
using VALNOLIX.ELDAREX.FR.Common;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using VALNOLIX.ELDAREX.FR.Common.Util;
using VALNOLIX.ELDAREX.FR.Common.Code;
using Terasoluna.ExceptionHandling;
using VALNOLIX.ELDAREX.FR.Common.Dto;
using V01.ELDAREX.FR.B01.Common;
using V01.ELDAREX.FR.B01.Dto;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Common.Utils;
using Microsoft.VisualBasic.FileIO;

namespace AccountImport.BizLogic
{
    public class ShanaiKozaImportBizLogic
    {
        /// <summary>
        /// SettingsAdapterインスタンス
        /// </summary>
        private static SettingsAdapter _settingsAdapter = SettingsAdapter.GetInstance();
        /// <summary>
        /// AppSettingsAdapterインスタンス
        /// </summary>
        private static AppSettingsAdapter _appSettingsAdapter = AppSettingsAdapter.GetInstance();

        /// <summary>
        /// メイン処理
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public B01G200E01OutputDto DoWork(B01G200E01InputDto input)
        {
            B01G200E01OutputDto output = new B01G200E01OutputDto();

            // Rows go straight into the output's own DataList, so the returned DTO carries them
            // with no copy step. If an exception is thrown partway through, the partly filled DTO
            // is never returned.
            List<ShanaiKozaJoho> dataList = output.DataList;

            // CSV読込
            using (var parser = new TextFieldParser(input.FilePathText, Encoding.Default)
            {
                TextFieldType = FieldType.Delimited,
                Delimiters = new string[] { "," },
                HasFieldsEnclosedInQuotes = true,
                TrimWhiteSpace = false
            })
            {
                // CheckHeader must run first because it reads the header record, so SetData starts
                // at the first data row.
                try
                {
                    CheckHeader(parser);
                    // A file with only a valid header is rejected here. Without this check SetData
                    // would return an empty list with no error.
                    if(parser.EndOfData)
                    {
                        throw new BizLogicException("BizLogicFailure",
                        new ErrorInfo("W0029", null, WarnMessages.W0029));
                    }
                    SetData(parser, dataList);
                }
                catch (MalformedLineException)
                {
                    // TextFieldParser throws MalformedLineException for a line it cannot split,
                    // such as one with an unclosed quote. It is reported as the same W0029 used by
                    // every other check.
                    throw new BizLogicException("BizLogicFailure",
                        new ErrorInfo("W0029", null, WarnMessages.W0029));
                }
            }
            return output;
        }

        private void CheckHeader(TextFieldParser parser)
        {
            // The array starts empty so that an empty file, where nothing is read, reaches the
            // length check below and is rejected.
            string[] items = new string[0];

            if (!parser.EndOfData)
            {
                items = parser.ReadFields();
            }

            if (1 > items.Length)
            {
                throw new BizLogicException("BizLogicFailure",
                    new ErrorInfo("W0029", null, WarnMessages.W0029));
            }

            //2列目以降ある場合はエラー
            for (int i = 1; i < items.Length; i++)
            {
                // Extra header columns are allowed only when they are empty. The code followed by
                // two commas passes, but any text in the second or a later column fails.
                if (!string.IsNullOrEmpty(items[i]))
                {
                    throw new BizLogicException("BizLogicFailure",
                        new ErrorInfo("W0029", null, WarnMessages.W0029));
                }
            }
            // The first column must exactly equal the in-house account file type code, so a CSV of
            // another kind is not loaded as account data.
            if (!CommonCode.CSVFILESYUBETSUCODE_SYANAI_KOUZA_JYOHO.Equals(items[0]))
            {
                throw new BizLogicException("BizLogicFailure",
                    new ErrorInfo("W0029", null, WarnMessages.W0029));
            }
        }

        private void SetData(TextFieldParser parser, List<ShanaiKozaJoho> dataList)
        {
            // count is the 1-based number of the data row about to be read, not counting the
            // header.
            var count = 0;
            while (!parser.EndOfData)
            {
                // The limit is checked before ReadFields. With a maximum of 100, the 100th row is
                // accepted, and a 101st row raises W0029 before it is parsed.
                count += 1;


                // ドメインチェック
                if (count < 1 || AppSettingsAdapter.GetInstance().Data.ShanaikouzaCsvFileMaxRow < count)
                {
                    throw new BizLogicException("BizLogicFailure",
                        new ErrorInfo("W0029", null, WarnMessages.W0029));
                }

                string[] fields = parser.ReadFields();

                // Exactly six columns are required, so a row with a trailing comma gives seven
                // fields and fails.
                if (6 != fields.Length)
                {
                    throw new BizLogicException("BizLogicFailure",
                        new ErrorInfo("W0029", null, WarnMessages.W0029));
                }

                // 利用者名：15文字
                if (!B01Util.CheckMaxLength(fields[0], 15))
                {
                    throw new BizLogicException("BizLogicFailure",
                        new ErrorInfo("W0029", null, WarnMessages.W0029));
                }
                // 利用者名（カナ）：電文半角文字30文字
                if (!(V03.ELDAREX.FR.Common.Utils.StringChecks.IsDensaiHankakuString(fields[1]) && B01Util.CheckMaxLength(fields[1], 30)))
                {
                    throw new BizLogicException("BizLogicFailure",
                        new ErrorInfo("W0029", null, WarnMessages.W0029));
                }
                // ⾦融機関コード：数字4
                if (!B01Util.IsMaxNumeric(fields[2], 4))
                {
                    throw new BizLogicException("BizLogicFailure",
                        new ErrorInfo("W0029", null, WarnMessages.W0029));
                }
                // 支店コード：数字3
                if (!B01Util.IsMaxNumeric(fields[3], 3))
                {
                    throw new BizLogicException("BizLogicFailure",
                        new ErrorInfo("W0029", null, WarnMessages.W0029));
                }
                // 口座種別
                if (!B01Util.IsAccount(fields[4], 1))
                {
                    throw new BizLogicException("BizLogicFailure",
                        new ErrorInfo("W0029", null, WarnMessages.W0029));
                }
                // 口座番号
                if (!B01Util.IsMaxNumeric(fields[5], 7))
                {
                    throw new BizLogicException("BizLogicFailure",
                        new ErrorInfo("W0029", null, WarnMessages.W0029));
                }

                //一覧に追加
                ShanaiKozaJoho data = new ShanaiKozaJoho();
                data.RiyoushaMei = fields[0];
                data.RiyoushaKana = fields[1];
                data.BankCode = fields[2];
                data.ShitenCode = fields[3];
                // After IsAccount accepts the account type, it is stored as converted by
                // SetKozaSbtCd, not as the raw CSV text.
                data.KouzaShubetsu = B01Util.SetKozaSbtCd(fields[4]);
                data.KouzaBangou = fields[5];

                // This line is reached only when every check on the row has passed.
                dataList.Add(data);
            }
        }
    }
}
