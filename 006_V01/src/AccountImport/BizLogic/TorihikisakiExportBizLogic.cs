/*
 * Writes a list of records to a CSV file under the common application data folder, replacing any
 * file already there. DoWork initializes the input and rejects an empty list. UpdateFile then
 * moves the current file aside as a backup and calls WriteCsv, which writes a type-code line and
 * then one GetLine row per record. If writing throws, the backup is put back. The backup is
 * deleted only after a successful write, and the folder and file names come from the
 * AppSettingsAdapter settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
using System.IO;

namespace AccountImport.BizLogic
{
    public class TorihikisakiExportBizLogic
    {
        /// <summary>
        /// AppSettingsAdapterインスタンス
        /// </summary>
        private static AppSettingsAdapter _appSettingsAdapter = AppSettingsAdapter.GetInstance();
        /// <summary>
        /// VersionSettingsAdapterインスタンス
        /// </summary>
        private static VersionSettingsAdapter _versionSettingsAdapter = VersionSettingsAdapter.GetInstance();

        /// <summary>
        /// 処理
        /// </summary>
        /// <param name="input">B01G100E09InputDto</param>
        public void DoWork(B01G100E09InputDto input)
        {
            StringChecks.InitializeDTO(input);

            //情報取得
            List<TorihikisakiJoho> dataList = input.DataList;

            //データが0件の場合はメッセージ表示
            if (dataList.Count == 0)
            {
                // An empty list stops processing here with warning W0018, before any file is
                // moved, so the existing CSV stays untouched.
                throw new BizLogicException("BizLogicFailure",
                    new ErrorInfo("W0018", null, WarnMessages.W0018));
            }

            //ファイル情報更新処理
            UpdateFile(dataList);
        }

        /// <summary>
        /// データCSV取引先情報更新処理
        /// </summary>
        /// <param name="dataList">保存データ</param>
        private void UpdateFile(List<TorihikisakiJoho> dataList)
        {
            //ファイル情報更新処理
            string dirPath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData),
                AppSettingsAdapter.GetInstance().Data.DirName);
            string filePath = Path.Combine(dirPath, AppSettingsAdapter.GetInstance().Data.TorihikisakiCsvFileName);
            // The backup name is the CSV path with "_backup" appended, e.g. "data.csv" becomes
            // "data.csv_backup".
            string backupFilePath = string.Format("{0}{1}", filePath, "_backup");

            // すでにバックアップファイルが存在したら削除してからコピー
            if (File.Exists(backupFilePath))
            {
                B01Util.CheckFileReadOnlyAttr(backupFilePath);
                // A leftover backup from an earlier run is removed because File.Move below throws
                // if the destination already exists.
                File.Delete(backupFilePath);
            }

            // ファイルが存在しなければ処理しない
            if (File.Exists(filePath))
            {
                B01Util.CheckFileReadOnlyAttr(filePath);
                // The original is moved rather than copied, so WriteCsv always starts with no
                // file. When no original exists, no backup is made and a failed write leaves no
                // file at all.
                File.Move(filePath, backupFilePath);
            }           

            //CSVファイル出力
            try
            {
                WriteCsv(dataList);
            }
            catch
            {
                //作成に失敗した場合はバックアップファイルから元ファイルを戻す
                if (File.Exists(backupFilePath))
                {
                    if (File.Exists(filePath))
                    {
                        // The partly written file must go first, since File.Move cannot overwrite
                        // an existing target.
                        File.Delete(filePath);
                    }
                    File.Move(backupFilePath, filePath);
                }
                // The original exception is rethrown after the restore, so the caller still sees
                // the failure.
                throw;
            }

            // バックアップファイル削除
            if (File.Exists(backupFilePath))
            {
                // This is reached only when WriteCsv completed, so the backup is no longer needed.
                File.Delete(backupFilePath);
            }
        }

        private void WriteCsv(List<TorihikisakiJoho> dataList)
        {
            // This path must match the one built in UpdateFile, or the backup and restore logic
            // would act on a different file.
            string dirPath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData),
                AppSettingsAdapter.GetInstance().Data.DirName);

            //ディレクトリが存在しない場合生成
            if (!Directory.Exists(dirPath))
            {
                // On a first run the folder may not exist yet. UpdateFile's File.Exists checks
                // simply return false in that case.
                Directory.CreateDirectory(dirPath);
            }
            //CSV出力ファイルパス取得
            string filePath = Path.Combine(dirPath, AppSettingsAdapter.GetInstance().Data.TorihikisakiCsvFileName);
            //ファイル作成
            using (var sw = new StreamWriter(filePath, false, Encoding.GetEncoding(932)))
            {
                //種別コード
                sw.WriteLine(CommonCode.CSVFILESYUBETSUCODE_TORIHIKISAKI_JYOHO);
                //取引先取引先情報
                foreach (var torihikisakiJoho in dataList)
                {
                    // Each record becomes one line after the type-code line, in list order,
                    // written in code page 932 with the file overwritten.
                    sw.WriteLine(GetLine(torihikisakiJoho));
                }
            }
            // 全ユーザーにフルコントロール権限を付与する
            B01Util.AddFileFullControlPermissonForUsers(filePath);
        }

        /// <summary>
        /// CSV出力の1行分文字列を作成
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private string GetLine(TorihikisakiJoho data)
        {
            StringBuilder line = new StringBuilder();
            // The first field takes the EMPTY prefix and every later field takes FS, so the row
            // has no leading separator.
            line.Append(B01Util.GetCsvField(B01Util.EMPTY, data.RiyoushaBangou));
            line.Append(B01Util.GetCsvField(B01Util.FS, data.TorihikisakiMei));
            line.Append(B01Util.GetCsvField(B01Util.FS, data.BankCode));
            line.Append(B01Util.GetCsvField(B01Util.FS, data.ShitenCode));
            line.Append(B01Util.GetCsvField(B01Util.FS, data.KouzaShubetsu));
            line.Append(B01Util.GetCsvField(B01Util.FS, data.KouzaBangou));
            // When either license flag is set, the row has seven fields instead of six.
            if (VersionSettingsAdapter.GetInstance().Isver2Licensed || VersionSettingsAdapter.GetInstance().Isver3Licensed)
            {
                line.Append(B01Util.GetCsvField(B01Util.FS, data.TorihikisakiId));
            }

            return line.ToString();
        }
    }
}
