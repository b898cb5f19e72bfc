/*
 * Reads five system setting values from the data of the adapter returned by
 * SettingsAdapter.GetInstance() and copies them into a new output DTO, which it returns. A debug
 * line is logged only when debug logging is on.
 */
using ELDAREX.FR.Common.Settings;

namespace ELDAREX.FR.SystemSettings.BizLogic
{
    /// <summary>
    /// システム設定取得BLogic
    /// </summary>
    public class SystemSettingsBizLogic
    {
        /// <summary>
        /// ロガーインスタンス
        /// </summary>
        private static Terasoluna.Logging.ILogger logger = Terasoluna.Logging.LogManager.GetLogger();

        #region メソッド

        /// <summary>
        /// システム設定を取得します。
        /// </summary>
        public ELDAREX.FR.SettingsLoad.Dto.SystemSettingsOutputDto Execute()
        {
            // Each call builds a new DTO, so separate callers never share one output object.
            ELDAREX.FR.SettingsLoad.Dto.SystemSettingsOutputDto outputDto = new ELDAREX.FR.SettingsLoad.Dto.SystemSettingsOutputDto();
            // Data is read again for each property below rather than held in a local.
            SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();

            // 設定値を取得する
            outputDto.SeikyuShaBangou = settingsAdapter.Data.SeikyuShaBangou;
            outputDto.FileShutsuryokuSaki = settingsAdapter.Data.FileShutsuryokuSaki;
            outputDto.KouzaShubetsuKubun = settingsAdapter.Data.KouzaShubetsuKubun;
            outputDto.HasseiKirokuSaikenHyouji = settingsAdapter.Data.HasseiKirokuSaikenHyouji;
            outputDto.HoshouZuihanUmuSentaku = settingsAdapter.Data.HoshouZuihanUmuSentaku;

            //ログ出力設定
            if (logger.IsDebugEnabled)
            {
                // The IsDebugEnabled check avoids the Debug call when debug output is off.
                logger.Debug("システム設定読込.");
            }

            return outputDto;
            }

        #endregion メソッド
        }
    }
