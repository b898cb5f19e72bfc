/*
 * Saves the system settings. It copies every field of the input DTO onto the user settings
 * singleton, saves it, and records whether the save created the file. It then scans the
 * trading-partner CSV and the version 2 and 3 in-house account CSVs for IDs with non-half-width
 * characters, reporting each result on its own. Any exception along the way is logged and rethrown
 * as a BizLogicException carrying error E0002, so callers see one failure type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Microsoft.VisualBasic.FileIO;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using Terasoluna.Logging;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Common.Utils;
using V03.ELDAREX.FR.Z01.Dto;

namespace CsvFormat.BizLogic
{
    /// <summary>
    /// システム設定の保存を行うビジネスロジッククラスです。
    /// </summary>
    public class Z01G200E03BizLogic
    {
        /// <summary>
        /// ログ出力クラス
        /// </summary>
        private static ILogger logger = LogManager.GetLogger();

        /// <summary>
        /// 保存ボタン押下時の処理を行います。
        /// </summary>
        /// <param name="input">システム設定の入力情報</param>
        /// <returns>システム設定の出力情報</returns>
        public Z01G200E03OutputDto Execute(Z01G200E03InputDto input)
        {
            Z01G200E03OutputDto output = new Z01G200E03OutputDto();
            try
            {
                // These assignments change the in-memory settings shared through the singleton
                // even if Save later fails.
                SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();

                settingsAdapter.Data.SeikyuShaBangou = input.SeikyuShaBangou;
                settingsAdapter.Data.FileShutsuryokuSaki = input.FileShutsuryokuSaki;
                settingsAdapter.Data.KouzaShubetsuKubun = input.KouzaShubetsuKubun;
                settingsAdapter.Data.HasseiKirokuSaikenHyouji = input.HasseiKirokuSaikenHyouji;
                settingsAdapter.Data.HoshouZuihanUmuSentaku = input.HoshouZuihanUmuSentaku;
                settingsAdapter.Data.ZengakuJyotoJiKingakuNyuryoku = input.ZengakuJyotoJiKingakuNyuryoku;
                settingsAdapter.Data.SeikyuFileCsvShutsuryoku = input.SeikyuFileCsvShutsuryoku;
                settingsAdapter.Data.SeikyuKekkaCsvShutsuryoku = input.SeikyuKekkaCsvShutsuryoku;
                settingsAdapter.Data.SeikyushaRiyoshaNoSanshoMoto = input.SeikyushaRiyoshaNoSanshoMoto;
                settingsAdapter.Data.SeikyubiCheckUmu = input.SeikyubiCheckUmu;
                settingsAdapter.Data.SaikenJyotaiTorikeshiShutsuryoku = input.SaikenJyotaiTorikeshiShutsuryoku;
                settingsAdapter.Data.KaijiKekkaCsvShutsuryoku = input.KaijiKekkaCsvShutsuryoku;
                settingsAdapter.Data.YoyakuTsuuchiShutsuryoku = input.YoyakuTsuuchiShutsuryoku;
                settingsAdapter.Data.TsuuchiCsvShutsuryoku = input.TsuuchiCsvShutsuryoku;
                settingsAdapter.Data.SeikyuFileKakutyoshiUmu = input.SeikyuFileKakutyoshiUmu;
                settingsAdapter.Data.SeikyuFileKakutyoshi = input.SeikyuFileKakutyoshi;
                settingsAdapter.Data.ShutsuryokuCSVFormatName = input.ShutsuryokuCSVFormatName;
                settingsAdapter.Data.YomikomiCSVFormatName = input.YomikomiCSVFormatName;

                // The value Save returns is stored as IsCreated, marking whether the file was
                // newly created.
                output.IsCreated = settingsAdapter.Save();

                // 取引先ID、社内口座ID（Ver2、Ver3）に半角文字以外を含むか
                AppSettingsData appSettings = AppSettingsAdapter.GetInstance().Data;
                // These checks run after the save, so an error reading a CSV turns the whole call
                // into E0002 even though the settings were already written.
                output.TorihikisakiIDHankakuStringIgai = HasHankakuStringIgaiId(appSettings.TorihikisakiCsvFileName);
                output.ShanaikouzaIDHankakuStringIgaiVer2 = HasHankakuStringIgaiId(appSettings.ShanaikouzaCsvFileName_Ver2);
                output.ShanaikouzaIDHankakuStringIgaiVer3 = HasHankakuStringIgaiId(appSettings.ShanaikouzaCsvFileName_Ver3);

                if (logger.IsDebugEnabled)
                {
                    logger.Debug("システム設定保存.");
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message, ex);
                // The original exception appears only in the log; the thrown error carries just
                // the message code.
                throw new BizLogicException("BizLogicFailure", null,
                    new List<ErrorInfo> { new ErrorInfo("E0002", null, ErrorMessages.E0002, null) });
            }

            return output;
        }

        /// <summary>
        /// %ProgramData%\{DirName}\{fileName} のCSVのデータ行で、ID（最終項目）に半角文字以外を含むものがあるか判定します。
        /// </summary>
        /// <param name="fileName">取引先CSV、社内口座CSVのファイル名</param>
        /// <returns>含む場合はtrue（ファイルがない場合はfalse）</returns>
        private static bool HasHankakuStringIgaiId(string fileName)
        {
            string filePath = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                AppSettingsAdapter.GetInstance().Data.DirName), fileName);
            // A missing file counts as having no offending IDs.
            if (!File.Exists(filePath))
            {
                return false;
            }

            // Read with code page 932, the same encoding used for the other data files.
            using (TextFieldParser parser = new TextFieldParser(filePath, Encoding.GetEncoding(932)))
            {
                parser.TextFieldType = FieldType.Delimited;
                parser.SetDelimiters(",");
                // Quoted fields may contain commas; with TrimWhiteSpace off, leading and trailing
                // spaces stay part of the ID that is checked.
                parser.HasFieldsEnclosedInQuotes = true;
                parser.TrimWhiteSpace = false;

                // 1行目はヘッダ行
                if (!parser.EndOfData)
                {
                    // The header row is read and discarded; a file with only a header, or an empty
                    // file, returns false.
                    parser.ReadFields();
                }
                while (!parser.EndOfData)
                {
                    string[] fields = parser.ReadFields();
                    // The ID is taken as the last field of each row, whatever the row's length;
                    // the first row whose ID fails the check ends the scan with true.
                    if (!StringChecks.IsHankakuString(fields[fields.Length - 1]))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
