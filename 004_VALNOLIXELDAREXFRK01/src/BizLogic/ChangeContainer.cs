/*
 * Switches the shared framework Unity container to the setup described by a chosen config file.
 * Initialize and each SetVersion method pass a different file name to ChangeFrameworkConfig. That
 * method builds a temporary container, imports the file into it, and reads the temporary
 * container's extension list by reflection. It then replaces every extension on the framework
 * container from UnityManager with that list.
 */
using Microsoft.Practices.Unity;
using System.Reflection;
using Terasoluna.Unity;
using Terasoluna.Logging;
using System.Collections.Generic;
namespace VALNOLIX.ELDAREX.FR.K01.BizLogic
{
    /// <summary>
    /// SAPコネクタを切り替えるサービスクラス
    /// </summary>
    public static class ChangeContainer
    {
        /// <summary>
        /// Filled on first use by the Log getter.
        /// </summary>
        private static ILogger _log;

        /// <summary>
        /// コンテナの初期化処理
        /// </summary>
        public static void Initialize()
        {
            ChangeFrameworkConfig("TerasolunaFramework.config");
        }

        /// <summary>
        /// Each call replaces whatever extensions an earlier Initialize or SetVersion call
        /// installed.
        /// </summary>
        public static void SetVersion1()
        {
            ChangeFrameworkConfig("TerasolunaFramework_ver1.config");
        }

        public static void SetVersion2()
        {
            ChangeFrameworkConfig("TerasolunaFramework_ver2.config");
        }

        public static void SetVersion3()
        {
            ChangeFrameworkConfig("TerasolunaFramework_ver3.config");
        }

        /// <summary>
        /// ログ出力クラス
        /// </summary>
        private static ILogger Log
        {
            get
            {
                if (_log == null)
                {
                    _log = LogManager.GetLogger();

                }
                return _log;
            }
        }

		/// <summary>
		/// FrameworkContainerを生成します。
		/// </summary>
		/// <param name="_frameworkConfigFilePath">TerasoulaFramework</param>
        private static void ChangeFrameworkConfig(string _frameworkConfigFilePath)
        {
            // The temporary container only serves to load the config; its extensions are moved to
            // the shared container below.
            IUnityContainer tmpCon = new RuntimeUnityContainerBuilder().CreateContainer();

			// The guard skips building the message when trace is off; the hash codes help tell
			// container instances and assembly loads apart.
			if (Log.IsTraceEnabled)
			{
				Log.Trace(string.Format("FrameworkContainer=[{0}], UnityManager=[{1}], Terasoluna=[{2}]",
					tmpCon.GetHashCode(), typeof(UnityManager).GetHashCode(),
					typeof(UnityManager).Assembly.GetHashCode())); 
			}

			tmpCon.AddNewExtension<RegisteredTypeManager>();

			tmpCon.RegisterInstance<UnityContainerType>(UnityContainerType.Framework);
			tmpCon.RegisterInstance<string>("ContainerName", "Framework");

			IUnityContainerImportManager importManager = new UnityContainerImportManager();
			IUnityContainerImporter importer = new FileConfigUnityContainerImporter(
				_frameworkConfigFilePath);

			// Imports the registrations from the given config file into tmpCon.
			importManager.ExtractImporter(tmpCon, importer);

            // Reads the container's non-public "extensions" field; if no such field exists,
            // GetField returns null and this line throws.
            var stfValue = (List<UnityContainerExtension>)(
                tmpCon.GetType().GetField(
                    "extensions",
                    BindingFlags.Instance
                    | BindingFlags.NonPublic
                    | BindingFlags.GetField
                    | BindingFlags.SetField))
                .GetValue(tmpCon);

            var container = UnityManager.GetFrameworkContainer();
            // Clearing first leaves the shared container with exactly tmpCon's extensions, added
            // in list order.
            container.RemoveAllExtensions();
            foreach (var obj in stfValue)
            {
                container.AddExtension(obj);
            }

        }

    }

}
