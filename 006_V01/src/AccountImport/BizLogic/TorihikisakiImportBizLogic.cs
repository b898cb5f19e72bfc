/*
 * Imports a business-partner CSV into the TorihikisakiJoho list of a B01G100E02OutputDto. DoWork
 * opens the file with TextFieldParser, and CheckHeader reads and checks the first record. SetData
 * then checks each later record and adds it to the output's DataList, stopping the whole import at
 * the first bad row. Errors carry separate codes: W0002 with the failing item name and row number,
 * W0016 for too many rows, W0012 for a malformed CSV and W0024 when no data rows follow the
 * header. An optional seventh column, the partner ID, is checked and stored only when
 * Isver2Licensed or Isver3Licensed is true.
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
    public class TorihikisakiImportBizLogic
    {
        /// <summary>
        /// 設定アダプターインスタンス
        /// </summary>
        private static SettingsAdapter _settingsAdapter = SettingsAdapter.GetInstance();
        /// <summary>
        /// 設定ファイルアダプターインスタンス
        /// </summary>
        private static AppSettingsAdapter _appSettingsAdapter = AppSettingsAdapter.GetInstance();
        /// <summary>
        /// バージョン情報取得アダプターインスタンス
        /// </summary>
        private static VersionSettingsAdapter _versionSettingsAdapter = VersionSettingsAdapter.GetInstance();

        /// <summary>
        /// メイン処理
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public B01G100E02OutputDto DoWork(B01G100E02InputDto input)
        {
            B01G100E02OutputDto output = new B01G100E02OutputDto();

            // SetData fills this list in place, so the count checked after parsing is the number
            // of accepted rows.
            List<TorihikisakiJoho> dataList = output.DataList;

            //CSV読込
            using (var parser = new TextFieldParser(input.FilePathText, Encoding.Default)
            {
                TextFieldType = FieldType.Delimited,
                Delimiters = new string[] { "," },
                HasFieldsEnclosedInQuotes = true,
                TrimWhiteSpace = false
            })
            {
                try
                {
                    // Order matters here: CheckHeader reads the first record, so SetData starts on
                    // the first data row.
                    CheckHeader(parser);
                    SetData(parser, dataList);
                }
                catch (MalformedLineException)
                {
                    // TextFieldParser throws MalformedLineException for a line it cannot parse,
                    // such as one with an unclosed quoted field.
                    throw new BizLogicException("BizLogicFailure",
                        new ErrorInfo("W0012", null, WarnMessages.W0012));
                }
            }

            // An empty data section is found only after reading. A header-only file passes
            // CheckHeader and SetData and is then rejected here with W0024.
            if (dataList.Count == 0)
            {
                throw new BizLogicException("BizLogicFailure",
                    new ErrorInfo("W0024", null, WarnMessages.W0024));
            }
            return output;
        }

        private void CheckHeader(TextFieldParser parser)
        {
            // ReadFields returns null when the file has no records. The null test below turns that
            // into the W0002 item-count error for row 1.
            string [] items = parser.ReadFields();

            if (items == null || 1 > items.Length)
            {
                throw new BizLogicException("BizLogicFailure",
                    new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, "項目数", 1)));
            }

            //2列目以降ある場合はエラー
            for (int i = 1; i < items.Length; i++)
            {
                // Empty extra header columns are allowed, such as the code followed by commas. Any
                // non-empty second or later column fails.
                if (!string.IsNullOrEmpty(items[i]))
                {
                    throw new BizLogicException("BizLogicFailure",
                        new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, "項目数", 1)));
                }
            }
            // The first column must equal the partner file type code. A file of another kind is
            // reported as a type-code error on row 1.
            if (!CommonCode.CSVFILESYUBETSUCODE_TORIHIKISAKI_JYOHO.Equals(items[0]))
            {
                throw new BizLogicException("BizLogicFailure",
                    new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, "種別コード", 1)));
            }
        }

        private void SetData(TextFieldParser parser, List<TorihikisakiJoho> dataList)
        {
            var count = 0;
            while (!parser.EndOfData)
            {
                count += 1;
                // rownum is the row number shown in messages, with the header counted as row 1.
                // For example, the third data row has count 3 and reports row 4. Blank lines that
                // TextFieldParser skips are not counted.
                string rownum = (count + 1).ToString();

                // ドメインチェック
                if (count < 0 || AppSettingsAdapter.GetInstance().Data.TorihikisakiCsvFileMaxRow < count)
                {
                    // The limit is checked before ReadFields. With a maximum of 500, all 500 rows
                    // load, and only a 501st row triggers W0016.
                    throw new BizLogicException("BizLogicFailure",
                        new ErrorInfo("W0016", null, WarnMessages.W0016));
                }

                string[] fields = parser.ReadFields();

                // Six columns are the base layout. A seventh column, the partner ID, is accepted
                // whatever the license, but its value is checked and stored only under the license
                // test below.
                if (6 != fields.Length && 7 != fields.Length)
                {
                    throw new BizLogicException("BizLogicFailure",
                        new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, "項目数", rownum)));
                }

                // 利用者番号：英数9
                if (!B01Util.IsMaxAlphaNumeric(fields[0], 9))
                {
                    throw new BizLogicException("BizLogicFailure",
                        new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, "利用者番号", rownum)));
                }
                // 取引先名：15文字
                if (!B01Util.CheckMaxLength(fields[1], 15))
                {
                    throw new BizLogicException("BizLogicFailure",
                        new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, "取引先名", rownum)));
                }
                // ⾦融機関コード：数字4
                if (!B01Util.IsMaxNumeric(fields[2], 4))
                {
                    throw new BizLogicException("BizLogicFailure",
                        new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, "金融機関コード", rownum)));
                }
                // 支店コード：数字3
                if (!B01Util.IsMaxNumeric(fields[3], 3))
                {
                    throw new BizLogicException("BizLogicFailure",
                        new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, "支店コード", rownum)));
                }
                // 口座種別：数字1
                if (!B01Util.IsMaxNumeric(fields[4], 1))
                {
                    throw new BizLogicException("BizLogicFailure",
                        new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, "口座種別", rownum)));
                }
                // 口座番号：数字7
                if (!B01Util.IsMaxNumeric(fields[5], 7))
                {
                    throw new BizLogicException("BizLogicFailure",
                        new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, "口座番号", rownum)));
                }

                // Without either license, a seventh column is accepted but is neither
                // length-checked nor stored.
                if (VersionSettingsAdapter.GetInstance().Isver2Licensed || VersionSettingsAdapter.GetInstance().Isver3Licensed)
                {
                    // 取引先ID：24文字制限
                    if (7 <= fields.Length)
                    {
                        if (!B01Util.CheckMaxLength(fields[6], 24))
                        {
                            throw new BizLogicException("BizLogicFailure",
                                new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, "取引先ID", rownum)));
                        }
                    }
                }

                //一覧に追加
                TorihikisakiJoho data = new TorihikisakiJoho();
                data.RiyoushaBangou = fields[0];
                data.TorihikisakiMei = fields[1];
                data.BankCode = fields[2];
                data.ShitenCode = fields[3];
                // The stored account type is the value converted by SetKozaSbtCd, not the raw
                // column text.
                data.KouzaShubetsu = B01Util.SetKozaSbtCd(fields[4]);
                data.KouzaBangou = fields[5];
                if (VersionSettingsAdapter.GetInstance().Isver2Licensed || VersionSettingsAdapter.GetInstance().Isver3Licensed)
                {
                    // Six-column rows get an empty ID, so a licensed row always holds a string
                    // here. Unlicensed rows leave TorihikisakiId as TorihikisakiJoho sets it on
                    // creation.
                    data.TorihikisakiId = fields.Length == 7 ? fields[6] : string.Empty;
                }

                // This line is reached only after every check on the row has passed.
                dataList.Add(data);
            }
        }
    }
}
