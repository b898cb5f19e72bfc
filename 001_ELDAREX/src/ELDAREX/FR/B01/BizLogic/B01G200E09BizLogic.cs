using ELDAREX.FR.Accounts.Dto;
using ELDAREX.FR.B01.Common;
using ELDAREX.FR.Common.Code;
using ELDAREX.FR.Common.Messages;
using ELDAREX.FR.Common.Settings;
using ELDAREX.FR.Common.Utils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;

namespace ELDAREX.FR.B01.BizLogic
{
    /// <summary>
    /// B01G200_E09「自社口座情報一覧出力」BizLogicクラスです。
    /// </summary>
    public class B01G200E09BizLogic
    {
        // 設定値取得クラス
        private static AppSettingsAdapter _appSettingsAdapter = AppSettingsAdapter.GetInstance();

        /// <summary>
        /// B01G200E09BizLogic処理を実行します。
        /// </summary>
        /// <param name="input">入力情報が設定されたDto</param>
        public void DoWork(InternalAccountInputDto input)
        {
            // パラメータのDTOを初期化
            StringChecks.InitializeDTO(input);

            // 一覧を取得する
            var dataList = input.DataList;

            // An empty list raises warning W0018 before any file is touched, so the existing CSV
            // and backup stay as they are.
            if (dataList.Count == 0)
            {
                var exInfo = new ErrorInfo("W0018", messageArgs: null, message: WarnMessages.W0018);
                var errorInfoList = new System.Collections.Generic.List<ErrorInfo>();
                errorInfoList.Add(exInfo);
                throw new BizLogicException("BizLogicFailure", message: null, errorInfoList: errorInfoList);
            }

            // ファイルに出力する
            UpdateFile(dataList);
        }

        /// <summary>
        /// ファイルに出力する
        /// </summary>
        /// <param name="dataList"></param>
        private void UpdateFile(List<ShanaiKozaJoho> dataList)
        {
            // フォルダのパスを取得
            var folderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), _appSettingsAdapter.Data.DirName);
            // ファイルのパスを取得
            var srcFilePath = Path.Combine(folderPath, _appSettingsAdapter.Data.ShanaikouzaCsvFileName);
            // The backup sits beside the CSV with "_backup" appended, so "a.csv" becomes
            // "a.csv_backup". Any earlier backup is deleted first because File.Move fails when the
            // target exists.
            var distFilePath = string.Format("{0}_backup", srcFilePath);

            // バックアップファイル存在判定
            if (File.Exists(distFilePath))
            {
                // 書込禁止属性を解除
                B01Util.CheckFileReadOnlyAttr(distFilePath);

                // バックアップファイルを削除
                File.Delete(distFilePath);
            }
            // 自社口座情報csvファイル存在判定
            if (File.Exists(srcFilePath))
            {
                // 書込禁止属性を解除
                B01Util.CheckFileReadOnlyAttr(srcFilePath);

                // 自社口座情報csvファイルをバックアップファイルに変更
                File.Move(srcFilePath, distFilePath);
            }
            // ファイルに出力
            try
            {
                // The current CSV has already been moved to the backup, so if writing fails there
                // is no live file until the catch block restores it.
                WriteCsv(dataList);
            }
            catch
            {
                //作成に失敗した場合はバックアップファイルから元ファイルを戻す
                if (File.Exists(distFilePath))
                {
                    if (File.Exists(srcFilePath))
                    {
                        // A partly written CSV may remain here, and it must be deleted before the
                        // move because File.Move will not overwrite.
                        File.Delete(srcFilePath);
                    }
                    File.Move(distFilePath, srcFilePath);
                }
                // Rethrow with the original stack trace once the previous file is back in place.
                throw;
            }

            // バックアップファイル存在判定
            if (File.Exists(distFilePath))
            {
                // バックアップファイルを削除
                File.Delete(distFilePath);
            }
        }

        /// <summary>
        /// ファイルに出力
        /// </summary>
        /// <param name="dataList"></param>
        private void WriteCsv(List<ShanaiKozaJoho> dataList)
        {
            // フォルダのパスを取得
            var folderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), _appSettingsAdapter.Data.DirName);

            // フォルダが存在しない場合
            if (!Directory.Exists(folderPath))
            {
                // フォルダを作成
                Directory.CreateDirectory(folderPath);
            }

            // ファイルのパスを取得
            var filePath = Path.Combine(folderPath, _appSettingsAdapter.Data.ShanaikouzaCsvFileName);
            // ファイルを上書き用に作成
            using (StreamWriter sw = new StreamWriter(filePath, false, Encoding.GetEncoding(932)))
            {
                // The first line is the file-type code, and data rows follow in list order.
                sw.WriteLine(CommonCode.CSVFILESYUBETSUCODE_SYANAI_KOUZA_JYOHO);
                foreach (ShanaiKozaJoho data in dataList)
                {
                    // 一行を取得する
                    sw.WriteLine(GetLine(data));
                }
            }
            // ファイル権限を付与する
            B01Util.AddFileFullControlPermissonForUsers(filePath);
        }

        /// <summary>
        /// 一行を取得する
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private string GetLine(ShanaiKozaJoho data)
        {
            // Fields are written in a fixed order. The first takes the EMPTY prefix and each later
            // one the FS separator, giving six fields per row.
            StringBuilder line = new StringBuilder();
            // 利用者名（検索用）
            line.Append(B01Util.GetCsvField(B01Util.EMPTY, data.RiyoushaMei));
            // 利用者名（カナ）
            line.Append(B01Util.GetCsvField(B01Util.FS, data.RiyoushaKana));
            // 金融機関コード
            line.Append(B01Util.GetCsvField(B01Util.FS, data.BankCode));
            // 支店コード
            line.Append(B01Util.GetCsvField(B01Util.FS, data.ShitenCode));
            // 口座種別
            line.Append(B01Util.GetCsvField(B01Util.FS, data.KouzaShubetsu));
            // 口座番号
            line.Append(B01Util.GetCsvField(B01Util.FS, data.KouzaBangou));

            return line.ToString();
        }
    }
}
