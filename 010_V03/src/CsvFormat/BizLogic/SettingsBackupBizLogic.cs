/*
 * Builds a password-compressed backup of the settings and data files under the configured output
 * directory. DoWork runs four steps in a fixed order. It empties and recreates a tmp folder and
 * writes a settings management file into it. It then copies the configured files and the two CSV
 * format folders from the machine-wide application data folder into tmp, and deletes each copied
 * format folder's CSVFORMATSHOKITI_ASSIST subfolder. Finally it compresses tmp into a timestamped
 * .ast file beside it and deletes tmp. Only the folder and settings-file steps turn errors into
 * BizLogicException; failures in the later steps propagate unchanged.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Microsoft.VisualBasic.FileIO;
using Terasoluna.BizLogic;
using Terasoluna.Configuration;
using Terasoluna.ExceptionHandling;
using Terasoluna.Logging;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Z01.Common;

namespace CsvFormat.BizLogic
{
    /// <summary>
    /// 設定情報のバックアップを行うビジネスロジッククラスです。
    /// </summary>
    internal class SettingsBackupBizLogic
    {
        //ログ出力クラスの定義
        /// <summary>
        /// ログ出力クラス
        /// </summary>
        private static ILogger logger = LogManager.GetLogger();

        /// <summary>
        /// The adapters are fetched once per instance, but their Data is read at each use, so paths
        /// and names come from whatever Data holds when each step runs.
        /// </summary>
        private SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();
        private AppSettingsAdapter appSettingsAdapter = AppSettingsAdapter.GetInstance();
        private string EXTENTION = ".ast";
        /// <summary>
        /// Evaluated when the object is constructed, not when DoWork runs. Reusing one instance
        /// therefore gives every archive the same 14-digit timestamp and the same file name.
        /// </summary>
        private string currentDateTime = System.DateTime.Now.ToString("yyyyMMddHHmmss");
        private const string TMP = "tmp";
        private const string SETTEI = "設定情報管理";
        private const string ANDER = "_";

        /// <summary>
        /// 設定情報のバックアップファイルを作成します。
        /// </summary>
        public void DoWork()
        {
            // Root for both the tmp staging folder and the final archive; createTmpDirectory
            // creates it if it is missing.
            string hozonDirectory = settingsAdapter.Data.FileShutsuryokuSaki;

            //一時置き場のパスをセットする。
            String tmpPath = Path.Combine(hozonDirectory, TMP);

            //設定情報管理ファイルのVariableを宣言する。
            SettingInfoManagementFile settingManagementFile = null;
            // Filled through ref by createKakushuSetteiFile, together with the file object above.
            string settingManagementFilePath = null;

            //tmpディレクトリを作成する。
            createTmpDirectory(hozonDirectory, tmpPath);

            //設定情報管理ファイルを作成する。
            createKakushuSetteiFile(ref settingManagementFile, ref settingManagementFilePath, hozonDirectory, tmpPath);

            //全てのファイルをtmpディレクトリ配下に退避する。
            allFileCopy(hozonDirectory, tmpPath);

            //CSVトランジションファイルを作成する。
            csvTransitionZipFileCheck(hozonDirectory, tmpPath);
        }

        /// <summary>
        /// tmpディレクトリを作成します。
        /// </summary>
        /// <param name="hozonDirectory">フォルダパスの親パス</param>
        /// <param name="tmpPath">フォルダパス</param>
        private void createTmpDirectory(string hozonDirectory, string tmpPath)
        {
            // 設定状況出力先のフォルダが存在しない場合、確認せずに作成する
            if (!Directory.Exists(hozonDirectory))
            {
                // Only IOException and UnauthorizedAccessException are translated here: each is
                // logged and rethrown as a BizLogicException with W0038 or W0037 respectively. Any
                // other exception type passes through unchanged.
                try
                {
                    // CreateDirectory also creates missing parent folders; the permission call is
                    // made only for a folder created here, not for one that already existed.
                    Directory.CreateDirectory(hozonDirectory);
                    // パーミッション付与
                    Z01Util.AddDirectoryFullControlPermissionForUsers(hozonDirectory);
                }
                catch (System.IO.IOException Ex)
                {
                    logger.Error(Ex.Message, Ex);
                    throw new BizLogicException("BizLogicFailure", null,
                        new List<ErrorInfo>{new ErrorInfo("W0038", null,
                        WarnMessages.W0038, null )});
                }
                catch (System.UnauthorizedAccessException Ex)
                {
                    logger.Error(Ex.Message, Ex);
                    throw new BizLogicException("BizLogicFailure", null,
                        new List<ErrorInfo>{new ErrorInfo("W0037", null,
                        WarnMessages.W0037, null )});
                }
            }

            // 一時置き場のフォルダを一旦削除する
            if (Directory.Exists(tmpPath))
            {
                // A tmp left by an earlier run, such as one that failed mid-copy, is removed
                // recursively. The archive then holds only this run's files, and the
                // non-overwriting copies below find an empty target.
                try
                {
                    Directory.Delete(tmpPath, true);
                }
                catch (System.IO.IOException Ex)
                {
                    // Recursive deletion raises IOException when a file inside is open or the
                    // folder is in use; that case is reported as W0038.
                    logger.Error(Ex.Message, Ex);
                    throw new BizLogicException("BizLogicFailure", null,
                        new List<ErrorInfo>{new ErrorInfo("W0038", null,
                        WarnMessages.W0038, null )});
                }
                catch (System.UnauthorizedAccessException Ex)
                {
                    logger.Error(Ex.Message, Ex);
                    throw new BizLogicException("BizLogicFailure", null,
                        new List<ErrorInfo>{new ErrorInfo("W0037", null,
                        WarnMessages.W0037, null )});
                }
            }

            // 一時置き場のフォルダを新規作成する
            if (!Directory.Exists(tmpPath))
            {
                // After a successful delete the folder no longer exists, so this branch normally
                // runs and tmp starts out empty.
                try
                {
                    Directory.CreateDirectory(tmpPath);
                    // パーミッション付与
                    Z01Util.AddDirectoryFullControlPermissionForUsers(tmpPath);
                }
                catch (System.IO.IOException Ex)
                {
                    logger.Error(Ex.Message, Ex);
                    throw new BizLogicException("BizLogicFailure", null,
                        new List<ErrorInfo>{new ErrorInfo("W0038", null,
                        WarnMessages.W0038, null )});
                }
                catch (System.UnauthorizedAccessException Ex)
                {
                    logger.Error(Ex.Message, Ex);
                    throw new BizLogicException("BizLogicFailure", null,
                        new List<ErrorInfo>{new ErrorInfo("W0037", null,
                        WarnMessages.W0037, null )});
                }
            }
        }

        /// <summary>
        /// 設定状況ファイルの作成を行います。
        /// </summary>
        /// <param name="settingManagementFile">設定状況ファイル</param>
        /// <param name="settingManagementFilePath">設定状況ファイルのパス</param>
        /// <param name="hozonDirectory">格納フォルダパス</param>
        /// <param name="tmpPath">一時置き場のフォルダパス</param>
        private void createKakushuSetteiFile(ref SettingInfoManagementFile settingManagementFile,
            ref string settingManagementFilePath, string hozonDirectory, string tmpPath)
        {
            // 設定情報管理ファイルのパスを作る
            settingManagementFilePath = Path.Combine(tmpPath, appSettingsAdapter.Data.KakusyuSetteiJyouhouKanriFileName);

            // 設定状況ファイルのインスタンスを作成する
            settingManagementFile = new SettingInfoManagementFile(settingManagementFilePath);

            // The DTO is filled from both settings sources (the two CSV format names and the
            // version value) before createFile is called.
            settingManagementFile.fileDataDto.YomikomiCSVFormatName = settingsAdapter.Data.YomikomiCSVFormatName;
            settingManagementFile.fileDataDto.ShutsuryokuCSVFormatName = settingsAdapter.Data.ShutsuryokuCSVFormatName;
            settingManagementFile.fileDataDto.Version_Ver3 = appSettingsAdapter.Data.Version_Ver3;

            // Any exception from creating the file, of whatever type, is logged and reported as
            // E0003. The tmp folder already exists at this point and is left in place for the next
            // run to remove.
            try
            {
                settingManagementFile.createFile();
            }
            catch (Exception Ex)
            {
                logger.Error(Ex.Message, Ex);
                throw new BizLogicException("BizLogicFailure", null,
                    new List<ErrorInfo>{new ErrorInfo("E0003", null,
                    ErrorMessages.E0003, null )});
            }

        }

        /// <summary>
        /// 全てのファイルをtmpのフォルダ配下に退避します。
        /// </summary>
        /// <param name="hozonDirectory">フォルダパスの親パス</param>
        /// <param name="tmpPath">フォルダパス</param>
        private void allFileCopy(string hozonDirectory, string tmpPath)
        {
            //取引先CSVファイルをtmpのフォルダ配下に退避する。
            torihikisakiCsvFileNameCopy(tmpPath);

            //社内口座ファイル群をtmpのフォルダ配下に退避する。
            shanaikouzaCsvFileNameCopy(tmpPath);
            // Each copy reads CommonApplicationData\DirName\<configured name> and writes to tmp
            // under the same name. A missing source is skipped, except for the master _Ver3 file
            // and the two format folders, whose copies throw.
            shanaikouzaCsvFileName_Ver2Copy(tmpPath);
            shanaikouzaCsvFileName_Ver3Copy(tmpPath);

            //マスタファイル群をtmpのフォルダ配下に退避する。
            masterFileNameCopy(tmpPath);
            masterFileName_Ver2Copy(tmpPath);
            masterFileName_Ver3Copy(tmpPath);

            //CSV読込フォーマットをtmpのフォルダ配下に退避する。
            csvYomikomiFormatDirNameCopy(tmpPath);

            //CSV出力フォーマットをtmpのフォルダ配下に退避する。
            csvShutsuryokuFormatDirNameCopy(tmpPath);

            //tmpのフォルダ配下に退避した初期値のCSV読込フォーマットを削除する。
            Directory.Delete(Path.Combine(
                Path.Combine(tmpPath, appSettingsAdapter.Data.CSVYomikomiFormatDirName), CommonCode.CSVFORMATSHOKITI_ASSIST), true);

            //tmpのフォルダ配下に退避した初期値のCSV出力フォーマットを削除する。
            Directory.Delete(Path.Combine(
                Path.Combine(tmpPath, appSettingsAdapter.Data.CSVShutsuryokuFormatDirName), CommonCode.CSVFORMATSHOKITI_ASSIST), true);
        }

        /// <summary>
        /// 取引先CSVファイルを一時置き場にコピーします。
        /// </summary>
        /// <param name="tmpPath">フォルダパス</param>
        private void torihikisakiCsvFileNameCopy(string tmpPath)
        {
            // CommonApplicationData is the machine-wide application data folder, for example
            // ProgramData on Windows, so the source does not depend on the current user.
            string copyMotoPath = Path.Combine(
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), appSettingsAdapter.Data.DirName),
                appSettingsAdapter.Data.TorihikisakiCsvFileName);
            // A missing source is not an error: the file is simply left out of the backup.
            if (File.Exists(copyMotoPath))
            {
                string copySakiPath = Path.Combine(tmpPath, appSettingsAdapter.Data.TorihikisakiCsvFileName);
                // File.Copy without the overwrite flag throws IOException if the target exists.
                // Because tmp was just emptied, that can happen only when a configured name
                // repeats one already copied, including the settings management file name. Errors
                // here are not converted to BizLogicException.
                File.Copy(copyMotoPath, copySakiPath);
            }
        }

        /// <summary>
        /// 社内口座ファイルを一時置き場にコピーします。
        /// </summary>
        /// <param name="tmpPath">フォルダパス</param>
        private void shanaikouzaCsvFileNameCopy(string tmpPath)
        {
            string copyMotoPath = Path.Combine(
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), appSettingsAdapter.Data.DirName),
                appSettingsAdapter.Data.ShanaikouzaCsvFileName);
            if (File.Exists(copyMotoPath))
            {
                string copySakiPath = Path.Combine(tmpPath, appSettingsAdapter.Data.ShanaikouzaCsvFileName);
                File.Copy(copyMotoPath, copySakiPath);
            }
        }

        /// <summary>
        /// 社内口座ファイル（V2）を一時置き場にコピーします。
        /// </summary>
        /// <param name="tmpPath">フォルダパス</param>
        private void shanaikouzaCsvFileName_Ver2Copy(string tmpPath)
        {
            // Same pattern as the other optional copies, using the _Ver2 name for both source and
            // target.
            string copyMotoPath = Path.Combine(
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), appSettingsAdapter.Data.DirName),
                appSettingsAdapter.Data.ShanaikouzaCsvFileName_Ver2);
            if (File.Exists(copyMotoPath))
            {
                string copySakiPath = Path.Combine(tmpPath, appSettingsAdapter.Data.ShanaikouzaCsvFileName_Ver2);
                File.Copy(copyMotoPath, copySakiPath);
            }
        }

        /// <summary>
        /// 社内口座ファイル（V3）を一時置き場にコピーします。
        /// </summary>
        /// <param name="tmpPath">フォルダパス</param>
        private void shanaikouzaCsvFileName_Ver3Copy(string tmpPath)
        {
            // The _Ver3 name likewise serves as both source and target file name.
            string copyMotoPath = Path.Combine(
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), appSettingsAdapter.Data.DirName),
                appSettingsAdapter.Data.ShanaikouzaCsvFileName_Ver3);
            if (File.Exists(copyMotoPath))
            {
                string copySakiPath = Path.Combine(tmpPath, appSettingsAdapter.Data.ShanaikouzaCsvFileName_Ver3);
                File.Copy(copyMotoPath, copySakiPath);
            }
        }

        /// <summary>
        /// マスタファイルを一時置き場にコピーします。
        /// </summary>
        /// <param name="tmpPath">フォルダパス</param>
        private void masterFileNameCopy(string tmpPath)
        {
            string copyMotoPath = Path.Combine(
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), appSettingsAdapter.Data.DirName),
                appSettingsAdapter.Data.MasterFileName);
            if (File.Exists(copyMotoPath))
            {
                string copySakiPath = Path.Combine(tmpPath, appSettingsAdapter.Data.MasterFileName);
                File.Copy(copyMotoPath, copySakiPath);
            }
        }

        /// <summary>
        /// マスタファイル（V2）を一時置き場にコピーします。
        /// </summary>
        /// <param name="tmpPath">フォルダパス</param>
        private void masterFileName_Ver2Copy(string tmpPath)
        {
            string copyMotoPath = Path.Combine(
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), appSettingsAdapter.Data.DirName),
                appSettingsAdapter.Data.MasterFileName_Ver2);
            if (File.Exists(copyMotoPath))
            {
                string copySakiPath = Path.Combine(tmpPath, appSettingsAdapter.Data.MasterFileName_Ver2);
                File.Copy(copyMotoPath, copySakiPath);
            }
        }

        /// <summary>
        /// マスタファイル（V3）を一時置き場にコピーします。
        /// </summary>
        /// <param name="tmpPath">フォルダパス</param>
        private void masterFileName_Ver3Copy(string tmpPath)
        {
            // There is no File.Exists check here. A missing source makes File.Copy throw
            // FileNotFoundException, which ends DoWork before the archive is created and leaves
            // tmp behind until the next run deletes it.
            string copyMotoPath = Path.Combine(
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), appSettingsAdapter.Data.DirName),
                appSettingsAdapter.Data.MasterFileName_Ver3);
            string copySakiPath = Path.Combine(tmpPath, appSettingsAdapter.Data.MasterFileName_Ver3);
            File.Copy(copyMotoPath, copySakiPath);
        }

        /// <summary>
        /// CSV読込フォーマットを一時置き場にコピーします。
        /// </summary>
        /// <param name="tmpPath">フォルダパス</param>
        private void csvYomikomiFormatDirNameCopy(string tmpPath)
        {
            // CSV読込フォーマット格納フォルダがコピー元所在
            string copyMotoPath = Path.Combine(
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), appSettingsAdapter.Data.DirName),
                appSettingsAdapter.Data.CSVYomikomiFormatDirName);

            //一時置き場のCSV読込フォーマット格納フォルダ
            string copySakiPath = Path.Combine(tmpPath, appSettingsAdapter.Data.CSVYomikomiFormatDirName);

            //ディレクトリをコピーする
            Microsoft.VisualBasic.FileIO.FileSystem.CopyDirectory(copyMotoPath, copySakiPath);
        }

        /// <summary>
        /// CSV出力フォーマットを一時置き場にコピーします。
        /// </summary>
        /// <param name="tmpPath">フォルダパス</param>
        private void csvShutsuryokuFormatDirNameCopy(string tmpPath)
        {
            // CSV出力フォーマット格納フォルダがコピー元所在
            string copyMotoPath = Path.Combine(
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), appSettingsAdapter.Data.DirName),
                appSettingsAdapter.Data.CSVShutsuryokuFormatDirName);

            //一時置き場のCSV出力フォーマット格納フォルダ
            string copySakiPath = Path.Combine(tmpPath, appSettingsAdapter.Data.CSVShutsuryokuFormatDirName);

            //ディレクトリをコピーする
            Microsoft.VisualBasic.FileIO.FileSystem.CopyDirectory(copyMotoPath, copySakiPath);
        }

        /// <summary>
        /// CSVトランジションファイルの作成を行います。
        /// </summary>
        /// <param name="hozonDirectory">フォルダパスの親パス</param>
        /// <param name="tmpPath">フォルダパス</param>
        private void csvTransitionZipFileCheck(string hozonDirectory, string tmpPath)
        {
            // Example: an instance created at 09:05:07 gives 設定情報管理_<yyyyMMdd>090507.ast, placed
            // in hozonDirectory next to the tmp folder being compressed.
            String csvTransitionZipFileName = null;

            // undoファイル名のパスを作る
            csvTransitionZipFileName = new StringBuilder(SETTEI).Append(ANDER).Append(currentDateTime).Append(EXTENTION).ToString();

            // CSVトランジションファイルのインスタンスを作成する
            CsvTransitionZipFile csvTransitionZipFile = new CsvTransitionZipFile(Path.Combine(hozonDirectory, csvTransitionZipFileName));
            // CSVトランジションファイルのインスタンス.zipをパスワードで圧縮する
            csvTransitionZipFile.compressWithPassword(tmpPath);

            // 一時置き場のフォルダを削除する
            if (Directory.Exists(tmpPath))
            {
                // Reached only if compressWithPassword returns normally. If it throws, tmp stays
                // in place and createTmpDirectory removes it at the start of the next run.
                Directory.Delete(tmpPath, true);
            }
        }
    }
}
