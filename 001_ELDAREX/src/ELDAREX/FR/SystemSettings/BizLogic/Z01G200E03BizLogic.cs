/*
 * Stores system settings. Execute copies five input values into the shared SettingsAdapter
 * instance, saves them, and reports Save's result in IsCreated. Any exception is logged and
 * replaced by a BizLogicException with error E0002, so callers see a single kind of failure.
 */
using System;
using System.Collections.Generic;
using ELDAREX.FR.SettingsLoad.Dto;
using ELDAREX.FR.Common.Settings;
using Terasoluna.Logging;
using Terasoluna.BusinessLogging;
using ELDAREX.FR.Common.Messages;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using System.Windows.Forms;

namespace ELDAREX.FR.SystemSettings.BizLogic
{
    public class Z01G200E03BizLogic
    {
        private static ILogger logger = LogManager.GetLogger();

        /// <summary>
        /// 処理実行
        /// </summary>
        /// <param name="input">入力データ</param>
        /// <returns>処理結果データ</returns>

        public CreationResultDto Execute(Z01G200E03InputDto input)
        {
            CreationResultDto output = new CreationResultDto();

            try
            {
                SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();

                // The values are assigned to the shared instance before Save, so they are already
                // changed in memory even if Save fails or throws.
                settingsAdapter.Data.SeikyuShaBangou = input.SeikyuShaBangou;                       //請求者番号
                settingsAdapter.Data.FileShutsuryokuSaki = input.FileShutsuryokuSaki;               //請求明細一括ファイル出力先
                settingsAdapter.Data.KouzaShubetsuKubun = input.KouzaShubetsuKubun;                 //口座種別区分
                settingsAdapter.Data.HasseiKirokuSaikenHyouji = input.HasseiKirokuSaikenHyouji;     //発生記録の債権情報表示
                settingsAdapter.Data.HoshouZuihanUmuSentaku = input.HoshouZuihanUmuSentaku;         //保証随伴有無選択

                // IsCreated takes whatever Save returns, so a false result is reported without an
                // exception.
                output.IsCreated = settingsAdapter.Save();

                if(logger.IsDebugEnabled)
                {
                    logger.Debug("システム設定保存.");
                }
            }
            catch(Exception e)
            {
                // The exception is logged before it is replaced, since the thrown
                // BizLogicException carries only the E0002 error.
                logger.Error(e.Message, e);
                string businessExceptionId = "BizLogicFailure";  // ビジネス例外Id
                List<ErrorInfo> errors = new List<ErrorInfo>();
                errors.Add(new ErrorInfo("E0002", null, ErrorMessages.E0002));
                throw new BizLogicException(businessExceptionId, null, errors);
            }

            return output;
        }
    }
}
