/*
 * Keeps one shared adapter for the master settings file and offers loading, reloading, default
 * creation and saving, built on the generic key=value adapter. GetInstance creates the instance
 * and loads the file once. The base constructor resolves both paths through the overrides below.
 * Create seeds values from the template and Save writes the current Data back. When a write
 * creates the file for the first time, the Users account is granted full control over it.
 */
using System;
using System.IO;
using System.Security.AccessControl;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using VALNOLIX.ELDAREX.FR.Common.Code;

namespace V03.ELDAREX.FR.Common.Settings
{
    /// <summary>
    /// マスタ設定ファイルに保持するアダプタクラス
    /// </summary>
    public class MasterSettingsAdapter : SettingsAdapterBase<MasterSettingsData>, IWritableSettings
    {
        #region 静的変数
        /// <summary>
        /// クラスインスタンス
        /// </summary>
        private static MasterSettingsAdapter adapter;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private MasterSettingsAdapter()
        {
        }
        #endregion

        #region 静的メソッド
        /// <summary>
        /// クラスインスタンス取得内部処理
        /// </summary>
        public static MasterSettingsAdapter GetInstance()
        {
            // Only the first call constructs and loads. Later calls return the same instance
            // without reading the file, so ReloadFile is needed to pick up outside changes.
            if (adapter == null)
            {
                adapter = new MasterSettingsAdapter();
                // The field is assigned before loading. If LoadFile throws, for example
                // FileNotFoundException for a missing file, later calls return this instance
                // without loading again.
                adapter.LoadFile();
            }

            return adapter;
        }

        #endregion

        #region メソッド
        /// <summary>
        /// マスタ設定ファイル再読み込み
        /// </summary>
        public void ReloadFile()
        {
            // Rebuilds Data from the file merged with template keys and replaces the Data object,
            // so references taken earlier keep the old values.
            adapter.LoadFile();
        }

        /// <summary>
        /// マスタ設定ファイルパス設定
        /// </summary>
        protected override string SetFilePath()
        {
            // This runs from the base constructor. The path is the common application data folder,
            // then the DirName subfolder, then the MasterFileName_Ver3 file name, both names read
            // from AppSettingsAdapter.
            string filePath = Path.Combine(
                                     Path.Combine(
                                            Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                                            AppSettingsAdapter.GetInstance().Data.DirName
                                     ),
                                     AppSettingsAdapter.GetInstance().Data.MasterFileName_Ver3
            );
            return filePath;
        }

        /// <summary>
        /// テンプレートファイルパス設定
        /// </summary>
        protected override string SetTempleteFilePath()
        {
            return new Uri(CommonCode.ROOT_URI, CommonCode.APPLICATION_SETTINGS).LocalPath;
        }

        /// <summary>
        /// 設定ファイル作成イベント
        /// </summary>
        protected override void OnFileCreated()
        {
            // This runs only after SaveFile has written a file that did not exist before the
            // write.
            base.OnFileCreated();

            FileInfo info = new FileInfo(this.FilePath);
            if (System.Type.GetType("Mono.Runtime") != null) return; // Mono にはファイルの ACL がない
            FileSecurity sec = info.GetAccessControl();
            // Adds an allow rule giving the Users account full control of the file, so members of
            // that group can rewrite it later.
            sec.AddAccessRule(new FileSystemAccessRule("Users", FileSystemRights.FullControl, AccessControlType.Allow));
            info.SetAccessControl(sec);
        }

        /// <summary>
        /// 設定値デフォルト登録
        /// </summary>
        /// <param name="initAction">設定値デフォルト設定処理</param>
        public void Create(Action initAction)
        {
            // Data is rebuilt from the template, initAction may then change it, and the file is
            // written and reloaded.
            CreateProcess(initAction);
        }

        /// <summary>
        /// 保存
        /// </summary>
        public bool Save()
        {
            // Returns true only when this save created the file. False also covers a file that
            // already existed or an empty template path.
            return SaveProcess();
        }
        #endregion
    }
}
