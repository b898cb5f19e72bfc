/*
 * Provides one shared settings object, loaded from the file whose path is
 * CommonCode.APPLICATION_SETTINGS resolved against CommonCode.ROOT_URI. GetInstance creates and
 * loads it on the first call, and every later call returns that same instance without rereading
 * the file.
 */
using VALNOLIX.ELDAREX.FR.Common.Code;

namespace VALNOLIX.ELDAREX.FR.Common.Settings
{
    /// <summary>
    /// 設定データ操作クラス
    /// </summary>
    public class AppSettingsAdapter : SettingsAdapterBase<AppSettingsData>
    {
        private static AppSettingsAdapter adapter;

        #region コンストラクタ
        private AppSettingsAdapter()
            : base()
        {
        }
        #endregion

        #region インスタンスの取得
        /// <summary>
        /// 設定情報クラスのインスタンスを取得します。
        /// </summary>
        /// <returns>設定情報クラスのインスタンス</returns>
        public static AppSettingsAdapter GetInstance()
        {
            if (adapter == null)
            {
                adapter = new AppSettingsAdapter();
                // 設定ファイルの読み込みを行う
                adapter.LoadFile();
            }

            return adapter;
        }
        #endregion



        /// <summary>
        /// LocalPath turns the combined URI into a file-system path, so a file URI root yields an
        /// ordinary path for the base class.
        /// </summary>
        protected override string SetFilePath()
        {
            return new System.Uri(CommonCode.ROOT_URI, CommonCode.APPLICATION_SETTINGS).LocalPath;
        }

        protected override string SetTempleteFilePath()
        {
            return null;
        }

    }

}
