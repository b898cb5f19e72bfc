/*
 * Rewrites the partner-information CSV from the list in the input DTO, keeping the previous file
 * as a backup during the write. DoWork rejects an empty list with a warning exception; otherwise
 * UpdateFile moves the existing CSV aside, calls WriteCsv, and either restores the backup on
 * failure or deletes it on success. UpdateFile and WriteCsv each build the same path, under the
 * common application data folder, from the configured directory and file names. GetLine turns one
 * record into a CSV line.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Terasoluna.BizLogic;
using ELDAREX.FR.Common.Settings;
using ELDAREX.FR.Accounts.Dto;
using ELDAREX.FR.B01.Common;
using ELDAREX.FR.Common.Messages;
using Terasoluna.ExceptionHandling;
using System.IO;
using ELDAREX.FR.Common.Code;
using ELDAREX.FR.Common.Utils;

namespace ELDAREX.FR.B01.BizLogic
{
    /// <summary>
    /// B01_G100E09（取引先情報一覧画面）の処理を行います。
    /// </summary>
    public class B01G100E09BizLogic
    {
        /// <summary>
        /// アプリケーション設定
        /// </summary>
        private static AppSettingsAdapter _appSettingsAdapter = AppSettingsAdapter.GetInstance();

        #region メソッド

        /// <summary>
        /// 処理実行
        /// </summary>
        /// <param name="input">入力情報</param>
        public void DoWork(B01G100E09InputDto input)
        {
            //入力項目チェックの準備
            StringChecks.InitializeDTO(input);

            //入力情報
            List<TorihikisakiJoho> dataList = input.DataList;

            //データ件数チェック
            if (dataList.Count == 0)
            {
                //警告メッセージ（0件）
                string messageId = ExceptionIdentification.Warn.BizLogicFailure;
                
                // The zero-count case is reported as a business-logic exception with one warning
                // entry, so no file is touched for an empty list.
                List<ErrorInfo> errorInfoList = new List<ErrorInfo>();
                errorInfoList.Add(new ErrorInfo(WarnCode.W0018, WarnMessages.W0018));
                throw new BizLogicException(messageId, errorInfoList);
            }

            // Only reached with at least one record; the existing CSV is replaced as a whole,
            // never appended to.
            UpdateFile(dataList);
        }

        /// <summary>
        /// ファイルの更新
        /// </summary>
        /// <param name="dataList"></param>
        private void UpdateFile(List<TorihikisakiJoho> dataList)
        {
            string directory = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                AppSettingsAdapter.GetInstance().Data.DirName);
            string orgFilePath = Path.Combine(directory, AppSettingsAdapter.GetInstance().Data.TorihikisakiCsvFileName);
            // The backup sits beside the original with a suffix, e.g. dir\name.csv becomes
            // dir\name.csv_backup.
            string backupPath = string.Format("{0}_backup", orgFilePath);

            //バックアップファイルが存在する場合
            if (File.Exists(backupPath))
            {
                //処理実行者がReadOnly属性を持ってた場合は、外す
                B01Util.CheckFileReadOnlyAttr(backupPath);

                // A leftover backup from an earlier run is removed first, because File.Move throws
                // if the destination already exists.
                File.Delete(backupPath);
            }
            //元ファイルが存在する場合はバックアップファイルを作成
            if (File.Exists(orgFilePath))
            {
                //処理実行者がReadOnly属性を持ってた場合は、外す
                B01Util.CheckFileReadOnlyAttr(orgFilePath);
                // Moving rather than copying leaves no file at orgFilePath, so WriteCsv creates a
                // fresh file.
                File.Move(orgFilePath, backupPath);
            }

            //更新CSVの作成
            try
            {
                WriteCsv(dataList);
            }
            catch
            {
                //作成に失敗した場合はバックアップファイルから元ファイルを戻す
                if (File.Exists(backupPath))
                {
                    // A partly written file may exist, and it must be deleted because File.Move
                    // does not overwrite.
                    if (File.Exists(orgFilePath))
                    {
                        File.Delete(orgFilePath);
                    }
                    File.Move(backupPath, orgFilePath);
                }
                // The original exception is rethrown after the restore, so the caller still sees
                // the failure.
                throw;
            }

            // Reached only when writing succeeded, so the backup is no longer needed.
            if (File.Exists(backupPath))
            {
                File.Delete(backupPath);
            }
        }

        /// <summary>
        /// Csv書込
        /// </summary>
        private void WriteCsv(List<TorihikisakiJoho> dataList)
        {

            // This path must match orgFilePath in UpdateFile, or the backup and restore steps
            // would act on a different file.
            string directory = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                AppSettingsAdapter.GetInstance().Data.DirName);

            // Creating the directory here lets the first run work; UpdateFile's File.Exists checks
            // then simply find nothing.
            if (!Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }

            string filePath = Path.Combine(directory, AppSettingsAdapter.GetInstance().Data.TorihikisakiCsvFileName);

            // The false argument overwrites any file; code page 932 is Shift_JIS, so the text is
            // written in that Japanese encoding.
            using (StreamWriter sw = new StreamWriter(filePath, false, Encoding.GetEncoding(932)))
            {
                // The first line is a fixed file-kind code, followed by one line per record in
                // list order.
                sw.WriteLine(CommonCode.CSVFILESYUBETSUCODE_TORIHIKISAKI_JYOHO);
                foreach (TorihikisakiJoho data in dataList)
                {
                    sw.WriteLine(GetLine(data));
                }
            }
            // Permissions are changed after the writer is disposed and the file is closed.
            B01Util.AddFileFullControlPermissonForUsers(filePath);
        }

        /// <summary>
        /// Csv項目数分に集計し、改行する。
        /// </summary>
        private string GetLine(TorihikisakiJoho data)
        {
            StringBuilder line = new StringBuilder();
            // The first field is built with B01Util.EMPTY and the next five with B01Util.FS,
            // giving six fields per line in this fixed column order.
            line.Append(B01Util.GetCsvField(B01Util.EMPTY, data.RiyoushaBangou));
            line.Append(B01Util.GetCsvField(B01Util.FS, data.TorihikisakiMei));
            line.Append(B01Util.GetCsvField(B01Util.FS, data.BankCode));
            line.Append(B01Util.GetCsvField(B01Util.FS, data.ShitenCode));
            line.Append(B01Util.GetCsvField(B01Util.FS, data.KouzaShubetsu));
            line.Append(B01Util.GetCsvField(B01Util.FS, data.KouzaBangou));

            return line.ToString();
        }

        #endregion 
    }
}
