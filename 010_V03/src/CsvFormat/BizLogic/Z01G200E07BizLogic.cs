/*
 * Deletes one CSV format, either a read format or an output format depending on the input's kubun,
 * from the matching name table and from its settings folder. Execute first loads the name table
 * and that format's settings file. A load failure or an unknown format number is logged and
 * becomes BizLogicException E0002. A format whose delete-allowed flag holds the not-allowed value
 * is refused with W0061 before anything on disk changes. Otherwise the folder is removed and the
 * name table is rewritten. If the shared settings had this format selected, they are reset to the
 * initial format constant and saved, and the output reports this through SyokikaFlag.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using Terasoluna.Logging;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Z01.Common;
using V03.ELDAREX.FR.Z01.Dto;

namespace CsvFormat.BizLogic
{
    /// <summary>
    /// CSVフォーマットの削除を行うビジネスロジッククラスです。
    /// </summary>
    public class Z01G200E07BizLogic
    {
        /// <summary>
        /// ログ出力クラス
        /// </summary>
        private static ILogger logger = LogManager.GetLogger();

        /// <summary>
        /// 選択したCSVフォーマット（読込・出力）を名称テーブルとフォーマット格納フォルダから削除します。
        /// 設定で選択中のフォーマットを削除した場合は、設定を初期値に戻します。
        /// </summary>
        /// <param name="input">削除するフォーマット番号と読込出力区分</param>
        /// <returns>削除後に選択するフォーマット番号と初期化フラグ</returns>
        public Z01G200E07OutputDto Execute(Z01G200E07InputDto input)
        {
            Z01G200E07OutputDto output = new Z01G200E07OutputDto();
            // Any kubun other than the read constant, null included, counts as output, so the name
            // table, settings file and settings field used below all follow the output side.
            bool isYomikomi = CommonCode.CSVFORMATYOMIKOMISHUTURYOKUKBN_YOMIKOMI.Equals(input.CsvFormatYomikomiShuturyokuKubun);

            // 名称テーブルの読込
            NameTableFile nameTableFile = new NameTableFile(isYomikomi ? Z01Util.GetInputNameTableFilePath() : Z01Util.GetOutputNameTableFilePath());
            CsvSettingsFile csvSettingsFile = new CsvSettingsFile(isYomikomi
                ? Z01Util.GetInputCsvSettingsFilePath(input.FormatNo) : Z01Util.GetOutputCsvSettingsFilePath(input.FormatNo));
            try
            {
                nameTableFile.readFile();
                if (!nameTableFile.CheckFormatNumberExists(input.FormatNo))
                {
                    // Thrown only to reach the catch below, so an unknown number reaches the
                    // caller as the same E0002 error as an unreadable file.
                    throw new ArgumentException(input.FormatNo);
                }
                csvSettingsFile.readFile();
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message, ex);
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("E0002", null, ErrorMessages.E0002) });
            }

            // 削除可否フラグが不可の場合
            if (CommonCode.CSVFORMATSAKUJOKAHIFLG_HUKA.Equals(csvSettingsFile.fileData.CSVFormatSakujoKahiFlg))
            {
                // このフォーマットは削除できません。
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("W0061", null, WarnMessages.W0061) });
            }

            // フォーマット格納フォルダと名称テーブルの行を削除
            try
            {
                if (csvSettingsFile.checkDirectoryExist())
                {
                    // The folder goes first; if deleting it throws, the name table row is kept and
                    // the table is not rewritten.
                    csvSettingsFile.deleteDirectory(true);
                }
                // RemoveAll drops every row whose koumokuMei equals the number, so duplicate rows
                // for the same number are removed together.
                nameTableFile.fileData.RemoveAll(item => item.koumokuMei == input.FormatNo);
                nameTableFile.writeFile();
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message, ex);
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { new ErrorInfo("E0002", null, ErrorMessages.E0002) });
            }

            // 設定で選択中のフォーマットを削除した場合は初期値に戻す
            SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();
            string selectedFormatNo = isYomikomi ? settingsAdapter.Data.YomikomiCSVFormatName : settingsAdapter.Data.ShutsuryokuCSVFormatName;
            // When a different format is selected, FormName returns that selection unchanged and
            // SyokikaFlag is not set here.
            if (input.FormatNo.Equals(selectedFormatNo))
            {
                if (isYomikomi)
                {
                    settingsAdapter.Data.YomikomiCSVFormatName = CommonCode.CSVFORMATSHOKITI_ASSIST;
                }
                else
                {
                    settingsAdapter.Data.ShutsuryokuCSVFormatName = CommonCode.CSVFORMATSHOKITI_ASSIST;
                }
                // Saved at once, so the stored settings stop naming the deleted format before the
                // output is returned.
                settingsAdapter.Save();
                selectedFormatNo = CommonCode.CSVFORMATSHOKITI_ASSIST;
                output.SyokikaFlag = true;
            }
            output.FormatName = selectedFormatNo;

            if (logger.IsDebugEnabled)
            {
                logger.Debug(String.Format("CSVフォーマット削除.[{0}, 区分={1}]", input.FormatNo, input.CsvFormatYomikomiShuturyokuKubun));
            }

            return output;
        }
    }
}
