/*
 * Loads and checks the CSV layout definitions used for import and export: the name tables, the
 * settings file for each format, and the layout file for each form. Each import loader reads the
 * input settings file first, because its header-record flag is passed to the layout reader and to
 * the consistency check that follows. Export loaders read the output settings file instead, and
 * that file also has its date and amount codes checked. Layout objects are built from a path only,
 * and each must be read before its fileData is used. A failed check ends in a BizLogicException,
 * and settings-load failures and malformed layout lines are logged first.
 */
using Microsoft.VisualBasic.FileIO;
using Terasoluna.BizLogic;
using Terasoluna.Logging;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Common.Utils;
using V03.ELDAREX.FR.Z01.Common;

namespace V03.ELDAREX.FR.Z99.Common
{
    /// <summary>
    /// Holds no state apart from the logger and the item counts below. Each Load method creates new
    /// file objects, so nothing read by one call carries over to the next.
    /// </summary>
    internal static class CsvFormatHelper
    {
        /// <summary>
        /// Used by the Load methods to record the underlying exception before it is replaced by a
        /// bare BizLogicException.
        /// </summary>
        private static readonly ILogger logger = LogManager.GetLogger();

        /// <summary>
        /// These twelve counts are parsed once, when the type is initialised. If any of the code
        /// strings is not an integer, int.Parse throws, and the first use of the class fails with a
        /// TypeInitializationException. Each trio goes to readFileCsvYomikomi in header, data,
        /// record order.
        /// </summary>
        private static readonly int HasseiSaimushaHeaderRecordItems = int.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_HASSEI_SAIMUSYA);

        private static readonly int HasseiSaimushaDataRecordItems = int.Parse(CommonCode.DATARECORDKOUMOKUSUU_HASSEI_SAIMUSYA);

        private static readonly int HasseiSaimushaRecordItems = int.Parse(CommonCode.RECORDKOUMOKUSUU_HASSEI_SAIMUSYA);

        /// <summary>
        /// The HasseiSaikensha trio, passed in the same header, data, record order as the
        /// HasseiSaimusha trio.
        /// </summary>
        private static readonly int HasseiSaikenshaHeaderRecordItems = int.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_HASSEI_SAIKENSYA);

        private static readonly int HasseiSaikenshaDataRecordItems = int.Parse(CommonCode.DATARECORDKOUMOKUSUU_HASSEI_SAIKENSYA);

        private static readonly int HasseiSaikenshaRecordItems = int.Parse(CommonCode.RECORDKOUMOKUSUU_HASSEI_SAIKENSYA);

        /// <summary>
        /// The Jyoto trio, used only by LoadJyotoCsvFormatFiles.
        /// </summary>
        private static readonly int JyotoHeaderRecordItems = int.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_JYOTO);

        private static readonly int JyotoDataRecordItems = int.Parse(CommonCode.DATARECORDKOUMOKUSUU_JYOTO);

        private static readonly int JyotoRecordItems = int.Parse(CommonCode.RECORDKOUMOKUSUU_JYOTO);

        /// <summary>
        /// The JyotoFukusu trio. The export forms need no counts here because their layouts are
        /// read with readFile, which takes no counts.
        /// </summary>
        private static readonly int JyotoFukusuHeaderRecordItems = int.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_JYOTO_FUKUSU);

        private static readonly int JyotoFukusuDataRecordItems = int.Parse(CommonCode.DATARECORDKOUMOKUSUU_JYOTO_FUKUSU);

        private static readonly int JyotoFukusuRecordItems = int.Parse(CommonCode.RECORDKOUMOKUSUU_JYOTO_FUKUSU);

        /// <summary>
        /// CSV形式名称テーブルの読込
        /// </summary>
        /// <returns>CSV形式名称テーブル</returns>
        public static NameTableFile LoadInputNameTableFile()
        {
            // The path comes from Z01Util, and the limit comes from the application settings.
            string filePath = Z01Util.GetInputNameTableFilePath();

            // The limit is inclusive. With CsvFormatMaxHojisuu at 10, a table of 10 entries loads
            // and a table of 11 throws.
            int maxFormatCount = AppSettingsAdapter.GetInstance().Data.CsvFormatMaxHojisuu;

            NameTableFile nameTableFile = new NameTableFile(filePath);
            // fileData is counted only after readFile has filled it from the file at filePath.
            nameTableFile.readFile();
            if (nameTableFile.fileData.Count > maxFormatCount)
            {
                // The exception has no message or inner exception, and nothing is logged here, so
                // the caller sees only the exception type.
                throw new BizLogicException();
            }
            return nameTableFile;
        }

        /// <summary>
        /// CSV形式名称テーブルの読込
        /// </summary>
        /// <returns>CSV形式名称テーブル</returns>
        public static NameTableFile LoadOutputNameTableFile()
        {
            // Same steps as LoadInputNameTableFile but with the output path. Both tables share the
            // one CsvFormatMaxHojisuu limit.
            string filePath = Z01Util.GetOutputNameTableFilePath();

            int maxFormatCount = AppSettingsAdapter.GetInstance().Data.CsvFormatMaxHojisuu;

            NameTableFile nameTableFile = new NameTableFile(filePath);
            nameTableFile.readFile();
            // The same inclusive limit applies: a count equal to the maximum still loads.
            if (nameTableFile.fileData.Count > maxFormatCount)
            {
                throw new BizLogicException();
            }
            return nameTableFile;
        }

        /// <summary>
        /// ヘッダレコードの有無の整合性チェック
        /// </summary>
        /// <param name="headerRecordUmu">ヘッダレコードの有無</param>
        /// <returns>整合性の妥当性</returns>
        private static bool IsValidHeaderRecordUmu(string headerRecordUmu)
        {
            // Equals is called on the constant, so a null flag gives false rather than a
            // NullReferenceException. Only the two listed codes pass, compared ordinally and
            // case-sensitively.
            return CommonCode.CSVFORMATHEADERRECORDUMU_ARI.Equals(headerRecordUmu)
                   || CommonCode.CSVFORMATHEADERRECORDUMU_NASHI.Equals(headerRecordUmu);
        }

        /// <summary>
        /// CSVファイルの整合性チェック
        /// </summary>
        /// <param name="csvFormatdateKsk">CSV日付の形態</param>
        /// <returns>整合性の妥当性</returns>
        private static bool IsValidCsvFormatdateKsk(string csvFormatdateKsk)
        {
            // Accepts exactly the three date-format codes; null or any other text gives false.
            // Only the output settings file is checked with this.
            return CommonCode.CSVFORMATDATEKSK_YYYYMMDD.Equals(csvFormatdateKsk)
                   || CommonCode.CSVFORMATDATEKSK_YYYY_MM_DD.Equals(csvFormatdateKsk)
                   || CommonCode.CSVFORMATDATEKSK_YYYY_M_D.Equals(csvFormatdateKsk);
        }

        /// <summary>
        /// CSVファイルの整合性チェック
        /// </summary>
        /// <param name="csvFormatKingakuKsk">CSV金額の形式</param>
        /// <returns>整合性の妥当性</returns>
        private static bool IsValidFormatKingakuKsk(string csvFormatKingakuKsk)
        {
            // Accepts the two amount-format codes only. Like the other flag checks it is used
            // solely on the output path.
            return CommonCode.CSVFORMATKINGAKUKSK_ARI.Equals(csvFormatKingakuKsk)
                   || CommonCode.CSVFORMATKINGAKUKSK_NASHI.Equals(csvFormatKingakuKsk);
        }

        /// <summary>
        /// 取込用CSV形式ファイルの読込
        /// </summary>
        /// <param name="formatNumber">形式№</param>
        /// <returns>CSV形式ファイル</returns>
        public static CsvSettingsFile LoadInputCsvSettingsFile(string formatNumber)
        {
            // The settings path is keyed by the format number alone, whereas layout file paths
            // also take a file name.
            string settingFilePath = Z01Util.GetInputCsvSettingsFilePath(formatNumber);

            CsvSettingsFile csvSettingsFile = new CsvSettingsFile(settingFilePath);
            csvSettingsFile.readFile();

            // Only the header-record flag is checked on the import path; the date and amount codes
            // in the same file are not looked at. Rejecting every other value here is what lets
            // the later layout checks rely on the flag being either ARI or NASHI.
            if (!IsValidHeaderRecordUmu(csvSettingsFile.fileData.HeaderRecordUmu))
            {
                //取込用_形式設定ファイルの入力チェック
                throw new BizLogicException();
            }

            // Returned after readFile, so fileData is already filled for the caller.
            return csvSettingsFile;
        }

        /// <summary>
        /// 出力用CSV形式ファイルの読込
        /// </summary>
        /// <param name="formatNumber">形式№</param>
        /// <returns>CSV形式ファイル</returns>
        public static CsvSettingsFile LoadOutputCsvSettingsFile(string formatNumber)
        {
            // The output path comes from its own Z01Util method, but the same settings class is
            // used for both directions.
            string settingFilePath = Z01Util.GetOutputCsvSettingsFilePath(formatNumber);

            CsvSettingsFile csvSettingsFile = new CsvSettingsFile(settingFilePath);
            csvSettingsFile.readFile();

            // All three codes must be valid. The checks short-circuit, so a bad header flag fails
            // before the date and amount codes are compared.
            if (!IsValidHeaderRecordUmu(csvSettingsFile.fileData.HeaderRecordUmu)
                || !IsValidCsvFormatdateKsk(csvSettingsFile.fileData.CSVFormatdateKsk)
                || !IsValidFormatKingakuKsk(csvSettingsFile.fileData.CSVFormatKingakuKsk))
            {
                //出力用_形式設定ファイルの入力チェック
                throw new BizLogicException();
            }
            // Reached only when the header, date and amount codes are each one of their accepted
            // values.
            return csvSettingsFile;
        }

        /// <summary>
        /// 取込用CSV形式ファイルを取得する
        /// </summary>
        /// <param name="formatNumber">形式№</param>
        /// <param name="name">CSV形式ファイル</param>
        /// <returns>CSV形式ファイル</returns>
        private static CsvFormatFile GetInputCsvFormatFile(string formatNumber, string name)
        {
            // Only constructs the object from the path and reads nothing. The caller must call
            // readFileCsvYomikomi or readFile before touching fileData.
            return new CsvFormatFile(Z01Util.GetInputCsvFormatFilePath(formatNumber, name));
        }

        /// <summary>
        /// 出力用CSV形式ファイルを取得する
        /// </summary>
        /// <param name="formatNumber">形式№</param>
        /// <param name="name">CSV形式ファイル</param>
        /// <returns>CSV形式ファイル</returns>
        private static CsvFormatFile GetOutputCsvFormatFile(string formatNumber, string name)
        {
            // As with GetInputCsvFormatFile, the file is not read here; the export loaders call
            // readFile on it.
            return new CsvFormatFile(Z01Util.GetOutputCsvFormatFilePath(formatNumber, name));
        }

        /// <summary>
        /// [発生債務者]用紙CSVファイルを読み込みます。
        /// </summary>
        /// <param name="formatNumber">形式№</param>
        /// <returns>形式ファイル</returns>
        public static CsvFormatFiles LoadHasseiSaimushaCsvFormatFiles(string formatNumber)
        {
            // Both locals are definitely assigned before use, because every failing step throws
            // instead of falling through.
            CsvSettingsFile csvSettingsFile;
            CsvFormatFile inputCsvFormatFile;

            // 取込用形式_形式設定ファイル読込
            try
            {
                // This must run first: the settings' HeaderRecordUmu is needed both by the layout
                // reader and by the consistency check.
                csvSettingsFile = LoadInputCsvSettingsFile(formatNumber);
            }
            catch (System.Exception ex)
            {
                // This catch takes any exception from reading or checking the settings. The
                // message and stack are logged, then replaced by a bare BizLogicException, so
                // callers cannot tell a missing file from a bad header flag.
                logger.Error(ex.Message, ex);
                throw new BizLogicException();
            }

            // 取込用_形式ファイル取得
            inputCsvFormatFile = GetInputCsvFormatFile(formatNumber, AppSettingsAdapter.GetInstance().Data.CSVFormatHasseiSaimushaFileName);

            // 入力元CSVファイル読み込み・整形
            try
            {
                // The reader receives the HasseiSaimusha header, data and record counts in that
                // order, plus the header flag taken from the settings just loaded.
                inputCsvFormatFile.readFileCsvYomikomi(HasseiSaimushaHeaderRecordItems, HasseiSaimushaDataRecordItems, HasseiSaimushaRecordItems, csvSettingsFile.fileData.HeaderRecordUmu);
            }
            catch (MalformedLineException ex)
            {
                // Only MalformedLineException, the Microsoft.VisualBasic.FileIO exception for a
                // line that cannot be parsed, is caught and replaced. Any other read error
                // propagates unchanged.
                logger.Error(ex.Message, ex);
                throw new BizLogicException();
            }

            // 整合性チェック
            if (!IsValidCsvFormatHasseiSamushaFile(inputCsvFormatFile, csvSettingsFile))
            {
                // A layout that reads without error but fails the content checks also ends here,
                // without a log entry.
                throw new BizLogicException();
            }

            // Pairs the validated layout with its settings, so the caller gets the header flag
            // along with the layout.
            CsvFormatFiles csvFormatFiles = new CsvFormatFiles();
            csvFormatFiles.CsvFormatFile = inputCsvFormatFile;
            csvFormatFiles.CsvSettingsFile = csvSettingsFile;
            return csvFormatFiles;
        }

        /// <summary>
        /// [発生債務者]CSV形式ファイルの整合性チェック
        /// </summary>
        /// <param name="csvFormatFile">CSV形式ファイル</param>
        /// <param name="csvSettingsFile">CSVファイル</param>
        /// <returns>整合性の妥当性</returns>
        private static bool IsValidCsvFormatHasseiSamushaFile(CsvFormatFile csvFormatFile, CsvSettingsFile csvSettingsFile)
        {
            // The flag is taken from the settings, not the layout, because the title-line rule
            // below depends on it.
            string headerRecordUmu = csvSettingsFile.fileData.HeaderRecordUmu;

            // The layout must carry the HasseiSaimusha type code. A layout holding another form's
            // code is rejected, even though its file name came from settings.
            if (!CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA.Equals(csvFormatFile.fileData.csvFileSyubetsuCode))
            {
                return false;
            }
            // Each of the two flags must be SHINAI or SURU; a null or empty flag fails.
            if (!CommonCode.RIYOUSHAJYOHOHOKANUMU_SHINAI.Equals(csvFormatFile.fileData.riyoushaJyohoHokanUmu1)
               && !CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU.Equals(csvFormatFile.fileData.riyoushaJyohoHokanUmu1))
            {
                return false;
            }
            if (!CommonCode.RIYOUSHAJYOHOHOKANUMU_SHINAI.Equals(csvFormatFile.fileData.riyoushaJyohoHokanUmu2)
               && !CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU.Equals(csvFormatFile.fileData.riyoushaJyohoHokanUmu2))
            {
                return false;
            }
            // With NASHI as the header flag, the title line may be NASHI or ARI; with ARI it must
            // be NASHI. Any other flag skips this rule, but LoadInputCsvSettingsFile has already
            // rejected such values on this path.
            if (CommonCode.CSVFORMATHEADERRECORDUMU_NASHI.Equals(headerRecordUmu))
            {
                if (!CommonCode.TITLEGYOUUMU_NASHI.Equals(csvFormatFile.fileData.titleGyouUmu)
                   && !CommonCode.TITLEGYOUUMU_ARI.Equals(csvFormatFile.fileData.titleGyouUmu))
                {
                    return false;
                }
            }
            else if (CommonCode.CSVFORMATHEADERRECORDUMU_ARI.Equals(headerRecordUmu)
                  && !CommonCode.TITLEGYOUUMU_NASHI.Equals(csvFormatFile.fileData.titleGyouUmu))
            {
                return false;
            }

            // Blank item numbers are skipped; the rest must lie in 1..CsvYomikomiKomokuMaxNo
            // inclusive. With a maximum of 50, "1" and "50" pass, while "0" and "51" fail. Text
            // that is not an integer makes int.Parse throw a FormatException, which leaves the
            // Load method uncaught instead of returning false.
            for (int i = 0; i < csvFormatFile.fileData.dataRecord.Count; i++)
            {
                if (!csvFormatFile.fileData.dataRecord[i].komokuBango.Equals(string.Empty))
                {
                    if ((0 >= int.Parse(csvFormatFile.fileData.dataRecord[i].komokuBango))
                       || AppSettingsAdapter.GetInstance().Data.CsvYomikomiKomokuMaxNo < int.Parse(csvFormatFile.fileData.dataRecord[i].komokuBango))
                    {
                        return false;
                    }
                }
            }
            // An empty dataRecord list passes the loop, so a layout with no data items is accepted
            // if the flag checks hold.
            return true;
        }

        /// <summary>
        /// [発生債権者]用紙CSVファイルを読み込みます。
        /// </summary>
        /// <param name="formatNumber">形式№</param>
        /// <returns>形式ファイル</returns>
        public static CsvFormatFiles LoadHasseiSaikenshaCsvFormatFiles(string formatNumber)
        {
            CsvSettingsFile csvSettingsFile;

            CsvFormatFile inputCsvFormatFile;

            try
            {
                // Settings come first for the same reason as in HasseiSaimusha: their header flag
                // drives both reading and checking.
                csvSettingsFile = LoadInputCsvSettingsFile(formatNumber);
            }
            catch (System.Exception ex)
            {
                logger.Error(ex.Message, ex);
                // The cause is logged, then replaced by a BizLogicException that carries no inner
                // exception.
                throw new BizLogicException();
            }

            // The layout file name is CSVFormatHasseiSaikenshaFileName under the same format
            // number as the settings.
            inputCsvFormatFile = GetInputCsvFormatFile(formatNumber, AppSettingsAdapter.GetInstance().Data.CSVFormatHasseiSaikenshaFileName);

            //入力元CSVファイル読み込み・整形
            try
            {
                // Uses the HasseiSaikensha counts, with the header flag from the settings loaded
                // above.
                inputCsvFormatFile.readFileCsvYomikomi(
                      HasseiSaikenshaHeaderRecordItems
                    , HasseiSaikenshaDataRecordItems
                    , HasseiSaikenshaRecordItems
                    , csvSettingsFile.fileData.HeaderRecordUmu);
            }
            catch (MalformedLineException ex)
            {
                logger.Error(ex.Message, ex);
                // Malformed lines are logged and replaced; other exceptions from the reader pass
                // through.
                throw new BizLogicException();
            }

            // 整合性チェック
            if (!IsValidHasseiSaikenshaCsvFormatFile(inputCsvFormatFile, csvSettingsFile))
            {
                // A content-check failure throws without logging.
                throw new BizLogicException();
            }

            // The layout and the settings that validated it are returned together.
            CsvFormatFiles csvFormatFiles = new CsvFormatFiles();
            csvFormatFiles.CsvFormatFile = inputCsvFormatFile;
            csvFormatFiles.CsvSettingsFile = csvSettingsFile;
            return csvFormatFiles;
        }

        /// <summary>
        /// [発生債権者]CSV形式ファイルの整合性チェック
        /// </summary>
        /// <param name="inputCsvFormatFile">CSV形式ファイル</param>
        /// <param name="csvSettingsFile">CSVファイル</param>
        /// <returns>整合性の妥当性</returns>
        private static bool IsValidHasseiSaikenshaCsvFormatFile(CsvFormatFile inputCsvFormatFile, CsvSettingsFile csvSettingsFile)
        {
            string headerRecordUmu = csvSettingsFile.fileData.HeaderRecordUmu;

            // The layout must carry the HasseiSaikensha type code.
            if (!CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA.Equals(inputCsvFormatFile.fileData.csvFileSyubetsuCode))
            {
                return false;
            }
            // Both flags must be SHINAI or SURU, tested one at a time.
            if (!CommonCode.RIYOUSHAJYOHOHOKANUMU_SHINAI.Equals(inputCsvFormatFile.fileData.riyoushaJyohoHokanUmu1)
               && !CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU.Equals(inputCsvFormatFile.fileData.riyoushaJyohoHokanUmu1))
            {
                return false;
            }
            if (!CommonCode.RIYOUSHAJYOHOHOKANUMU_SHINAI.Equals(inputCsvFormatFile.fileData.riyoushaJyohoHokanUmu2)
               && !CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU.Equals(inputCsvFormatFile.fileData.riyoushaJyohoHokanUmu2))
            {
                return false;
            }
            // Same title-line rule as HasseiSaimusha. Here, however, a header flag that is neither
            // NASHI nor ARI returns false outright; through LoadHasseiSaikenshaCsvFormatFiles that
            // branch is not reached, because the settings load already rejects such flags.
            if (CommonCode.CSVFORMATHEADERRECORDUMU_NASHI.Equals(headerRecordUmu))
            {
                if (!CommonCode.TITLEGYOUUMU_NASHI.Equals(inputCsvFormatFile.fileData.titleGyouUmu)
                   && !CommonCode.TITLEGYOUUMU_ARI.Equals(inputCsvFormatFile.fileData.titleGyouUmu))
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
                return false;
            }

            // Non-blank item numbers must lie in 1..CsvYomikomiKomokuMaxNo inclusive. Non-numeric
            // text throws from int.Parse rather than failing the check.
            for (int i = 0; i < inputCsvFormatFile.fileData.dataRecord.Count; i++)
            {
                if (!inputCsvFormatFile.fileData.dataRecord[i].komokuBango.Equals(string.Empty))
                {
                    if ((0 >= int.Parse(inputCsvFormatFile.fileData.dataRecord[i].komokuBango))
                       || AppSettingsAdapter.GetInstance().Data.CsvYomikomiKomokuMaxNo < int.Parse(inputCsvFormatFile.fileData.dataRecord[i].komokuBango))
                    {
                        return false;
                    }
                }
            }
            // Reached only when the type code, both flags, the title-line rule and every item
            // number have passed.
            return true;
        }

        /// <summary>
        /// [譲渡]用紙CSVファイルを読み込みます。
        /// </summary>
        /// <param name="formatNumber">形式№</param>
        /// <returns>形式ファイル</returns>
        public static CsvFormatFiles LoadJyotoCsvFormatFiles(string formatNumber)
        {
            CsvSettingsFile csvSettingsFile;

            CsvFormatFile inputCsvFormatFile;

            try
            {
                // The settings are loaded first; their header flag is needed by
                // readFileCsvYomikomi and by IsValidJyotoCsvFormatFile.
                csvSettingsFile = LoadInputCsvSettingsFile(formatNumber);
            }
            catch (System.Exception ex)
            {
                logger.Error(ex.Message, ex);
                // Any settings failure is logged and turned into a BizLogicException.
                throw new BizLogicException();
            }

            // The layout file is named by CSVFormatJyotoFileName; it is only constructed here and
            // is read below.
            inputCsvFormatFile = GetInputCsvFormatFile(formatNumber, AppSettingsAdapter.GetInstance().Data.CSVFormatJyotoFileName);

            //入力元CSVファイル読み込み・整形
            try
            {
                // Uses the Jyoto counts in header, data, record order.
                inputCsvFormatFile.readFileCsvYomikomi(
                      JyotoHeaderRecordItems
                    , JyotoDataRecordItems
                    , JyotoRecordItems
                    , csvSettingsFile.fileData.HeaderRecordUmu);
            }
            catch (MalformedLineException ex)
            {
                logger.Error(ex.Message, ex);
                // Only a malformed line is logged and replaced here.
                throw new BizLogicException();
            }

            // 整合性チェック
            if (!IsValidJyotoCsvFormatFile(inputCsvFormatFile, csvSettingsFile))
            {
                // A failed content check throws without logging.
                throw new BizLogicException();
            }

            // Returns the layout together with its settings.
            CsvFormatFiles csvFormatFiles = new CsvFormatFiles();
            csvFormatFiles.CsvFormatFile = inputCsvFormatFile;
            csvFormatFiles.CsvSettingsFile = csvSettingsFile;
            return csvFormatFiles;
        }

        /// <summary>
        /// [譲渡]CSV形式ファイルの整合性チェック
        /// </summary>
        /// <param name="inputCsvFormatFile">CSV形式ファイル</param>
        /// <param name="csvSettingsFile">CSVファイル</param>
        /// <returns>整合性の妥当性</returns>
        private static bool IsValidJyotoCsvFormatFile(CsvFormatFile inputCsvFormatFile, CsvSettingsFile csvSettingsFile)
        {
            string headerRecordUmu = csvSettingsFile.fileData.HeaderRecordUmu;

            // The layout must carry the Jyoto type code.
            if (!CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO.Equals(inputCsvFormatFile.fileData.csvFileSyubetsuCode))
            {
                return false;
            }
            if (!CommonCode.RIYOUSHAJYOHOHOKANUMU_SHINAI.Equals(inputCsvFormatFile.fileData.riyoushaJyohoHokanUmu1)
               && !CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU.Equals(inputCsvFormatFile.fileData.riyoushaJyohoHokanUmu1))
            {
                return false;
            }
            if (!CommonCode.RIYOUSHAJYOHOHOKANUMU_SHINAI.Equals(inputCsvFormatFile.fileData.riyoushaJyohoHokanUmu2)
               && !CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU.Equals(inputCsvFormatFile.fileData.riyoushaJyohoHokanUmu2))
            {
                return false;
            }
            // With NASHI the title line may be NASHI or ARI; with ARI it must be NASHI. There is
            // no else branch, so other flags fall through, but the settings load has already
            // rejected them.
            if (CommonCode.CSVFORMATHEADERRECORDUMU_NASHI.Equals(headerRecordUmu))
            {
                if (!CommonCode.TITLEGYOUUMU_NASHI.Equals(inputCsvFormatFile.fileData.titleGyouUmu)
                   && !CommonCode.TITLEGYOUUMU_ARI.Equals(inputCsvFormatFile.fileData.titleGyouUmu))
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

            // Item numbers follow the same inclusive 1..CsvYomikomiKomokuMaxNo range, and blanks
            // are skipped.
            for (int i = 0; i < inputCsvFormatFile.fileData.dataRecord.Count; i++)
            {
                if (!inputCsvFormatFile.fileData.dataRecord[i].komokuBango.Equals(string.Empty))
                {
                    if ((0 >= int.Parse(inputCsvFormatFile.fileData.dataRecord[i].komokuBango))
                       || AppSettingsAdapter.GetInstance().Data.CsvYomikomiKomokuMaxNo < int.Parse(inputCsvFormatFile.fileData.dataRecord[i].komokuBango))
                    {
                        return false;
                    }
                }
            }
            // Reached only after every check passed; an empty dataRecord list passes.
            return true;
        }

        /// <summary>
        /// 譲渡複数の用紙CSVファイルを読み込みます。
        /// </summary>
        /// <param name="formatNumber">形式№</param>
        /// <returns>形式ファイル</returns>
        public static CsvFormatFiles LoadJyotoFukusuCsvFormatFiles(string formatNumber)
        {
            CsvSettingsFile csvSettingsFile;

            CsvFormatFile inputCsvFormatFile;

            try
            {
                // Settings come first so their header flag can drive reading and checking of the
                // JyotoFukusu layout.
                csvSettingsFile = LoadInputCsvSettingsFile(formatNumber);
            }
            catch (System.Exception ex)
            {
                logger.Error(ex.Message, ex);
                // Any settings failure is logged and replaced by a BizLogicException.
                throw new BizLogicException();
            }

            // The layout is named by CSVFormatJyotoFukusuFileName under the same format number.
            inputCsvFormatFile = GetInputCsvFormatFile(formatNumber, AppSettingsAdapter.GetInstance().Data.CSVFormatJyotoFukusuFileName);

            //入力元CSVファイル読み込み・整形
            try
            {
                // Uses the JyotoFukusu counts, with the settings' header flag.
                inputCsvFormatFile.readFileCsvYomikomi(
                      JyotoFukusuHeaderRecordItems
                    , JyotoFukusuDataRecordItems
                    , JyotoFukusuRecordItems
                    , csvSettingsFile.fileData.HeaderRecordUmu);
            }
            catch (MalformedLineException ex)
            {
                logger.Error(ex.Message, ex);
                // A malformed line is logged and replaced; other reader errors propagate.
                throw new BizLogicException();
            }

            // 整合性チェック
            if (!IsValidJyotoFukusuCsvFormatFile(inputCsvFormatFile, csvSettingsFile))
            {
                // A content-check failure throws without logging.
                throw new BizLogicException();
            }

            // The validated layout and its settings go back together.
            CsvFormatFiles csvFormatFiles = new CsvFormatFiles();
            csvFormatFiles.CsvFormatFile = inputCsvFormatFile;
            csvFormatFiles.CsvSettingsFile = csvSettingsFile;
            return csvFormatFiles;
        }

        /// <summary>
        /// 譲渡複数のCSV形式ファイルの整合性チェック
        /// </summary>
        /// <param name="inputCsvFormatFile">CSV形式ファイル</param>
        /// <param name="settings">CSVファイル</param>
        /// <returns>整合性の妥当性</returns>
        private static bool IsValidJyotoFukusuCsvFormatFile(CsvFormatFile inputCsvFormatFile, CsvSettingsFile settings)
        {
            // The header flag comes from the settings parameter, which is named settings here
            // rather than csvSettingsFile.
            string headerRecordUmu = settings.fileData.HeaderRecordUmu;

            // The layout must carry the JyotoFukusu type code.
            if (!CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU.Equals(inputCsvFormatFile.fileData.csvFileSyubetsuCode))
            {
                return false;
            }
            if (!CommonCode.RIYOUSHAJYOHOHOKANUMU_SHINAI.Equals(inputCsvFormatFile.fileData.riyoushaJyohoHokanUmu1)
               && !CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU.Equals(inputCsvFormatFile.fileData.riyoushaJyohoHokanUmu1))
            {
                return false;
            }
            if (!CommonCode.RIYOUSHAJYOHOHOKANUMU_SHINAI.Equals(inputCsvFormatFile.fileData.riyoushaJyohoHokanUmu2)
               && !CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU.Equals(inputCsvFormatFile.fileData.riyoushaJyohoHokanUmu2))
            {
                return false;
            }
            // Same title-line rule as Jyoto, with no else branch for other header flags.
            if (CommonCode.CSVFORMATHEADERRECORDUMU_NASHI.Equals(headerRecordUmu))
            {
                if (!CommonCode.TITLEGYOUUMU_NASHI.Equals(inputCsvFormatFile.fileData.titleGyouUmu)
                   && !CommonCode.TITLEGYOUUMU_ARI.Equals(inputCsvFormatFile.fileData.titleGyouUmu))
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

            // Blank item numbers are skipped; others must parse to 1..CsvYomikomiKomokuMaxNo
            // inclusive.
            for (int i = 0; i < inputCsvFormatFile.fileData.dataRecord.Count; i++)
            {
                if (!inputCsvFormatFile.fileData.dataRecord[i].komokuBango.Equals(string.Empty))
                {
                    if ((0 >= int.Parse(inputCsvFormatFile.fileData.dataRecord[i].komokuBango))
                       || AppSettingsAdapter.GetInstance().Data.CsvYomikomiKomokuMaxNo < int.Parse(inputCsvFormatFile.fileData.dataRecord[i].komokuBango))
                    {
                        return false;
                    }
                }
            }
            // Reached only when every check passed.
            return true;
        }

        /// <summary>
        /// [請求結果]用紙CSVファイルを読み込みます。
        /// </summary>
        /// <param name="formatNumber">形式№</param>
        /// <returns>形式ファイル</returns>
        public static CsvFormatFile LoadSeikyuKekkaCsvFormatFiles(string formatNumber)
        {
            // Only the layout is returned. The output settings are read just to validate it and
            // are not handed back to the caller.
            CsvSettingsFile csvSettingsFile;
            CsvFormatFile outputCsvFormatFile;

            // 出力用形式_形式設定ファイル読込
            try
            {
                // LoadOutputCsvSettingsFile also checks the date and amount codes, so a bad amount
                // code fails this load even though only the header flag is used below.
                csvSettingsFile = LoadOutputCsvSettingsFile(formatNumber);
            }
            catch (System.Exception ex)
            {
                logger.Error(ex.Message, ex);
                throw new BizLogicException();
            }

            // 出力用_形式ファイル取得
            outputCsvFormatFile = GetOutputCsvFormatFile(formatNumber, AppSettingsAdapter.GetInstance().Data.CSVFormatSeikyuKekkaFileName);

            // 出力元CSVファイル読み出し
            try
            {
                // Export layouts are read with readFile, which takes no item counts or header
                // flag, unlike the import path.
                outputCsvFormatFile.readFile();
            }
            catch (MalformedLineException ex)
            {
                logger.Error(ex.Message, ex);
                // A malformed line is logged and replaced; other exceptions from readFile
                // propagate.
                throw new BizLogicException();
            }

            // 整合性チェック
            if (!IsValidSeikyuKekkaCsvFormatFile(outputCsvFormatFile, csvSettingsFile))
            {
                // A layout that fails the checks throws without logging.
                throw new BizLogicException();
            }
            // The returned layout has already been read and checked.
            return outputCsvFormatFile;
        }

        /// <summary>
        /// [請求結果]CSV形式ファイルの整合性チェック
        /// </summary>
        /// <param name="csvFormatFile">CSV形式ファイル</param>
        /// <param name="csvFormatSettingFile">CSVファイル</param>
        /// <returns>整合性の妥当性</returns>
        private static bool IsValidSeikyuKekkaCsvFormatFile(CsvFormatFile csvFormatFile, CsvSettingsFile csvFormatSettingFile)
        {
            // CSVファイルの種別コードのチェック
            if (!CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_JYOTO_SEIKYU_KEKKA.Equals(csvFormatFile.fileData.csvFileSyubetsuCode))
            {
                return false;
            }

            // 利用者情報保管有無1のチェック
            if (!CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU.Equals(csvFormatFile.fileData.riyoushaJyohoHokanUmu1)
               && !CommonCode.RIYOUSHAJYOHOHOKANUMU_SHINAI.Equals(csvFormatFile.fileData.riyoushaJyohoHokanUmu1))
            {
                return false;
            }

            // 利用者情報保管有無2のチェック
            if (!CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU.Equals(csvFormatFile.fileData.riyoushaJyohoHokanUmu2)
               && !CommonCode.RIYOUSHAJYOHOHOKANUMU_SHINAI.Equals(csvFormatFile.fileData.riyoushaJyohoHokanUmu2))
            {
                return false;
            }

            // CSV項目数のチェック
            if (StringChecks.IsNumericString(csvFormatFile.fileData.csvKomokuSuu))
            {
                // The empty check runs only after IsNumericString has accepted the value, so an
                // empty string is rejected whatever IsNumericString returns for it. Any text it
                // rejects fails in the else branch.
                if (string.IsNullOrEmpty(csvFormatFile.fileData.csvKomokuSuu))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

            // CSV項目数のチェック
            if ((AppSettingsAdapter.GetInstance().Data.CsvShuturyokuKomokuMaxNo < int.Parse(csvFormatFile.fileData.csvKomokuSuu))
                || (0 >= int.Parse(csvFormatFile.fileData.csvKomokuSuu)))
            {
                // The item count must lie in 1..CsvShuturyokuKomokuMaxNo inclusive: with a maximum
                // of 30, "30" passes, while "31" and "0" fail. A value beyond the int range makes
                // int.Parse throw rather than return false. Unlike the import checks, no per-item
                // numbers are checked here, only this overall count.
                return false;
            }

            // ヘッダレコードの有無に応じたタイトル行のチェック
            if (CommonCode.CSVFORMATHEADERRECORDUMU_NASHI.Equals(csvFormatSettingFile.fileData.HeaderRecordUmu))
            {
                // タイトル行の有無のチェック
                if (!CommonCode.TITLEGYOUUMU_ARI.Equals(csvFormatFile.fileData.titleGyouUmu)
                   && !CommonCode.TITLEGYOUUMU_NASHI.Equals(csvFormatFile.fileData.titleGyouUmu))
                {
                    return false;
                }
            }
            else if (CommonCode.CSVFORMATHEADERRECORDUMU_ARI.Equals(csvFormatSettingFile.fileData.HeaderRecordUmu))
            {
                // タイトル行の有無のチェック
                if (!CommonCode.TITLEGYOUUMU_NASHI.Equals(csvFormatFile.fileData.titleGyouUmu))
                {
                    return false;
                }
            }
            // Header flags other than NASHI and ARI fall through to true, but
            // LoadOutputCsvSettingsFile has already rejected them.
            return true;
        }

        /// <summary>
        /// [通知]用紙CSVファイルを読み込みます。
        /// </summary>
        /// <param name="formatNumber">形式№</param>
        /// <returns>形式ファイル</returns>
        public static CsvFormatFile LoadTsuuchiCsvFormatFiles(string formatNumber)
        {
            // Same flow as LoadSeikyuKekkaCsvFormatFiles: output settings, layout built from a
            // path, readFile, then the check.
            CsvSettingsFile csvSettingsFile;
            CsvFormatFile outputCsvFormatFile;

            // 出力用形式_形式設定ファイル読込
            try
            {
                // The output settings check also covers the date and amount codes before the
                // layout is read.
                csvSettingsFile = LoadOutputCsvSettingsFile(formatNumber);
            }
            catch (System.Exception ex)
            {
                logger.Error(ex.Message, ex);
                // Any settings failure is logged and replaced by a bare BizLogicException.
                throw new BizLogicException();
            }

            // 出力用_形式ファイル取得
            outputCsvFormatFile = GetOutputCsvFormatFile(formatNumber, AppSettingsAdapter.GetInstance().Data.CSVFormatTsuuchiFileName);

            // 出力元CSVファイル読み出し
            try
            {
                // Read with readFile, which takes no counts or header flag.
                outputCsvFormatFile.readFile();
            }
            catch (MalformedLineException ex)
            {
                logger.Error(ex.Message, ex);
                // A malformed line is logged and replaced; other read errors propagate.
                throw new BizLogicException();
            }

            // 整合性チェック
            if (!IsValidTsuuchiCsvFormatFile(outputCsvFormatFile, csvSettingsFile))
            {
                // A content-check failure throws without logging.
                throw new BizLogicException();
            }
            // Only the layout is returned; the settings are not handed back.
            return outputCsvFormatFile;
        }

        /// <summary>
        /// [通知]CSV形式ファイルの整合性チェック
        /// </summary>
        /// <param name="csvFormatFile">CSV形式ファイル</param>
        /// <param name="csvFormatSettingFile">CSVファイル</param>
        /// <returns>整合性の妥当性</returns>
        private static bool IsValidTsuuchiCsvFormatFile(CsvFormatFile csvFormatFile, CsvSettingsFile csvFormatSettingFile)
        {
            // CSVファイルの種別コードのチェック
            if (!CommonCode.CSVFORMATFILESYUBETSUCODE_TSUUCHI.Equals(csvFormatFile.fileData.csvFileSyubetsuCode))
            {
                return false;
            }

            // 利用者情報保管有無1のチェック
            if (!CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU.Equals(csvFormatFile.fileData.riyoushaJyohoHokanUmu1)
               && !CommonCode.RIYOUSHAJYOHOHOKANUMU_SHINAI.Equals(csvFormatFile.fileData.riyoushaJyohoHokanUmu1))
            {
                return false;
            }

            // 利用者情報保管有無2のチェック
            if (!CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU.Equals(csvFormatFile.fileData.riyoushaJyohoHokanUmu2)
               && !CommonCode.RIYOUSHAJYOHOHOKANUMU_SHINAI.Equals(csvFormatFile.fileData.riyoushaJyohoHokanUmu2))
            {
                return false;
            }

            // CSV項目数のチェック
            if (StringChecks.IsNumericString(csvFormatFile.fileData.csvKomokuSuu))
            {
                // Empty text fails here even if IsNumericString accepted it; text it rejected
                // fails in the else branch.
                if (string.IsNullOrEmpty(csvFormatFile.fileData.csvKomokuSuu))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

            // CSV項目数のチェック
            if ((AppSettingsAdapter.GetInstance().Data.CsvShuturyokuKomokuMaxNo < int.Parse(csvFormatFile.fileData.csvKomokuSuu))
                || (0 >= int.Parse(csvFormatFile.fileData.csvKomokuSuu)))
            {
                // The count must lie in 1..CsvShuturyokuKomokuMaxNo inclusive. For example, with a
                // maximum of 30, "0" and "31" fail while "1" passes.
                return false;
            }

            // ヘッダレコードの有無に応じたタイトル行のチェック
            if (CommonCode.CSVFORMATHEADERRECORDUMU_NASHI.Equals(csvFormatSettingFile.fileData.HeaderRecordUmu))
            {
                // タイトル行の有無のチェック
                if (!CommonCode.TITLEGYOUUMU_ARI.Equals(csvFormatFile.fileData.titleGyouUmu)
                   && !CommonCode.TITLEGYOUUMU_NASHI.Equals(csvFormatFile.fileData.titleGyouUmu))
                {
                    return false;
                }
            }
            else if (CommonCode.CSVFORMATHEADERRECORDUMU_ARI.Equals(csvFormatSettingFile.fileData.HeaderRecordUmu))
            {
                // タイトル行の有無のチェック
                if (!CommonCode.TITLEGYOUUMU_NASHI.Equals(csvFormatFile.fileData.titleGyouUmu))
                {
                    return false;
                }
            }
            // Reached when the type code, both flags, the item count and the title-line rule all
            // hold.
            return true;
        }
    }
}
