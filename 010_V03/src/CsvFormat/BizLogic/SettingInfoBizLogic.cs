using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Z01.Dto;
using System.IO;
using V03.ELDAREX.FR.Z01.Common;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using Terasoluna.Logging;
using Ionic.Zip;
using Microsoft.VisualBasic.FileIO;
using System.Security.AccessControl;

namespace CsvFormat.BizLogic
{
    /// <summary>
    /// Imports a zipped settings package into the settings folder under CommonApplicationData. The
    /// flow is: validate, unzip to a timestamped work folder, back up the current files, delete
    /// them, copy the new ones in, then save the format names. A failure after the backup rolls the
    /// files back and raises W0098.
    /// </summary>
    class SettingInfoBizLogic
    {
        private SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();
        private AppSettingsAdapter appSettingsAdapter = AppSettingsAdapter.GetInstance();
        private static readonly Terasoluna.Logging.ILogger logger = Terasoluna.Logging.LogManager.GetLogger();

        private const String UNDER_SCORE = "_";
        private const String DEST_DIR_NAME = "設定情報管理";
        private const String ZIP_COMPRESS_PASSWORD = "<ZIP_PASSWORD>";
        private const String BACKUP_DIR_NAME = "backup";

        private const String DELETE_FILE_PATH = "delete_file_path";
        private const String BACKUP_FILE_PATH = "backup_file_path";

        private const String TMP = "tmp";

        /// <summary>
        /// Captured once per instance, so the unzip folder and the backup folder share the same
        /// 14-digit yyyyMMddHHmmss suffix. Two runs started in the same second by the same instance
        /// would reuse both folders.
        /// </summary>
        private String currentDateTime = DateTime.Now.ToString("yyyyMMddHHmmss");

        public void DoWork(SettingInfoInputDto input)
        {
            //■２．ファイルチェック
            //条件 設定情報管理ファイルパスが存在しない場合、エラーメッセージ（W0001）
            String fileYomikomiSakiPath = input.YomikomiSettingFilePath;
            // All checks up to the version check run before any existing settings file is touched.
            // A rejected package therefore leaves the current configuration unchanged.
            CheckSetteiJyouhouKanriFileExists(fileYomikomiSakiPath);
            //条件 ファイル出力先（設定情報管理）ディレクトリが存在しない場合、エラーメッセージ（W0037/W0038）
            String fileShutsuryokuSakiDirPath = settingsAdapter.Data.FileShutsuryokuSaki;
            CheckFileShutsuryokuSakiDir(fileShutsuryokuSakiDirPath);
            //条件 設定情報管理ファイルの解凍に失敗した場合、エラーメッセージ（W0098）
            String unzipDestinationDirPath = System.IO.Path.Combine(fileShutsuryokuSakiDirPath, new StringBuilder(DEST_DIR_NAME).Append(UNDER_SCORE).Append(currentDateTime).ToString());
            // The work folder is "<output dir>\設定情報管理_<stamp>". It is fresh for each run, so
            // leftovers from earlier imports do not mix in.
            UnzipSetteiJyouhouKanriFile(fileYomikomiSakiPath, unzipDestinationDirPath);
            //■３．設定ファイルの更新
            SettingInfoManagementFile simf = null;
            // simf is only assigned after the required files and the version have been checked.
            // Otherwise the method throws, so UpdateSettingData never receives null.
            CheckKakusyuSetteiJyouhouKanriFile(ref simf, unzipDestinationDirPath);

            // バックアップフォルダパス
            string backupDirPath = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), appSettingsAdapter.Data.DirName, new StringBuilder(BACKUP_DIR_NAME).Append(UNDER_SCORE).Append(currentDateTime).ToString());
            // 設定ファイルの更新
            UpdateSettingFile(backupDirPath, unzipDestinationDirPath);
            // SettingsData.xmlを更新する
            UpdateSettingData(simf);

            // 一時フォルダ（バックアップ用、解凍用）削除
            DeleteDir(backupDirPath);
            // Only reached on success. Every failure path deletes these folders itself before
            // throwing.
            DeleteDir(unzipDestinationDirPath);
        }

        /// <summary>
        /// フォルダを削除する
        /// </summary>
        /// <param name="dirPath"></param>
        private void DeleteDir(String dirPath)
        {
            // Can be called for a path that was never created or was already removed. The error
            // paths rely on this, because they clean up without knowing how far the run got.
            if (Directory.Exists(dirPath))
            {
                Directory.Delete(dirPath, true);
            }
        }

        /// <summary>
        /// 設定ファイルを更新する
        /// </summary>
        /// <param name="backupDirPath"></param>
        /// <param name="unzipDestinationDirPath"></param>
        private void UpdateSettingFile(string backupDirPath, string unzipDestinationDirPath)
        {
            // The backup folder from DoWork lies inside this folder. For this reason only the
            // listed items are deleted, never the folder as a whole.
            string settingDir = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), appSettingsAdapter.Data.DirName);

            // 設定ファイルのバックアップ（設定ファイルのコピーを取得する処理）
            BackupSettingFile(settingDir, backupDirPath);
            // 設定ファイル削除
            DeleteSettingFile(settingDir, backupDirPath, unzipDestinationDirPath);
            // 設定ファイルコピー
            try
            {
                // The old files must already be gone at this point. CopyFile and CopyDirectory
                // copy without overwrite, so any file still in the destination would make them
                // throw.
                CopySettingFile(settingDir, unzipDestinationDirPath);
            }
            catch (Exception e)
            {
                // 設定ファイルのコピーに失敗した場合
                logger.Error(e.Message, e);
                // バックアップから設定ファイルを復旧する
                RestoreSettingFile(settingDir, backupDirPath);
                // 一時フォルダを削除する
                DeleteDir(backupDirPath);
                // The backup is removed only after RestoreSettingFile has read from it.
                DeleteDir(unzipDestinationDirPath);
                // The caller's own cleanup is skipped by this exception, so the temporary folders
                // were deleted just above.
                throw new BizLogicException(
                "BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0098", null, WarnMessages.W0098, null) });
            }
            // 設定ファイルの読み込み
            MasterSettingsAdapter.GetInstance().ReloadFile();
        }

        /// <summary>
        /// 設定ファイルを削除する
        /// </summary>
        /// <param name="settingDir"></param>
        /// <param name="backupDirPath"></param>
        /// <param name="unzipDestinationDirPath"></param>
        private void DeleteSettingFile(string settingDir, String backupDirPath, string unzipDestinationDirPath)
        {
            // Each deletion is recorded as it happens, so a failure partway through restores
            // exactly what was removed, and nothing more.
            List<string> deleteDirList = new List<string>();
            List<Dictionary<string, string>> deleteFileList = new List<Dictionary<string, string>>();
            try
            {
                // The format folders themselves are kept; only their contents are deleted. Entries
                // under the assist formats are left in place.
                DeleteDirectory(System.IO.Path.Combine(settingDir, appSettingsAdapter.Data.CSVYomikomiFormatDirName), ref deleteDirList, ref deleteFileList, settingDir, backupDirPath);
                DeleteDirectory(System.IO.Path.Combine(settingDir, appSettingsAdapter.Data.CSVShutsuryokuFormatDirName), ref deleteDirList, ref deleteFileList, settingDir, backupDirPath);
                // A missing file is skipped. The package is not required to contain the business
                // partner or in-house account CSVs.
                DeleteFile(System.IO.Path.Combine(settingDir, appSettingsAdapter.Data.TorihikisakiCsvFileName), ref deleteFileList, settingDir, backupDirPath);
                DeleteFile(System.IO.Path.Combine(settingDir, appSettingsAdapter.Data.ShanaikouzaCsvFileName), ref deleteFileList, settingDir, backupDirPath);
                DeleteFile(System.IO.Path.Combine(settingDir, appSettingsAdapter.Data.ShanaikouzaCsvFileName_Ver2), ref deleteFileList, settingDir, backupDirPath);
                DeleteFile(System.IO.Path.Combine(settingDir, appSettingsAdapter.Data.ShanaikouzaCsvFileName_Ver3), ref deleteFileList, settingDir, backupDirPath);
                DeleteFile(System.IO.Path.Combine(settingDir, appSettingsAdapter.Data.MasterFileName), ref deleteFileList, settingDir, backupDirPath);
                DeleteFile(System.IO.Path.Combine(settingDir, appSettingsAdapter.Data.MasterFileName_Ver2), ref deleteFileList, settingDir, backupDirPath);
                DeleteFile(System.IO.Path.Combine(settingDir, appSettingsAdapter.Data.MasterFileName_Ver3), ref deleteFileList, settingDir, backupDirPath);
            }
            catch (Exception e)
            {
                // 設定ファイルの削除に失敗した場合
                logger.Error(e.Message, e);
                // 削除ファイルを復旧する
                RecoverDeleteFile(deleteDirList, deleteFileList);
                // 一時フォルダを削除する
                DeleteDir(backupDirPath);
                // The backup is needed by RecoverDeleteFile, so it is deleted only after recovery
                // has run.
                DeleteDir(unzipDestinationDirPath);
                throw new BizLogicException(
                "BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0098", null, WarnMessages.W0098, null) });

            }

        }

        /// <summary>
        /// バックアップから設定ファイルを復旧させる
        /// </summary>
        /// <param name="settingDir"></param>
        /// <param name="backupDirPath"></param>
        private void RestoreSettingFile(string settingDir, string backupDirPath)
        {
            // These lists only satisfy DeleteDirectory's signature. The restore copies the whole
            // backup back, so nothing here needs to be replayed.
            List<string> deleteDirList = new List<string>();
            List<Dictionary<string, string>> deleteFileList = new List<Dictionary<string, string>>();
            // Clears any partly copied format files first, so the folders end up matching the
            // backup and not a mix of old and new files.
            DeleteDirectory(System.IO.Path.Combine(settingDir, appSettingsAdapter.Data.CSVYomikomiFormatDirName), ref deleteDirList, ref deleteFileList, settingDir, backupDirPath);
            DeleteDirectory(System.IO.Path.Combine(settingDir, appSettingsAdapter.Data.CSVShutsuryokuFormatDirName), ref deleteDirList, ref deleteFileList, settingDir, backupDirPath);
            foreach (string file in System.IO.Directory.GetFiles(backupDirPath, "*", System.IO.SearchOption.AllDirectories))
            {
                // Assist-format entries were never deleted, so they are not copied back.
                if (!IsAssistFormat(file))
                {
                    // Maps a backup path to its settings path by swapping the prefix. Example:
                    // "<backup>\M.csv" has the suffix "\M.csv", which gives "<settingDir>\M.csv".
                    string destFile = settingDir + file.Substring(backupDirPath.Length);
                    Directory.CreateDirectory(System.IO.Path.GetDirectoryName(destFile));
                    // Overwrite is needed here because some single files may already have been
                    // copied from the package before the failure.
                    File.Copy(file, destFile, true);
                    GrantFullControllForFile(destFile);
                }
            }
        }

        /// <summary>
        /// 削除した設定ファイルを復旧させる
        /// </summary>
        /// <param name="deleteDirList">フォルダ削除リスト</param>
        /// <param name="deleteFileList">ファイル削除リスト</param>
        private void RecoverDeleteFile(List<String> deleteDirList, List<Dictionary<string,string>> deleteFileList)
        {
            // フォルダ削除リストに入っている場合場合、フォルダを作成する
            deleteDirList.ForEach(path =>
            {
                // CreateDirectory also creates missing parents. The deepest-first order in which
                // folders were recorded therefore does not matter.
                Directory.CreateDirectory(path);
                GrantFullControllForDir(path);
            });

            // ファイル削除リストに入っている場合場合、ファイルをコピーする
            deleteFileList.ForEach(fileInfo =>
            {
                // The target was deleted earlier, so copying without overwrite works unless
                // something recreated it in the meantime.
                File.Copy(fileInfo[BACKUP_FILE_PATH], fileInfo[DELETE_FILE_PATH]);
                GrantFullControllForFile(fileInfo[DELETE_FILE_PATH]);
            });
        }

        /// <summary>
        /// 設定ファイルを削除する
        /// </summary>
        /// <param name="filePath">ファイルパス</param>
        /// <param name="deleteFileList">ファイル削除リスト</param>
        /// <param name="settingDir"></param>
        /// <param name="backupDirPath"></param>
        private void DeleteFile(string filePath, ref List<Dictionary<string, string>> deleteFileList, string settingDir, String backupDirPath)
        {
            if (File.Exists(filePath))
            {
                // 設定ファイルを削除する
                File.Delete(filePath);
                // 削除したファイルを保持する
                Dictionary<string, string> deleteFilePathDic = new Dictionary<string, string>();
                deleteFilePathDic.Add(DELETE_FILE_PATH, filePath);
                // Example: "<settingDir>\M.csv" maps to "<backupDirPath>\M.csv", the copy made by
                // BackupSettingFile.
                deleteFilePathDic.Add(BACKUP_FILE_PATH, filePath.Replace(settingDir, backupDirPath));

                deleteFileList.Add(deleteFilePathDic);
            }
        }

        /// <summary>
        /// フォルダと配下のファイルを削除する
        /// </summary>
        /// <param name="dirPath"></param>
        /// <param name="deleteDirList"></param>
        /// <param name="deleteFileList"></param>
        private void DeleteDirectory(string dirPath, ref List<string> deleteDirList, ref List<Dictionary<string,string>> deleteFileList, string settingDir, String backupDirPath)
        {
            // 対象フォルダが存在するば、
            if (System.IO.Directory.Exists(dirPath))
            {
                // Files go first, so the folders below can be removed with the non-recursive
                // Directory.Delete.
                foreach (string file in System.IO.Directory.GetFiles(dirPath, "*", System.IO.SearchOption.AllDirectories))
                {
                    if (!IsAssistFormat(file))
                    {
                        System.IO.File.Delete(file);
                        // 削除したファイルを保持する
                        Dictionary<string, string> deleteFilePathDic = new Dictionary<string, string>();
                        deleteFilePathDic.Add(DELETE_FILE_PATH, file);
                        deleteFilePathDic.Add(BACKUP_FILE_PATH, file.Replace(settingDir, backupDirPath));
                        deleteFileList.Add(deleteFilePathDic);
                    }
                }
                // Sorting by descending path length removes children before their parents.
                // Directory.Delete(dir) throws on a folder that is not empty.
                foreach (string dir in System.IO.Directory.GetDirectories(dirPath, "*", System.IO.SearchOption.AllDirectories).OrderByDescending(d => d.Length))
                {
                    // Assist folders are kept, and so are their contents. Their ancestors must
                    // never be deleted; the files under them stay.
                    if (!IsAssistFormat(dir))
                    {
                        System.IO.Directory.Delete(dir);
                        // 削除したフォルダを保持する
                        deleteDirList.Add(dir);
                    }
                }
            }
        }

        /// <summary>
        /// 設定ディレクトリ配下のファイルを更新する
        /// </summary>
        /// <param name="settingDir">設定ファイルが格納しているフォルダのパス</param>
        /// <param name="unzipDestinationDirPath">インポートした設定ファイルフォルダのパス</param>
        private void CopySettingFile(string settingDir, string unzipDestinationDirPath)
        {
            // 外部CSV読込情報の複数行タイプ設定表示.csvを更新する
            CopyDirectory(System.IO.Path.Combine(unzipDestinationDirPath, appSettingsAdapter.Data.CSVYomikomiFormatDirName), System.IO.Path.Combine(settingDir, appSettingsAdapter.Data.CSVYomikomiFormatDirName), true);
            // 出力形式情報の複数行タイプ設定表示.csvを更新する
            CopyDirectory(System.IO.Path.Combine(unzipDestinationDirPath, appSettingsAdapter.Data.CSVShutsuryokuFormatDirName), System.IO.Path.Combine(settingDir, appSettingsAdapter.Data.CSVShutsuryokuFormatDirName), true);
            // 取引先.csvを更新する
            CopyFile(System.IO.Path.Combine(unzipDestinationDirPath, appSettingsAdapter.Data.TorihikisakiCsvFileName), System.IO.Path.Combine(settingDir, appSettingsAdapter.Data.TorihikisakiCsvFileName), true);
            // 社内口座.csvを更新する
            CopyFile(System.IO.Path.Combine(unzipDestinationDirPath, appSettingsAdapter.Data.ShanaikouzaCsvFileName), System.IO.Path.Combine(settingDir, appSettingsAdapter.Data.ShanaikouzaCsvFileName), true);
            // 社内口座.csvを更新する
            CopyFile(System.IO.Path.Combine(unzipDestinationDirPath, appSettingsAdapter.Data.ShanaikouzaCsvFileName_Ver2), System.IO.Path.Combine(settingDir, appSettingsAdapter.Data.ShanaikouzaCsvFileName_Ver2), true);
            // 社内口座.csvを更新する
            CopyFile(System.IO.Path.Combine(unzipDestinationDirPath, appSettingsAdapter.Data.ShanaikouzaCsvFileName_Ver3), System.IO.Path.Combine(settingDir, appSettingsAdapter.Data.ShanaikouzaCsvFileName_Ver3), true);
            // マスターファイルを更新する
            CopyFile(System.IO.Path.Combine(unzipDestinationDirPath, appSettingsAdapter.Data.MasterFileName), System.IO.Path.Combine(settingDir, appSettingsAdapter.Data.MasterFileName), true);
            // マスターファイルを更新する
            CopyFile(System.IO.Path.Combine(unzipDestinationDirPath, appSettingsAdapter.Data.MasterFileName_Ver2), System.IO.Path.Combine(settingDir, appSettingsAdapter.Data.MasterFileName_Ver2), true);
            // マスターファイルを更新する
            CopyFile(System.IO.Path.Combine(unzipDestinationDirPath, appSettingsAdapter.Data.MasterFileName_Ver3), System.IO.Path.Combine(settingDir, appSettingsAdapter.Data.MasterFileName_Ver3), true);

        }

        /// <summary>
        /// 設定ディレクトリ配下のファイルをバックアップする
        /// </summary>
        /// <param name="settingDir">設定ファイルが格納しているフォルダのパス</param>
        private void BackupSettingFile(string settingDir, string backupDirPath)
        {
            // バックアップフォルダを作成する
            Directory.CreateDirectory(backupDirPath);
            // 外部CSV読み込み情報の複数行タイプ設定.csvをバックアップする
            CopyDirectory(System.IO.Path.Combine(settingDir, appSettingsAdapter.Data.CSVYomikomiFormatDirName), System.IO.Path.Combine(backupDirPath, appSettingsAdapter.Data.CSVYomikomiFormatDirName), false);
            // 出力形式情報の複数行タイプ設定.csvをバックアップする
            CopyDirectory(System.IO.Path.Combine(settingDir, appSettingsAdapter.Data.CSVShutsuryokuFormatDirName), System.IO.Path.Combine(backupDirPath, appSettingsAdapter.Data.CSVShutsuryokuFormatDirName), false);
            // 取引先.csvをバックアップする
            CopyFile(System.IO.Path.Combine(settingDir, appSettingsAdapter.Data.TorihikisakiCsvFileName), System.IO.Path.Combine(backupDirPath, appSettingsAdapter.Data.TorihikisakiCsvFileName), false);
            // 社内口座.csvをバックアップする
            CopyFile(System.IO.Path.Combine(settingDir, appSettingsAdapter.Data.ShanaikouzaCsvFileName), System.IO.Path.Combine(backupDirPath, appSettingsAdapter.Data.ShanaikouzaCsvFileName), false);
            // 社内口座.csvをバックアップする
            CopyFile(System.IO.Path.Combine(settingDir, appSettingsAdapter.Data.ShanaikouzaCsvFileName_Ver2), System.IO.Path.Combine(backupDirPath, appSettingsAdapter.Data.ShanaikouzaCsvFileName_Ver2), false);
            // 社内口座.csvをバックアップする
            CopyFile(System.IO.Path.Combine(settingDir, appSettingsAdapter.Data.ShanaikouzaCsvFileName_Ver3), System.IO.Path.Combine(backupDirPath, appSettingsAdapter.Data.ShanaikouzaCsvFileName_Ver3), false);
            // マスターファイルをバックアップする
            CopyFile(System.IO.Path.Combine(settingDir, appSettingsAdapter.Data.MasterFileName), System.IO.Path.Combine(backupDirPath, appSettingsAdapter.Data.MasterFileName), false);
            // マスターファイルをバックアップする
            CopyFile(System.IO.Path.Combine(settingDir, appSettingsAdapter.Data.MasterFileName_Ver2), System.IO.Path.Combine(backupDirPath, appSettingsAdapter.Data.MasterFileName_Ver2), false);
            // マスターファイルをバックアップする
            CopyFile(System.IO.Path.Combine(settingDir, appSettingsAdapter.Data.MasterFileName_Ver3), System.IO.Path.Combine(backupDirPath, appSettingsAdapter.Data.MasterFileName_Ver3), false);
        }

        /// <summary>
        /// フォルダをコピーする   
        /// </summary>
        /// <param name="sourceDirPath">コピー元のフォルダパス</param>
        /// <param name="destinationDirPath">コピー先のフォルダパス</param>
        /// <param name="grantFullControllFlag">true：コピー後のフォルダとファイルにFullContorollを与える、false：その以外</param>
        private void CopyDirectory(string sourceDirPath, string destinationDirPath, bool grantFullControllFlag)
        {
            if (Directory.Exists(sourceDirPath))
            {
                // Merges into an existing destination without overwriting. A file already present
                // at the destination raises an exception.
                FileSystem.CopyDirectory(sourceDirPath, destinationDirPath);

                //コピー後のフォルダとファイルにFullContorollを与える場合
                if (grantFullControllFlag)
                {
                    // フォルダを更新する
                    foreach (string dir in System.IO.Directory.GetDirectories(destinationDirPath, "*", System.IO.SearchOption.AllDirectories))
                    {
                        // Assist entries keep their existing permissions.
                        if (!IsAssistFormat(dir))
                        {
                            GrantFullControllForDir(dir);
                        }
                    }
                    // ファイルを更新する
                    foreach (string file in System.IO.Directory.GetFiles(destinationDirPath, "*", System.IO.SearchOption.AllDirectories))
                    {
                        if (!IsAssistFormat(file))
                        {
                            GrantFullControllForFile(file);
                        }
                    }
                }
            }

        }

        /// <summary>
        /// ファイルをコピーする
        /// </summary>
        /// <param name="sourceFilePath">コピー元のファイルパス</param>
        /// <param name="destinationFilePath">コピー先のファイルパス</param>
        /// <param name="grantFullControllFlag">true：コピー後のファイルにFullContorollを与える、false：その以外</param>
        private void CopyFile(string sourceFilePath, string destinationFilePath, bool grantFullControllFlag)
        {
            if (File.Exists(sourceFilePath))
            {
                // No overwrite. The backup folder is new, and in the settings folder the old file
                // was deleted beforehand.
                File.Copy(sourceFilePath, destinationFilePath);

                //コピー後のファイルにFullContorollを与える場合
                if (grantFullControllFlag)
                {
                    // Only files copied into the settings folder get the grant; files in the
                    // backup keep the copied permissions.
                    GrantFullControllForFile(destinationFilePath);
                }
            }
        }

        /// <summary>
        /// フォルダにFullController権限を与える
        /// </summary>
        /// <param name="directoryPath">フォルダパス</param>
        private void GrantFullControllForDir(String directoryPath)
        {
            DirectoryInfo dInfo = new DirectoryInfo(directoryPath);
            // File ACLs are not available on Mono, so the grant is skipped there. The
            // DirectoryInfo above does not touch the disk.
            if (System.Type.GetType("Mono.Runtime") != null) return; // Mono にはファイルの ACL がない
            DirectorySecurity dSecurity = dInfo.GetAccessControl();
            // Adds an allow rule for the local "Users" group to the existing ACL. The rules
            // already present are kept.
            dSecurity.AddAccessRule(
                new FileSystemAccessRule("Users",
                FileSystemRights.FullControl,
                AccessControlType.Allow));
            dInfo.SetAccessControl(dSecurity);
        }

        /// <summary>
        /// ファイルにFullController権限を与える
        /// </summary>
        /// <param name="filePath">ファイルパス</param>
        private void GrantFullControllForFile(String filePath)
        {
            FileInfo fInfo = new FileInfo(filePath);
            // Same Mono skip as GrantFullControllForDir.
            if (System.Type.GetType("Mono.Runtime") != null) return; // Mono にはファイルの ACL がない
            FileSecurity fSecurity = fInfo.GetAccessControl();
            fSecurity.AddAccessRule(
                new FileSystemAccessRule("Users",
                FileSystemRights.FullControl,
                AccessControlType.Allow));
            fInfo.SetAccessControl(fSecurity);
        }

        /// <summary>
        /// "アシスト－外部CSV"、"アシスト－出力形式"かどうかを判断する
        /// </summary>
        /// <param name="path">パス</param>
        /// <returns>true：アシスト外部CSV、出力形式、false：その以外</returns>
        public bool IsAssistFormat(string path)
        {
            // This is a plain substring test on "<format dir><separator><assist name>". A path
            // anywhere under an assist folder matches, and so does any sibling whose name merely
            // begins with the assist name.
            int yomikomiAssistFormatInt = path.IndexOf(appSettingsAdapter.Data.CSVYomikomiFormatDirName + System.IO.Path.DirectorySeparatorChar + CommonCode.CSVFORMATSHOKITI_ASSIST);
            int shutsuryokuAssistFormatInt = path.IndexOf(appSettingsAdapter.Data.CSVShutsuryokuFormatDirName + System.IO.Path.DirectorySeparatorChar + CommonCode.CSVFORMATSHOKITI_ASSIST);

            if (yomikomiAssistFormatInt >= 0 || shutsuryokuAssistFormatInt >= 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Settings.xmlを更新する
        /// </summary>
        /// <param name="simf">設定情報管理ファイルData</param>
        private void UpdateSettingData(SettingInfoManagementFile simf)
        {
            // Runs only after the files were replaced without error, so the saved format names
            // refer to files that exist.
            settingsAdapter.Data.YomikomiCSVFormatName = simf.fileDataDto.YomikomiCSVFormatName;
            settingsAdapter.Data.ShutsuryokuCSVFormatName = simf.fileDataDto.ShutsuryokuCSVFormatName;
            settingsAdapter.Save();
        }

        /// <summary>
        /// Setteiディレクトリ配下の必要なファイルを確認する
        /// </summary>
        /// <param name="simf">設定情報管理ファイルData</param>
        /// <param name="unzipDestinationDirPath">設定情報管理ディレクトリ解凍後のパス</param>
        private void CheckKakusyuSetteiJyouhouKanriFile(ref SettingInfoManagementFile simf, string unzipDestinationDirPath)
        {
            // The management file, both format folders and all three master files are required.
            // The partner and account CSVs are optional.
            String kakusyuSetteiJyouhouKanriFilePath = System.IO.Path.Combine(unzipDestinationDirPath, appSettingsAdapter.Data.KakusyuSetteiJyouhouKanriFileName);

            // 設定ディレクトリ配下の必要なファイルが存在しない場合、エラーメッセージ（W0098）
            if (!File.Exists(kakusyuSetteiJyouhouKanriFilePath) ||
                !Directory.Exists(System.IO.Path.Combine(unzipDestinationDirPath, appSettingsAdapter.Data.CSVYomikomiFormatDirName)) ||
                !Directory.Exists(System.IO.Path.Combine(unzipDestinationDirPath, appSettingsAdapter.Data.CSVShutsuryokuFormatDirName)) ||
                !File.Exists(System.IO.Path.Combine(unzipDestinationDirPath, appSettingsAdapter.Data.MasterFileName)) ||
                !File.Exists(System.IO.Path.Combine(unzipDestinationDirPath, appSettingsAdapter.Data.MasterFileName_Ver2))  ||
                !File.Exists(System.IO.Path.Combine(unzipDestinationDirPath, appSettingsAdapter.Data.MasterFileName_Ver3)))
            {
                // The caller's cleanup is not reached after this throw, so the work folder is
                // removed here.
                DeleteDir(unzipDestinationDirPath);
                throw new BizLogicException(
                "BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0098", null, WarnMessages.W0098, null) });
            }

            // 設定情報管理ファイルのデータを取得する
            simf = new SettingInfoManagementFile(kakusyuSetteiJyouhouKanriFilePath);
            // This read fills fileDataDto, which the version check below and UpdateSettingData
            // both use.
            simf.readFile();

            // バージョン情報が一致しない場合、エラーメッセージ（W0097）
            if (!simf.fileDataDto.Version_Ver3.Equals(appSettingsAdapter.Data.Version_Ver3))
            {
                DeleteDir(unzipDestinationDirPath);
                throw new BizLogicException(
                "BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0097", null, WarnMessages.W0097, null) });
            }
        }

        /// <summary>
        /// 設定情報管理.zipを解凍する
        /// </summary>
        /// <param name="zipFilePath">設定情報管理.zipファイルのファイルパス</param>
        /// <param name="destDirPath">解凍場所のファイルパス</param>
        private void UnzipSetteiJyouhouKanriFile(string zipFilePath, string destDirPath)
        {
            try
            {
                // Entry names are decoded with code page 932, so non-ASCII file names extract
                // under their intended names.
                using (ZipFile zip = new ZipFile(zipFilePath, Encoding.GetEncoding(932)))
                {
                    //展開先に同名ファイルがある場合に行う動作：上書きする
                    zip.ExtractExistingFile = ExtractExistingFileAction.OverwriteSilently;
                    //zipファイルにパスワードを設定する
                    zip.Password = ZIP_COMPRESS_PASSWORD;
                    //展開先が解凍場所の配下であることを確認する
                    string destFullPath = System.IO.Path.GetFullPath(destDirPath);
                    // The trailing separator makes the prefix test strict. "<dest>2\x" does not
                    // start with "<dest>\", so a sibling folder cannot pass.
                    string destRootPath = destFullPath.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString())
                        ? destFullPath
                        : destFullPath + System.IO.Path.DirectorySeparatorChar;
                    // Every entry is checked before anything is written. An entry that resolves
                    // outside the work folder aborts the run with nothing extracted.
                    foreach (ZipEntry entry in zip)
                    {
                        string entryFullPath = System.IO.Path.GetFullPath(System.IO.Path.Combine(destFullPath, entry.FileName));
                        // An entry that resolves to the work folder itself, such as "./", is also
                        // accepted. The comparison ignores case because Windows paths do.
                        if (!entryFullPath.StartsWith(destRootPath, StringComparison.OrdinalIgnoreCase) &&
                            !entryFullPath.Equals(destFullPath, StringComparison.OrdinalIgnoreCase))
                        {
                            // This is caught below like any other unzip error and reported as
                            // W0098.
                            throw new IOException("Zip entry path is outside the destination folder: " + entry.FileName);
                        }
                    }
                    //ファイルの展開
                    zip.ExtractAll(destDirPath);
                }
            }
            catch (System.Exception e)
            {
                // A wrong password, a damaged archive and an entry outside the work folder all end
                // up here as W0098.
                logger.Error(e.Message, e);
                throw new BizLogicException(
                "BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0098", null, WarnMessages.W0098, null) });
            }
        }

        /// <summary>
        /// ファイル出力先（設定情報管理）ディレクトリを確認する
        /// </summary>
        /// <param name="dirPath">出力先（設定情報管理）のファイルパス</param>
        private void CheckFileShutsuryokuSakiDir(string dirPath)
        {
            // 条件 出力先（設定情報管理）が存在しない場合、フォルダを作成する
            if (!Directory.Exists(dirPath))
            {
                // A failed create maps to W0038 and a denied create maps to W0037. Any other
                // exception type passes through unchanged.
                try
                {
                    Directory.CreateDirectory(dirPath);
                    GrantFullControllForDir(dirPath);
                }
                catch (IOException e)
                {
                    // フォルダ作成に失敗した場合、エラーメッセージ（W0038）
                    logger.Error(e.Message, e);
                    throw new BizLogicException(
                    "BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0038", null, WarnMessages.W0038, null) });
                }
                catch (UnauthorizedAccessException e)
                {
                    // W0037
                    logger.Error(e.Message, e);
                    throw new BizLogicException(
                    "BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0037", null, WarnMessages.W0037, null) });
                }
            }

            // 出力先（設定情報管理）をRWで読み込む
            try
            {
                DirectoryInfo directoryInfo = new DirectoryInfo(dirPath);
                // Replacing the attributes clears flags such as ReadOnly. The write also serves as
                // an access probe: if it fails, the folder is treated as unusable and W0037 is
                // raised.
                directoryInfo.Attributes = System.IO.FileAttributes.Directory;
            }
            catch (Exception e)
            {
                // 読み込みに失敗した場合、エラーメッセージ（W0037）
                logger.Error(e.Message, e);
                throw new BizLogicException(
                "BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0037", null, WarnMessages.W0037, null) });
            }
        }

        /// <summary>
        /// 条件 設定情報管理ファイルパスが存在しない場合、エラーメッセージ（W0001）
        /// </summary>
        /// <param name="filePath">設定情報管理ファイルパス</param>
        private void CheckSetteiJyouhouKanriFileExists(String filePath)
        {
            // ファイルのチェックを行う
            if (!File.Exists(filePath))
            {
                // Checked first, before the output folder is created or anything is unzipped.
                throw new BizLogicException(
                "BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0001", null, WarnMessages.W0001, null) });
            }
        }

    }
}
