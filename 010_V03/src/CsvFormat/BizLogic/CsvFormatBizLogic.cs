/*
 * Loads the saved column layout of one extraction format for the screen, or builds a default
 * layout when no usable file exists. DoWork picks a layout file name from the input's file kind
 * code and resolves its path from the format number. If the file exists, DoWork hands it to
 * SetFileData, which opens a comma-delimited parser and calls SetHeader for the first row and then
 * SetData for the remaining rows. On the first row they reject, both validators return false and
 * set the instance field formatErrorFlag; DoWork then falls back to
 * SyokigamenHyojishoriKomokukakunou, which overwrites the output with default rows numbered from
 * the kind code. DoWork shows warning W0063 if the flag was raised, and any exception while
 * reading is logged and rethrown as a BizLogicException carrying E0002.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Terasoluna.BizLogic;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Terasoluna.ExceptionHandling;
using Terasoluna.Logging;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using VALNOLIX.ELDAREX.FR.Common.Code;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Z01.Dto;
using V03.ELDAREX.FR.Z01.BizLogic.Dto;
using V03.ELDAREX.FR.Z01.Common;
using Terasoluna.Windows.Forms.MessageNotification;
using Microsoft.VisualBasic.FileIO;
using System.IO;

namespace CsvFormat.BizLogic
{
    /// <summary>
    /// 開始メニュー-「48 認パケデータ抽出フォーマット追加」
    /// </summary>
    public class CsvFormatBizLogic
    {
        #region フィールド
        /// <summary>
        /// ロガー
        /// </summary>
        static ILogger logger = LogManager.GetLogger();
        /// <summary>
        /// 単項目チェック・相関項目チェック用アダプタ
        /// </summary>
        static SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();
        /// <summary>
        /// App.config用アダプタ
        /// </summary>
        static AppSettingsAdapter appSettingsAdapter = AppSettingsAdapter.GetInstance();

        /// <summary>
        /// Appended to a file kind code before int.Parse to build the base that item values count
        /// up from. With a kind code of "2" the string is "200", so the first item value expected
        /// or generated is 201.
        /// </summary>
        public static readonly String ZERO = "00";
        /// <summary>
        /// Passed as the default to the item-name lookups and used to blank output fields. An empty
        /// item-number column is accepted by SetData and copied through as empty.
        /// </summary>
        public static readonly String EMPTY = string.Empty;

        /// <summary>
        /// Set by SetHeader and SetData when the layout file breaks a format rule, and read by
        /// DoWork after parsing to decide whether to show W0063. It is false at construction, and
        /// every assignment in this class sets it to true.
        /// </summary>
        private Boolean formatErrorFlag;

        #endregion

        #region 処理

        /// <summary>
        /// 渡された情報によりBizLogic処理を行う
        /// </summary>
        /// <param name="input">画面側より受けった情報を保持するDTO</param>
        /// <returns>画面側に返却する情報</returns>
        public Z01G520E01OutputDto DoWork(Z01G520E01InputDto input)
        {
            // This one output object is passed by ref through every helper, each of which fills
            // its fields in place. The fallback overwrites whatever a failed parse has already
            // set.
            Z01G520E01OutputDto result = new Z01G520E01OutputDto();

            //CSVフォーマットファイルを開く
            string csvFormatFile = null;

            // Each of the four known kind codes maps to one layout file name from App.config. An
            // unmatched code leaves the name null, and the null is passed on to the path helper as
            // is.
            if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA))
            {
                csvFormatFile = appSettingsAdapter.Data.CSVFormatHasseiSaimushaFileName;
            }
            else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA))
            {
                csvFormatFile = appSettingsAdapter.Data.CSVFormatHasseiSaikenshaFileName;
            }
            else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO))
            {
                csvFormatFile = appSettingsAdapter.Data.CSVFormatJyotoFileName;
            }
            else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU))
            {
                csvFormatFile = appSettingsAdapter.Data.CSVFormatJyotoFukusuFileName;
            }
            // The path is resolved from the format number together with the file name chosen
            // above.
            string csvFormatFilepath = Z01Util.GetInputCsvFormatFilePath(input.FormatNo, csvFormatFile);

            bool csvFormatFileFlag = false;

            // A missing file is not a format error: the flag stays false, and the default layout
            // is built below with no warning.
            if (File.Exists(csvFormatFilepath))
            {
                csvFormatFileFlag = SetFileData(csvFormatFilepath, input, ref result);
            }
            // Reached both when no file exists and when SetFileData rejected the file. In the
            // second case formatErrorFlag is already true, so the caller gets the default layout
            // plus the warning.
            if (!csvFormatFileFlag)
            {
                //CSVフォーマットファイルの存在チェック
                //存在しない場合、初期画面表示処理（項目1）
                SyokigamenHyojishoriKomokukakunou(input, ref result);
            }

            //フォーマットファイルエラー
            if (formatErrorFlag)
            {
                // Shown only after result has been filled by either path, so the caller still
                // receives a complete layout together with the message.
                MessageNotifier.ShowErrorMessage(WarnMessages.W0063);
            }

            return result;
        }

        /// <summary>
        /// ファイルの内容を表示する
        /// </summary>
        /// <param name="filePath">ファイルパス</param>
        /// <returns>読込に成功した場合true</returns>
        private bool SetFileData(string filePath, Z01G520E01InputDto input, ref Z01G520E01OutputDto result)
        {
            // Returns true only when the header row and every following row pass validation. Any
            // exception inside is caught, logged and replaced with a new E0002 BizLogicException.
            // That includes the BizLogicException SetHeader throws when the name table cannot be
            // read.
            bool retFlag = false;

            // 指定したファイルを読み込む
            try
            {
                // The file is decoded with code page 932. The using block disposes the parser on
                // every exit, including the early return below.
                using (var parser = new TextFieldParser(filePath, Encoding.GetEncoding(932)))
                {
                    parser.TextFieldType = FieldType.Delimited;
                    parser.SetDelimiters(",");
                    parser.HasFieldsEnclosedInQuotes = true;
                    // Whitespace is kept so that fields are compared with the expected codes
                    // exactly. A value with a stray space fails validation instead of being
                    // trimmed into a match.
                    parser.TrimWhiteSpace = false;

                    // Item rows are read only if the first row passed. On false the flag is
                    // already set, and this method returns false.
                    retFlag = SetHeader(parser, input, ref result);
                    if (retFlag)
                    {
                        // ヘッダーレコードを出力しない場合
                        if (parser.EndOfData == true)
                        {
                            // A valid header row with nothing after it means the file has no item
                            // rows at all. That is treated as a format error, not as an empty
                            // layout.
                            this.formatErrorFlag = true;
                                        retFlag = false;
                                        return retFlag;
                        }

                        // SetData continues from the parser's current position, so it must run
                        // after SetHeader has consumed the first row.
                        retFlag = SetData(parser, input, ref result);
                    }
                }
            }
            catch(Exception ex)
            {
                logger.Error(ex.Message, ex);
                throw new BizLogicException("BizLogicFailure", (string)null, new List<ErrorInfo>() { new ErrorInfo("E0002", (IList<string>)null, ErrorMessages.E0002, (object)null) });
            }

            return retFlag;
        }

        /// <summary>
        /// 認パケデータ抽出フォーマットに出力するヘッダーデータをセットする
        /// </summary>
        /// <param name="parser"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        private bool SetHeader(TextFieldParser parser, Z01G520E01InputDto input, ref Z01G520E01OutputDto result)
        {
            // Starts as an empty array so that an empty file, where no row is read, fails the
            // five-field check below instead of throwing on the index.
            String[] currentRow = new String[]{};

            // 指定したファイルを読み込む
            if (!parser.EndOfData)
            {
                currentRow = parser.ReadFields();
            }

            // The first row must have exactly five fields: the file kind code in field 0 and a
            // RIYOUSHAJYOHOHOKANUMU code in each of fields 1 and 2. Fields 3 and 4 are not
            // checked.
            if (currentRow.Length != 5)
            {
                this.formatErrorFlag = true;
                return false;
            }

            // The file must declare the same kind code the caller asked for, so a file of another
            // kind is rejected even though it was found at the expected path.
            if (!input.CSVFormatFileSyubetsuCode.Equals(currentRow[0]))
            {
                this.formatErrorFlag = true;
                return false;
            }
            // Field 1 must equal RIYOUSHAJYOHOHOKANUMU_SHINAI or RIYOUSHAJYOHOHOKANUMU_SURU.
            // Anything else, including an empty field, is a format error; field 2 below follows
            // the same rule.
            if (
                 (!CommonCode.RIYOUSHAJYOHOHOKANUMU_SHINAI.Equals(currentRow[1])) &&
                 (!CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU.Equals(currentRow[1]))
               )
            {
                this.formatErrorFlag = true;
                return false;
            }
            if (
                 (!CommonCode.RIYOUSHAJYOHOHOKANUMU_SHINAI.Equals(currentRow[2])) &&
                 (!CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU.Equals(currentRow[2]))
               )
            {
                this.formatErrorFlag = true;
                return false;
            }

            //ファイル読込
            NameTableFile nameTableFile =
                new NameTableFile(Z01Util.GetInputNameTableFilePath());

            // The name table is read only after the header row has passed. A read failure becomes
            // an E0002 BizLogicException here, which SetFileData then logs and rethrows as a new
            // one.
            try
            {
                //名称テーブルファイル読込
                nameTableFile.readFile();
            }
            catch (Exception)
            {
                throw new BizLogicException("BizLogicFailure", (string)null, new List<ErrorInfo>() { new ErrorInfo("E0002", (IList<string>)null, ErrorMessages.E0002, (object)null) });
            }

            result.CSVFormatFileSyubetsuCode = input.CSVFormatFileSyubetsuCode;

            // The format name comes from the name table by format number, not from the layout
            // file.
            result.FormatName = nameTableFile.getFormatName(input.FormatNo);
            result.FormatNo = input.FormatNo;
            // HeaderRecordUmu is copied from the input, because the file's first row does not
            // carry it.
            result.HeaderRecordUmu = input.HeaderRecordUmu;
            // true：する,false：しない
            if (currentRow[1].Equals(CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU))
            {
                // Field 1 drives RiyoushajohoHokanUmu1 and field 2 drives RiyoushajohoHokanUmu2.
                // Only the SURU code gives true, and since both fields were checked above, the
                // else branch means SHINAI.
                result.RiyoushajohoHokanUmu1 = true;
            }
            else
            {
                result.RiyoushajohoHokanUmu1 = false;
            }
            if (currentRow[2].Equals(CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU))
            {
                result.RiyoushajohoHokanUmu2 = true;
            }
            else
            {
                result.RiyoushajohoHokanUmu2 = false;
            }
            result.CSVKoumokusuu = EMPTY;

            // Returning true leaves the parser positioned on the first item row, ready for
            // SetData.
            return true;
        }

        /// <summary>
        /// 認パケデータ抽出フォーマットに出力するデータをセットする
        /// </summary>
        /// <param name="parser"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        private bool SetData(TextFieldParser parser, Z01G520E01InputDto input, ref Z01G520E01OutputDto result)
        {
            // List 1 collects rows whose record kind is the header-record code, and list 2 those
            // with the data-record code. Both lists reach result only after every row and the
            // final count pass, so a rejected file never leaves partial lists in result.
            List<CsvFormatNestedDto> csvFormatNestedDto1List = new List<CsvFormatNestedDto>();
            List<CsvFormatNestedDto> csvFormatNestedDto2List = new List<CsvFormatNestedDto>();

            int komokuchi;
            // Expected item value of the next row. It starts one above the kind code followed by
            // "00" and rises by one for every accepted row of either record kind, so header and
            // data rows share one unbroken sequence. With kind code "3", rows must be numbered
            // 301, 302, 303 and so on.
            int wkKomokuchi = 0;
            // Set when a HOSHO_ZUIHAN_UMU fixed value is blanked below, then copied to
            // result.isHosyozuihanUmuNullSet at the end.
            bool isHosyozuihanUmuNullSet = false;

            if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA))
            {
                wkKomokuchi = int.Parse(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA + ZERO);
            }
            else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA))
            {
                wkKomokuchi = int.Parse(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA + ZERO);
            }
            else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO))
            {
                wkKomokuchi = int.Parse(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO + ZERO);
            }
            else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU))
            {
                wkKomokuchi = int.Parse(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU + ZERO);
            }
            // After this increment the first expected value is base plus one, the same first code
            // the default layout generates.
            wkKomokuchi++;

            while (!parser.EndOfData)
            {
                // ReadFields honours quoted fields, so a quoted comma does not split a field. Each
                // row must then have five columns: record kind, item value, item name, item number
                // and fixed value. The first failed rule ends the whole read.
                String[] currentRow = parser.ReadFields();

                //行の項目数が足りない場合はフォーマットエラー
                if (5 != currentRow.Length)
                {
                    this.formatErrorFlag = true;
                    return false;
                }
                //「レコード区分」がフォーマットエラー
                if ((currentRow[0] != CommonCode.CSVDATAKBN_HEADER_RECORD) && (currentRow[0] != CommonCode.CSVDATAKBN_DATA_RECORD))
                {
                    // Column 0 must be exactly the header-record or data-record code. The string
                    // comparison is ordinal, with no trimming.
                    this.formatErrorFlag = true;
                    return false;
                }

                //「項目値」が不整合
                if (int.TryParse(currentRow[1], out komokuchi))
                {
                    // Rows cannot be skipped, reordered or repeated: a row numbered 303 where 302
                    // is expected is rejected. A non-numeric value fails in the else branch.
                    if (komokuchi != wkKomokuchi)
                    {
                        this.formatErrorFlag = true;
                        return false;
                    }
                }
                else
                {
                    this.formatErrorFlag = true;
                    return false;
                }

                //「項目名」が不整合
                if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA))
                {
                    // Column 2 must equal the name that KomokuCodeUtils returns for the expected
                    // value. The file's name is only checked against that lookup and is never used
                    // for output.
                    if (!(currentRow[2].Equals(KomokuCodeUtils.GetHasseisaimusyaKomoku(wkKomokuchi.ToString(), EMPTY))))
                    {
                        this.formatErrorFlag = true;
                        return false;
                    }
                }
                else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA))
                {
                    if (!(currentRow[2].Equals(KomokuCodeUtils.GetHasseisaikensyaKomoku(wkKomokuchi.ToString(), EMPTY))))
                    {
                        this.formatErrorFlag = true;
                        return false;
                    }
                }
                else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO))
                {
                    if (!(currentRow[2].Equals(KomokuCodeUtils.GetJyotoKomoku(wkKomokuchi.ToString(), EMPTY))))
                    {
                        this.formatErrorFlag = true;
                        return false;
                    }
                }
                else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU))
                {
                    if (!(currentRow[2].Equals(KomokuCodeUtils.GetJyotofukusuKomoku(wkKomokuchi.ToString(), EMPTY))))
                    {
                        this.formatErrorFlag = true;
                        return false;
                    }
                }

                //「項目番号」が不整合
                if (!currentRow[3].Equals(EMPTY))
                {
                    // A non-empty item number must parse as an integer from 1 to
                    // CsvYomikomiKomokuMaxNo. With a maximum of 50, the values 0, -1, 51 and "a"
                    // are all rejected.
                    int iKomokuBango;
                    //数値変換
                    if (int.TryParse(currentRow[3], out iKomokuBango))
                    {
                        //範囲内を超えている場合はフォーマットエラー
                        if (0 >= iKomokuBango || appSettingsAdapter.Data.CsvYomikomiKomokuMaxNo < iKomokuBango)
                        {
                            this.formatErrorFlag = true;
                            return false;
                        }
                    }
                    else
                    {
                        this.formatErrorFlag = true;
                        return false;
                    }
                }

                //「固定値」が不整合
                if (!string.IsNullOrEmpty(currentRow[4]))
                {
                    // A non-empty fixed value is allowed on one item code only per kind: the
                    // *_JOTO_SEIGEN_UMU code for the two HASSEI kinds and the *_HOSHO_ZUIHAN_UMU
                    // code for the two JYOTO kinds. On that item the value must be one of two flag
                    // codes; on any other item, any fixed value is an error.
                    if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA))
                    {
                        if (!currentRow[1].Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_JOTO_SEIGEN_UMU))
                        {
                            this.formatErrorFlag = true;
                            return false;
                        }
                        else if (currentRow[1].Equals(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_JOTO_SEIGEN_UMU) &&
                            !currentRow[4].Equals(CommonCode.JYOTOSEIGENUMUFLG_NASHI) &&
                            !currentRow[4].Equals(CommonCode.JYOTOSEIGENUMUFLG_ARI))
                        {
                            // Reaching this check means column 1 already equals the item code, so
                            // only the flag value decides: JYOTOSEIGENUMUFLG_NASHI or
                            // JYOTOSEIGENUMUFLG_ARI.
                            this.formatErrorFlag = true;
                            return false;
                        }
                    }
                    else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA))
                    {
                        if (!currentRow[1].Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_JOTO_SEIGEN_UMU))
                        {
                            this.formatErrorFlag = true;
                            return false;
                        }
                        else if (currentRow[1].Equals(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_JOTO_SEIGEN_UMU) &&
                            !currentRow[4].Equals(CommonCode.JYOTOSEIGENUMUFLG_NASHI) &&
                            !currentRow[4].Equals(CommonCode.JYOTOSEIGENUMUFLG_ARI))
                        {
                            this.formatErrorFlag = true;
                            return false;
                        }
                    }
                    else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO))
                    {
                        // For the JYOTO kinds the allowed flags are HOSYOUZUIHANFLG_NASHI and
                        // HOSYOUZUIHANFLG_ARI.
                        if (!currentRow[1].Equals(KomokuCode.JYOTOKOMOKUCODE_HOSHO_ZUIHAN_UMU))
                        {
                            this.formatErrorFlag = true;
                            return false;
                        }
                        else if (currentRow[1].Equals(KomokuCode.JYOTOKOMOKUCODE_HOSHO_ZUIHAN_UMU) &&
                            !currentRow[4].Equals(CommonCode.HOSYOUZUIHANFLG_NASHI) &&
                            !currentRow[4].Equals(CommonCode.HOSYOUZUIHANFLG_ARI))
                        {
                            this.formatErrorFlag = true;
                            return false;
                        }
                    }
                    else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU))
                    {
                        if (!currentRow[1].Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_HOSHO_ZUIHAN_UMU))
                        {
                            this.formatErrorFlag = true;
                            return false;
                        }
                        else if (currentRow[1].Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_HOSHO_ZUIHAN_UMU) &&
                            !currentRow[4].Equals(CommonCode.HOSYOUZUIHANFLG_NASHI) &&
                            !currentRow[4].Equals(CommonCode.HOSYOUZUIHANFLG_ARI))
                        {
                            this.formatErrorFlag = true;
                            return false;
                        }
                    }
                }

                //ヘッダーレコードの場合
                if (currentRow[0] == CommonCode.CSVDATAKBN_HEADER_RECORD)
                {
                    // Output names come from KomokuCodeHeaderAriUtils keyed on column 1, which has
                    // already been checked to equal the expected value.
                    CsvFormatNestedDto csvFormatNestedDto1 = new CsvFormatNestedDto();
                    //項目値（コード）
                    csvFormatNestedDto1.komokuchi = currentRow[1];
                    //項目値（名称）
                    if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA))
                    {
                        csvFormatNestedDto1.komokuMei = KomokuCodeHeaderAriUtils.GetHasseisaimusyaKomoku(currentRow[1], EMPTY);
                    }
                    else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA))
                    {
                        csvFormatNestedDto1.komokuMei = KomokuCodeHeaderAriUtils.GetHasseisaikensyaKomoku(currentRow[1], EMPTY);
                    }
                    else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO))
                    {
                        csvFormatNestedDto1.komokuMei = KomokuCodeHeaderAriUtils.GetJyotoKomoku(currentRow[1], EMPTY);
                    }
                    else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU))
                    {
                        csvFormatNestedDto1.komokuMei = KomokuCodeHeaderAriUtils.GetJyotofukusuKomoku(currentRow[1], EMPTY);
                    }
                    //項目値（番号）
                    csvFormatNestedDto1.komokuBango = currentRow[3];

                    // When the HoshouZuihanUmuSentaku setting is false, a header row for either
                    // JYOTO HOSHO_ZUIHAN_UMU item code carrying the NASHI flag gets an empty fixed
                    // value instead of the flag. This sets isHosyozuihanUmuNullSet. The condition
                    // tests column 1 only, not the file kind.
                    if (settingsAdapter.Data.HoshouZuihanUmuSentaku == false && currentRow[1].Equals(KomokuCode.JYOTOKOMOKUCODE_HOSHO_ZUIHAN_UMU) && currentRow[4].Equals(CommonCode.HOSYOUZUIHANFLG_NASHI))
                    {
                        csvFormatNestedDto1.koteichi = String.Empty;
                        isHosyozuihanUmuNullSet = true;
                    }
                    else if (settingsAdapter.Data.HoshouZuihanUmuSentaku == false && currentRow[1].Equals(KomokuCode.JYOTOFUKUSUKOMOKUCODE_HOSHO_ZUIHAN_UMU) && currentRow[4].Equals(CommonCode.HOSYOUZUIHANFLG_NASHI))
                    {
                        csvFormatNestedDto1.koteichi = String.Empty;
                        isHosyozuihanUmuNullSet = true;
                    }
                    else
                    {
                        csvFormatNestedDto1.koteichi = currentRow[4];
                    }

                    csvFormatNestedDto1List.Add(csvFormatNestedDto1);

                    // Counting here as well as in the data branch keeps one numbering across both
                    // record kinds.
                    wkKomokuchi++;
                }
                //データレコードの場合
                else
                {
                    // Data rows keep their fixed value unchanged, with no setting-based blanking.
                    CsvFormatNestedDto csvFormatNestedDto2 = new CsvFormatNestedDto();
                    //項目値（コード）
                    csvFormatNestedDto2.komokuchi = currentRow[1];
                    //項目値（名称）
                    if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA))
                    {
                        csvFormatNestedDto2.komokuMei = KomokuCodeHeaderAriUtils.GetHasseisaimusyaKomoku(currentRow[1], EMPTY);
                    }
                    else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA))
                    {
                        csvFormatNestedDto2.komokuMei = KomokuCodeHeaderAriUtils.GetHasseisaikensyaKomoku(currentRow[1], EMPTY);
                    }
                    else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO))
                    {
                        csvFormatNestedDto2.komokuMei = KomokuCodeHeaderAriUtils.GetJyotoKomoku(currentRow[1], EMPTY);
                    }
                    else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU))
                    {
                        csvFormatNestedDto2.komokuMei = KomokuCodeHeaderAriUtils.GetJyotofukusuKomoku(currentRow[1], EMPTY);
                    }
                    //項目値（番号）
                    csvFormatNestedDto2.komokuBango = currentRow[3];
                    //固定値
                    csvFormatNestedDto2.koteichi = currentRow[4];

                    csvFormatNestedDto2List.Add(csvFormatNestedDto2);

                    wkKomokuchi++;
                }

            }

            //項目数が足りない場合
            if(input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA))
            {
                // After the last row, the counter must equal the kind code followed by the record
                // item count, plus one. With kind code "2" and a count of "30" that is
                // int.Parse("230") + 1 = 231, reached only after rows 201 through 230. A file with
                // too few or too many rows fails here.
                if (wkKomokuchi != int.Parse(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA + CommonCode.RECORDKOUMOKUSUU_HASSEI_SAIMUSYA) + 1)
                {
                    this.formatErrorFlag = true;
                    return false;
                }
            }
            else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA))
            {
                if (wkKomokuchi != int.Parse(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA + CommonCode.RECORDKOUMOKUSUU_HASSEI_SAIKENSYA) + 1)
                {
                    this.formatErrorFlag = true;
                    return false;
                }
            }
            else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO))
            {
                if (wkKomokuchi != int.Parse(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO + CommonCode.RECORDKOUMOKUSUU_JYOTO) + 1)
                {
                    this.formatErrorFlag = true;
                    return false;
                }
            }
            else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU))
            {
                if (wkKomokuchi != int.Parse(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU + CommonCode.RECORDKOUMOKUSUU_JYOTO_FUKUSU) + 1)
                {
                    this.formatErrorFlag = true;
                    return false;
                }

            }

            // Reached only if every row and the final count passed. The lists replace whatever
            // result held before.
            result.FormatJohoList1 = csvFormatNestedDto1List;
            result.FormatJohoList2 = csvFormatNestedDto2List;
            result.isHosyozuihanUmuNullSet = isHosyozuihanUmuNullSet;

            return true;
        }

        /// <summary>
        /// 初期画面表示処理（項目）　
        /// </summary>
        /// <param name="input"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        private Z01G520E01OutputDto SyokigamenHyojishoriKomokukakunou(Z01G520E01InputDto input, ref Z01G520E01OutputDto result)
        {
            // Builds the default layout: header-record items first, then data-record items. Each
            // item gets a generated item value and a looked-up name, with an empty item number and
            // fixed value.
            List<CsvFormatNestedDto> csvFormatNestedDto1List = new List<CsvFormatNestedDto>();
            List<CsvFormatNestedDto> csvFormatNestedDto2List = new List<CsvFormatNestedDto>();

            // One counter serves both loops and is incremented before use. With kind code "2", a
            // header count of 3 and a data count of 2, the header items get 201 to 203 and the
            // data items 204 and 205.
            int wkIcount = 0;
            //設定するレコードの件数（ヘッダーレコード）
            int headerRecordKomokuSuu = 0;
            // 設定するレコードの件数（データレコード）
            int dataRecordKomokuSuu = 0;

            // Counts come from CommonCode strings parsed as integers. An unmatched kind code
            // leaves every count zero, no branch below adds rows, and both lists stay empty.
            if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA))
            {
                wkIcount = int.Parse(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA + ZERO);
                headerRecordKomokuSuu = int.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_HASSEI_SAIMUSYA);
                dataRecordKomokuSuu = int.Parse(CommonCode.DATARECORDKOUMOKUSUU_HASSEI_SAIMUSYA);

            }
            else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA))
            {
                wkIcount = int.Parse(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA + ZERO);
                headerRecordKomokuSuu = int.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_HASSEI_SAIKENSYA);
                dataRecordKomokuSuu = int.Parse(CommonCode.DATARECORDKOUMOKUSUU_HASSEI_SAIKENSYA);
            }
            else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO))
            {
                wkIcount = int.Parse(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO + ZERO);
                headerRecordKomokuSuu = int.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_JYOTO);
                dataRecordKomokuSuu = int.Parse(CommonCode.DATARECORDKOUMOKUSUU_JYOTO);
            }
            else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU))
            {
                wkIcount = int.Parse(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU + ZERO);
                headerRecordKomokuSuu = int.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_JYOTO_FUKUSU);
                dataRecordKomokuSuu = int.Parse(CommonCode.DATARECORDKOUMOKUSUU_JYOTO_FUKUSU);
            }

            //ファイル読込
            NameTableFile nameTableFile =
                new NameTableFile(Z01Util.GetInputNameTableFilePath());

            // The name table is read on every fallback. A failure is logged and becomes an E0002
            // BizLogicException, so DoWork throws instead of returning a layout.
            try
            {
                //名称テーブルファイル読込
                nameTableFile.readFile();
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message, ex);
                throw new BizLogicException("BizLogicFailure", (string)null, new List<ErrorInfo>() { new ErrorInfo("E0002", (IList<string>)null, ErrorMessages.E0002, (object)null) });
            }

            // Every field SetHeader may have set is overwritten, so a file rejected after its
            // first row leaves nothing in result. Both RiyoushajohoHokanUmu flags default to
            // false.
            result.CSVFormatFileSyubetsuCode = input.CSVFormatFileSyubetsuCode;

            result.FormatName = nameTableFile.getFormatName(input.FormatNo);
            result.FormatNo = input.FormatNo;
            result.HeaderRecordUmu = input.HeaderRecordUmu;
            result.RiyoushajohoHokanUmu1 = false;
            result.RiyoushajohoHokanUmu2 = false;
            result.CSVKoumokusuu = EMPTY;


            // The four branches differ only in which KomokuCodeHeaderAriUtils lookup supplies the
            // item name.
            if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA))
            {
                for (int i = 0; i < headerRecordKomokuSuu; i++)
                {
                    wkIcount++;
                    CsvFormatNestedDto csvFormatNestedDto1 = new CsvFormatNestedDto();
                    //項目値（コード）
                    csvFormatNestedDto1.komokuchi = wkIcount.ToString();
                    //項目値（名称）
                    csvFormatNestedDto1.komokuMei = KomokuCodeHeaderAriUtils.GetHasseisaimusyaKomoku(wkIcount.ToString(), EMPTY);
                    //項目値（番号）
                    csvFormatNestedDto1.komokuBango = EMPTY;
                    //固定値
                    csvFormatNestedDto1.koteichi = EMPTY;

                    csvFormatNestedDto1List.Add(csvFormatNestedDto1);
                }

                for (int i = 0; i < dataRecordKomokuSuu; i++)
                {
                    wkIcount++;
                    CsvFormatNestedDto csvFormatNestedDto2 = new CsvFormatNestedDto();
                    //項目値（コード）
                    csvFormatNestedDto2.komokuchi = wkIcount.ToString();
                    //項目値（名称）
                    csvFormatNestedDto2.komokuMei = KomokuCodeHeaderAriUtils.GetHasseisaimusyaKomoku(wkIcount.ToString(), EMPTY);
                    //項目値（番号）
                    csvFormatNestedDto2.komokuBango = EMPTY;
                    //固定値
                    csvFormatNestedDto2.koteichi = EMPTY;

                    csvFormatNestedDto2List.Add(csvFormatNestedDto2);
                }
            }
            else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA))
            {
                for (int i = 0; i < headerRecordKomokuSuu; i++)
                {
                    wkIcount++;
                    CsvFormatNestedDto csvFormatNestedDto1 = new CsvFormatNestedDto();
                    //項目値（コード）
                    csvFormatNestedDto1.komokuchi = wkIcount.ToString();
                    //項目値（名称）
                    csvFormatNestedDto1.komokuMei = KomokuCodeHeaderAriUtils.GetHasseisaikensyaKomoku(wkIcount.ToString(), EMPTY);
                    //項目値（番号）
                    csvFormatNestedDto1.komokuBango = EMPTY;
                    //固定値
                    csvFormatNestedDto1.koteichi = EMPTY;

                    csvFormatNestedDto1List.Add(csvFormatNestedDto1);
                }

                for (int i = 0; i < dataRecordKomokuSuu; i++)
                {
                    wkIcount++;
                    CsvFormatNestedDto csvFormatNestedDto2 = new CsvFormatNestedDto();
                    //項目値（コード）
                    csvFormatNestedDto2.komokuchi = wkIcount.ToString();
                    //項目値（名称）
                    csvFormatNestedDto2.komokuMei = KomokuCodeHeaderAriUtils.GetHasseisaikensyaKomoku(wkIcount.ToString(), EMPTY);
                    //項目値（番号）
                    csvFormatNestedDto2.komokuBango = EMPTY;
                    //固定値
                    csvFormatNestedDto2.koteichi = EMPTY;

                    csvFormatNestedDto2List.Add(csvFormatNestedDto2);
                }
            }
            else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO))
            {
                for (int i = 0; i < headerRecordKomokuSuu; i++)
                {
                    wkIcount++;
                    CsvFormatNestedDto csvFormatNestedDto1 = new CsvFormatNestedDto();
                    //項目値（コード）
                    csvFormatNestedDto1.komokuchi = wkIcount.ToString();
                    //項目値（名称）
                    csvFormatNestedDto1.komokuMei = KomokuCodeHeaderAriUtils.GetJyotoKomoku(wkIcount.ToString(), EMPTY);
                    //項目値（番号）
                    csvFormatNestedDto1.komokuBango = EMPTY;
                    //固定値
                    csvFormatNestedDto1.koteichi = EMPTY;

                    csvFormatNestedDto1List.Add(csvFormatNestedDto1);
                }

                for (int i = 0; i < dataRecordKomokuSuu; i++)
                {
                    wkIcount++;
                    CsvFormatNestedDto csvFormatNestedDto2 = new CsvFormatNestedDto();
                    //項目値（コード）
                    csvFormatNestedDto2.komokuchi = wkIcount.ToString();
                    //項目値（名称）
                    csvFormatNestedDto2.komokuMei = KomokuCodeHeaderAriUtils.GetJyotoKomoku(wkIcount.ToString(), EMPTY);
                    //項目値（番号）
                    csvFormatNestedDto2.komokuBango = EMPTY;
                    //固定値
                    csvFormatNestedDto2.koteichi = EMPTY;

                    csvFormatNestedDto2List.Add(csvFormatNestedDto2);
                }
            }
            else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU))
            {
                for (int i = 0; i < headerRecordKomokuSuu; i++)
                {
                    wkIcount++;
                    CsvFormatNestedDto csvFormatNestedDto1 = new CsvFormatNestedDto();
                    //項目値（コード）
                    csvFormatNestedDto1.komokuchi = wkIcount.ToString();
                    //項目値（名称）
                    csvFormatNestedDto1.komokuMei = KomokuCodeHeaderAriUtils.GetJyotofukusuKomoku(wkIcount.ToString(), EMPTY);
                    //項目値（番号）
                    csvFormatNestedDto1.komokuBango = EMPTY;
                    //固定値
                    csvFormatNestedDto1.koteichi = EMPTY;

                    csvFormatNestedDto1List.Add(csvFormatNestedDto1);
                }

                for (int i = 0; i < dataRecordKomokuSuu; i++)
                {
                    wkIcount++;
                    CsvFormatNestedDto csvFormatNestedDto2 = new CsvFormatNestedDto();
                    //項目値（コード）
                    csvFormatNestedDto2.komokuchi = wkIcount.ToString();
                    //項目値（名称）
                    csvFormatNestedDto2.komokuMei = KomokuCodeHeaderAriUtils.GetJyotofukusuKomoku(wkIcount.ToString(), EMPTY);
                    //項目値（番号）
                    csvFormatNestedDto2.komokuBango = EMPTY;
                    //固定値
                    csvFormatNestedDto2.koteichi = EMPTY;

                    csvFormatNestedDto2List.Add(csvFormatNestedDto2);
                }
            }
            // Assigned even when the lists are empty, so result never keeps lists from another
            // source.
            result.FormatJohoList1 = csvFormatNestedDto1List;
            result.FormatJohoList2 = csvFormatNestedDto2List;
            // The returned object is the same one passed by ref; DoWork ignores the return value
            // and relies on the ref.
            return result;
        }
        #endregion
    }
}
