/*
 * Reads the current system settings from the SettingsAdapter singleton and returns them as a
 * Z01G200E01OutputDto. Execute copies eighteen values one to one, writes a debug log line, and
 * returns; it keeps no state and changes no settings.
 */
using Terasoluna.BizLogic;
using Terasoluna.Configuration;
using Terasoluna.Logging;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Z01.Dto;

namespace CsvFormat.BizLogic
{
    /// <summary>
    /// システム設定共通のビジネスロジッククラスです。
    /// </summary>
    public class SettingsLoadBizLogic
    {
        /// <summary>
        /// ログ出力クラス
        /// </summary>
        private static ILogger logger = LogManager.GetLogger();

        /// <summary>
        /// システム設定共通の処理を行います
        /// </summary>
        /// <returns>Z01G200E01OutputDto</returns>
        public Z01G200E01OutputDto Execute()
        {
            // A fresh DTO on each call, so assigning to its properties afterwards does not change
            // the adapter's Data.
            Z01G200E01OutputDto z01G200E01OutputDto = new Z01G200E01OutputDto();
            SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();

            // Values are copied as they are, with no validation or defaults; a null setting stays
            // null in the DTO.
            z01G200E01OutputDto.SeikyushaRiyoshaNoSanshoMoto = settingsAdapter.Data.SeikyushaRiyoshaNoSanshoMoto;
            z01G200E01OutputDto.SeikyuShaBangou = settingsAdapter.Data.SeikyuShaBangou;
            z01G200E01OutputDto.FileShutsuryokuSaki = settingsAdapter.Data.FileShutsuryokuSaki;
            z01G200E01OutputDto.KouzaShubetsuKubun = settingsAdapter.Data.KouzaShubetsuKubun;
            z01G200E01OutputDto.SeikyuFileKakutyoshiUmu = settingsAdapter.Data.SeikyuFileKakutyoshiUmu;
            z01G200E01OutputDto.SeikyuFileKakutyoshi = settingsAdapter.Data.SeikyuFileKakutyoshi;
            z01G200E01OutputDto.HasseiKirokuSaikenHyouji = settingsAdapter.Data.HasseiKirokuSaikenHyouji;
            z01G200E01OutputDto.HoshouZuihanUmuSentaku = settingsAdapter.Data.HoshouZuihanUmuSentaku;
            z01G200E01OutputDto.ZengakuJyotoJiKingakuNyuryoku = settingsAdapter.Data.ZengakuJyotoJiKingakuNyuryoku;
            z01G200E01OutputDto.SaikenJyotaiTorikeshiShutsuryoku = settingsAdapter.Data.SaikenJyotaiTorikeshiShutsuryoku;
            z01G200E01OutputDto.YoyakuTsuuchiShutsuryoku = settingsAdapter.Data.YoyakuTsuuchiShutsuryoku;
            z01G200E01OutputDto.SeikyuFileCsvShutsuryoku = settingsAdapter.Data.SeikyuFileCsvShutsuryoku;
            z01G200E01OutputDto.SeikyuKekkaCsvShutsuryoku = settingsAdapter.Data.SeikyuKekkaCsvShutsuryoku;
            z01G200E01OutputDto.KaijiKekkaCsvShutsuryoku = settingsAdapter.Data.KaijiKekkaCsvShutsuryoku;
            z01G200E01OutputDto.TsuuchiCsvShutsuryoku = settingsAdapter.Data.TsuuchiCsvShutsuryoku;
            z01G200E01OutputDto.SeikyubiCheckUmu = settingsAdapter.Data.SeikyubiCheckUmu;
            z01G200E01OutputDto.ShutsuryokuCSVFormatName = settingsAdapter.Data.ShutsuryokuCSVFormatName;
            z01G200E01OutputDto.YomikomiCSVFormatName = settingsAdapter.Data.YomikomiCSVFormatName;

            // The guard skips the Debug call when debug logging is disabled.
            if(logger.IsDebugEnabled)
            {
                logger.Debug("システム設定読込.");
            }

            return z01G200E01OutputDto;
        }
    }
}
