/*
 * Gives one shared adapter for SettingsData whose settings file sits under the user's application
 * data folder, with its directory and file name taken from AppSettingsAdapter; the first
 * GetInstance call builds it and loads the file, and Create and Save hand off to the base class's
 * locked create and save steps.
 */
using System;
using System.IO;
using ELDAREX.FR.Common.Code;

namespace ELDAREX.FR.Common.Settings{
    /// <summary>
    /// 定義情報クラスのスキーマを提供します。
    /// </summary>
    public class SettingsAdapter : SettingsAdapterBase<SettingsData>, IWritableSettings{
        private static SettingsAdapter adapter;

        /// <summary>
        /// プライベートコンストラクタ
        /// </summary>
        private SettingsAdapter(){ }

        /// <summary>
        /// 「アプリケーション共通クラス」の情報を返します。
        /// </summary>
        /// <returns>アプリケーション共通アダプタ</returns>
        public static SettingsAdapter GetInstance(){
            // The adapter is built and loaded only on the first call; later calls return the same
            // object without rereading the file.
            if (adapter == null){
                adapter = new SettingsAdapter();
                // ファイルの情報を読み込む
                adapter.LoadFile();
            }
            return adapter;
        }

        /// <summary>
        /// ファイルパスを設定します
        /// </summary>
        /// <returns>ファイルパス</returns>
        protected override string SetFilePath(){
            var myDocumentPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            return Path.Combine(Path.Combine(myDocumentPath, AppSettingsAdapter.GetInstance().Data.DirName), AppSettingsAdapter.GetInstance().Data.SettingsFileName);
        }

        /// <summary>
        /// テンプレートファイルのパスを設定します。
        /// </summary>
        /// <returns>テンプレートファイルの絶対パス</returns>
        protected override string SetTempleteFilePath(){
            return new Uri(CommonCode.ROOT_URI, CommonCode.APPLICATION_SETTINGS).LocalPath;
        }

        #region IWritableSettings メンバー

        /// <summary>
        /// ファイルを作成します。
        /// </summary>
        /// <param name="initAction">初期処理用のアクション</param>
        public void Create(Action initAction){
            CreateProcess(initAction);
        }

        /// <summary>
        /// ファイルを更新します
        /// </summary>
        /// <returns></returns>
        public bool Save(){
            // Returns true only when the write created a new file, and false when it replaced an
            // existing one.
            return SaveProcess();
        }

        #endregion
    }
}
