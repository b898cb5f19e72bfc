/*
 * Returns the application version taken from the shared application settings and logs it at debug
 * level.
 */
using System;
using Terasoluna.Logging;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using Ionic.Zip;
using V03.ELDAREX.FR.Z01.Dto;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using VALNOLIX.ELDAREX.FR.Common.Code;
using V03.ELDAREX.FR.Common.Messages;

namespace CsvFormat.BizLogic
{
    // 共通バージョン情報取得
    public class VersionInfoBizLogic
    {
        /// <summary>
        /// ロガー
        /// </summary>
        private static ILogger logger = LogManager.GetLogger();

        /// <summary>
        /// バージョン情報を取得して返却する
        /// </summary>
        /// <returns>バージョン情報</returns>
        public VersionInfoOutputDto Execute()
        {
            VersionInfoOutputDto output = new VersionInfoOutputDto();

            // 広域設定ファイルから取得する
            AppSettingsData data = VALNOLIX.ELDAREX.FR.Common.Settings.AppSettingsAdapter.GetInstance().Data;
            output.Version = data.Version_Ver3;

            // The guard skips building the log message when debug output is off.
            if (logger.IsDebugEnabled)
            {
                logger.Debug(String.Format("バージョン情報取得.[{0}]", output.Version));
            }

            return output;
        }
    }
}
