/*
 * Applies the values from the system settings screen to the shared SettingsAdapter instance and
 * saves them. The five input fields overwrite their matching Data properties, and the result of
 * Save is returned as IsCreated. Any exception in this sequence is logged with its message and
 * stack, then replaced by BizLogicException carrying E0002, so callers see one error code whatever
 * the cause.
 */
using System;
using System.Collections.Generic;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using Terasoluna.Logging;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Common.Utils;
using V03.ELDAREX.FR.Z01.Dto;

namespace App.Setup.BizLogic
{
    /// <summary>
    /// システム初期化画面のビジネスロジック(Decide)
    /// </summary>
    public class SaveSettingsBizLogic
    {
        /// <summary>
        /// ロガー
        /// </summary>
        private static ILogger logger = LogManager.GetLogger();

        #region システム設定確定ボタン押下処理
        /// <summary>
        /// 確定ボタン押下時の処理を行います。
        /// </summary>
        /// <param name="input">システム設定入力の入力情報</param>
        /// <returns>システム設定入力の出力情報</returns>
        public Z01G200E03OutputDto Execute(Z01G200E03InputDto input)
        {
            Z01G200E03OutputDto output = new Z01G200E03OutputDto();
            try
            {
                SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();

                // The values are assigned to the shared instance before saving, so if Save throws,
                // the in-memory settings still hold the new input.
                settingsAdapter.Data.SeikyuShaBangou = input.SeikyuShaBangou;
                settingsAdapter.Data.FileShutsuryokuSaki = input.FileShutsuryokuSaki;
                settingsAdapter.Data.KouzaShubetsuKubun = input.KouzaShubetsuKubun;
                settingsAdapter.Data.HasseiKirokuSaikenHyouji = input.HasseiKirokuSaikenHyouji;
                settingsAdapter.Data.HoshouZuihanUmuSentaku = input.HoshouZuihanUmuSentaku;

                // IsCreated takes whatever Save returns; a false result is passed to the caller
                // and is not raised as an error.
                output.IsCreated = settingsAdapter.Save();
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("システム設定保存.");
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message, ex);
                // The original exception is not attached here, so its detail is kept only in the
                // log written just above.
                throw new BizLogicException("BizLogicFailure", null,
                    new List<ErrorInfo> { new ErrorInfo("E0002", null, ErrorMessages.E0002, null) });
            }

            return output;
        }
        #endregion
    }
}
