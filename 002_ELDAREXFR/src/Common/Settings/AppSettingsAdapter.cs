/*
 * Singleton that loads the application settings file into AppSettingsData through the base
 * adapter. The file is located from CommonCode.ROOT_URI and APPLICATION_SETTINGS.
 */
using System;
using ELDAREX.FR.Common.Code;

namespace ELDAREX.FR.Common.Settings
{
    public class AppSettingsAdapter : SettingsAdapterBase<AppSettingsData>
    {
        #region singleton

        private static AppSettingsAdapter adapter;

        private AppSettingsAdapter()
            : base()
        {
        }

        /// <summary>
        /// The first call builds the adapter and loads the file. Later calls return that same
        /// instance without reloading.
        /// </summary>
        public static AppSettingsAdapter GetInstance()
        {
            if (adapter == null)
            {
                adapter = new AppSettingsAdapter();
                adapter.LoadFile();
            }
            return adapter;
        }

        #endregion singleton

        /// <summary>
        /// Resolves the relative settings path against the root URI and returns it as a local
        /// file-system path.
        /// </summary>
        protected override string SetFilePath()
        {
            return new Uri(ELDAREX.FR.Common.Code.CommonCode.ROOT_URI, ELDAREX.FR.Common.Code.CommonCode.APPLICATION_SETTINGS).LocalPath;
        }

        protected override string SetTempleteFilePath()
        {
            return null;//設定ファイルが配置されるパスをテンプレートとする
        }
    }
}
