/*
 * Singleton adapter for the version-1 master settings file that holds the licenses, built on the
 * version-3 settings base class and data type. GetInstance creates the instance and loads the file
 * on first use. The base class is given the file path, under the common application data folder
 * and DirName, and a template path to create the file from. Create and Save pass straight through
 * to the base class.
 */
using System;
using System.IO;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;

namespace V01.ELDAREX.FR.Common.Settings
{
    /// <summary>
    /// マスタ設定ファイル（Ver1のライセンス）に保持するアダプタクラス
    /// </summary>
    public class MasterSettingsAdapter : V03.ELDAREX.FR.Common.Settings.SettingsAdapterBase<V03.ELDAREX.FR.Common.Settings.MasterSettingsData>, IWritableSettings
    {
        /// <summary>
        /// クラスインスタンス
        /// </summary>
        private static MasterSettingsAdapter adapter;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private MasterSettingsAdapter()
        {
        }

        /// <summary>
        /// クラスインスタンス取得内部処理
        /// </summary>
        public static MasterSettingsAdapter GetInstance()
        {
            // The instance is cached before LoadFile runs. If loading throws, as callers expect
            // FileNotFoundException for a missing file, the unloaded instance stays cached and the
            // next GetInstance returns it without loading again, which is what lets callers follow
            // the exception with GetInstance().Create(null).
            if (adapter == null)
            {
                adapter = new MasterSettingsAdapter();
                adapter.LoadFile();
            }

            return adapter;
        }

        /// <summary>
        /// マスタ設定ファイルパス設定（Ver1：MasterFileName）
        /// </summary>
        protected override string SetFilePath()
        {
            return Path.Combine(
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                    AppSettingsAdapter.GetInstance().Data.DirName),
                AppSettingsAdapter.GetInstance().Data.MasterFileName);
        }

        /// <summary>
        /// テンプレートファイルパス設定
        /// </summary>
        protected override string SetTempleteFilePath()
        {
            // The template is the application settings file under ROOT_URI, turned from a URI into
            // a local file path.
            return new Uri(CommonCode.ROOT_URI, CommonCode.APPLICATION_SETTINGS).LocalPath;
        }

        /// <summary>
        /// 設定値デフォルト登録
        /// </summary>
        /// <param name="initAction">設定値デフォルト設定処理</param>
        public void Create(Action initAction)
        {
            CreateProcess(initAction);
        }

        /// <summary>
        /// 保存
        /// </summary>
        public bool Save()
        {
            return SaveProcess();
        }
    }
}
