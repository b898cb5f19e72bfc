/*
 * Exports the internal account records entered on screen to a Shift_JIS CSV file under the common
 * application data folder. DoWork picks the requester/user lookup source from settings, clears
 * user numbers when that source is the core system, rejects an empty list, and then hands the
 * records to UpdateFile. UpdateFile renames any existing CSV to a "_backup" file and calls
 * WriteCsv, which writes a file-type code line followed by one GetLine row per record. If writing
 * fails, the backup is moved back into place; if it succeeds, the backup is deleted. UpdateFile
 * and WriteCsv each build the same path from the same settings.
 */
using System.Collections.Generic;
using System.IO;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Common.Utils;
using V03.ELDAREX.FR.Common.Messages;
using App.Transactions.Dto;
using VALNOLIX.ELDAREX.FR.Common.Code;
using Terasoluna.ExceptionHandling;
using Terasoluna.BizLogic;
using V03.ELDAREX.FR.B01.Common;

namespace Counterparty.BizLogic
{
    /// <summary>
    /// 社内口座情報エクスポート処理ビジネスロジッククラス
    /// </summary>
    public class InternalAccountExportLogic
    {
        /// <summary>
        /// アプリケーション設定ファイルアダプタ
        /// </summary>
        private static AppSettingsAdapter _appSettingsAdapter = AppSettingsAdapter.GetInstance();

        /// <summary>
        /// 処理
        /// </summary>
        /// <param name="input">画面入力項目</param>
        public void DoWork(ShanaiKozaSaveInputDto input)
        {
            // The boolean setting is turned into one of two code values here, and that value is
            // what the branch below compares against: true selects the core system code, false
            // selects the internal account code.
            string seikyushaRiyoshaNoSanshoMoto = null;
            if (SettingsAdapter.GetInstance().Data.SeikyushaRiyoshaNoSanshoMoto)
            {
                // 請求者／利用者の参照元環境設定が「基幹システム」
                seikyushaRiyoshaNoSanshoMoto = CommonCode.SEIKYUSHARIYOSHANOSANSHOMOTO_SYSTEM;   
            }
            else
            {
                // 請求者／利用者の参照元環境設定が「当パッケージ」
                seikyushaRiyoshaNoSanshoMoto = CommonCode.SEIKYUSHARIYOSHANOSANSHOMOTO_SHANAIKOZA;
            }
            
            // 画面パラメータの初期化
            StringChecks.InitializeDTO(input);

            // DTOからパラメータを取得
            List<ShanaiKozaJoho> dataList = input.DataList;

            // Both branches above assign the variable, so Equals is never called on null here.
            if (seikyushaRiyoshaNoSanshoMoto.Equals(CommonCode.SEIKYUSHARIYOSHANOSANSHOMOTO_SYSTEM))
            {
                // 請求者／利用者の参照元環境設定が「基幹システム」
                // 請求先／利用者番号を空文字で上書き
                foreach (ShanaiKozaJoho data in dataList)
                {
                    // This changes the DTO's own record objects, so the caller sees the cleared
                    // numbers too, and the first CSV field of every row comes out empty.
                    data.RiyoushaBangou = string.Empty;
                }
            }

            // データ数がゼロの場合
            if (dataList.Count == 0)
            {
                // エラー履歴情報を作成
                List<ErrorInfo> errors = new List<ErrorInfo>();
                // The empty check runs before UpdateFile, so an empty list throws W0018 without
                // touching the existing CSV or its backup.
                errors.Add(new ErrorInfo("W0018", null, WarnMessages.W0018, null));

                // ロジック処理例外クラスにエラー履歴情報リストを設定
                throw new BizLogicException("BizLogicFailure", null, errors);
            }

            // 書き出し
            UpdateFile(dataList);
        }

        /// <summary>
        /// 更新ファイルを作り直し
        /// </summary>
        /// <param name="dataList">社内口座情報一覧</param>
        private void UpdateFile(List<ShanaiKozaJoho> dataList)
        {
            // パスを取得
            string filePath = Path.Combine(Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData)
                    , AppSettingsAdapter.GetInstance().Data.DirName), AppSettingsAdapter.GetInstance().Data.ShanaikouzaCsvFileName_Ver3);

            // バックアップファイルのパスを取得
            string backupFilePath = filePath + "_backup";

            // バックアップファイルが存在する場合
            if (File.Exists(backupFilePath))
            {
                // ファイル削除時の読み取り専用属性のチェックを行います。
                B01Util.CheckFileReadOnlyAttr(backupFilePath);

                // バックアップファイルを削除
                File.Delete(backupFilePath);
            }

            // ファイルが存在する場合
            if (File.Exists(filePath))
            {
                // ファイル削除時の読み取り専用属性のチェックを行います。
                B01Util.CheckFileReadOnlyAttr(filePath);

                // バックアップファイルを作る
                File.Move(filePath, backupFilePath);
            }

            // CSVを作る
            try
            {
                // By now any previous file has been renamed to the backup path, so WriteCsv
                // creates a fresh file at the path it rebuilds from the same settings.
                WriteCsv(dataList);
            }
            catch
            {
                //作成に失敗した場合はバックアップファイルから元ファイルを戻す
                if (File.Exists(backupFilePath))
                {
                    // WriteCsv may have left a partial file before failing, and File.Move throws
                    // if the destination already exists, so that file has to be deleted first.
                    if (File.Exists(filePath))
                    {
                        File.Delete(filePath);
                    }
                    // The original is restored only when a backup was made, which happens only if
                    // a previous file existed before this export.
                    File.Move(backupFilePath, filePath);
                }
                // A bare throw rethrows the original exception with its stack trace after the
                // restore.
                throw;
            }

            // バックアップファイルが存在する場合
            if (File.Exists(backupFilePath))
            {
                // バックアップファイルを削除
                File.Delete(backupFilePath);
            }
        }

        /// <summary>
        /// CSVを作る
        /// </summary>
        /// <param name="dataList">社内口座情報一覧</param>
        private void WriteCsv(List<ShanaiKozaJoho> dataList)
        {
            // パスを取得
            string folderPath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), AppSettingsAdapter.GetInstance().Data.DirName);

            // フォルダパスが存在しなければ作る
            if (!Directory.Exists(folderPath))
            {
                // CreateDirectory also creates any missing parent folders. This covers the first
                // export, since UpdateFile does not create the folder itself.
                Directory.CreateDirectory(folderPath);
            }

            // ファイルパスを取得
            string filePath = Path.Combine(folderPath, AppSettingsAdapter.GetInstance().Data.ShanaikouzaCsvFileName_Ver3);

            // Passing false for append overwrites the file. The writer is disposed at the end of
            // the using block, before the permissions are set on the finished file.
            using (StreamWriter writer = new StreamWriter(filePath, false, System.Text.Encoding.GetEncoding("shift_jis")))
            {
                // CSVファイル種別コードを書き込む
                writer.WriteLine(CommonCode.CSVFILESYUBETSUCODE_SYANAI_KOUZA_JYOHO);

                // データ数分だけループ
                foreach (ShanaiKozaJoho data in dataList)
                {
                    // 行テキストを作る
                    string lineText = this.GetLine(data);

                    // 行テキストを書き込む
                    writer.WriteLine(lineText);
                }

            }

            // ユーザー毎にファイルアクセス権の設定を行います。
            B01Util.AddFileFullControlPermissonForUsers(filePath);
        }

        /// <summary>
        /// 行を返す
        /// </summary>
        /// <param name="data">社内口座情報</param>
        /// <returns>行テキスト</returns>
        private string GetLine(ShanaiKozaJoho data)
        {
            // 行テキスト
            System.Text.StringBuilder lineTxtSb = new System.Text.StringBuilder();

            // 請求先／利用者番号
            lineTxtSb.Append(B01Util.GetCsvField(B01Util.EMPTY, data.RiyoushaBangou));
            // 請求先／利用者名
            lineTxtSb.Append(B01Util.GetCsvField(B01Util.FS, data.RiyoushaMei));
            // 請求先／利用者名（カナ）
            lineTxtSb.Append(B01Util.GetCsvField(B01Util.FS, data.RiyoushaKana));
            // 全モバ金融機関コード会社
            lineTxtSb.Append(B01Util.GetCsvField(B01Util.FS, data.BankCode));
            // 金融機関口座支店番号
            lineTxtSb.Append(B01Util.GetCsvField(B01Util.FS, data.ShitenCode));
            // 口座種別
            lineTxtSb.Append(B01Util.GetCsvField(B01Util.FS, data.KouzaShubetsu));
            // 口座番号
            lineTxtSb.Append(B01Util.GetCsvField(B01Util.FS, data.KouzaBangou));
            // 担当者用ID
            lineTxtSb.Append(B01Util.GetCsvField(B01Util.FS, data.ShanaiKouzaId));

            // The row has eight fields in a fixed order. The user number comes first with the
            // EMPTY prefix, and each of the other seven is preceded by FS. The row has no line
            // terminator of its own; WriteLine adds it.
            return lineTxtSb.ToString();

        }
    }
}
