/*
 * Builds the version screen's output by copying the version from the settings returned by
 * AppSettingsAdapter.GetInstance() into a new DTO, logging that value at debug level, then
 * returning the DTO.
 */
using Terasoluna.Logging;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Z01.Dto;

namespace App.Setup.BizLogic
{
    /// <summary>
    /// バージョン情報画面のビジネスロジック(Display)
    /// </summary>
    public class VersionBizLogic
    {
        /// <summary>
        /// ロガー
        /// </summary>
        private static ILogger logger = LogManager.GetLogger();

        #region 初期表示

        /// <summary>
        /// 初期表示時の処理を行います。
        /// </summary>
        /// <returns>バージョン情報取得の出力情報</returns>
        public VersionInfoOutputDto Execute()
        {
            VersionInfoOutputDto output = new VersionInfoOutputDto();

            //設定情報からバージョン情報の取得
            output.Version = AppSettingsAdapter.GetInstance().Data.Version;

            // The guard skips formatting the log message when debug logging is off, so the string
            // is only built when it will be written.
            if (logger.IsDebugEnabled)
            {
                logger.Debug(string.Format("バージョン情報取得.[{0}]", output.Version));
            }

            return output;
        }
        #endregion
    }
}
