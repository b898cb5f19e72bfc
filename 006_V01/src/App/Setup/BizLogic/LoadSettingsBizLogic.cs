/*
 * Fills the initial display of the system settings screen from the shared SettingsAdapter
 * instance. It copies five values from its Data into a new output DTO and returns it. It reads no
 * master data, such as licenses, and writes nothing back.
 */
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using Terasoluna.Logging;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Z01.Dto;

namespace App.Setup.BizLogic
{
    /// <summary>
    /// システム初期化画面のビジネスロジック(Display)
    /// </summary>
    public class LoadSettingsBizLogic
    {
        /// <summary>
        /// ロガー
        /// </summary>
        private static ILogger logger = LogManager.GetLogger();

        #region 初期表示

        /// <summary>
        /// 初期表示時の処理を行います。
        /// </summary>
        /// <returns>システム設定読込の出力情報</returns>
        public Z01G200E01OutputDto Execute()
        {
            // A new DTO is made on each call; the values are copied into it, so it does not
            // reference the settings data object.
            Z01G200E01OutputDto output = new Z01G200E01OutputDto();

            //マスタ情報以外の設定値取得
            SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();
            //システム設定ファイルからそれぞれデータを取得します。Masterデータの取得は行いません。
            output.SeikyuShaBangou = settingsAdapter.Data.SeikyuShaBangou;
            output.FileShutsuryokuSaki = settingsAdapter.Data.FileShutsuryokuSaki;
            output.KouzaShubetsuKubun = settingsAdapter.Data.KouzaShubetsuKubun;
            output.HasseiKirokuSaikenHyouji = settingsAdapter.Data.HasseiKirokuSaikenHyouji;
            output.HoshouZuihanUmuSentaku = settingsAdapter.Data.HoshouZuihanUmuSentaku;
            // The log message is built only when debug logging is on.
            if (logger.IsDebugEnabled)
            {
                logger.Debug("システム設定読込.");
            }

            return output;
        }
        #endregion
    }
}
