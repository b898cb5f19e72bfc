/*
 * Prepares bank selection at startup. It makes sure the user settings file and the three
 * per-version master settings files exist, reads the license keys from each master file, and turns
 * the valid ones into per-version lists of bank codes. Those lists set the licensed flags on the
 * VersionSettingsAdapter singleton. The flags decide whether the CSV format setup runs and which
 * in-house account CSV files are counted against the configured maximum row count. Every path is
 * built from the common application data folder plus the configured DirName.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using VALNOLIX.ELDAREX.FR.Common.Files;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using VALNOLIX.ELDAREX.FR.K01.Dto;
using V01Z99004Util = V01.ELDAREX.FR.Z99.Common.Z99004Util;
using V03Z99004Util = V03.ELDAREX.FR.Z99.Common.Z99004Util;

namespace VALNOLIX.ELDAREX.FR.K01.BizLogic
{
    /// <summary>
    /// 金融機関選択の初期処理（設定ファイル、ライセンス、社内口座の確認）を行うビジネスロジッククラスです。
    /// </summary>
    public class K01G100E01BizLogic
    {
        /// <summary>
        /// マスタ設定ファイルのライセンスキー項目
        /// </summary>
        private const string LICENSES_KEY = "Licenses=";

        /// <summary>
        /// 各バージョンのマスタ設定ファイルに登録されたライセンスキーから金融機関コードを求め、
        /// ライセンス状態（VersionSettingsAdapter）を設定します。
        /// </summary>
        /// <returns>BankSelectionOutputDto</returns>
        public BankSelectionOutputDto DoWork()
        {
            BankSelectionOutputDto output = new BankSelectionOutputDto();
            AppSettingsData appSettings = AppSettingsAdapter.GetInstance().Data;

            // 利用者設定ファイルがない場合は application.ini から作成する
            try
            {
                // Only FileNotFoundException is handled here; any other failure while loading the
                // settings propagates out of DoWork.
                SettingsAdapter.GetInstance();
            }
            catch (FileNotFoundException)
            {
                SettingsAdapter.GetInstance().Create(null);
                output.SetteiFileSakuseiFlag = true;
            }

            // 各バージョンのマスタ設定ファイルがない場合はライセンス未登録の状態で作成する
            foreach (string masterFileName in new string[] { appSettings.MasterFileName, appSettings.MasterFileName_Ver2, appSettings.MasterFileName_Ver3 })
            {
                // A new master file holds just the bare Licenses= line, which GetBankCdList reads
                // as a line with no keys, so that version starts unlicensed.
                string masterFilePath = Path.Combine(GetDataDirectoryPath(), masterFileName);
                if (!File.Exists(masterFilePath))
                {
                    // CreateDirectory has no effect when the folder already exists, so it can run
                    // for each missing file.
                    Directory.CreateDirectory(GetDataDirectoryPath());
                    // Code page 932 matches the encoding GetBankCdList uses to read the file back.
                    File.WriteAllLines(masterFilePath, new string[] { LICENSES_KEY }, Encoding.GetEncoding(932));
                    output.SetteiFileSakuseiFlag = true;
                }
            }

            // ライセンスキーから金融機関コードを求める（バージョン2はバージョン3と同じキー形式）
            output.ver1BankCdList = GetBankCdList(appSettings.MasterFileName, true);
            output.ver2BankCdList = GetBankCdList(appSettings.MasterFileName_Ver2, false);
            output.ver3BankCdList = GetBankCdList(appSettings.MasterFileName_Ver3, false);

            VersionSettingsAdapter versionAdapter = VersionSettingsAdapter.GetInstance();
            // A version counts as licensed when at least one of its keys yields a bank code; the
            // flags are kept on the shared singleton.
            versionAdapter.IsVer1Licensed = output.ver1BankCdList.Count > 0;
            versionAdapter.Isver2Licensed = output.ver2BankCdList.Count > 0;
            versionAdapter.Isver3Licensed = output.ver3BankCdList.Count > 0;

            // バージョン2,3のCSVフォーマットがない場合は雛形から作成する
            if (versionAdapter.Isver2Licensed || versionAdapter.Isver3Licensed)
            {
                // Only the creation flag of the CSV format setup is kept; its settings-load and
                // settings-changed results are dropped here.
                output.CsvFormatFileSakuseiFlag = new CsvFormat.BizLogic.Z01G100E01BizLogic().Execute().CsvFormatFileSakuseiFlag;
            }

            // ライセンスのあるバージョンの社内口座情報が上限数を超えているか
            output.ShanaiKouzaKanriJyogenChokaFlag =
                (versionAdapter.IsVer1Licensed && GetShanaiKozaCount(appSettings.ShanaikouzaCsvFileName, 1) > appSettings.ShanaikouzaCsvFileMaxRow)
                || (versionAdapter.Isver2Licensed && GetShanaiKozaCount(appSettings.ShanaikouzaCsvFileName_Ver2, 2) > appSettings.ShanaikouzaCsvFileMaxRow)
                || (versionAdapter.Isver3Licensed && GetShanaiKozaCount(appSettings.ShanaikouzaCsvFileName_Ver3, 3) > appSettings.ShanaikouzaCsvFileMaxRow);

            return output;
        }

        /// <summary>
        /// マスタ設定ファイルに登録されたライセンスキーのうち、正しいキーの金融機関コードを返します。
        /// </summary>
        /// <param name="masterFileName">マスタ設定ファイル名</param>
        /// <param name="isVersion1">バージョン1のキー形式の場合 true</param>
        /// <returns>金融機関コードリスト</returns>
        private static List<string> GetBankCdList(string masterFileName, bool isVersion1)
        {
            List<string> bankCdList = new List<string>();
            string filePath = Path.Combine(GetDataDirectoryPath(), masterFileName);
            // A missing file gives an empty list, which the caller treats as unlicensed.
            if (!File.Exists(filePath))
            {
                return bankCdList;
            }
            // Every line starting with Licenses= is read, so keys from several such lines are
            // merged; all other lines are ignored.
            foreach (string line in File.ReadAllLines(filePath, Encoding.GetEncoding(932)))
            {
                if (!line.StartsWith(LICENSES_KEY, StringComparison.Ordinal))
                {
                    continue;
                }
                // Example: Licenses=AAAA,,BBBB yields the keys AAAA and BBBB, because empty
                // entries between commas are dropped.
                foreach (string licenseKey in line.Substring(LICENSES_KEY.Length).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    // キー毎にチェックし、正しいキーの金融機関コードのみ採用する
                    List<string> keyBankCdList = new List<string>();
                    // Each key is checked alone in a one-element list, so one bad key does not
                    // reject the others; the version-1 checker is used only for the first master
                    // file and the version-3 checker for the other two.
                    bool isValid = isVersion1
                        ? V01Z99004Util.LicenseCheck(new List<string> { licenseKey }, ref keyBankCdList)
                        : V03Z99004Util.LicenseCheck(new List<string> { licenseKey }, ref keyBankCdList);
                    // For a valid key the first returned bank code is taken, and a code already
                    // found through another key is not added twice.
                    if (isValid && !bankCdList.Contains(keyBankCdList[0]))
                    {
                        bankCdList.Add(keyBankCdList[0]);
                    }
                }
            }
            return bankCdList;
        }

        /// <summary>
        /// 社内口座情報CSVファイルの件数を返します。
        /// </summary>
        /// <param name="fileName">社内口座情報CSVファイル名</param>
        /// <param name="version">バージョン（1は利用者番号なしの形式）</param>
        /// <returns>件数（ファイルがない場合は0）</returns>
        private static int GetShanaiKozaCount(string fileName, int version)
        {
            ShanaiKozaJohoFile file = new ShanaiKozaJohoFile(Path.Combine(GetDataDirectoryPath(), fileName));
            // A missing file counts as 0 rows, so it can never exceed the limit.
            if (!file.checkFileExist())
            {
                return 0;
            }
            // Version 1 files have their own reader and list; versions 2 and 3 both use the
            // version-3 reader.
            if (version == 1)
            {
                file.readVer1ShanaiKozaJohoFile();
                return file.fileData.Count;
            }
            file.readVer3ShanaiKozaJohoFile();
            return file.fileData_Ver3.Count;
        }

        /// <summary>
        /// %ProgramData%\{DirName} のパスを返します。
        /// </summary>
        private static string GetDataDirectoryPath()
        {
            // Recomputed on each call from the AppSettingsAdapter singleton's DirName.
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                AppSettingsAdapter.GetInstance().Data.DirName);
        }
    }
}
