/*
 * Imports a comma-separated claim file whose first line is a creditor header and whose remaining
 * lines are one claim each, and builds a DebtorExportOutputDto from it. DoWork drives the whole
 * pass: it reads the header, has CheckHeader and IsValidHeader validate it, then copies it with
 * SetHeaderInfo. Each data line then goes through CheckDataInfo and IsValidData before SetDataInfo
 * appends it to the DTO's claim list. Any failed check throws a BizLogicException carrying one
 * warning code, which ends the import with no partial result. Once every line is accepted, the
 * header date and each claim's amount and due date are reformatted in a final pass.
 */
namespace ClaimFile.Import.BizLogic
{
    using System.Collections.Generic;
    using Microsoft.VisualBasic.FileIO;
    using Terasoluna.BizLogic;
    using VALNOLIX.ELDAREX.FR.Common.Code;
    using VALNOLIX.ELDAREX.FR.Common.Settings;
    using V03.ELDAREX.FR.Common.Utils;
    using V01.ELDAREX.FR.A01.Common;
    using V01.ELDAREX.FR.Saiken.Dto;
    using V03.ELDAREX.FR.Common.Messages;
    using Terasoluna.ExceptionHandling;

    /// <summary>
    /// CreditorClaimImportBizLogic
    /// </summary>
    public class CreditorClaimImportBizLogic
    {
        /// <summary>ロガー</summary>
        private static Terasoluna.Logging.ILogger logger =
            Terasoluna.Logging.LogManager.GetLogger();

        /// <summary>SettingsAdapter</summary>
        private static VALNOLIX.ELDAREX.FR.Common.Settings.SettingsAdapter settingsAdapter
            = VALNOLIX.ELDAREX.FR.Common.Settings.SettingsAdapter.GetInstance();

        /// <summary>
        /// メイン処理
        /// </summary>
        /// <param name="inputDto">InputDto</param>
        /// <returns>OutputDto</returns>
        public DebtorExportOutputDto DoWork(DebtorTempInputDto inputDto)
        {
            // One DTO is filled in place by the helper methods and returned only if every check
            // passes.
            DebtorExportOutputDto outputDto = new DebtorExportOutputDto();

            // 一時ファイルパス
            string tmpFileName = inputDto.TmpFileName;

            // The file is decoded with code page 932 rather than the platform default, so every
            // field reaching the checks is text decoded from that code page. The using block
            // closes the parser even when a BizLogicException leaves the method.
            using (TextFieldParser parser = new TextFieldParser(tmpFileName, System.Text.Encoding.GetEncoding(932)))
            {
                parser.TextFieldType = FieldType.Delimited;
                // Only a comma separates fields; tabs and other separators stay inside the field
                // text.
                parser.SetDelimiters(new string[] { "," });
                // Quoted fields may contain commas. A badly quoted line makes ReadFields throw
                // MalformedLineException, which the catch below turns into W0012.
                parser.HasFieldsEnclosedInQuotes = true;
                // Leading and trailing spaces are kept, so they count toward the maximum lengths
                // and must pass the character-class checks.
                parser.TrimWhiteSpace = false;
                // Only MalformedLineException is caught here. The BizLogicExceptions thrown by the
                // checks pass straight out to the caller.
                try
                {
                    // An empty file leaves this zero-length array, so CheckHeader rejects it with
                    // W0002 because it has fewer than 8 fields.
                    string[] headerFields = new string[0];
                    // ヘッダー読み込み
                    if (!parser.EndOfData)
                    {
                        // The header is always the first record. Its validation must finish before
                        // SetHeaderInfo, which reads indexes 1 to 7 without bounds checks.
                        headerFields = parser.ReadFields();
                    }

                    // チェック処理
                    CheckHeader(headerFields);

                    // ヘッダー情報をセット
                    SetHeaderInfo(outputDto, tmpFileName, headerFields);

                    // A zero-based count of data rows read so far. It is passed to CheckDataInfo
                    // for the row-limit check and the error row number, and is checked afterwards
                    // for an empty body.
                    int rowNum = 0;

                    // Rows are processed one at a time. The first invalid row throws, so later
                    // rows are never read.
                    while (!parser.EndOfData)
                    {
                        // Check before set: SetDataInfo indexes up to dataFields[8] and relies on
                        // CheckDataInfo having already required 9 or 10 fields.
                        string[] dataFields = parser.ReadFields();

                        // チェック処理
                        CheckDataInfo(dataFields, rowNum);

                        // データ情報をセット
                        SetDataInfo(outputDto, dataFields);

                        // Incremented only after a row is both validated and stored, so it equals
                        // the number of claims in SaikenJohoList.
                        rowNum++;
                    }

                    // 読込可能な債権情報が無い場合はエラー
                    if (rowNum < 1)
                    {
                        // W0024（警告）【読み取り可能な行が1行も無い】
                        throw new BizLogicException(
                            "BizLogicFailure",
                            null,
                            new List<ErrorInfo>
                            {
                                new ErrorInfo("W0024", null, WarnMessages.W0024, null)
                            });
                    }

                    // 日付項目フォーマット変換
                    // 発生記録（予定）日
                    outputDto.HasseiKirokuDate = A01Util.FormatDateStr(outputDto.HasseiKirokuDate);

                    // Runs only after the whole file is accepted. The amount and due date stored
                    // by SetDataInfo are reformatted here in a second pass, not while each row is
                    // read.
                    foreach (SaikenJoho saikenJoho in outputDto.SaikenJohoList)
                    {
                        // 債権金額
                        saikenJoho.SaikenKingaku = A01Util.FormatKingakuStr(saikenJoho.SaikenKingaku);

                        // 支払期日
                        saikenJoho.ShiharaiKijitsu = A01Util.FormatDateStr(saikenJoho.ShiharaiKijitsu);
                    }

                    // Returned from inside the using block, so the parser is disposed after the
                    // DTO is complete.
                    return outputDto;
                }
                catch (MalformedLineException)
                {
                    // W0012（警告）【ファイル中のデータが、定義に一致していない】
                    throw new BizLogicException(
                        "BizLogicFailure",
                        null,
                        new List<ErrorInfo>
                        {
                            new ErrorInfo("W0012", null, WarnMessages.W0012, null)
                        });
                }
            }
        }

        /// <summary>
        /// ヘッダー部分のチェック
        /// </summary>
        /// <param name="headerFields">ヘッダー読み込みデータ</param>
        private void CheckHeader(string[] headerFields)
        {
            // 項目数不足
            if (headerFields.Length < 8)
            {
                // W0002（警告）【TXTアップロード中のファイルの項目数が、規定の値と一致していない】
                throw new BizLogicException(
                    "BizLogicFailure",
                    null,
                    new List<ErrorInfo>
                    {
                        new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, "項目数", 1), null)
                    });
            }

            // 項目数超過
            for (int cnt = 8; cnt < headerFields.Length; cnt++)
            {
                // Columns beyond the eighth are allowed only when empty. For example, a header
                // ending in ",," (10 fields, last two empty) passes, while a ninth field "x"
                // raises W0002.
                if (!string.IsNullOrEmpty(headerFields[cnt]))
                {
                    // W0002（警告）【TXTアップロード中のファイルの項目数が、規定の値と一致していない】
                    throw new BizLogicException(
                        "BizLogicFailure",
                        null,
                        new List<ErrorInfo>
                        {
                            new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, "項目数", 1), null)
                        });
                }
            }

            // Set through the out parameter to the label of the first invalid header field. It is
            // only read when validation fails.
            string errorItemName = null;

            // Header errors always report row 1, the file's first line.
            if (!this.IsValidHeader(headerFields, out errorItemName))
            {
                // W0002（警告）【TXTアップロード中のファイルの項目数が、規定の値と一致していない】
                throw new BizLogicException(
                    "BizLogicFailure",
                    null,
                    new List<ErrorInfo>
                    {
                        new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, errorItemName, 1), null)
                    });
            }
        }

        /// <summary>
        /// ヘッダー部分Validateチェック
        /// </summary>
        /// <param name="headerFields">ヘッダー読み込みデータ</param>
        /// <param name="errorItemName">エラー項目名</param>
        /// <returns>真偽</returns>
        private bool IsValidHeader(string[] headerFields, out string errorItemName)
        {
            // 種別コード
            string syubetsuCd = headerFields[0];

            // 発生記録（予定）日
            string hasseiKirokuDate = headerFields[1];

            // 利用者番号
            string saikenshaRiyoshaNo = headerFields[2];

            // 債権者名
            string saikenshaNameKana = headerFields[3];

            // 金融機関コード
            string saikenshaBankCd = headerFields[4];

            // 支店コード
            string saikenshaBranchCd = headerFields[5];

            // 口座種別
            string saikenshaKozaSbtCd = headerFields[6];

            // 口座番号
            string saikenshaKozaNo = headerFields[7];

            // Null means valid. Each branch below assigns a label only when its own field fails.
            errorItemName = null;

            // The branches are an else-if chain, so only the first failing field in column order
            // is reported. The type code must equal the constant exactly; the other fields are
            // checked only for a maximum length and a character class.
            if (!syubetsuCd.Equals(CommonCode.CSVFILESYUBETSUCODE_HASSEI_SAIKENSYA_SEIKYU))
            {
                // 種別コード
                errorItemName = "種別コード";
            }
            else if (hasseiKirokuDate.Length > 8 || !StringChecks.IsNumericString(hasseiKirokuDate))
            {
                // 発生記録（予定）日
                errorItemName = "発生記録（予定）日";
            }
            else if (saikenshaRiyoshaNo.Length > 9 || !StringChecks.IsAlphaNumericString(saikenshaRiyoshaNo))
            {
                // 利用者番号
                errorItemName = "利用者番号";
            }
            else if (saikenshaNameKana.Length > 30 || !StringChecks.IsDensaiHankakuString(saikenshaNameKana))
            {
                // 債権者名
                errorItemName = "債権者名ｶﾅ";
            }
            else if (saikenshaBankCd.Length > 4 || !StringChecks.IsNumericString(saikenshaBankCd))
            {
                // 金融機関コード
                errorItemName = "金融機関コード";
            }
            else if (saikenshaBranchCd.Length > 3 || !StringChecks.IsNumericString(saikenshaBranchCd))
            {
                // 支店コード
                errorItemName = "支店コード";
            }
            else if (saikenshaKozaSbtCd.Length > 1 || !StringChecks.IsNumericString(saikenshaKozaSbtCd))
            {
                // 口座種別
                errorItemName = "口座種別";
            }
            else if (saikenshaKozaNo.Length > 7 || !StringChecks.IsNumericString(saikenshaKozaNo))
            {
                // 口座番号
                errorItemName = "口座番号";
            }

            // True only when no branch assigned a label.
            return string.IsNullOrEmpty(errorItemName);
        }

        /// <summary>
        /// ヘッダー部分OutputDtoセット
        /// </summary>
        /// <param name="outputDto">DebtorExportOutputDto</param>
        /// <param name="fileName">ファイル名</param>
        /// <param name="headerFields">ヘッダー読み込みデータ</param>
        private void SetHeaderInfo(DebtorExportOutputDto outputDto, string fileName, string[] headerFields)
        {
            // ファイル名
            outputDto.FileName = A01Util.SetFileName(fileName);

            // 発生記録（予定）日
            outputDto.HasseiKirokuDate = A01Util.SetDate(headerFields[1]);

            // 利用者番号
            outputDto.SaikenshaRiyoshaNo = headerFields[2];

            // 債権者カナ
            outputDto.SaikenshaNameKana = headerFields[3];

            // 金融機関コード
            outputDto.SaikenshaBankCd = headerFields[4];

            // 支店コード
            outputDto.SaikenshaBranchCd = headerFields[5];

            // 口座種別
            outputDto.SaikenshaKozaSbtCd = A01Util.SetKozaSbtCd(headerFields[6]);

            // 口座番号
            outputDto.SaikenshaKozaNo = headerFields[7];
        }

        /// <summary>
        /// データ部分のチェック
        /// </summary>
        /// <param name="dataFields">データ読み込みデータ</param>
        /// <param name="rowNum">行番号</param>
        private void CheckDataInfo(string[] dataFields, int rowNum)
        {
            /*
             * 行目は「1」から始まると認識されている前提
             *　　   1行目は、ヘッダー
             *       2行目以降が、実データ
             * よって、読み込み行番号は、2行目となる。
             * （２行目＝データ１行目）
             */
            int inputRowNum = rowNum + 2;

            // 請求書マスタ登録上限行数チェック
            if (rowNum < 0 || rowNum >= AppSettingsAdapter.GetInstance().Data.SeikyuMaxRow)
            {
                // W0016（警告）【読み取れる上限行数を超えている】
                throw new BizLogicException(
                    "BizLogicFailure",
                    null,
                    new List<ErrorInfo>
                    {
                        new ErrorInfo("W0016", null, WarnMessages.W0016, null)
                    });
            }

            // 項目数
            if (dataFields.Length != 9 && dataFields.Length != 10)
            {
                // W0002（警告）【TXTアップロード中のファイルの項目数が、規定の値と一致していない】
                throw new BizLogicException(
                    "BizLogicFailure",
                    null,
                    new List<ErrorInfo>
                    {
                        new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, "項目数", inputRowNum), null)
                    });
            }

            // Receives the label of the first invalid data field for the W0002 message, which also
            // reports the file row number computed above.
            string errorItemName = null;

            // This point is reached only with 9 or 10 fields, so IsValidData can index 0 to 8
            // safely, and index 9 when it exists.
            if (!this.IsValidData(dataFields, out errorItemName))
            {
                // W0002（警告）【TXTアップロード中のファイルの項目数が、規定の値と一致していない】
                throw new BizLogicException(
                    "BizLogicFailure",
                    null,
                    new List<ErrorInfo>
                    {
                        new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, errorItemName, inputRowNum), null)
                    });
            }
        }

        /// <summary>
        /// データ部分Validateチェック
        /// </summary>
        /// <param name="dataFields">データ読み込みデータ</param>
        /// <param name="errorItemName">エラー項目名</param>
        /// <returns>真偽</returns>
        private bool IsValidData(string[] dataFields, out string errorItemName)
        {
            // 利用者番号
            string saimushaRiyoshaNo = dataFields[0];

            // 債務者名
            string saimushaName = dataFields[1];

            // 金融機関コード
            string saimushaBankCd = dataFields[2];

            // 支店コード
            string saimushaBranchCd = dataFields[3];

            // 口座種別
            string saimushaKozaSbtCd = dataFields[4];

            // 口座番号
            string saimushaKozaNo = dataFields[5];

            // 債権金額
            string saikenKingaku = dataFields[6];

            // 支払期日
            string shiharaiKijitsu = dataFields[7];

            // 譲渡制限有無
            string jotoSeigenUmu = dataFields[8];

            // 依頼人Ref.No.
            string iraininRefNo = dataFields.Length == 10 ? dataFields[9] : string.Empty;

            // As in IsValidHeader, null means valid, and only the first failing field in column
            // order gets a label.
            errorItemName = null;

            // The debtor name at index 1 is checked only for a maximum length of 15, with no
            // character-class check. Other fields are length-capped, and most must also be
            // numeric.
            if (saimushaRiyoshaNo.Length > 9 || !StringChecks.IsAlphaNumericString(saimushaRiyoshaNo))
            {
                // 利用者番号
                errorItemName = "利用者番号";
            }
            else if (saimushaName.Length > 15)
            {
                // 債務者名
                errorItemName = "債務者名";
            }
            else if (saimushaBankCd.Length > 4 || !StringChecks.IsNumericString(saimushaBankCd))
            {
                // 金融機関コード
                errorItemName = "金融機関コード";
            }
            else if (saimushaBranchCd.Length > 3 || !StringChecks.IsNumericString(saimushaBranchCd))
            {
                // 支店コード
                errorItemName = "支店コード";
            }
            else if (saimushaKozaSbtCd.Length > 1 || !StringChecks.IsNumericString(saimushaKozaSbtCd))
            {
                // 口座種別
                errorItemName = "口座種別";
            }
            else if (saimushaKozaNo.Length > 7 || !StringChecks.IsNumericString(saimushaKozaNo))
            {
                // 口座番号
                errorItemName = "口座番号";
            }
            else if (saikenKingaku.Length > 10 || !StringChecks.IsNumericString(saikenKingaku))
            {
                // 債権金額
                errorItemName = "債権金額";
            }
            else if (shiharaiKijitsu.Length > 8 || !StringChecks.IsNumericString(shiharaiKijitsu))
            {
                // 支払期日
                errorItemName = "支払期日";
            }
            else if (jotoSeigenUmu.Length > 1 || !StringChecks.IsNumericString(jotoSeigenUmu))
            {
                // 譲渡制限有無
                errorItemName = "譲渡制限有無";
            }
            else if (iraininRefNo.Length > 40 || !StringChecks.IsDensaiHankakuString(iraininRefNo))
            {
                // 依頼人Ref.No.
                errorItemName = "依頼人Ref.No.";
            }

            // True only when every branch, including the optional reference number, passed.
            return string.IsNullOrEmpty(errorItemName);
        }

        /// <summary>
        /// データ部分OutputDtoセット
        /// </summary>
        /// <param name="outputDto">DebtorExportOutputDto</param>
        /// <param name="dataFields">データ読み込みデータ</param>
        private void SetDataInfo(DebtorExportOutputDto outputDto, string[] dataFields)
        {
            // A new claim is created for each accepted row and appended at the end, so list order
            // matches file order.
            SaikenJoho saikenJoho = new SaikenJoho();

            // 読み込み順番号
            saikenJoho.YomikomiNo = (outputDto.SaikenJohoList.Count + 1).ToString();

            // 債務者利用者番号
            saikenJoho.SaimushaRiyoshaNo = dataFields[0];

            // 債務者氏名（カナ）
            saikenJoho.SaimushaName = dataFields[1];

            // 債務者口座金融機関コード
            saikenJoho.SaimushaBankCd = dataFields[2];

            // 債務者口座支店コード
            saikenJoho.SaimushaBranchCd = dataFields[3];

            // 債務者口座口座種別
            saikenJoho.SaimushaKozaSbtCd = A01Util.SetKozaSbtCd(dataFields[4]);

            // 債務者口座番号
            saikenJoho.SaimushaKozaNo = dataFields[5];

            // 債権金額
            saikenJoho.SaikenKingaku = dataFields[6];

            // 支払期日
            saikenJoho.ShiharaiKijitsu = A01Util.SetDate(dataFields[7]);

            // 譲渡制限有無
            saikenJoho.JotoSeigenUmuFlag = A01Util.SetJotoSeigenUmuFlag(dataFields[8]);

            // 依頼人Ref.No.
            saikenJoho.IraininRefNo = dataFields.Length == 10 ? dataFields[9] : string.Empty;

            // Adding only after CheckDataInfo passed keeps the list limited to validated rows. The
            // Count used above for YomikomiNo then gives the 1-based read order, for example "1"
            // for the first data row and "2" for the second.
            outputDto.SaikenJohoList.Add(saikenJoho);
        }
    }
}
