/*
 * Reads a comma-separated claim file in code page 932 (Shift_JIS) and turns it into a
 * ClaimCsvImportOutputDto with header fields and a list of SaikenJoho rows. DoWork drives a
 * TextFieldParser: the first record is the header, checked by CheckHeader and IsValidHeader and
 * then copied by SetHeaderInfo. Each later record is checked by CheckDataInfo and IsValidData
 * before SetDataInfo appends it, so every stored row has passed validation. Once all rows are
 * read, an empty data section is rejected and dates and amounts are reformatted in place. Every
 * failure surfaces as a BizLogicException carrying a single ErrorInfo.
 */
using System.Collections.Generic;
using System.Text;
using Microsoft.VisualBasic.FileIO;
using ELDAREX.FR.A01.Common;
using ELDAREX.FR.IkkatsuSeikyu.Dto;
using ELDAREX.FR.Common.Code;
using ELDAREX.FR.Common.Messages;
using ELDAREX.FR.Common.Settings;
using ELDAREX.FR.Common.Utils;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using Terasoluna.Logging;

namespace App.Claims.BizLogic
{
    /// <summary>
    /// A01G200E03Formのビジネスロジック層
    /// </summary>
    public class ClaimCsvImportBizLogic
    {
        private static ILogger logger = LogManager.GetLogger();
        private static SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();

        /// <summary>
        /// CSVファイルの取込処理です。
        /// </summary>
        /// <param name="inputDto">パラメータクラス</param>
        /// <returns>パラメータクラス</returns>
        public ClaimCsvImportOutputDto DoWork(ExportTmpFileInputDto inputDto)
        {
            ClaimCsvImportOutputDto outPutDto = new ClaimCsvImportOutputDto();

            string fileName = inputDto.TmpFileName;

            // CSVデータの読込
            using (TextFieldParser outputFile = new TextFieldParser(fileName, Encoding.GetEncoding(932)))
            {
                // Fields may be quoted, so a comma inside quotes stays part of the field.
                // Whitespace is not trimmed, so the later length and character checks see each
                // value exactly as written, surrounding spaces included.
                outputFile.TextFieldType = FieldType.Delimited;
                outputFile.SetDelimiters(",");
                outputFile.HasFieldsEnclosedInQuotes = true;
                outputFile.TrimWhiteSpace = false;

                // The try covers the header and every data row, so a MalformedLineException from
                // any ReadFields call, such as an unclosed quote, becomes W0012.
                // BizLogicExceptions raised by the checks are not caught here and pass straight
                // out.
                try
                {
                    // ヘッダ行の解析
                    string[] headerFields = new string[] { };
                    // On an empty file headerFields stays a zero-length array. CheckHeader then
                    // fails it with the column-count error W0002 rather than the no-data error
                    // W0024.
                    if (!outputFile.EndOfData)
                    {
                        // ヘッダ行の解析
                        headerFields = outputFile.ReadFields();
                    }

                    // 追加チェック処理
                    CheckHeader(headerFields);

                    // 取得したCSVデータをClaimCsvImportOutputDtoに格納
                    SetHeaderInfo(outPutDto, fileName, headerFields);

                    // データ行の解析
                    int rowCount = 0;
                    while (!outputFile.EndOfData)
                    {
                        // データ情報1行分
                        string[] dataFields = outputFile.ReadFields();

                        // 追加チェック処理
                        CheckDataInfo(dataFields, rowCount);

                        // 取得したCSVデータをClaimCsvImportOutputDtoに格納
                        SetDataInfo(outPutDto, dataFields);

                        // rowCount is the zero-based index of the data row. It is passed to
                        // CheckDataInfo before the increment, so the first data row is checked as
                        // 0.
                        rowCount++;
                    }

                    // チェック処理
                    // 取得したデータ件数が１件未満であることを確認
                    if (rowCount < 1)
                    {
                        // Reached only when the header is valid but no data row follows it.
                        List<ErrorInfo> errorInfos = new List<ErrorInfo>();
                        errorInfos.Add(new ErrorInfo("W0024", null, WarnMessages.W0024));
                        throw new BizLogicException("BizLogicFailure", null, errorInfos);
                    }

                    // 発生記録（予定）日を成形して設定
                    outPutDto.HasseiKirokuDate = A01Util.FormatDateStr(outPutDto.HasseiKirokuDate);

                    // 請求情報リスト
                    foreach (SaikenJoho data in outPutDto.SaikenJohoList)
                    {
                        // 債権金額を成形して設定
                        data.SaikenKingaku = A01Util.FormatKingakuStr(data.SaikenKingaku);

                        // 支払期日を成形して設定
                        data.ShiharaiKijitsu = A01Util.FormatDateStr(data.ShiharaiKijitsu);
                    }
                }
                catch (MalformedLineException)
                {
                    // The using block still disposes the parser as this exception leaves it.
                    List<ErrorInfo> errorInfos = new List<ErrorInfo>();
                    errorInfos.Add(new ErrorInfo("W0012", null, WarnMessages.W0012));
                    throw new BizLogicException("BizLogicFailure", null, errorInfos);
                }
            }

            // 結果のリターン
            return outPutDto;
        }

        /// <summary>
        /// ヘッダ行の検査
        /// </summary>
        /// <param name="headerFields">ヘッダ行一列</param>
        private void CheckHeader(string[] headerFields)
        {
            // ヘッダ行にある列数が十分(最低 8列) あることを確認する
            if (headerFields.Length < 8)
            {
                List<ErrorInfo> errorInfos = new List<ErrorInfo>();
                errorInfos.Add(new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, "項目数", 1)));
                throw new BizLogicException("BizLogicFailure", null, errorInfos);
            }

            // 使わない項目には何もないことを確認する。
            for (int i = 8; i < headerFields.Length; i++)
            {
                // Columns beyond the eighth are allowed only when empty. A header ending in two
                // trailing commas yields 10 fields, the last two empty, and passes; any text in
                // those extra columns is rejected as a column-count error.
                if (!string.IsNullOrEmpty(headerFields[i]))
                {
                    List<ErrorInfo> errorInfos = new List<ErrorInfo>();
                    errorInfos.Add(new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, "項目数", 1)));
                    throw new BizLogicException("BizLogicFailure", null, errorInfos);
                }
            }

            // ヘッダ部のチェック
            string errorItemName = null;
            // Runs only after the length check, so IsValidHeader can index fields 0 to 7 safely.
            if (!IsValidHeader(headerFields, out errorItemName))
            {
                List<ErrorInfo> errorInfos = new List<ErrorInfo>();
                errorInfos.Add(new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, errorItemName, 1)));
                throw new BizLogicException("BizLogicFailure", null, errorInfos);
            }
        }

        /// <summary>
        /// ヘッダ行の書式チェック
        /// </summary>
        /// <param name="headerFields">ヘッダ行一列</param>
        /// <param name="errorItemName">エラー項目名</param>
        /// <returns>true:正常、false：異常</returns>
        private bool IsValidHeader(string[] headerFields, out string errorItemName)
        {
            // Indexes 0–7 directly; CheckHeader has already ensured the array has at least 8
            // entries.
            string headerShubetsuCode = headerFields[0];                    // ヘッダ部.種別コード
            string headerHasseiKirokuDate = headerFields[1];                // ヘッダ部.発生記録（予定）日
            string headerSaikenshaRiyoshaNo = headerFields[2];              // ヘッダ部.利用者番号
            string headerSaikenshaNameKana = headerFields[3];               // ヘッダ部.債権者名ｶﾅ
            string headerSaikenshaBankCd = headerFields[4];                 // ヘッダ部.金融機関コード
            string headerSaikenshaBranchCd = headerFields[5];               // ヘッダ部.支店コード
            string headerSaikenshaKozaSyubetsuCd = headerFields[6];         // ヘッダ部.口座種別
            string headerSaikenshaKozaNo = headerFields[7];                 // ヘッダ部.口座番号

            // Stays null when every field passes, which is what the return value tests.
            errorItemName = null;

            // ヘッダ部.種別コード
            if (!headerShubetsuCode.Equals(CommonCode.CSVFILESYUBETSUCODE_HASSEI_SAIKENSYA_SEIKYU))
            {
                // The checks form an else-if chain, so only the first failing field is named and
                // the fields after it are not examined. Every later rule sets only a maximum
                // length and a character class; none sets a minimum length.
                errorItemName = "種別コード";
            }
            // ヘッダ部.発生記録（予定）日
            else if (headerHasseiKirokuDate.Length > 8 || !StringChecks.IsNumericString(headerHasseiKirokuDate))
            {
                errorItemName = "発生記録（予定）日";
            }
            // ヘッダ部.利用者番号
            else if (headerSaikenshaRiyoshaNo.Length > 9 || !StringChecks.IsAlphaNumericString(headerSaikenshaRiyoshaNo))
            {
                errorItemName = "利用者番号";
            }
            // ヘッダ部.債権者名ｶﾅ
            else if (headerSaikenshaNameKana.Length > 30 || !StringChecks.IsDensaiHankakuString(headerSaikenshaNameKana))
            {
                errorItemName = "債権者名ｶﾅ";
            }
            // ヘッダ部.金融機関コード
            else if (headerSaikenshaBankCd.Length > 4 || !StringChecks.IsNumericString(headerSaikenshaBankCd))
            {
                errorItemName = "金融機関コード";
            }
            // ヘッダ部.支店コード
            else if (headerSaikenshaBranchCd.Length > 3 || !StringChecks.IsNumericString(headerSaikenshaBranchCd))
            {
                errorItemName = "支店コード";
            }
            // ヘッダ部.口座種別
            else if (headerSaikenshaKozaSyubetsuCd.Length > 1 || !StringChecks.IsNumericString(headerSaikenshaKozaSyubetsuCd))
            {
                errorItemName = "口座種別";
            }
            // ヘッダ部.口座番号
            else if (headerSaikenshaKozaNo.Length > 7 || !StringChecks.IsNumericString(headerSaikenshaKozaNo))
            {
                errorItemName = "口座番号";
            }

            // True only when no item name was set.
            return string.IsNullOrEmpty(errorItemName);
        }

        /// <summary>
        /// ヘッダ部情報をClaimCsvImportOutputDtoに格納します。
        /// </summary>
        /// <param name="outputDto">出力用パラメータクラス</param>
        /// <param name="fileName">ファイル名</param>
        /// <param name="headerFields">ヘッダ行一列</param>
        private void SetHeaderInfo(ClaimCsvImportOutputDto outputDto, string fileName, string[] headerFields)
        {
            // Header values are stored as read, after conversion by the A01Util helpers. The issue
            // date is reformatted later in DoWork, once all data rows have been read.
            outputDto.FileName = A01Util.SetFileName(fileName);
            outputDto.HasseiKirokuDate = A01Util.SetDate(headerFields[1]);
            outputDto.SaikenshaRiyoshaNo = headerFields[2];
            outputDto.SaikenshaNameKana = headerFields[3];
            outputDto.SaikenshaBankCd = headerFields[4];
            outputDto.SaikenshaBranchCd = headerFields[5];
            outputDto.SaikenshaKozaSbtCd = A01Util.SetKozaSbtCd(headerFields[6]);
            outputDto.SaikenshaKozaNo = headerFields[7];
        }

        /// <summary>
        /// データ部の確認処理
        /// </summary>
        /// <param name="dataFields">データ行一列</param>
        /// <param name="rowNum">行番号</param>
        private void CheckDataInfo(string[] dataFields, int rowNum)
        {
            // 最大取込件数に達しているかチェック
            if (rowNum < 0 || rowNum >= AppSettingsAdapter.GetInstance().Data.SeikyuMaxRow)
            {
                // The limit is checked before the column count. With SeikyuMaxRow 100, rows 0 to
                // 99 are accepted and the 101st data row (rowNum 100) raises W0016.
                List<ErrorInfo> errorInfos = new List<ErrorInfo>();
                errorInfos.Add(new ErrorInfo("W0016", null, WarnMessages.W0016));
                throw new BizLogicException("BizLogicFailure", null, errorInfos);
            }

            // 余分な項目がないか確認
            int readRowNum = rowNum + 2;
            if (dataFields.Length != 9 && dataFields.Length != 10)
            {
                List<ErrorInfo> errorInfos = new List<ErrorInfo>();
                errorInfos.Add(new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, "項目数", readRowNum)));
                throw new BizLogicException("BizLogicFailure", null, errorInfos);
            }

            // データ部の書式チェック
            string errorItemName = null;
            // As with the header, only the first invalid field is reported, together with that
            // row's file line.
            if (!IsValidData(dataFields, out errorItemName))
            {
                List<ErrorInfo> errorInfos = new List<ErrorInfo>();
                errorInfos.Add(new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, errorItemName, readRowNum)));
                throw new BizLogicException("BizLogicFailure", null, errorInfos);
            }
        }


        /// <summary>
        /// データ内容の書式チェック
        /// </summary>
        /// <param name="dataFields">データ行一列</param>
        /// <param name="errorItemName">エラー項目名</param>
        /// <returns>true:正常、false：異常</returns>
        private bool IsValidData(string[] dataFields, out string errorItemName)
        {
            // Fields 0–8 are safe to index because CheckDataInfo has already required 9 or 10
            // fields.
            string dataSaimushaRiyoshaNo = dataFields[0];       // データ部.債務者利用者番号
            string dataSaimushaName = dataFields[1];            // データ部.債務者名
            string dataSaimushaBankCd = dataFields[2];          // データ部.銀行コード
            string dataSaimushaBranchCd = dataFields[3];        // データ部.支店コード
            string dataSaimushaKozaSyubetsuCd = dataFields[4];  // データ部.口座種別
            string dataSaimushaKozaNo = dataFields[5];          // データ部.口座番号
            string dataSaikenKingaku = dataFields[6];           // データ部.債権金額
            string dataShiharaiKijitsu = dataFields[7];         // データ部.支払期日
            string datajotoSeigenUmuFlag = dataFields[8];       // データ部.譲渡制限有無
            // A 9-field row gets an empty Ref.No, and that empty value still goes through the
            // Ref.No checks below.
            string dataRefNo = dataFields.Length == 10 ? dataFields[9] : string.Empty;          // データ部.Ref.No

            errorItemName = null;

            // データ部.債務者利用者番号
            if (dataSaimushaRiyoshaNo.Length > 9 || !StringChecks.IsAlphaNumericString(dataSaimushaRiyoshaNo))
            {
                // The same item names as the header are used, so in messages the section is told
                // apart only by the reported line number.
                errorItemName = "利用者番号";
            }
            // データ部.債務者名
            else if (dataSaimushaName.Length > 15)
            {
                // The debtor name is checked only for length (at most 15 characters), not for
                // character class.
                errorItemName = "債務者名";
            }
            // データ部.銀行コード
            else if (dataSaimushaBankCd.Length > 4 || !StringChecks.IsNumericString(dataSaimushaBankCd))
            {
                errorItemName = "金融機関コード";
            }
            // データ部.支店コード
            else if (dataSaimushaBranchCd.Length > 3 || !StringChecks.IsNumericString(dataSaimushaBranchCd))
            {
                errorItemName = "支店コード";
            }
            // データ部.口座種別
            else if (dataSaimushaKozaSyubetsuCd.Length > 1 || !StringChecks.IsNumericString(dataSaimushaKozaSyubetsuCd))
            {
                errorItemName = "口座種別";
            }
            // データ部.口座番号
            else if (dataSaimushaKozaNo.Length > 7 || !StringChecks.IsNumericString(dataSaimushaKozaNo))
            {
                errorItemName = "口座番号";
            }
            // データ部.債権金額
            else if (dataSaikenKingaku.Length > 10 || !StringChecks.IsNumericString(dataSaikenKingaku))
            {
                errorItemName = "債権金額";
            }
            // データ部.支払期日
            else if (dataShiharaiKijitsu.Length > 8 || !StringChecks.IsNumericString(dataShiharaiKijitsu))
            {
                errorItemName = "支払期日";
            }
            // データ部.譲渡制限有無
            else if (datajotoSeigenUmuFlag.Length > 1 || !StringChecks.IsNumericString(datajotoSeigenUmuFlag))
            {
                errorItemName = "譲渡制限有無";
            }
            // データ部.依頼人Ref.No
            else if (dataRefNo.Length > 40 || !StringChecks.IsDensaiHankakuString(dataRefNo))
            {
                errorItemName = "依頼人Ref.No.";
            }

            // True only when no item name was set.
            return string.IsNullOrEmpty(errorItemName);
        }

        /// <summary>
        /// データ部情報をClaimCsvImportOutputDtoに格納します。
        /// </summary>
        /// <param name="outputDto">出力用パラメータクラス</param>
        /// <param name="dataFields">データ行一列</param>
        private void SetDataInfo(ClaimCsvImportOutputDto outputDto, string[] dataFields)
        {
            SaikenJoho data = new SaikenJoho();

            // The sequence number is 1-based and derived from the list size before this add: the
            // first row gets "1", the second "2".
            data.YomikomiNo = (outputDto.SaikenJohoList.Count + 1).ToString();
            data.SaimushaRiyoshaNo = dataFields[0];
            data.SaimushaName = dataFields[1];
            data.SaimushaBankCd = dataFields[2];
            data.SaimushaBranchCd = dataFields[3];
            data.SaimushaKozaSbtCd = A01Util.SetKozaSbtCd(dataFields[4]);
            data.SaimushaKozaNo = dataFields[5];
            // The amount is stored raw here and formatted by DoWork only after every row has been
            // read.
            data.SaikenKingaku = dataFields[6];
            data.ShiharaiKijitsu = A01Util.SetDate(dataFields[7]);
            data.JotoSeigenUmuFlag = A01Util.SetJotoSeigenUmuFlag(dataFields[8]);
            // Matches IsValidData: a 9-field row stores an empty Ref.No.
            data.IraininRefNo = dataFields.Length == 10 ? dataFields[9] : string.Empty;
            outputDto.SaikenJohoList.Add(data);
        }
    }
}
