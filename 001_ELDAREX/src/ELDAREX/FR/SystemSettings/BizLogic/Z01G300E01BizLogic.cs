/*
 * Reads the application version from the AppSettingsAdapter singleton's data, places it in a new
 * Z01G300E01OutputDto and returns it. When debug logging is enabled, it logs the value first; the
 * shared static logger is its only state.
 */
using Terasoluna.Logging;
using ELDAREX.FR.Common.Settings;
using ELDAREX.FR.SettingsLoad.Dto;

namespace ELDAREX.FR.SystemSettings.BizLogic
{
    /// <summary>
    /// Z01G300画面補助クラス
    /// </summary>
    public class Z01G300E01BizLogic
    {
        /// <summary>
        /// Logger
        /// </summary>
        private static ILogger logger = LogManager.GetLogger();

        /// <summary>
        /// バージョン情報を取得する。
        /// </summary>
        public Z01G300E01OutputDto Execute()
        {
            var output = new Z01G300E01OutputDto();
            output.Version = AppSettingsAdapter.GetInstance().Data.Version;

            if (logger.IsDebugEnabled)
            {
                logger.Debug(string.Format("バージョン情報取得.[{0}]", output.Version));
            }

            return output;
        }
    }
}
