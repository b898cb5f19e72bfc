/*
 * Startup for the CSV format feature. It loads the user and master settings, creating them when
 * missing, then makes sure the read and write format folders exist under the common application
 * data folder, copying them from a template when needed. Next it checks that the currently
 * selected format names point to existing subfolders, resets any that don't to the default name,
 * and saves the settings only if a reset happened. The DTO reports whether settings loaded without
 * being created, whether a folder was copied, and whether both selections were kept.
 */
using System;
using System.IO;
using Microsoft.VisualBasic.FileIO;
using Terasoluna.Logging;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Z01.Dto;

namespace CsvFormat.BizLogic
{
    /// <summary>
    /// 業務メニューの初期処理（設定ファイル、CSVフォーマットの読込）を行うビジネスロジッククラスです。
    /// </summary>
    public class Z01G100E01BizLogic
    {
        /// <summary>
        /// ログ出力クラス
        /// </summary>
        private static ILogger logger = LogManager.GetLogger();

        /// <summary>
        /// 設定ファイル、マスタ設定ファイル、CSVフォーマットを読み込みます。
        /// 存在しない場合は application.ini とCSVフォーマットの雛形から作成します。
        /// </summary>
        /// <returns>Z01G100E01OutputDto</returns>
        public Z01G100E01OutputDto Execute()
        {
            Z01G100E01OutputDto output = new Z01G100E01OutputDto();

            // 利用者設定ファイル、マスタ設定ファイルの読込（作成した場合は読込失敗とする）
            bool isSettingsCreated = false;
            // Only FileNotFoundException is handled; any other load failure propagates out of
            // Execute.
            try
            {
                SettingsAdapter.GetInstance();
            }
            catch (FileNotFoundException)
            {
                SettingsAdapter.GetInstance().Create(null);
                isSettingsCreated = true;
            }
            try
            {
                MasterSettingsAdapter.GetInstance();
            }
            catch (FileNotFoundException)
            {
                MasterSettingsAdapter.GetInstance().Create(null);
                isSettingsCreated = true;
            }
            // Example: user settings present but master file missing gives IsSettingsLoadSuccess
            // false.
            output.IsSettingsLoadSuccess = !isSettingsCreated;

            // CSVフォーマット（読込・出力）の格納フォルダがない場合は雛形から作成する
            output.CsvFormatFileSakuseiFlag = CreateCsvFormatDirectory(AppSettingsAdapter.GetInstance().Data.CSVYomikomiFormatDirName);
            // With |= the flag stays true if either folder was copied, and both copy checks always
            // run.
            output.CsvFormatFileSakuseiFlag |= CreateCsvFormatDirectory(AppSettingsAdapter.GetInstance().Data.CSVShutsuryokuFormatDirName);

            // 選択中のCSVフォーマットが存在しない場合は初期値に戻す
            SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();
            // Starts true and is set false by either reset, so it ends true only when both
            // selected folders exist; false triggers the save below.
            output.IsSettingsChanged = true;
            // An empty selected name makes the path the format root folder itself, which exists
            // after the copy step, so it is not reset.
            if (!Directory.Exists(GetCsvFormatDirectoryPath(AppSettingsAdapter.GetInstance().Data.CSVYomikomiFormatDirName, settingsAdapter.Data.YomikomiCSVFormatName)))
            {
                settingsAdapter.Data.YomikomiCSVFormatName = CommonCode.CSVFORMATSHOKITI_ASSIST;
                output.IsSettingsChanged = false;
            }
            if (!Directory.Exists(GetCsvFormatDirectoryPath(AppSettingsAdapter.GetInstance().Data.CSVShutsuryokuFormatDirName, settingsAdapter.Data.ShutsuryokuCSVFormatName)))
            {
                settingsAdapter.Data.ShutsuryokuCSVFormatName = CommonCode.CSVFORMATSHOKITI_ASSIST;
                output.IsSettingsChanged = false;
            }
            if (!output.IsSettingsChanged)
            {
                // Saving only after a reset leaves the file untouched on an ordinary start.
                settingsAdapter.Save();
            }

            if (logger.IsDebugEnabled)
            {
                logger.Debug(String.Format("業務メニュー初期処理.[設定読込={0}, CSVフォーマット作成={1}]",
                    output.IsSettingsLoadSuccess, output.CsvFormatFileSakuseiFlag));
            }

            return output;
        }

        /// <summary>
        /// CSVフォーマット格納フォルダがない場合に、雛形（CSVFormatTemplateKakunouFolder_Ver3）からコピーします。
        /// </summary>
        /// <param name="formatDirName">CSVフォーマット格納フォルダ名</param>
        /// <returns>作成した場合は true</returns>
        private static bool CreateCsvFormatDirectory(string formatDirName)
        {
            // An empty format number makes the path the format root folder.
            string formatDirPath = GetCsvFormatDirectoryPath(formatDirName, string.Empty);
            if (Directory.Exists(formatDirPath))
            {
                return false;
            }
            // The template is looked up under ROOT_URI, in the folder named by
            // CSVFormatTemplateKakunouFolder_Ver3, using a subfolder with the same name as the
            // target.
            string templatePath = new Uri(CommonCode.ROOT_URI, Path.Combine(
                AppSettingsAdapter.GetInstance().Data.CSVFormatTemplateKakunouFolder_Ver3, formatDirName)).LocalPath;
            // This runs only when the target is missing, so existing formats are never overwritten
            // by the template.
            FileSystem.CopyDirectory(templatePath, formatDirPath);
            return true;
        }

        /// <summary>
        /// %ProgramData%\{DirName}\{CSVフォーマット格納フォルダ名}\{書式番号} のパスを返します。
        /// </summary>
        private static string GetCsvFormatDirectoryPath(string formatDirName, string formatNo)
        {
            // Nested Combine gives CommonApplicationData\DirName\formatDirName\formatNo.
            return Path.Combine(Path.Combine(Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                AppSettingsAdapter.GetInstance().Data.DirName), formatDirName), formatNo);
        }
    }
}
