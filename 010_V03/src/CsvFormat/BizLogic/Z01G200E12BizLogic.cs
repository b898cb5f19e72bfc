/*
 * Builds the read and output CSV format name lists for the caller, and repairs the shared settings
 * when a selected format is no longer listed. Both name tables are read first. If either read
 * fails, the method logs the error and returns early with IsSettingsLoadSuccess false and both
 * lists empty. Otherwise each list is that table's rows, and each selection missing from its own
 * table is replaced by the initial format constant.
 */
using System;
using System.Collections.Generic;
using Terasoluna.Logging;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Z01.Common;
using V03.ELDAREX.FR.Z01.Dto;

namespace CsvFormat.BizLogic
{
    /// <summary>
    /// CSVフォーマット名リスト（読込・出力）を作成するビジネスロジッククラスです。
    /// </summary>
    public class Z01G200E12BizLogic
    {
        /// <summary>
        /// ログ出力クラス
        /// </summary>
        private static ILogger logger = LogManager.GetLogger();

        /// <summary>
        /// 読込・出力の名称テーブルを読み込み、フォーマット名リストを返します。
        /// 設定で選択中のフォーマットがリストにない場合は、設定を初期値に戻します。
        /// </summary>
        /// <returns>フォーマット名リストと読込結果</returns>
        public Z01G200E12OutputDto Execute()
        {
            Z01G200E12OutputDto output = new Z01G200E12OutputDto();
            output.YomikomiCSVFormatName = new List<NameTableDto>();
            output.ShutsuryokuCSVFormatName = new List<NameTableDto>();
            output.IsSettingsLoadSuccess = true;
            // IsSettingsChanged starts true and is set to false whenever a selection is reset
            // below, so false means the settings were rewritten and saved.
            output.IsSettingsChanged = true;

            // 名称テーブルの読込
            NameTableFile inputNameTableFile = new NameTableFile(Z01Util.GetInputNameTableFilePath());
            NameTableFile outputNameTableFile = new NameTableFile(Z01Util.GetOutputNameTableFilePath());
            try
            {
                inputNameTableFile.readFile();
                outputNameTableFile.readFile();
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message, ex);
                output.IsSettingsLoadSuccess = false;
                // Returning here skips the selection check, so a failed table read leaves both
                // selections as they were.
                return output;
            }
            output.YomikomiCSVFormatName = inputNameTableFile.fileData;
            output.ShutsuryokuCSVFormatName = outputNameTableFile.fileData;

            // 選択中のフォーマットが存在しない場合は初期値に戻す
            SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();
            if (!inputNameTableFile.CheckFormatNumberExists(settingsAdapter.Data.YomikomiCSVFormatName))
            {
                settingsAdapter.Data.YomikomiCSVFormatName = CommonCode.CSVFORMATSHOKITI_ASSIST;
                output.IsSettingsChanged = false;
            }
            if (!outputNameTableFile.CheckFormatNumberExists(settingsAdapter.Data.ShutsuryokuCSVFormatName))
            {
                settingsAdapter.Data.ShutsuryokuCSVFormatName = CommonCode.CSVFORMATSHOKITI_ASSIST;
                output.IsSettingsChanged = false;
            }
            // Save runs only once even when both selections were reset, for example when the read
            // selection and the output selection are both missing.
            if (!output.IsSettingsChanged)
            {
                settingsAdapter.Save();
            }

            if (logger.IsDebugEnabled)
            {
                logger.Debug(String.Format("CSVフォーマット名リスト作成.[読込={0}件, 出力={1}件]",
                    output.YomikomiCSVFormatName.Count, output.ShutsuryokuCSVFormatName.Count));
            }

            return output;
        }
    }
}
