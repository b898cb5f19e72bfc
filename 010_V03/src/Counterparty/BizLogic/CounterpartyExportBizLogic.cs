/*
 * Rewrites the counterparty CSV file under the common application data folder from the records in
 * the input DTO. DoWork rejects an empty list with a W0018 warning. UpdateFile then moves any
 * existing file aside as a "_backup" copy, calls WriteCsv, and puts the backup back if writing
 * throws. WriteCsv creates the folder if needed, writes a header code line and one line per record
 * in code page 932, then adjusts the file's permissions.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.IO;
using System.Collections.Generic;
using Microsoft.VisualBasic.FileIO;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Common.Utils;
using App.Transactions.Dto;
using V03.ELDAREX.FR.B01.Common;

namespace Counterparty.BizLogic
{
    /// <summary>
    /// 取引先情報CSVファイル更新　BizLogic
    /// </summary>
    public class CounterpartyExportBizLogic
    {
        /// <summary>
        /// One static settings instance, read on every call for the folder and file names.
        /// </summary>
        private static AppSettingsAdapter _appSettingsAdapter = AppSettingsAdapter.GetInstance();

        public void DoWork(TorihikisakiSaveInputDto input)
        {
            StringChecks.InitializeDTO(input);
            List<TorihikisakiJoho> dataList = input.DataList;
            // The exception is thrown before any file is touched, so the existing file and any
            // backup stay as they were.
            if(dataList.Count == 0)
            {
                List<ErrorInfo> Warnings = new List<ErrorInfo>();
                Warnings.Add(new ErrorInfo("W0018", null, WarnMessages.W0018, null));
                throw new BizLogicException("BizLogicFailure", null, Warnings);
            }

            // 取引先情報CSVファイル更新
            UpdateFile(dataList);
        }

        /// <summary>
        /// 取引先情報CSVファイルを更新する
        /// </summary>
        private void UpdateFile(List<TorihikisakiJoho> dataList)
        {
            string dirPath = Path.Combine(
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),_appSettingsAdapter.Data.DirName)
                ,_appSettingsAdapter.Data.TorihikisakiCsvFileName);

            //バックアップファイルのファイル名
            string backupFilePath = string.Format("{0}_backup", dirPath);
            // A backup left by an earlier run is removed first, because File.Move throws when its
            // destination already exists.
            if (File.Exists(backupFilePath))
            {
                //バックアップ用ファイルが存在している場合は削除
                //ファイルの属性を読み取り専用から変更
                B01Util.CheckFileReadOnlyAttr(backupFilePath);
                File.Delete(backupFilePath);
            }

            if(File.Exists(dirPath))
            {
                //取引先CSVファイルが存在する場合、バックアップファイル作成
                //ファイルの属性を読み取り専用から変更
                B01Util.CheckFileReadOnlyAttr(dirPath);
                // The file is moved, not copied, so it is absent while WriteCsv runs.
                File.Move(dirPath, backupFilePath);
            }

            try
            {
                WriteCsv(dataList);
            }
            catch
            {
                //作成に失敗した場合はバックアップファイルから元ファイルを戻す
                if (File.Exists(backupFilePath))
                {
                    // WriteCsv may have left a partial file behind, and it must be deleted before
                    // the backup can be moved into its place.
                    if (File.Exists(dirPath))
                    {
                        File.Delete(dirPath);
                    }
                    File.Move(backupFilePath, dirPath);
                }
                // The original exception goes on to the caller after the restore; on a first write
                // with no backup, a partial file stays on disk.
                throw;
            }

            if (File.Exists(backupFilePath))
            {
                //バックアップファイルが存在している場合は削除
                File.Delete(backupFilePath);
            }
        }

        /// <summary>
        /// 取引先情報CSVファイルを作成する
        /// </summary>
        private void WriteCsv(List<TorihikisakiJoho> dataList)
        {
            
            // フォルダが存在しない場合作成
            var folderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), _appSettingsAdapter.Data.DirName);
            if (!Directory.Exists(folderPath))
            {
                Directory.CreateDirectory(folderPath);
            }

            string dirPath = Path.Combine(folderPath, _appSettingsAdapter.Data.TorihikisakiCsvFileName);

            // The false argument overwrites instead of appending, and code page 932 is Japanese
            // Shift_JIS.
            using (StreamWriter writer = new StreamWriter(dirPath, false, Encoding.GetEncoding(932)))
            {
                // The first line holds the file type code, and the data lines follow it.
                writer.WriteLine(CommonCode.CSVFILESYUBETSUCODE_TORIHIKISAKI_JYOHO);

                foreach (var data in dataList)
                {
                    writer.WriteLine(GetLine(data));
                }
            }

            B01Util.AddFileFullControlPermissonForUsers(dirPath);
        }

        /// <summary>
        /// Passes B01Util.EMPTY for the first field and B01Util.FS for the other six, so the order
        /// of these calls fixes the column order of the file.
        /// </summary>
        private string GetLine(TorihikisakiJoho data)
        {
            var sb = new StringBuilder();
            sb.Append(B01Util.GetCsvField(B01Util.EMPTY, data.RiyoushaBangou));
            sb.Append(B01Util.GetCsvField(B01Util.FS, data.TorihikisakiMei));
            sb.Append(B01Util.GetCsvField(B01Util.FS, data.BankCode));
            sb.Append(B01Util.GetCsvField(B01Util.FS, data.ShitenCode));
            sb.Append(B01Util.GetCsvField(B01Util.FS, data.KouzaShubetsu));
            sb.Append(B01Util.GetCsvField(B01Util.FS, data.KouzaBangou));
            sb.Append(B01Util.GetCsvField(B01Util.FS, data.TorihikisakiId));

            return sb.ToString();
        }
    }
}
