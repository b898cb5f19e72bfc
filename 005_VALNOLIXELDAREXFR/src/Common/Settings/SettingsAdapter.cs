/*
 * Provides one shared settings object stored in the per-user application-data folder, inside a
 * subfolder and file whose names come from the data AppSettingsAdapter loads. GetInstance builds
 * and loads it once, and later calls reuse it. Create and Save pass straight to the base class's
 * CreateProcess and SaveProcess. The template path it reports is the same file AppSettingsAdapter
 * reads its own data from.
 */
using System;
using System.IO;
using VALNOLIX.ELDAREX.FR.Common.Code;

namespace VALNOLIX.ELDAREX.FR.Common.Settings
{
    /// <summary>
    /// 設定データ操作クラス
    /// </summary>
    public class SettingsAdapter : SettingsAdapterBase<SettingsData>, IWritableSettings
    {
        private static SettingsAdapter adapter;

        #region コンストラクタ
        private SettingsAdapter()
            : base()
        {
        }
        #endregion

        #region インスタンスの取得
        /// <summary>
        /// 設定情報クラスのインスタンスを取得します。
        /// </summary>
        /// <returns>設定情報クラスのインスタンス</returns>
        public static SettingsAdapter GetInstance()
        {
            if (adapter == null)
            {
                adapter = new SettingsAdapter();
                // 設定ファイルの読み込みを行う
                adapter.LoadFile();
            }

            return adapter;
        }
        #endregion

        protected override string SetFilePath()
        {
            // Building this path calls AppSettingsAdapter.GetInstance, so the app settings are
            // loaded first if they have not been yet; Path.Combine throws if DirName or
            // SettingsFileName is null.
            return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), AppSettingsAdapter.GetInstance().Data.DirName),
                                AppSettingsAdapter.GetInstance().Data.SettingsFileName);
        }

        protected override string SetTempleteFilePath()
        {
            return new System.Uri(CommonCode.ROOT_URI, CommonCode.APPLICATION_SETTINGS).LocalPath;
        }




        /// <summary>
        /// 設定ファイルの作成を行います。
        /// </summary>
        /// <param name="initAction">初期化処理</param>
        public void Create(Action initAction)
        {
            base.CreateProcess(initAction);
        }

        /// <summary>
        /// 設定ファイルの保存を行います。
        /// </summary>
        /// <returns>保存できた場合はtrue</returns>
        public bool Save()
        {
            return base.SaveProcess();
        }



    }
}
