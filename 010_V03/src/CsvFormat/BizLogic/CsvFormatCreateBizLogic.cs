/*
 * Registers a CSV format delivered as a password-protected archive. It checks the archive and the
 * target directory for the reading or output kind, then reads the name table to pick the next
 * format number. It unpacks the archive into a timestamped temporary folder and validates the
 * transition settings inside. It then records the number and format name in the name table and
 * copies the recognised files into a folder named after that number. Helpers hand paths and file
 * objects back through ref parameters, so DoWork must call them in the order shown, and the
 * temporary folder is removed in a finally block whether or not the steps succeed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using Terasoluna.Logging;
using VALNOLIX.ELDAREX.FR.Common.Code;
using V03.ELDAREX.FR.Common.Messages;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Z01.Dto;
using Common = V03.ELDAREX.FR.Z01.Common;

namespace CsvFormat.BizLogic
{
    public class CsvFormatCreateBizLogic
    {
        private static ILogger logger = LogManager.GetLogger();

        private SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();
        /// <summary>
        /// Supplies the configured file names that decide which extracted files are checked and
        /// which are copied into the new format folder.
        /// </summary>
        private AppSettingsAdapter appSettingsAdapter = AppSettingsAdapter.GetInstance();

        /// <summary>
        /// 連携用_XXXの先頭
        /// </summary>
        private const String KAIKEI_AST_NAME = "連携用_";
        /// <summary>
        /// 会計連携用書式番号先頭(固定)
        /// </summary>
        private const String KAIKEI_AST_NO = "9";

        /// <summary>
        /// Checked failures surface as BizLogicException with a message code. W0001 means the
        /// archive is missing, E0002 a directory or name-table problem, and W0070 or W0071 missing
        /// or mismatched archive contents. E0001 means the format folder could not be prepared. The
        /// chosen format number is returned in FormatNo.
        /// </summary>
        public CsvFormatCreateOutputDto DoWork(CsvFormatCreateInputDto input)
        {
            Common.CsvSettingsFile csvSettingsFile = null;
            string csvSettingsFilePath = null;
            Common.NameTableFile nameTableFile = null;
            string nameTableFilePath = null;
            Common.CsvTransitionSettingsFile csvTransitionSettingsFile = null;
            string csvTransitionSettingsFilePath = null;
            string outputDir = null;
            Common.CsvTransitionZipFile csvTransitionZipFile = null;
            CsvFormatCreateOutputDto output = new CsvFormatCreateOutputDto();

            // 日時の文字列
            string currentDateTime = DateTime.Now.ToString("yyyyMMddHHmmss");

            // The archive must exist before any directory or name-table work starts, so a missing
            // archive raises W0001 with nothing on disk changed.
            csvTransitionZipFile = new Common.CsvTransitionZipFile(input.csvTransitionZipFilePath);
            if (!(csvTransitionZipFile.checkFileExist()))
            {
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0001", null, WarnMessages.W0001) });
            }

            //出力先ディレクトリチェック
            checkOutputDirectory(input, ref nameTableFilePath, ref outputDir);

            //名前テーブルファイルの読み込み        
            string nextFormatNumberString = readNameTableFile(ref nameTableFile, nameTableFilePath);

            // CSVフォーマット転送ファイルの展開ディレクトリ（決定）
            var extractPath = Path.Combine(outputDir, "tmp_" + currentDateTime);

            // Created outside the try so its number can still be copied to the output after the
            // finally block has run.
            V03.ELDAREX.FR.Z01.Dto.NameTableDto tableData = new NameTableDto();

            // Everything from extraction onward sits in try/finally, so the tmp_ folder under the
            // output directory is deleted even when validation or copying throws; the exception
            // still propagates to the caller.
            try
            {
                // .astファイルを解凍
                csvTransitionZipFile.extractWithPassword(extractPath);

                //必要なファイルがそろっているかチェック（トランジションCSV設定ファイルも取得する）
                checkFileExists(input, ref csvSettingsFile, ref csvSettingsFilePath, ref csvTransitionSettingsFile, ref csvTransitionSettingsFilePath, extractPath);

                // Formats whose name starts with KAIKEI_AST_NAME get a number beginning with
                // KAIKEI_AST_NO instead of the plain next number; the length test stops Substring
                // from throwing on names shorter than four characters.
                if (csvTransitionSettingsFile.fileData.CSVFormatName.Length >= 4 && csvTransitionSettingsFile.fileData.CSVFormatName.Substring(0, 4).Equals(KAIKEI_AST_NAME))
                {
                    String tmpNextFormatNumberString = null;
                    // Expects the next-number string to have at least three characters, or
                    // Substring throws. Example: "012" gives the candidate "912" and parses to 12.
                    // If "912" is taken, the loop tries 13 as "913", and so on until
                    // CheckFormatNumberExists reports a free number.
                    tmpNextFormatNumberString = KAIKEI_AST_NO + nextFormatNumberString.Substring(1, 2);
                    Int32 tmpNextFormatNumber = Int32.Parse(nextFormatNumberString);
                    while (nameTableFile.CheckFormatNumberExists(tmpNextFormatNumberString))
                    {
                        tmpNextFormatNumber++;
                        tmpNextFormatNumberString = KAIKEI_AST_NO + tmpNextFormatNumber.ToString("D2");
                    }
                    tableData.koumokuMei = tmpNextFormatNumberString;
                }
                else
                {
                    // Other formats take the number read from the name table unchanged.
                    tableData.koumokuMei = nextFormatNumberString;
                }
                tableData.koumokuChi = csvTransitionSettingsFile.fileData.CSVFormatName;
                // The new row is added and written to disk before the format folder is built, so
                // the number is already recorded when the files are copied.
                nameTableFile.addNewNameTableData(tableData);

                //名前テーブルファイルのデータを書込み
                nameTableFile.writeFile();

                //書式生成先のディレクトリを作成し、ファイル群を格納する
                makeCsvFormatDirectory(input, outputDir, tableData.koumokuMei, extractPath);


            }
            finally
            {
                // 展開したファイルを削除
                if (Directory.Exists(extractPath))
                {
                    // Recursive delete also removes any subfolders the archive contained.
                    Directory.Delete(extractPath, true);
                }
            }

            output.FormatNo = tableData.koumokuMei;

            return output;
        }

        /// <summary>
        /// 出力先ディレクトリ、および入力ファイルのフォルダが存在しているかチェックする
        /// </summary>
        /// <param name="input"></param>
        /// <param name="nameTableFilePath"></param>
        /// <param name="outputDir"></param>
        private static void checkOutputDirectory(CsvFormatCreateInputDto input, ref string nameTableFilePath, ref string outputDir)
        {

            // ---2011/09/10 Redmine#21973 対応 Start
            //入力処理の場合
            if (CommonCode.CSVFORMATYOMIKOMISHUTURYOKUKBN_YOMIKOMI.Equals(input.CsvFormatYomikomiShuturyokuKubun))
            {
                // Reading and output formats use separate extract directories and name tables. If
                // the kind matches neither code, both paths stay null, Directory.Exists returns
                // false and E0002 is raised below.
                outputDir = Common.Z01Util.GetInputTransitionFileExtructPath();
                nameTableFilePath = Common.Z01Util.GetInputNameTableFilePath();
            }
            //出力処理の場合
            else if (CommonCode.CSVFORMATYOMIKOMISHUTURYOKUKBN_SHUTURYOKU.Equals(input.CsvFormatYomikomiShuturyokuKubun))
            {
                outputDir = Common.Z01Util.GetOutputTransitionFileExtructPath();
                nameTableFilePath = Common.Z01Util.GetOutputNameTableFilePath();
            }
            // ---2011/09/10 Redmine#21973 対応 End

            // --- 2011/08/29 Redmine#21548,Redmine#21549対応 Start
            //出力先ディレクトリが存在するかチェック
            try
            {
                if (!(Directory.Exists(outputDir)))
                {
                    // Thrown and caught locally so the missing path is logged before it is turned
                    // into the E0002 business error.
                    throw new DirectoryNotFoundException(outputDir);
                }
            }
            catch (DirectoryNotFoundException ex)
            {
                logger.Error(ex.Message, ex);
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("E0002", null, ErrorMessages.E0002) });
            }
            // --- 2011/08/29 Redmine#21548,Redmine#21549対応 End

            // --- 2011/08/26 Redmine#21448対応 Start
            //出力先ディレクトリに対してアクセスできるかチェック
            try
            {
                DirectoryInfo di = new DirectoryInfo(outputDir);
                // Listing the files fails if the directory cannot be read.
                FileInfo[] files = di.GetFiles();
                // Assigning attributes needs write access to the directory, and it replaces flags
                // such as ReadOnly or Hidden with Directory alone. Any exception in this block
                // becomes E0002.
                di.Attributes = FileAttributes.Directory;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message, ex);
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("E0002", null, ErrorMessages.E0002) });
            }
            // --- 2011/08/26 Redmine#21448対応 End
        }

        /// <summary>
        /// 名前テーブルファイルの読み込みを行う
        /// </summary>
        /// <param name="nameTableFile">名前テーブルファイルオブジェクトのクローン</param>
        /// <param name="nameTableFilePath">名前テーブルファイルのパス</param>
        /// <returns>次に生成する書式番号文字列</returns>
        private static string readNameTableFile(ref Common.NameTableFile nameTableFile, string nameTableFilePath)
        {
            // Handed back through the ref parameter so DoWork can later add the new row and write
            // the file.
            nameTableFile = new Common.NameTableFile(nameTableFilePath);

            int nextFormatNumber;
            try
            {
                if (!(nameTableFile.checkFileExist()))
                { //名前テーブルファイルが存在しない場合はNG！
                    throw new FileNotFoundException(null, nameTableFile.getFilePath());
                }
            }
            // --- 2011/08/29 Redmine#21548,Redmine#21549対応 Start
            catch (FileNotFoundException ex)
            {
                logger.Error(ex.Message, ex);
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("E0002", null, ErrorMessages.E0002) });
            }
            // --- 2011/08/29 Redmine#21548,Redmine#21549対応 End
            // --- 2011/08/26 Redmine#21448対応 Start
            try
            {
                // Any failure while reading or parsing the name table is logged and reported as
                // E0002.
                nameTableFile.readFile();
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message, ex);
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("E0002", null, ErrorMessages.E0002) });
            }
            // --- 2011/08/26 Redmine#21448対応 End

            nextFormatNumber = nameTableFile.getNextFormatNumber();
            // Redmine#35585 名前テーブルファイルに保持できる最大件数を超えた場合
            try
            {
                // The limit is inclusive: with a maximum of 99, number 99 is accepted and 100
                // raises E0002. The bare Exception only routes control into the shared logging and
                // error path.
                if (nextFormatNumber > (AppSettingsAdapter.GetInstance().Data.CsvFormatMaxHojisuu))
                {
                    throw new Exception();
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message, ex);
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("E0002", null, ErrorMessages.E0002) });
            }
            // Converts the number into the string form that becomes the name-table key and, for
            // ordinary formats, the folder name.
            return Common.Z01Util.GetStringFormatNumber(nextFormatNumber);

        }

        /// <summary>
        /// 必要なファイルがそろっているかチェック
        /// （トランジションCSV設定ファイルも取得する）
        /// </summary>
        /// <param name="input">入力DTO</param>
        /// <param name="csvSettingsFile">CSV設定ファイルオブジェクトのクローン</param>
        /// <param name="csvSettingsFilePath">CSV設定ファイルのパス(参照更新型)</param>
        /// <param name="csvTransitionSettingsFile">トランジションCSV設定ファイルオブジェクトのクローン</param>
        /// <param name="csvTransitionSettingsFilePath">トランジションCSV設定ファイルのパス(参照更新型)</param>
        /// <param name="extractPath">展開先ディレクトリのパス</param>
        private void checkFileExists(CsvFormatCreateInputDto input, ref Common.CsvSettingsFile csvSettingsFile, ref string csvSettingsFilePath, ref Common.CsvTransitionSettingsFile csvTransitionSettingsFile, ref string csvTransitionSettingsFilePath, string extractPath)
        {
            //トランジションCSV設定ファイルのチェック
            csvTransitionSettingsFilePath = Path.Combine(extractPath, appSettingsAdapter.Data.CSVTransitionSettingsFileName);
            // Both settings files are looked up by their configured names in the top level of the
            // extract folder only.
            csvTransitionSettingsFile = new Common.CsvTransitionSettingsFile(csvTransitionSettingsFilePath);
            if (!(csvTransitionSettingsFile.checkFileExist()))
            { //トランジションCSV設定ファイルが存在しない場合はNG！
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0070", null, WarnMessages.W0070) });
            }

            //トランジションCSV設定ファイルのファイル内容をオブジェクト化
            csvTransitionSettingsFile.readFile();

            //入力ファイルの、「読込出力区分」と、呼び出し先の「読込・出力機能種別」が一致していない場合はエラーメッセージを表示
            if (!input.CsvFormatYomikomiShuturyokuKubun.Equals(csvTransitionSettingsFile.fileData.CSVFormatYomikomiShuturyokuKbn))
            {
                // Builds the W0071 label from the archive's own kind. An unrecognised kind leaves
                // it null, which String.Format renders as an empty string.
                string kubun = null;
                if (csvTransitionSettingsFile.fileData.CSVFormatYomikomiShuturyokuKbn.Equals(CommonCode.CSVFORMATYOMIKOMISHUTURYOKUKBN_YOMIKOMI))
                {
                    kubun = "読込";
                }
                else if (csvTransitionSettingsFile.fileData.CSVFormatYomikomiShuturyokuKbn.Equals(CommonCode.CSVFORMATYOMIKOMISHUTURYOKUKBN_SHUTURYOKU))
                {
                    kubun = "出力";
                }

                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0071", null, String.Format(WarnMessages.W0071, kubun)) });
            }

            //CSV設定ファイルのチェック
            csvSettingsFilePath = Path.Combine(extractPath, appSettingsAdapter.Data.CSVFormatSettingsFileName);
            // The CSV settings file is only checked for existence here; its contents are not read.
            csvSettingsFile = new Common.CsvSettingsFile(csvSettingsFilePath);
            if (!(csvSettingsFile.checkFileExist()))
            { //CSV設定ファイルが存在しない場合はNG！
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0070", null, WarnMessages.W0070) });
            }
        }

        /// <summary>
        /// 書式生成先のディレクトリを作成し、ファイル群を格納する
        /// </summary>
        /// <param name="input">入力DTO</param>
        /// <param name="outputDir">出力先ディレクトリのパス</param>
        /// <param name="nextFormatNumberString">生成する書式番号文字列</param>
        /// <param name="extractPath">展開先ディレクトリのパス</param>
        private void makeCsvFormatDirectory(CsvFormatCreateInputDto input, string outputDir, string nextFormatNumberString, string extractPath)
        {
            // The folder is named after the chosen number directly under the output directory, for
            // example "912" for an accounting-link format.
            string formatDirPath = Path.Combine(outputDir, nextFormatNumberString);

            //書式生成先ディレクトリの存在チェック（IDと同じ名前のディレクトリが存在していた場合は、削除して問題ないはず）
            if (Directory.Exists(formatDirPath))
            {
                // An existing folder with the same number is deleted with its contents, so the
                // copies below go into an empty folder and File.Copy without overwrite cannot
                // collide.
                try
                {
                    //存在した場合は削除
                    Directory.Delete(formatDirPath, true);
                }
                catch (Exception ex)
                {
                    logger.Error(ex.Message, ex);
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("E0001", null, ErrorMessages.E0001) });
                }
            }

            //書式生成先のディレクトリを作成
            try
            {
                Directory.CreateDirectory(formatDirPath);
                // Users get full-control permission on the new folder. A failure here, like a
                // failed create, becomes E0001.
                V03.ELDAREX.FR.B01.Common.B01Util.AddDirectoryFullControlPermissionForUsers(formatDirPath);
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message, ex);
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("E0001", null, ErrorMessages.E0001) });
            }

            //一時展開ディレクトリ（ルート）内のファイル数分ループ
            string[] filePaths = Directory.GetFiles(extractPath, "*", SearchOption.TopDirectoryOnly);
            // Only top-level files of the extract folder are considered; subfolders from the
            // archive are never copied.
            for (int i = 0; i < filePaths.Length; i++)
            {
                String dstFilePath = null;
                string fileName = Path.GetFileName(filePaths[i]);

                //書式生成先のディレクトリへファイルをコピーする
                if (input.CsvFormatYomikomiShuturyokuKubun.Equals(CommonCode.CSVFORMATYOMIKOMISHUTURYOKUKBN_YOMIKOMI))
                {
                    // For reading formats, only the settings file and the four reading-specific
                    // files named in settings are copied; any other file is skipped.
                    if (fileName.Equals(appSettingsAdapter.Data.CSVFormatSettingsFileName))
                    {
                        dstFilePath = Path.Combine(formatDirPath, appSettingsAdapter.Data.CSVFormatSettingsFileName);
                    }
                    else if (fileName.Equals(appSettingsAdapter.Data.CSVFormatHasseiSaimushaFileName))
                    {
                        dstFilePath = Path.Combine(formatDirPath, appSettingsAdapter.Data.CSVFormatHasseiSaimushaFileName);
                    }
                    else if (fileName.Equals(appSettingsAdapter.Data.CSVFormatHasseiSaikenshaFileName))
                    {
                        dstFilePath = Path.Combine(formatDirPath, appSettingsAdapter.Data.CSVFormatHasseiSaikenshaFileName);
                    }
                    else if (fileName.Equals(appSettingsAdapter.Data.CSVFormatJyotoFileName))
                    {
                        dstFilePath = Path.Combine(formatDirPath, appSettingsAdapter.Data.CSVFormatJyotoFileName);
                    }
                    else if (fileName.Equals(appSettingsAdapter.Data.CSVFormatJyotoFukusuFileName))
                    {
                        dstFilePath = Path.Combine(formatDirPath, appSettingsAdapter.Data.CSVFormatJyotoFukusuFileName);
                    }
                    else
                    {
                        continue;  
                    }
                }
                else if (input.CsvFormatYomikomiShuturyokuKubun.Equals(CommonCode.CSVFORMATYOMIKOMISHUTURYOKUKBN_SHUTURYOKU))
                {
                    // For output formats, the settings file, the two output-specific files and the
                    // accounting-link settings file are copied.
                    if (fileName.Equals(appSettingsAdapter.Data.CSVFormatSettingsFileName))
                    {
                        dstFilePath = Path.Combine(formatDirPath, appSettingsAdapter.Data.CSVFormatSettingsFileName);
                    }
                    else if (fileName.Equals(appSettingsAdapter.Data.CSVFormatSeikyuKekkaFileName))
                    {
                        dstFilePath = Path.Combine(formatDirPath, appSettingsAdapter.Data.CSVFormatSeikyuKekkaFileName);
                    }
                    else if (fileName.Equals(appSettingsAdapter.Data.CSVFormatTsuuchiFileName))
                    {
                        dstFilePath = Path.Combine(formatDirPath, appSettingsAdapter.Data.CSVFormatTsuuchiFileName);
                    }
                    else if (fileName.Equals(appSettingsAdapter.Data.KaikeiRenkeiSettingsFileName))
                    {
                        dstFilePath = Path.Combine(formatDirPath, appSettingsAdapter.Data.KaikeiRenkeiSettingsFileName);
                    }
                    else
                    {
                        continue;  
                    }
                }
                else
                {
                    // An unknown kind copies nothing, leaving the new folder empty.
                    continue;
                }
                // Copy and permission errors are not wrapped, so they propagate as raw exceptions.
                // Each copied file also gets full-control permission for users.
                File.Copy(filePaths[i], dstFilePath);
                V03.ELDAREX.FR.B01.Common.B01Util.AddFileFullControlPermissonForUsers(dstFilePath);
            }
        }
    }
}
