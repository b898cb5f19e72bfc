/*
 * Imports an occurrence-record CSV file into an A01G200E03OutputDto. DoWork first confirms that
 * the settings file and format file named by the YomikomiCSVFormatName setting exist. It reads
 * them to learn whether the CSV has a header record and which 1-based column holds each header and
 * data item, then parses the temporary file with TextFieldParser. With a header record, the first
 * line fills the header items and each later line gives one data record. Without one, header items
 * come from the first line's columns, every line including the first yields a data record, and
 * later lines must repeat the first line's header values. Each line passes through the shared
 * mappingHeader and mappingData arrays, where it is validated, padded, optionally completed from
 * ShanaiKozaJoho or TorihikisakiJoho lookup tables, and appended to SaikenJohoList; format and
 * value errors end the import with a BizLogicException carrying a warning code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using Terasoluna.Windows.Forms.MessageNotification;
using VALNOLIX.ELDAREX.FR.Common;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using App.Transactions.Dto;
using Eldarex.Fr.ClaimAssignment.Dto;
using V03.ELDAREX.FR.Z01.Dto;
using V03.ELDAREX.FR.A01.Common;
using V03.ELDAREX.FR.Z01.Common;
using V03.ELDAREX.FR.Z99.Common;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Common.Utils;
using Microsoft.VisualBasic.FileIO;

namespace App.Furikomi.BizLogic
{
    /// <summary>
    /// Keeps the whole import state in instance fields. DoWork sets but never resets rowNum, the
    /// flags or the mapping arrays, so their starting values are those left on this instance; on a
    /// new instance they are 0, false and empty.
    /// </summary>
    public class A01G200E03BizLogic
    {
        #region フィールド
        /// <summary>
        /// Written to only when reading the settings file fails, or when the format file reader
        /// throws a BizLogicException, just before that failure is replaced by W0057.
        /// </summary>
        private static Terasoluna.Logging.ILogger logger = Terasoluna.Logging.LogManager.GetLogger();
        private static SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();
        private static AppSettingsAdapter appSettingsAdapter = AppSettingsAdapter.GetInstance();
        /// <summary>
        /// The two paths are filled by FilePresentCheck and the parsed files by
        /// CsvFormatSettingsFileInput and CsvFormatFileInput. Every later method reads
        /// inputCsvFormatFile.fileData, so those three calls must run first and in that order.
        /// </summary>
        private string inputCsvSettingsFilePath;
        private string inputCsvFormatFilePath;
        private CsvSettingsFile inputCsvSettingsFile;
        private CsvFormatFile inputCsvFormatFile;
        /// <summary>
        /// Copy of the settings file's HeaderRecordUmu, already checked to be the ARI or NASHI
        /// code. It selects the branch in DoWork and the title-row rule in
        /// CsvFormatFileKomokuCheck, and it decides whether HeaderMapping counts its line as data.
        /// </summary>
        private string headerRecordUmu;
        /// <summary>
        /// Set when a header (this field) or data row (next field) lookup misses in the completion
        /// tables. The import continues with the affected fields blanked, and both flags are
        /// returned through the output DTO.
        /// </summary>
        private bool shanaiKozaJyohoHokanErrorFlg;
        private bool torihikisakiJyohoHokanErrorFlg;
        /// <summary>
        /// Used in header-less mode. Set when a later row's header columns differ from the first
        /// row's; which flag is set depends on whether slot 1 differs.
        /// </summary>
        private bool headerIchiiCheckErrorFlg;
        private bool hasseiKirokuDateIchiiCheckErrorFlg;
        /// <summary>
        /// Count of CSV lines read so far, title and header lines included. It is incremented after
        /// each successful read so W0002 messages report the current line; with a header record,
        /// the first data line is reported as row 2.
        /// </summary>
        private int rowNum;
        /// <summary>
        /// Becomes true once a line that counts as data has been read; if it is still false after
        /// parsing, DoWork throws W0024.
        /// </summary>
        private bool dataRecordUmuCheckFlg;
        /// <summary>
        /// Passed to TextFieldParser.SetDelimiters, so commas are the field separator.
        /// </summary>
        private string LIST_DELIMITER = ",";
        /// <summary>譲渡制限有無の未設定を表す半角スペース</summary>
        private const string WHITE_SPACE = " ";
        /// <summary>
        /// Working slots for the current line. Header slot i and data slot i hold the value of the
        /// CSV column named by the i-th header or data item number. The slot indexes keep the fixed
        /// meanings checked in IsValidHeader and IsValidData, and every row overwrites the data
        /// slots.
        /// </summary>
        private string[] mappingHeader = new string[int.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_HASSEI_SAIKENSYA)];
        private string[] mappingData = new string[int.Parse(CommonCode.DATARECORDKOUMOKUSUU_HASSEI_SAIKENSYA)];
        /// <summary>
        /// Lookup tables for completing creditor and debtor fields. They stay empty unless the
        /// matching RiyoushaJyohoHokanUmu setting is SURU, which is also the case in which they are
        /// searched.
        /// </summary>
        private Dictionary<string, ShanaiKozaJoho> shanaiKozaJyohoHashtable = new Dictionary<string, ShanaiKozaJoho>();
        private Dictionary<string, TorihikisakiJoho> torihikisakiJyohoHashtable = new Dictionary<string, TorihikisakiJoho>();
        /// <summary>
        /// Fixed value taken from the format file in DataListKakunou; it replaces an empty data
        /// slot 9 on every row.
        /// </summary>
        private string JyotoSeigenUmu;
        /// <summary>
        /// Set by DataMapping when a row's slot 9 is a single half-width space; DoWork then asks
        /// the user how to fill those rows.
        /// </summary>
        private bool jotoSeigenUmuSetteichiCheckFlg;
        #endregion
        /// <summary>発生記録CSVファイルを取込み、発生記録情報を作成する</summary>
        /// <param name="inputDto">入力Dto</param>
        /// <returns>発生記録情報出力Dto</returns>
        public A01G200E03OutputDto DoWork(A01G200E03InputDto inputDto)
        {
            // The output DTO is filled step by step: header values by HeaderKakunou, one
            // SaikenJohoList entry per row by DataMapping, then final formatting at the end of
            // this method.
            A01G200E03OutputDto outputDto = new A01G200E03OutputDto();
            // Throws before anything is read if either format file is missing; the steps below
            // rely on the paths it stores.
            FilePresentCheck();
            //１．発生記録CSVフォーマット設定ファイルの読み込み
            CsvFormatSettingsFileInput();
            //２．発生記録CSVフォーマットファイルの読み込み
            CsvFormatFileInput();
            // Item-number arrays are filled by HeaderListKakunou and DataListKakunou. Each entry
            // is the 1-based CSV column of its slot, or an empty string when the format leaves the
            // item unmapped.
            string[] headerKomokuBango = new string[int.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_HASSEI_SAIKENSYA)];
            string[] dataKomokuBango = new string[int.Parse(CommonCode.DATARECORDKOUMOKUSUU_HASSEI_SAIKENSYA)];
            string[] dataListFields = new string[0];
            // originalHeader keeps the first line's raw header values. mappingHeader is later
            // padded and completed in place, so the header-less position check compares against
            // this untouched copy instead.
            string[] originalHeader = new string[int.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_HASSEI_SAIKENSYA)];
            string jotoSeigenUmuFlag;
            //３．ファイル種別＝ヘッダーレコードありの場合
            if (CommonCode.CSVFORMATHEADERRECORDUMU_ARI.Equals(headerRecordUmu))
            {
                //３−１．発生記録ヘッダーレコードの項目リスト取得及び格納
                HeaderListKakunou(headerKomokuBango, CommonCode.CSVDATAKBN_HEADER_RECORD);
                //３−２．債権者情報補間用の金融機関口座情報を取得
                ShanaiKozaJyohoShutoku(headerKomokuBango);
                // The file is read with code page 932. TrimWhiteSpace stays false so a slot 9
                // value of exactly one space survives parsing and can mark an unset transfer
                // restriction.
                using (TextFieldParser inputFile = new TextFieldParser(inputDto.TmpFileName, Encoding.GetEncoding(932)))
                {
                    //CSVファイルが区切り文字('"'記号も含む)形式であることを設定
                    inputFile.TextFieldType = FieldType.Delimited;
                    //デリミタに','記号であることを設定
                    inputFile.SetDelimiters(LIST_DELIMITER);
                    //フィールドはダブルクォートで囲まれる場合の設定
                    inputFile.HasFieldsEnclosedInQuotes = true;
                    //前後の空白はスペースも含む
                    inputFile.TrimWhiteSpace = false;
                    //３−３．ヘッダーレコードの項目マッピング処理(フォーマット1行目)
                    HeaderMapping(inputFile, headerKomokuBango, originalHeader);
                    //３−４．ヘッダーレコードの各項目値確定
                    HeaderKakunou(outputDto, inputDto);
                    //３−６．発生記録データレコードの項目リスト取得及び格納
                    DataListKakunou(dataKomokuBango);
                    //３−７．債務者情報補間用の取引先情報を取得
                    TorihikisakiJyohoShutoku(dataKomokuBango);
                    //３−８．発生記録データレコードの処理
                    while (!inputFile.EndOfData)
                    {
                        //３−９．発生記録データフレームの項目ごとの値取得
                        DataMappingHeaderAri(inputFile, dataKomokuBango);
                        //３−１０．発生記録データレコードの件数チェック→要画面表示へ
                        CheckDataInfo(outputDto.SaikenJohoList.Count + 1);
                        // Pads and completes the validated slots and appends the row to
                        // SaikenJohoList. CheckDataInfo receives the count before this append plus
                        // one, which is this row's 1-based number (for example, 3 when two rows
                        // are already stored).
                        DataMapping(outputDto);
                        // Only lines that reached this point count, so a file with a header line
                        // but no data lines leaves the flag false and ends with W0024.
                        dataRecordUmuCheckFlg = true;
                    }
                }
            }
            //４．ファイル種別＝ヘッダーレコードなしの場合
            else if (CommonCode.CSVFORMATHEADERRECORDUMU_NASHI.Equals(headerRecordUmu))
            {
                // Receives each later row's header-column values so they can be compared with the
                // first row's originalHeader.
                string[] mappingHeaderForCheck = new string[int.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_HASSEI_SAIKENSYA)];
                //４−１．発生記録データレコードの項目リスト取得及び格納
                HeaderListKakunou(headerKomokuBango, CommonCode.CSVDATAKBN_DATA_RECORD);
                //４−２．債権者情報補間用の金融機関口座情報を取得
                ShanaiKozaJyohoShutoku(headerKomokuBango);
                using (TextFieldParser inputFile = new TextFieldParser(inputDto.TmpFileName, Encoding.GetEncoding(932)))
                {
                    //CSVファイルが区切り文字('"'記号も含む)形式であることを設定
                    inputFile.TextFieldType = FieldType.Delimited;
                    //デリミタに','記号であることを設定
                    inputFile.SetDelimiters(LIST_DELIMITER);
                    //フィールドはダブルクォートで囲まれる場合の設定
                    inputFile.HasFieldsEnclosedInQuotes = true;
                    //前後の空白はスペースも含む
                    inputFile.TrimWhiteSpace = false;
                    //４−２．タイトル行有りの場合
                    if (CommonCode.TITLEGYOUUMU_ARI.Equals(inputCsvFormatFile.fileData.titleGyouUmu))
                    {
                        //タイトル行であるため、マッピング処理は飛ばす
                        inputFile.ReadLine();
                        // Counting the skipped title line keeps rowNum equal to the physical line
                        // number shown in W0002 messages.
                        rowNum++;
                    }
                    //４−３．発生記録データレコードの決定処理振り分けのための発生記録データレコードの項目ごとの値取得
                    dataListFields = HeaderMapping(inputFile, headerKomokuBango, originalHeader);
                    //４−４．ヘッダー項目の各項目値確定
                    HeaderKakunou(outputDto, inputDto);
                    //４−５．発生記録データレコードの項目リスト取得及び格納
                    DataListKakunou(dataKomokuBango);
                    bool dataJohoUmuCheckFlg;
                    //４−６．ヘッダー項目とデータ項目の項目番号重複チェック
                    for (int i = 0; i < headerKomokuBango.Length; i++)
                    {
                        // In this mode header and data items come from the same line, so a column
                        // number used by both would feed two slots. A shared non-empty number
                        // aborts with W0057.
                        if (!string.IsNullOrEmpty(headerKomokuBango[i]))
                        {
                            for (int j = 0; j < dataKomokuBango.Length; j++)
                            {
                                if (!string.IsNullOrEmpty(dataKomokuBango[j]) && headerKomokuBango[i].Equals(dataKomokuBango[j]))
                                {
                                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>()
                                    {new ErrorInfo("W0057", null, WarnMessages.W0057)});
                                }
                            }
                        }
                    }
                    //４−７．債務者情報補間用の取引先情報を取得
                    TorihikisakiJyohoShutoku(dataKomokuBango);
                    //４−８．発生記録データレコードの項目ごとの値取得
                    //データ項目の値が取得できた場合trueが入る
                    dataJohoUmuCheckFlg = false;
                    // Maps the first line as data. mappingHeaderForCheck is filled too but not
                    // compared, because originalHeader came from this same line. The ref flag
                    // turns true once a mapped data column lies within a line, and later rows
                    // never clear it.
                    DataMappingHeaderNashi(dataListFields, dataKomokuBango, mappingHeaderForCheck, headerKomokuBango, ref dataJohoUmuCheckFlg);
                    //４−１０．発生記録データレコードの件数チェック
                    CheckDataInfo(outputDto.SaikenJohoList.Count + 1);
                    // The first line is stored before the loop reads any further line, so
                    // YomikomiNo "1" always belongs to it.
                    DataMapping(outputDto);
                    //４−１３．発生記録データレコードの処理
                    while (!inputFile.EndOfData)
                    {
                        //４−１２．発生記録データフレームの次ループ用読み込み
                        try
                        {
                            // A line TextFieldParser cannot split with the configured delimiter
                            // and quoting raises MalformedLineException, which becomes W0012.
                            dataListFields = inputFile.ReadFields();
                        }
                        catch (MalformedLineException e)
                        {
                            throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>()
                            {new ErrorInfo("W0012", null, WarnMessages.W0012)});
                        }
                        // Incremented after the read so errors for this line report its own
                        // number.
                        rowNum++;
                        //４−１３．項目ごとの値取得
                        DataMappingHeaderNashi(dataListFields, dataKomokuBango, mappingHeaderForCheck,
                                                                    headerKomokuBango, ref dataJohoUmuCheckFlg);
                        // Rows are compared only while no date mismatch has been recorded. A
                        // differing row sets the date flag when slot 1 differs, and the general
                        // flag otherwise, so a row differing in both the date and another slot
                        // counts as a date mismatch. Both errors are raised after the loop, not
                        // here.
                        if (!hasseiKirokuDateIchiiCheckErrorFlg && !(HeaderIchiiCheck(originalHeader, mappingHeaderForCheck)))
                        {
                            if (!originalHeader[1].Equals(mappingHeaderForCheck[1]))
                            {
                                hasseiKirokuDateIchiiCheckErrorFlg = true;
                            }
                            else
                            {
                                headerIchiiCheckErrorFlg = true;
                            }
                        }

                        //４−１５．発生記録データレコードの件数チェック
                        CheckDataInfo(outputDto.SaikenJohoList.Count + 1);
                        DataMapping(outputDto);
                    }
                    // Raised when lines were read but none supplied a value for a mapped data
                    // column, for instance when every data item number exceeds the field count of
                    // every line.
                    if (dataRecordUmuCheckFlg && !dataJohoUmuCheckFlg)
                    {
                        throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>()
                            {new ErrorInfo("W0074", null, WarnMessages.W0074)});
                    }
                }
            }

            //発生記録データレコードのインポート行がなかった場合
            if (!dataRecordUmuCheckFlg)
            {
                // W0024 when no line was counted as data, for example a header-record file holding
                // only its header line.
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>()
                {new ErrorInfo("W0024", null, WarnMessages.W0024)});
            }
            //パターン３で発生記録日が行ごとに異なる場合
            if (CommonCode.CSVFORMATHEADERRECORDUMU_NASHI.Equals(headerRecordUmu) && hasseiKirokuDateIchiiCheckErrorFlg)
            {
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>()
                {new ErrorInfo("W0075", null, string.Format(WarnMessages.W0075, CommonItem.HASSEI_KIROKU_DATE))});
            }
            if (CommonCode.CSVFORMATHEADERRECORDUMU_NASHI.Equals(headerRecordUmu) && headerIchiiCheckErrorFlg)
            {
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>()
                {new ErrorInfo("W0075", null, string.Format(WarnMessages.W0075, CommonItem.SAIKENSHA_SEIKYUSHA_JYOHO))});
            }

            // Stays null unless the user confirms the I0067 prompt. The prompt is shown only when
            // at least one row had a single space in slot 9.
            jotoSeigenUmuFlag = null;
            if (jotoSeigenUmuSetteichiCheckFlg)
            {
                if (MessageNotifier.ShowConfirmMessage(V03.ELDAREX.FR.Common.Messages.InfoMessgaes.I0067))
                {
                    jotoSeigenUmuFlag = CommonCode.JYOTOSEIGENUMUFLG_NASHI;
                }
                else
                {
                    jotoSeigenUmuFlag = null;
                }
            }
            //発生記録日、債権金額、支払期日の整形および未設定の譲渡制限有無の設定
            outputDto.HasseiKirokuDate = A01Util.MultiFormatDateStr(outputDto.HasseiKirokuDate);
            foreach (A01G200SaikenJoho saikenJoho in outputDto.SaikenJohoList)
            {
                saikenJoho.SaikenKingaku = A01Util.FormatKingakuStr(saikenJoho.SaikenKingaku);
                saikenJoho.ShiharaiKijitsu = A01Util.MultiFormatDateStr(saikenJoho.ShiharaiKijitsu);
                // Only rows still carrying the one-space marker from SetDataInfo are replaced,
                // with the NASHI code or null depending on the prompt answer.
                if (saikenJoho.JotoSeigenUmuFlag != null && saikenJoho.JotoSeigenUmuFlag.Equals(WHITE_SPACE)) { 
                    saikenJoho.JotoSeigenUmuFlag = jotoSeigenUmuFlag;
                }
                
                saikenJoho.ParentHasseiKirokuDate = outputDto.HasseiKirokuDate;
            }

            //４−１６．補完エラー情報をアウトプットDtoに格納
            outputDto.shanaiKozaJyohoHokanErrorFlg = shanaiKozaJyohoHokanErrorFlg;
            // Lookup misses do not stop the import; they surface in the result through these two
            // flags.
            outputDto.torihikisakiJyohoHokanErrorFlg = torihikisakiJyohoHokanErrorFlg;

            return outputDto;
        }
        /// <summary>
        /// Resolves both format file paths from the YomikomiCSVFormatName setting and stores them.
        /// A missing settings file gives W0057 and a missing format file gives W0055.
        /// </summary>
        private void FilePresentCheck()
        {
            //取込時発生記録CSVフォーマット設定ファイルのファイルパス取得
            inputCsvSettingsFilePath = A01Util.GetInputCsvSettingsFilePath(settingsAdapter.Data.YomikomiCSVFormatName);
            if (!File.Exists(inputCsvSettingsFilePath))
            {
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>()
                {new ErrorInfo("W0057", null, WarnMessages.W0057)});
            }
            //取込時発生記録CSVフォーマットファイルのファイルパス取得
            inputCsvFormatFilePath = A01Util.GetInputCsvFormatFilePath(settingsAdapter.Data.YomikomiCSVFormatName, appSettingsAdapter.Data.CSVFormatHasseiSaikenshaFileName);
            if (!File.Exists(inputCsvFormatFilePath))
            {
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>()
                {new ErrorInfo("W0055", null, WarnMessages.W0055)});
            }
        }
        /// <summary>
        /// CSVフォーマット設定ファイルを読み込みファイルデータへセットするメソッド
        /// </summary>
        private void CsvFormatSettingsFileInput()
        {
            //CSVフォーマット設定ファイルを処理するクラスを生成
            inputCsvSettingsFile = new CsvSettingsFile(inputCsvSettingsFilePath);
            // Any exception from reading the settings file is logged and replaced by W0057, so the
            // caller sees only the warning code.
            try
            {
                //CSVフォーマット設定ファイルを読み込みファイルデータへセット
                inputCsvSettingsFile.readFile();
            }
            catch (Exception e)
            {
                logger.Error(e.Message, e);
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>()
                {new ErrorInfo("W0057", null, WarnMessages.W0057)});
            }
            // Only the two header-record codes are accepted; any other value, null included, gives
            // W0057 before the format file is read.
            if (!(CommonCode.CSVFORMATHEADERRECORDUMU_NASHI.Equals(inputCsvSettingsFile.fileData.HeaderRecordUmu) ||
                CommonCode.CSVFORMATHEADERRECORDUMU_ARI.Equals(inputCsvSettingsFile.fileData.HeaderRecordUmu)))
            {
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>()
                {new ErrorInfo("W0057", null, WarnMessages.W0057)});
            }
            //ファイル種別の保持
            headerRecordUmu = inputCsvSettingsFile.fileData.HeaderRecordUmu;

        }

        /// <summary>
        /// CSVフォーマットファイルを処理するメソッド
        /// </summary>
        private void CsvFormatFileInput()
        {
            //CSVフォーマットファイルを処理するクラスを生成
            inputCsvFormatFile = new CsvFormatFile(inputCsvFormatFilePath);
            // The three counts passed to the reader are the same constants that size the mapping
            // arrays and bound the loops in HeaderListKakunou and DataListKakunou.
            try
            {
                int HeaderRecordKoumokuSu = int.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_HASSEI_SAIKENSYA);
                int DataRecordKoumokuSu = int.Parse(CommonCode.DATARECORDKOUMOKUSUU_HASSEI_SAIKENSYA);
                int RecordKoumokuSu = int.Parse(CommonCode.RECORDKOUMOKUSUU_HASSEI_SAIKENSYA);
                //CSVフォーマットファイルを読み込みファイルデータへセット
                inputCsvFormatFile.readFileCsvYomikomi(HeaderRecordKoumokuSu, DataRecordKoumokuSu, RecordKoumokuSu, headerRecordUmu);
            }
            catch (BizLogicException e)
            {
                // Reader errors of these two types become W0057. Other exception types from the
                // reader are not caught here and propagate unchanged.
                logger.Error(e.Message, e);
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>()
                {new ErrorInfo("W0057", null, WarnMessages.W0057)});
            }
            catch (MalformedLineException me)
            {
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>()
                {new ErrorInfo("W0057", null, WarnMessages.W0057)});
            }
            //取込時発生記録CSVフォーマットファイルの要素をチェック
            if (!CsvFormatFileKomokuCheck())
            {
                // Content rules for the format file are applied after a successful read; a false
                // result gives the same W0057.
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>()
                {new ErrorInfo("W0057", null, WarnMessages.W0057)});
            }
        }

        /// <summary>
        /// この取込時発生記録CSVフォーマットファイルの要素をチェックするメソッド
        /// </summary>
        /// <returns>チェック結果</returns>
        private bool CsvFormatFileKomokuCheck()
        {
            //CSVファイル種別コード
            if (!CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA.Equals(inputCsvFormatFile.fileData.csvFileSyubetsuCode))
            {
                // Returns false at the first failed rule, starting with the file type code, which
                // must be the HASSEI_SAIKENSYA one.
                return false;
            }
            //利用者情報補完No.１
            if (!(CommonCode.RIYOUSHAJYOHOHOKANUMU_SHINAI.Equals(inputCsvFormatFile.fileData.riyoushaJyohoHokanUmu1) ||
                CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU.Equals(inputCsvFormatFile.fileData.riyoushaJyohoHokanUmu1)))
            {
                // Each completion setting must be exactly SHINAI or SURU; null or any other code
                // fails.
                return false;
            }
            //利用者情報補完No.２
            if (!(CommonCode.RIYOUSHAJYOHOHOKANUMU_SHINAI.Equals(inputCsvFormatFile.fileData.riyoushaJyohoHokanUmu2) ||
                CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU.Equals(inputCsvFormatFile.fileData.riyoushaJyohoHokanUmu2)))
            {
                return false;
            }
            //1行目タイトル行
            //ファイル種別の確認 ヘッダーレコードなしの場合
            if (CommonCode.CSVFORMATHEADERRECORDUMU_NASHI.Equals(headerRecordUmu))
            {
                // Without a header record, a title line is optional. With one, TITLEGYOUUMU_NASHI
                // is required, because DoWork's header branch never skips a title line.
                if (!(CommonCode.TITLEGYOUUMU_NASHI.Equals(inputCsvFormatFile.fileData.titleGyouUmu) ||
                    CommonCode.TITLEGYOUUMU_ARI.Equals(inputCsvFormatFile.fileData.titleGyouUmu)))
                {
                    return false;
                }
            }
            else if (CommonCode.CSVFORMATHEADERRECORDUMU_ARI.Equals(headerRecordUmu))
            {
                if (!CommonCode.TITLEGYOUUMU_NASHI.Equals(inputCsvFormatFile.fileData.titleGyouUmu))
                {
                    return false;
                }
            }
            else
            {
                // Any other header-record code fails the check.
                return false;
            }

            // Each non-empty item number must be an integer from 1 to CsvYomikomiKomokuMaxNo. With
            // a maximum of 50, "0" and "51" fail while "50" passes. A non-numeric item number
            // throws FormatException from int.Parse instead of returning false.
            for (int i = 0; i < inputCsvFormatFile.fileData.dataRecord.Count; i++)
            {
                //項目番号の定義がある場合
                if (!string.Empty.Equals(inputCsvFormatFile.fileData.dataRecord[i].komokuBango))
                {
                    //項目番号が0以下または認められたMAX以上であったら
                    if (0 >= int.Parse(inputCsvFormatFile.fileData.dataRecord[i].komokuBango) ||
                        appSettingsAdapter.Data.CsvYomikomiKomokuMaxNo < int.Parse(inputCsvFormatFile.fileData.dataRecord[i].komokuBango))
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Takes the first HEADERRECORDKOUMOKUSUU format entries and requires each to carry
        /// csvDataKbn. It rejects repeated non-empty item numbers and copies the numbers into
        /// headerKomokuBango in order. In header-less mode DoWork passes the data-record code, so
        /// these entries must be marked as data.
        /// </summary>
        private void HeaderListKakunou(string[] headerKomokuBango, string csvDataKbn)
        {
            List<CsvFormatNestedDto> headerRecordList = new List<CsvFormatNestedDto>();
            for (int i = 0; i < int.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_HASSEI_SAIKENSYA); i++)
            {
                if (csvDataKbn.Equals(inputCsvFormatFile.fileData.dataRecord[i].csvDataKubun))
                {
                    headerRecordList.Add(inputCsvFormatFile.fileData.dataRecord[i]);
                }
            }
            //対象の項目数でない場合
            if (int.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_HASSEI_SAIKENSYA) != headerRecordList.Count)
            {
                // Fewer matches than slots means at least one of these entries has another kind;
                // this gives W0057.
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>()
                {new ErrorInfo("W0057", null, WarnMessages.W0057)});
            }
            // Empty item numbers mean unmapped and may repeat. HashSet.Add returning false marks a
            // second use of the same column.
            HashSet<string> HeaderKomokuUniqueList = new HashSet<string>();
            for (int i = 0; i < int.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_HASSEI_SAIKENSYA); i++)
            {
                //項目番号の重複チェック
                if (!string.Empty.Equals(headerRecordList[i].komokuBango) && HeaderKomokuUniqueList.Add(headerRecordList[i].komokuBango) == false)
                {
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>()
                {new ErrorInfo("W0057", null, WarnMessages.W0057)});
                }
                headerKomokuBango[i] = headerRecordList[i].komokuBango;
            }
        }

        /// <summary>
        /// Loads the ShanaiKozaJoho table only when completion No.1 is SURU. The retrieval pattern
        /// depends on whether header slot 8, the user ID, has a mapped column.
        /// </summary>
        private void ShanaiKozaJyohoShutoku(string[] headerKomokuBango)
        {
            if (CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU.Equals(inputCsvFormatFile.fileData.riyoushaJyohoHokanUmu1))
            {
                if (!string.IsNullOrEmpty(headerKomokuBango[8]))
                {
                    shanaiKozaJyohoHashtable = Z99007Util.getShanaiKozaInfo(CommonCode.SHANAIKOUZAJYOHOSHUTOKUHANTEIJKN_PATTERN_NI);
                }
                else
                {
                    shanaiKozaJyohoHashtable = Z99007Util.getShanaiKozaInfo(CommonCode.SHANAIKOUZAJYOHOSHUTOKUHANTEIJKN_PATTERN_ICHI);
                }
            }
        }

        /// <summary>
        /// 発生記録ヘッダーレコードの項目ごとの値取得
        /// </summary>
        /// <param name="inputFile">CSVファイル</param>
        /// <param name="headerKomokuBango">項目リスト</param>
        private string[] HeaderMapping(TextFieldParser inputFile, string[] headerKomokuBango, string[] originalHeader)
        {
            // Stays empty when the file has no more lines; in that case every header slot below
            // becomes an empty string.
            string[] headerDataListFields = new string[0];
            //最終行を読み込んでいない場合
            if (!inputFile.EndOfData)
            {
                try
                {
                    headerDataListFields = inputFile.ReadFields();
                    //取込時発生記録CSVフォーマット設定ファイルでヘッダーレコードなしと設定した場合、1行目が発生記録ヘッダーレコード項目があったとしても
                    //発生記録データレコード扱いとして取り込む。よって、発生記録データレコードが０件でないことを確認する必要がある。
                    if (CommonCode.CSVFORMATHEADERRECORDUMU_NASHI.Equals(headerRecordUmu))
                    {
                        // In header-less mode this line is itself a data line, so it counts toward
                        // the W0024 check.
                        dataRecordUmuCheckFlg = true;
                    }
                }
                catch (MalformedLineException e)
                {
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>()
                    {new ErrorInfo("W0012", null, WarnMessages.W0012)});
                }
                // Counted only when a line was actually read.
                rowNum++;
            }
            // 定義されている発生記録ヘッダーレコード項目数の項目値を取得
            for (int i = 0; i < int.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_HASSEI_SAIKENSYA); i++)
            {
                //CSVフォーマットファイルで項目番号の定義がありかつ、要求する要素数があれば、１行のレコードから指定された項番の項目値を取得
                //取得する際は、1減算した値の位置の要素を取得する
                if (!headerKomokuBango[i].Equals(string.Empty) && (headerDataListFields.Length >= (int.Parse(headerKomokuBango[i]))))
                {
                    // Item numbers are 1-based: number "3" picks index 2. A line with only two
                    // fields leaves that slot empty instead of failing.
                    mappingHeader[i] = headerDataListFields[int.Parse(headerKomokuBango[i]) - 1];
                    originalHeader[i] = headerDataListFields[int.Parse(headerKomokuBango[i]) - 1];
                }
                else
                {
                    mappingHeader[i] = string.Empty;
                    originalHeader[i] = string.Empty;
                }
            }
            return headerDataListFields;
        }

        /// <summary>
        /// 発生記録ヘッダーレコードの各項目値確定
        /// </summary>
        private void HeaderKakunou(A01G200E03OutputDto outputDto, A01G200E03InputDto inputDto)
        {
            //項目ごとの入力チェック
            string errorItemName;
            // Validation runs on the raw mapped values before any padding; the first failing item
            // and rowNum go into W0002.
            if (!IsValidHeader(out errorItemName))
            {
                //エラー項目と行数を表示
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>()
                { new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, errorItemName, rowNum)) });
            }
            //整形、設定処理
            //MappingDataList[0] 種別コード：何もしない
            //MappingDataList[1] 発生記録日：何もしない
            //債権者情報
            //半角英数9桁、半角小文字の場合は半角大文字に
            mappingHeader[2] = A01Util.Left0Pad9Dig(mappingHeader[2]).ToUpper();
            //金融機関コード 左ゼロ4桁を補完
            mappingHeader[4] = A01Util.Left0Pad4Dig(mappingHeader[4]);
            //支店コード 左ゼロ3桁を補完
            mappingHeader[5] = A01Util.Left0Pad3Dig(mappingHeader[5]);
            //口座番号 左ゼロ7桁を補完
            mappingHeader[7] = A01Util.Left0Pad7Dig(mappingHeader[7]);
            // With completion No.1 and a user ID, the ID is looked up. Without an ID, the key is
            // bank code, branch code, account type and account number concatenated after the
            // padding above.
            if (CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU.Equals(inputCsvFormatFile.fileData.riyoushaJyohoHokanUmu1))
            {
                //利用者IDが指定されている場合：利用者IDによる補間
                if (!string.IsNullOrEmpty(mappingHeader[8]))
                {
                    if (!shanaiKozaJyohoHashtable.ContainsKey(mappingHeader[8]))
                    {
                        // An unknown user ID blanks slots 2 to 7 and records the miss; the import
                        // continues.
                        shanaiKozaJyohoHokanErrorFlg = true;
                        //利用者IDに補完対象外のIDが指定された場合
                        //ヘッダー項番３～８を空白にして該当の情報として登録処理される
                        for (int i = 2; i < 8; i++)
                        {
                            mappingHeader[i] = string.Empty;
                        }
                    }
                    else
                    {
                        //利用者IDによるDBの値置き換え処理
                        ShanaiKozaJoho riyoushaJyohoByID = shanaiKozaJyohoHashtable[mappingHeader[8]];
                        // A hit replaces slots 2 to 7 with the table's values.
                        RiyousyaJyohoHokanByID(riyoushaJyohoByID);
                    }
                }
                //利用者IDが指定されていない場合：口座情報による補間
                else
                {
                    // The key is built from the values already zero-padded by the Left0Pad
                    // helpers, so table keys must match the padded form.
                    if (!shanaiKozaJyohoHashtable.ContainsKey(mappingHeader[4] + mappingHeader[5] + mappingHeader[6] + mappingHeader[7]))
                    {
                        // An unknown account blanks only the user number and kana name; the
                        // account slots keep the CSV values.
                        shanaiKozaJyohoHokanErrorFlg = true;
                        //補完情報に一致する金融機関口座情報が候補に存在しなかった場合
                        //ヘッダー項番（３、４）を空白にして該当の情報として登録処理される
                        mappingHeader[2] = string.Empty;
                        mappingHeader[3] = string.Empty;
                    }
                    else
                    {
                        //口座情報検索用
                        ShanaiKozaJoho riyoushaJyohoByKoza = shanaiKozaJyohoHashtable[mappingHeader[4] + mappingHeader[5] + mappingHeader[6] + mappingHeader[7]];
                        RiyoushaJyohoHokanByKoza(riyoushaJyohoByKoza);
                    }
                }
            }
            //パターン2、3種別コードその他の項目などをヘッダーInputに設定します
            SetHeaderInfo(outputDto, inputDto.TmpFileName);
        }
        //発生記録ヘッダーレコード項目チェック
        private bool IsValidHeader(out string errorItemName)
        {
            // Checks run in slot order and stop at the first failure, so one item is reported. An
            // empty slot 0 is accepted; any other value must equal the creditor-request type code.
            errorItemName = null;
            //種別コード：発生記録（債権者請求）の種別コードのみ
            if (!string.IsNullOrEmpty(mappingHeader[0]) && !CommonCode.CSVFILESYUBETSUCODE_HASSEI_SAIKENSYA_SEIKYU.Equals(mappingHeader[0]))
            {
                errorItemName = "種別コード";
                //発生記録日：日付桁数チェック
            }
            else if (!A01Util.CheckDateLength(mappingHeader[1]))
            {
                errorItemName = "発生記録（予定）日";
                //債権者情報_利用者番号：英数字９桁まで
            }
            else if (!StringChecks.IsAlphaNumericString(mappingHeader[2]) || mappingHeader[2].Length > 9)
            {
                errorItemName = "債権者情報_利用者番号";
            }
            //債権者情報_債権者名カナ：でんさい半角文字30文字まで
            else if (mappingHeader[3].Length > 30 || !StringChecks.IsDensaiHankakuString(mappingHeader[3]))
            {
                errorItemName = "債権者情報_債権者名ｶﾅ";
            }
            //債権者情報_金融機関コード：数値4桁
            else if (!StringChecks.IsNumericString(mappingHeader[4]) || mappingHeader[4].Length > 4)
            {
                errorItemName = "債権者情報_金融機関コード";
            }
            //債権者情報_支店コード：数値3桁
            else if (!StringChecks.IsNumericString(mappingHeader[5]) || mappingHeader[5].Length > 3)
            {
                errorItemName = "債権者情報_支店コード";
            }
            //債権者情報_口座種別：数値1桁。口座種別内容は特に替えずにそのまま挿し込むので、内容チェックはしない
            else if (!StringChecks.IsNumericString(mappingHeader[6]) || mappingHeader[6].Length > 1)
            {
                errorItemName = "債権者情報_口座種別";
            }
            //債権者情報_口座番号：数値7桁
            else if (!StringChecks.IsNumericString(mappingHeader[7]) || mappingHeader[7].Length > 7)
            {
                errorItemName = "債権者情報_口座番号";
            }
            //債権者情報_利用者ID：最大２４桁
            else if (!A01Util.CheckMaxLength(mappingHeader[8], 24))
            {
                errorItemName = "債権者情報_利用者ID";
            }
            // A null name means every check passed.
            return string.IsNullOrEmpty(errorItemName);
        }
        private bool DateCheck(string date)
        {
            string time = A01Util.SetDateMultiFormat(date);
            if (date.Equals(time))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Overwrites slots 2 to 7 from the ID match. Empty table fields become empty strings, and
        /// bank, branch and account numbers are zero-padded; the user number is not padded or
        /// upper-cased again.
        /// </summary>
        private void RiyousyaJyohoHokanByID(ShanaiKozaJoho riyoushaJyohoByID)
        {
            //利用者ID検索の場合
            if (!string.IsNullOrEmpty(riyoushaJyohoByID.RiyoushaBangou))
            {
                mappingHeader[2] = riyoushaJyohoByID.RiyoushaBangou;
            }
            else
            {
                mappingHeader[2] = string.Empty;
            }
            if (!string.IsNullOrEmpty(riyoushaJyohoByID.RiyoushaKana))
            {
                mappingHeader[3] = riyoushaJyohoByID.RiyoushaKana;
            }
            else
            {
                mappingHeader[3] = string.Empty;
            }
            if (!string.IsNullOrEmpty(riyoushaJyohoByID.BankCode))
            {
                mappingHeader[4] = A01Util.Left0Pad4Dig(riyoushaJyohoByID.BankCode);
            }
            else
            {
                mappingHeader[4] = string.Empty;
            }
            if (!string.IsNullOrEmpty(riyoushaJyohoByID.ShitenCode))
            {
                mappingHeader[5] = A01Util.Left0Pad3Dig(riyoushaJyohoByID.ShitenCode);
            }
            else
            {
                mappingHeader[5] = string.Empty;
            }
            if (!string.IsNullOrEmpty(riyoushaJyohoByID.KouzaShubetsu))
            {
                mappingHeader[6] = riyoushaJyohoByID.KouzaShubetsu;
            }
            else
            {
                mappingHeader[6] = string.Empty;
            }
            if (!string.IsNullOrEmpty(riyoushaJyohoByID.KouzaBangou))
            {
                mappingHeader[7] = A01Util.Left0Pad7Dig(riyoushaJyohoByID.KouzaBangou);
            }
            else
            {
                mappingHeader[7] = string.Empty;
            }
        }
        /// <summary>
        /// Account-based completion changes only the user number and kana name, because the account
        /// slots were the search key.
        /// </summary>
        private void RiyoushaJyohoHokanByKoza(ShanaiKozaJoho riyoushaJyohoByKoza)
        {
            if (!string.IsNullOrEmpty(riyoushaJyohoByKoza.RiyoushaBangou))
            {
                mappingHeader[2] = riyoushaJyohoByKoza.RiyoushaBangou;
            }
            else
            {
                mappingHeader[2] = string.Empty;
            }
            if (!string.IsNullOrEmpty(riyoushaJyohoByKoza.RiyoushaKana))
            {
                mappingHeader[3] = riyoushaJyohoByKoza.RiyoushaKana;
            }
            else
            {
                mappingHeader[3] = string.Empty;
            }
        }
        /// <summary>
        /// Copies the header slots to the output after completion. The file name, date and account
        /// type go through A01Util converters; the other slots are copied as they are.
        /// </summary>
        private void SetHeaderInfo(A01G200E03OutputDto outputDto, string fileName)
        {
            outputDto.FileName = A01Util.SetFileName(fileName);
            outputDto.HasseiKirokuDate = A01Util.SetDateMultiFormat(mappingHeader[1]);
            outputDto.SaikenshaRiyoshaNo = mappingHeader[2];
            outputDto.SaikenshaNameKana = mappingHeader[3];
            outputDto.SaikenshaBankCd = mappingHeader[4];
            outputDto.SaikenshaBranchCd = mappingHeader[5];
            outputDto.SaikenshaKozaSbtCd = A01Util.SetKozaSbtCd(mappingHeader[6]);
            outputDto.SaikenshaKozaNo = mappingHeader[7];
        }
        /// <summary>
        /// 発生記録データレコードの項目リスト取得及び格納
        /// </summary>
        /// <param name="dataKomokuBango">項目リスト</param>
        private void DataListKakunou(string[] dataKomokuBango)
        {
            // Scans the format entries after the header block and keeps the data-record ones. It
            // copies the first DATARECORDKOUMOKUSUU of their item numbers into dataKomokuBango, so
            // the format must supply at least that many; repeated non-empty numbers give W0057.
            List<CsvFormatNestedDto> dataRecordList = new List<CsvFormatNestedDto>();
            for (int i = int.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_HASSEI_SAIKENSYA);
                        i < int.Parse(CommonCode.RECORDKOUMOKUSUU_HASSEI_SAIKENSYA); i++)
            {
                if (CommonCode.CSVDATAKBN_DATA_RECORD.Equals(inputCsvFormatFile.fileData.dataRecord[i].csvDataKubun))
                {
                    dataRecordList.Add(inputCsvFormatFile.fileData.dataRecord[i]);
                }
            }
            HashSet<string> DataKomokuUniqueList = new HashSet<string>();
            for (int i = 0; i < int.Parse(CommonCode.DATARECORDKOUMOKUSUU_HASSEI_SAIKENSYA); i++)
            {
                //項目番号の重複チェック
                if (!string.Empty.Equals(dataRecordList[i].komokuBango) && DataKomokuUniqueList.Add(dataRecordList[i].komokuBango) == false)
                {
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>()
                {new ErrorInfo("W0057", null, WarnMessages.W0057)});
                }
                dataKomokuBango[i] = dataRecordList[i].komokuBango;
            }
            // The default for data slot 9 is the fixed value of format entry
            // HEADERRECORDKOUMOKUSUU + 9, read by position whatever its kind.
            JyotoSeigenUmu = inputCsvFormatFile.fileData.dataRecord[int.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_HASSEI_SAIKENSYA) + 9].koteichi;
        }
        /// <summary>
        /// Loads the TorihikisakiJoho table only when completion No.2 is SURU. The pattern is
        /// chosen by whether data slot 6, the user ID, has a mapped column.
        /// </summary>
        private void TorihikisakiJyohoShutoku(string[] dataKomokuBango)
        {
            if (CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU.Equals(inputCsvFormatFile.fileData.riyoushaJyohoHokanUmu2))
            {
                if (!string.IsNullOrEmpty(dataKomokuBango[6]))
                {
                    torihikisakiJyohoHashtable = Z99006Util.getTorihikisakiInfo(CommonCode.TORIHIKISAKIJYOHOSHUTOKUHANTEIJKN_PATTERN_SAN);
                }
                else
                {
                    torihikisakiJyohoHashtable = Z99006Util.getTorihikisakiInfo(CommonCode.TORIHIKISAKIJYOHOSHUTOKUHANTEIJKN_PATTERN_NI);
                }
            }
        }
        /// <summary>
        /// Reads one line in the header-record layout and maps each data slot from its 1-based
        /// column; unmapped or missing columns stay empty.
        /// </summary>
        private void DataMappingHeaderAri(TextFieldParser inputFile, string[] dataKomokuBango)
        {
            string[] headerDataListFields = new string[0];
            try
            {
                headerDataListFields = inputFile.ReadFields();
            }
            catch (MalformedLineException e)
            {
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>()
                    {new ErrorInfo("W0012", null, WarnMessages.W0012)});
            }
            rowNum++;
            //定義されている行
            for (int i = 0; i < int.Parse(CommonCode.DATARECORDKOUMOKUSUU_HASSEI_SAIKENSYA); i++)
            {
                //CSVフォーマットファイルで項目番号の定義がありかつ、要求する要素数があれば、１行のレコードから指定された項番の項目値を取得
                //取得する際は、1減算した値の位置の要素を取得する
                if (!dataKomokuBango[i].Equals(string.Empty))
                {
                    // Columns beyond the line's field count give an empty value, so short lines
                    // are accepted and left to validation.
                    if (headerDataListFields.Length >= (int.Parse(dataKomokuBango[i])))
                    {
                        mappingData[i] = headerDataListFields[int.Parse(dataKomokuBango[i]) - 1];
                    }
                    else
                    {
                        mappingData[i] = string.Empty;
                    }
                }
                else
                {
                    mappingData[i] = string.Empty;
                }
            }
            // An empty slot 9 takes the format's fixed value before validation, so that value is
            // checked like CSV input.
            if (string.Empty.Equals(mappingData[9]))
            {
                mappingData[9] = JyotoSeigenUmu;
            }
        }

        /// <summary>
        /// Rejects the row when its number exceeds SeikyuMaxRow; with a maximum of 100, the 101st
        /// row gives W0016 before it is validated. Otherwise the data slots are validated and the
        /// first failure gives W0002 with rowNum.
        /// </summary>
        private void CheckDataInfo(int dataRecordKensuu)
        {
            //パターン２，３の発生記録最大行数の件数オーバーチェック
            if (dataRecordKensuu <= 0 || appSettingsAdapter.Data.SeikyuMaxRow < dataRecordKensuu)
            {
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>()
                { new ErrorInfo("W0016", null, string.Format(WarnMessages.W0016, appSettingsAdapter.Data.SeikyuMaxRow)) });
            }
            //項目ごとの入力チェック
            string errorItemName;
            if (!IsValidData(out errorItemName))
            {
                //エラー項目と行数を表示
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>()
                { new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, errorItemName, rowNum)) });
            }
        }

        private bool IsValidData(out string errorItemName)
        {
            // Checks stop at the first failure. Slot 1 is checked only for length. Slot 9 passes
            // as one digit or as exactly one half-width space; two spaces fail on length, and a
            // letter fails because it is neither numeric nor the space.
            errorItemName = null;
            //債務者情報_利用者番号 ：英数字9桁まで
            if (mappingData[0].Length > 9 || !StringChecks.IsAlphaNumericString(mappingData[0]))
            {
                errorItemName = "債務者情報_利用者番号";
                //債務者情報_債務者名：15文字まで
            }
            else if (mappingData[1].Length > 15)
            {
                errorItemName = "債務者情報_債務者名";
            }
            //債務者情報_金融機関コード：数値4桁
            else if (mappingData[2].Length > 4 || !StringChecks.IsNumericString(mappingData[2]))
            {
                errorItemName = "債務者情報_金融機関コード";
            }
            //債務者情報_支店コード：数値3桁
            else if (mappingData[3].Length > 3 || !StringChecks.IsNumericString(mappingData[3]))
            {
                errorItemName = "債務者情報_支店コード";
            }
            //債務者情報_口座種別：数値1桁
            else if (mappingData[4].Length > 1 || !StringChecks.IsNumericString(mappingData[4]))
            {
                errorItemName = "債務者情報_口座種別";
            }
            //債務者情報_口座番号：数値7桁
            else if (mappingData[5].Length > 7 || !StringChecks.IsNumericString(mappingData[5]))
            {
                errorItemName = "債務者情報_口座番号";
            }
            else if (!A01Util.CheckMaxLength(mappingData[6], 24))
            {
                errorItemName = "債務者情報_利用者ID";
            }
            else if (!A01Util.CheckKingakuLength(mappingData[7]))
            {
                errorItemName = "債権金額（円）";
            }
            else if (!A01Util.CheckDateLength(mappingData[8]))
            {
                errorItemName = "支払期日";
            }
            //譲渡制限有無：数値1桁、もしくはスペース
            //半角スペース1文字のみの場合をスペースと判断して、
            //複数文字のスペースが入っている場合はエラーとします。
            else if (mappingData[9].Length > 1 || !StringChecks.IsNumericString(mappingData[9]) &&
                !mappingData[9].Equals(WHITE_SPACE))
            {
                errorItemName = "譲渡制限有無";
            }
            //依頼人Ref.No.：でんさい半角文字40文字以下
            else if (mappingData[10].Length > 40 || !StringChecks.IsDensaiHankakuString(mappingData[10]))
            {
                errorItemName = "依頼人Ref.No.";
            }

            // A null name means every data check passed.
            return string.IsNullOrEmpty(errorItemName);
        }
        /// <summary>
        /// Pads the validated data slots and completes them from the TorihikisakiJoho table when
        /// completion No.2 is SURU. It then appends the row through SetDataInfo and notes a
        /// one-space slot 9.
        /// </summary>
        private void DataMapping(A01G200E03OutputDto outputDto)
        {
            //整形、設定処理
            //債務者情報_利用者番号
            //半角英数9桁、半角小文字の場合は半角大文字に
            mappingData[0] = A01Util.Left0Pad9Dig(mappingData[0]).ToUpper();
            //金融機関コード
            mappingData[2] = A01Util.Left0Pad4Dig(mappingData[2]);
            //支店コード
            mappingData[3] = A01Util.Left0Pad3Dig(mappingData[3]);
            //口座番号
            mappingData[5] = A01Util.Left0Pad7Dig(mappingData[5]);
            if (CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU.Equals(inputCsvFormatFile.fileData.riyoushaJyohoHokanUmu2))
            {
                //利用者情報補間No.２ 利用者IDによる補間
                if (!string.IsNullOrEmpty(mappingData[6]))
                {
                    // An unknown debtor user ID blanks slots 0 to 5 and records the miss; the row
                    // is still stored.
                    if (!torihikisakiJyohoHashtable.ContainsKey(mappingData[6]))
                    {
                        //取引者情報を補完ができなかった場合は、空白にする
                        torihikisakiJyohoHokanErrorFlg = true;
                        for (int i = 0; i < 6; i++)
                        {
                            mappingData[i] = string.Empty;
                        }
                    }
                    else
                    {
                        TorihikisakiJoho torihikisakiJyohoByID = torihikisakiJyohoHashtable[mappingData[6]];
                        TorihikisakiJyohoHokanByID(torihikisakiJyohoByID);
                    }
                }
                //利用者情報補間No.２ 口座による補間
                else
                {
                    // The account key uses the padded bank, branch and account number. A miss
                    // blanks only the user number and name.
                    if (!torihikisakiJyohoHashtable.ContainsKey(mappingData[2] + mappingData[3] + mappingData[4] + mappingData[5]))
                    {
                        //取引者情報を補完ができなかった場合は、空白にする
                        torihikisakiJyohoHokanErrorFlg = true;
                        mappingData[0] = string.Empty;
                        mappingData[1] = string.Empty;
                    }
                    else
                    {
                        TorihikisakiJoho torihikisakiJyohoByKoza = torihikisakiJyohoHashtable[mappingData[2] + mappingData[3] + mappingData[4] + mappingData[5]];
                        TorihikisakiJyohoHokanByKoza(torihikisakiJyohoByKoza);
                    }
                }
            }

            // SetDataInfo reads mappingData, so it must run after completion has rewritten the
            // slots.
            SetDataInfo(outputDto);
            // Once set, the flag stays true for the rest of the import, so one blank row is enough
            // to trigger the prompt.
            if (!jotoSeigenUmuSetteichiCheckFlg && mappingData[9].Equals(WHITE_SPACE))
            {
                jotoSeigenUmuSetteichiCheckFlg = true;
            }
        }
        /// <summary>
        /// Same replacement as the header ID case, applied to debtor slots 0 to 5 with the same
        /// padding.
        /// </summary>
        private void TorihikisakiJyohoHokanByID(TorihikisakiJoho torihikisakiJyohoByID)
        {
            if (!string.IsNullOrEmpty(torihikisakiJyohoByID.RiyoushaBangou))
            {
                mappingData[0] = torihikisakiJyohoByID.RiyoushaBangou;
            }
            else
            {
                mappingData[0] = string.Empty;
            }
            if (!string.IsNullOrEmpty(torihikisakiJyohoByID.TorihikisakiMei))
            {
                mappingData[1] = torihikisakiJyohoByID.TorihikisakiMei;
            }
            else
            {
                mappingData[1] = string.Empty;
            }
            if (!string.IsNullOrEmpty(torihikisakiJyohoByID.BankCode))
            {
                mappingData[2] = A01Util.Left0Pad4Dig(torihikisakiJyohoByID.BankCode);
            }
            else
            {
                mappingData[2] = string.Empty;
            }
            if (!string.IsNullOrEmpty(torihikisakiJyohoByID.ShitenCode))
            {
                mappingData[3] = A01Util.Left0Pad3Dig(torihikisakiJyohoByID.ShitenCode);
            }
            else
            {
                mappingData[3] = string.Empty;
            }
            if (!string.IsNullOrEmpty(torihikisakiJyohoByID.KouzaShubetsu))
            {
                mappingData[4] = torihikisakiJyohoByID.KouzaShubetsu;
            }
            else
            {
                mappingData[4] = string.Empty;
            }
            if (!string.IsNullOrEmpty(torihikisakiJyohoByID.KouzaBangou))
            {
                mappingData[5] = A01Util.Left0Pad7Dig(torihikisakiJyohoByID.KouzaBangou);
            }
            else
            {
                mappingData[5] = string.Empty;
            }
        }
        /// <summary>
        /// Changes only the debtor user number and name, because the account slots were the key.
        /// </summary>
        private void TorihikisakiJyohoHokanByKoza(TorihikisakiJoho torihikisakiJyohoByKoza)
        {
            if (!string.IsNullOrEmpty(torihikisakiJyohoByKoza.RiyoushaBangou))
            {
                mappingData[0] = torihikisakiJyohoByKoza.RiyoushaBangou;
            }
            else
            {
                mappingData[0] = string.Empty;
            }
            if (!string.IsNullOrEmpty(torihikisakiJyohoByKoza.TorihikisakiMei))
            {
                mappingData[1] = torihikisakiJyohoByKoza.TorihikisakiMei;
            }
            else
            {
                mappingData[1] = string.Empty;
            }
        }
        /// <summary>
        /// Builds one record from the data slots. YomikomiNo is the 1-based position in
        /// SaikenJohoList, for example "1" for the first stored row.
        /// </summary>
        private void SetDataInfo(A01G200E03OutputDto outputDto)
        {
            A01G200SaikenJoho saikenJoho = new A01G200SaikenJoho();
            saikenJoho.YomikomiNo = (outputDto.SaikenJohoList.Count + 1).ToString();
            saikenJoho.SaimushaRiyoshaNo = mappingData[0];
            saikenJoho.SaimushaName = mappingData[1];
            saikenJoho.SaimushaBankCd = mappingData[2];
            saikenJoho.SaimushaBranchCd = mappingData[3];
            saikenJoho.SaimushaKozaSbtCd = A01Util.SetKozaSbtCd(mappingData[4]);
            saikenJoho.SaimushaKozaNo = mappingData[5];

            // Amounts that IsKingakuStringStrict rejects, including those outside 0 to
            // 9,999,999,999 inclusive, are stored as empty strings rather than raising an error.
            if (StringChecks.IsKingakuStringStrict(mappingData[7], decimal.Zero, new decimal(9999999999), "Inclusive_Inclusive"))
            {
                saikenJoho.SaikenKingaku = mappingData[7];
            }
            else
            {
                saikenJoho.SaikenKingaku = string.Empty;
            }
            saikenJoho.ShiharaiKijitsu = A01Util.SetDateMultiFormat(mappingData[8]);
            // A one-space slot 9 is kept as the marker that DoWork replaces after the prompt;
            // other values are converted by SetJotoSeigenUmuFlag.
            if (mappingData[9].Equals(WHITE_SPACE))
            {
                saikenJoho.JotoSeigenUmuFlag = WHITE_SPACE;
            } else
            {
                saikenJoho.JotoSeigenUmuFlag = A01Util.SetJotoSeigenUmuFlag(mappingData[9]);
            }
            saikenJoho.IraininRefNo = mappingData[10];
            outputDto.SaikenJohoList.Add(saikenJoho);
        }
        /// <summary>
        /// Maps one header-less line twice: header slots into mappingHeaderForCheck for the
        /// position check, and data slots into mappingData. dataJohoUmuCheckFlg is set when a
        /// mapped data column lies within the line, and it is never cleared here.
        /// </summary>
        private void DataMappingHeaderNashi(string[] dataListFields, string[] dataKomokuBango, string[] mappingHeaderForCheck,
                                                                        string[] headerKomokuBango, ref bool dataJohoUmuCheckFlg)
        {
            //ヘッダー項目の位置チェック用に、ヘッダー項目の値を取得
            for (int i = 0; i < int.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_HASSEI_SAIKENSYA); i++)
            {
                //CSVフォーマットファイルで項目番号の定義がありかつ、要求する要素数があれば、１行のレコードから指定された項番の項目値を取得
                //取得する際は、1減算した値の位置の要素を取得する
                if (!headerKomokuBango[i].Equals(string.Empty) && (dataListFields.Length >= (int.Parse(headerKomokuBango[i]))))
                {
                    mappingHeaderForCheck[i] = dataListFields[int.Parse(headerKomokuBango[i]) - 1];
                }
                else
                {
                    mappingHeaderForCheck[i] = string.Empty;
                }
            }
            //定義されている行
            for (int i = 0; i < int.Parse(CommonCode.DATARECORDKOUMOKUSUU_HASSEI_SAIKENSYA); i++)
            {
                //CSVフォーマットファイルで項目番号の定義がありかつ、要求する要素数があれば、１行のレコードから指定された項番の項目値を取得
                //取得する際は、1減算した値の位置の要素を取得する
                if (!dataKomokuBango[i].Equals(string.Empty))
                {
                    if (dataListFields.Length >= (int.Parse(dataKomokuBango[i])))
                    {
                        mappingData[i] = dataListFields[int.Parse(dataKomokuBango[i]) - 1];
                        dataJohoUmuCheckFlg = true;
                    }
                    else
                    {
                        mappingData[i] = string.Empty;
                    }
                }
                else
                {
                    mappingData[i] = string.Empty;
                }
            }
            // As with header records, an empty slot 9 falls back to the format's fixed value.
            if (string.Empty.Equals(mappingData[9]))
            {
                mappingData[9] = JyotoSeigenUmu;
            }
        }

        /// <summary>
        /// Compares slot by slot and returns false at the first difference. Both arrays hold raw
        /// CSV text, so padding does not matter, but any difference in case or spacing does.
        /// </summary>
        private bool HeaderIchiiCheck(string[] originalHeader, string[] mappingHeaderForCheck)
        {
            for (int i = 0; i < originalHeader.Length; i++)
            {
                if (!originalHeader[i].Equals(mappingHeaderForCheck[i]))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
