/*
 * Static helpers for CSV format configuration: quoted CSV fields, zero-padded numbers, and paths
 * built under the machine-wide common application data folder from settings values. They also
 * build combo box items from name table entries, grant the "Users" account full control on files
 * or folders, and run simple input checks. Each path method reads
 * AppSettingsAdapter.GetInstance().Data again for every segment. Input variants go through
 * CSVYomikomiFormatDirName and Output variants through CSVShutsuryokuFormatDirName. The length and
 * character checks pass empty input, so a separate IsEmpty call must decide whether a value is
 * required.
 */
using System;
using System.Collections.Generic;
using System.Security.AccessControl;
using System.Text;
using System.IO;
using V03.ELDAREX.FR.Controls;
using VALNOLIX.ELDAREX.FR.Common.Code;
using V03.ELDAREX.FR.Z01.Dto;
using V03.ELDAREX.FR.Common.Utils;
using Settings = VALNOLIX.ELDAREX.FR.Common.Settings;

namespace V03.ELDAREX.FR.Z01.Common
{
    internal class Z01Util
    {
        #region フィールド

        /// <summary>
        /// Comma separator. GetCsvField puts whatever separator it is given in front of the field,
        /// so a caller can pass EMPTY for a row's first field and FS for each later one.
        /// </summary>
        public static readonly string FS = ",";

        /// <summary>
        /// Every field is wrapped in this quote, and quotes inside the value are doubled.
        /// </summary>
        public static readonly string QUOTE = "\"";

        public static readonly string EMPTY = string.Empty;

        /// <summary>
        /// Full-width colon, not ASCII ':'. CreateComboBoxItem cuts the display text at the first
        /// one.
        /// </summary>
        public static readonly string TEXT_COLON = "：";

        /// <summary>
        /// Padding character used by Left0Pad.
        /// </summary>
        private const char ZERO = '0';
        /// <summary>
        /// Combo item whose value and text are both empty strings.
        /// </summary>
        public static PAssistComboItem COMBO_EMPTY = new PAssistComboItem(string.Empty, string.Empty);

        /// <summary>
        /// 譲渡制限有無フラグなし
        /// </summary>
        public static PAssistComboItem COMBO_JYOTOSEIGENUMUFLG_NASHI = new PAssistComboItem(CommonCode.JYOTOSEIGENUMUFLG_NASHI
            , CommonCodeUtils.GetJyotoSeigenUmuFlg(CommonCode.JYOTOSEIGENUMUFLG_NASHI, null));

        /// <summary>
        /// 譲渡制限有無フラグあり
        /// </summary>
        public static PAssistComboItem COMBO_JYOTOSEIGENUMUFLG_ARI = new PAssistComboItem(CommonCode.JYOTOSEIGENUMUFLG_ARI
            , CommonCodeUtils.GetJyotoSeigenUmuFlg(CommonCode.JYOTOSEIGENUMUFLG_ARI, null));

        /// <summary>
        /// 保証随伴フラグなし
        /// </summary>
        public static PAssistComboItem COMBO_HOSYOUZUIHANFLG_NASHI = new PAssistComboItem(CommonCode.HOSYOUZUIHANFLG_NASHI
            , CommonCodeUtils.GetHosyouZuihanFlg(CommonCode.HOSYOUZUIHANFLG_NASHI, null));

        /// <summary>
        /// 保証随伴フラグあり
        /// </summary>
        public static PAssistComboItem COMBO_HOSYOUZUIHANFLG_ARI = new PAssistComboItem(CommonCode.HOSYOUZUIHANFLG_ARI
            , CommonCodeUtils.GetHosyouZuihanFlg(CommonCode.HOSYOUZUIHANFLG_ARI, null));

        #endregion

        #region プライベートメソッド

        /// <summary>
        /// CSV項目の作成（前に区切り文字(FS)を付けて返す)
        /// </summary>
        /// <param name="sf">区切り文字(FS)</param>
        /// <param name="input">入力値</param>
        /// <returns>区切り文字＋「”」＋入力値＋「”」</returns>
        public static string GetCsvField(string sf, string input)
        {

            // A null input is treated as empty, so the result is the separator followed by two
            // quote characters.
            if (input == null)
            {
                input = EMPTY;
            }

            // 文字列内の「"」の処理のため「""」に置換
            StringBuilder sb = new StringBuilder();
            // Example: sf "," with input He said "hi" gives ,"He said ""hi""", the standard CSV
            // escaping of quotes.
            sb.Append(sf).Append(QUOTE).Append(input.Replace("\"", "\"\"")).Append(QUOTE);

            return sb.ToString();
        }
        /// <summary>
        /// GetStringFormatNumber
        /// </summary>
        /// <param name="inputInt"></param>
        /// <returns></returns>
        public static string GetStringFormatNumber(int inputInt)
        {
            // Pads to at least three digits, so 7 gives "007". PadLeft never truncates, so 1234
            // stays "1234".
            return inputInt.ToString().PadLeft(3, '0');
        }

        public static string GetInputCsvSettingsFilePath(string formatNumber)
        {
            // Builds
            // CommonApplicationData\DirName\CSVYomikomiFormatDirName\formatNumber\CSVFormatSettingsFileName.
            // Path.Combine throws ArgumentNullException if any segment is null. If a later segment
            // is rooted, it drops everything before it.
            return System.IO.Path.Combine(System.IO.Path.Combine(System.IO.Path.Combine(System.IO.Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)
                , Settings.AppSettingsAdapter.GetInstance().Data.DirName), Settings.AppSettingsAdapter.GetInstance().Data.CSVYomikomiFormatDirName), formatNumber)
                , Settings.AppSettingsAdapter.GetInstance().Data.CSVFormatSettingsFileName);
        }

        public static string GetOutputCsvSettingsFilePath(string formatNumber)
        {
            // Same layout as the input settings path, but under CSVShutsuryokuFormatDirName.
            return System.IO.Path.Combine(System.IO.Path.Combine(System.IO.Path.Combine(System.IO.Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)
                , Settings.AppSettingsAdapter.GetInstance().Data.DirName), Settings.AppSettingsAdapter.GetInstance().Data.CSVShutsuryokuFormatDirName), formatNumber)
                , Settings.AppSettingsAdapter.GetInstance().Data.CSVFormatSettingsFileName);
        }

        public static string GetInputNameTableFilePath()
        {
            // The name table lives in the input format root, one level above the per-format
            // folders, so every format number shares it.
            return System.IO.Path.Combine(System.IO.Path.Combine(System.IO.Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)
                , Settings.AppSettingsAdapter.GetInstance().Data.DirName), Settings.AppSettingsAdapter.GetInstance().Data.CSVYomikomiFormatDirName)
                , Settings.AppSettingsAdapter.GetInstance().Data.CSVFormatNameTableFileName);
        }

        public static string GetOutputNameTableFilePath()
        {
            // Output counterpart of the name table path, in the output format root.
            return System.IO.Path.Combine(System.IO.Path.Combine(System.IO.Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)
                , Settings.AppSettingsAdapter.GetInstance().Data.DirName), Settings.AppSettingsAdapter.GetInstance().Data.CSVShutsuryokuFormatDirName)
                , Settings.AppSettingsAdapter.GetInstance().Data.CSVFormatNameTableFileName);
        }

        public static string GetInputCsvFormatFilePath(string formatNumber, string csvFormatFileName)
        {
            // Same per-format folder as the settings file, but the file name comes from the caller
            // instead of from settings.
            return System.IO.Path.Combine(System.IO.Path.Combine(System.IO.Path.Combine(System.IO.Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)
                , Settings.AppSettingsAdapter.GetInstance().Data.DirName), Settings.AppSettingsAdapter.GetInstance().Data.CSVYomikomiFormatDirName), formatNumber)
                , csvFormatFileName);
        }

        public static string GetOutputCsvFormatFilePath(string formatNumber, string csvFormatFileName)
        {
            // Output counterpart: the caller-named file inside the output per-format folder.
            return System.IO.Path.Combine(System.IO.Path.Combine(System.IO.Path.Combine(System.IO.Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)
                , Settings.AppSettingsAdapter.GetInstance().Data.DirName), Settings.AppSettingsAdapter.GetInstance().Data.CSVShutsuryokuFormatDirName), formatNumber)
                , csvFormatFileName);
        }

        public static string GetInputKaikeiRenkeiSettingsFilePath(string formatNumber)
        {
            // Per-format folder under the input root, with the file name taken from
            // KaikeiRenkeiSettingsFileName.
            return System.IO.Path.Combine(System.IO.Path.Combine(System.IO.Path.Combine(System.IO.Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)
                , Settings.AppSettingsAdapter.GetInstance().Data.DirName), Settings.AppSettingsAdapter.GetInstance().Data.CSVYomikomiFormatDirName), formatNumber)
                , Settings.AppSettingsAdapter.GetInstance().Data.KaikeiRenkeiSettingsFileName);
        }

        public static string GetOutputKaikeiRenkeiSettingsFilePath(string formatNumber)
        {
            // Output-side equivalent, under CSVShutsuryokuFormatDirName.
            return System.IO.Path.Combine(System.IO.Path.Combine(System.IO.Path.Combine(System.IO.Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)
                , Settings.AppSettingsAdapter.GetInstance().Data.DirName), Settings.AppSettingsAdapter.GetInstance().Data.CSVShutsuryokuFormatDirName), formatNumber)
                , Settings.AppSettingsAdapter.GetInstance().Data.KaikeiRenkeiSettingsFileName);
        }

        public static string GetInputTransitionSettingsFilePath(string formatNumber)
        {
            // Per-format input folder, with the file name taken from
            // CSVTransitionSettingsFileName.
            return System.IO.Path.Combine(System.IO.Path.Combine(System.IO.Path.Combine(System.IO.Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)
                , Settings.AppSettingsAdapter.GetInstance().Data.DirName), Settings.AppSettingsAdapter.GetInstance().Data.CSVYomikomiFormatDirName), formatNumber)
                , Settings.AppSettingsAdapter.GetInstance().Data.CSVTransitionSettingsFileName);
        }

        public static string GetOutputTransitionSettingsFilePath(string formatNumber)
        {
            // Output-side equivalent of the transition settings path.
            return System.IO.Path.Combine(System.IO.Path.Combine(System.IO.Path.Combine(System.IO.Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)
                , Settings.AppSettingsAdapter.GetInstance().Data.DirName), Settings.AppSettingsAdapter.GetInstance().Data.CSVShutsuryokuFormatDirName), formatNumber)
                , Settings.AppSettingsAdapter.GetInstance().Data.CSVTransitionSettingsFileName);
        }

        public static string GetInputTransitionFileExtructPath()
        {
            // Returns the input format root folder itself, with no format number. This is the same
            // folder that holds the input name table.
            return System.IO.Path.Combine(System.IO.Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)
                , Settings.AppSettingsAdapter.GetInstance().Data.DirName), Settings.AppSettingsAdapter.GetInstance().Data.CSVYomikomiFormatDirName);
        }

        public static string GetOutputTransitionFileExtructPath()
        {
            // Returns the output format root folder, the parent of every output per-format folder.
            return System.IO.Path.Combine(System.IO.Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)
                , Settings.AppSettingsAdapter.GetInstance().Data.DirName), Settings.AppSettingsAdapter.GetInstance().Data.CSVShutsuryokuFormatDirName);
        }

		#region クラス生成
		/// <summary>
		/// コンボボックスアイテム生成
		/// </summary>
		/// <param name="itemList">名称テーブル項目リスト</param>
		/// <returns>コンボボックスアイテムリスト</returns>
		public static PAssistComboItem[] CreateComboBoxItem(List<NameTableDto> itemList)
        {
            // The array is sized to the list count. A null list throws NullReferenceException
            // here, and an empty list returns an empty array.
            PAssistComboItem[] cbItems = new PAssistComboItem[itemList.Count];
            int i = 0;
            foreach (var item in itemList)
            {
                cbItems[i] = new PAssistComboItem(item.koumokuMei, item.koumokuChi);
                // Finds the first full-width colon in the display text. IndexOf returns -1 when
                // there is none.
                int index = cbItems[i].DisplayText.IndexOf(TEXT_COLON);
                // With -1, Substring(0) keeps the whole text, which is then trimmed. Otherwise
                // only the trimmed text after the colon stays, so "01：現金" becomes "現金". The
                // trailing ";" is an empty statement.
                cbItems[i].DisplayText = cbItems[i].DisplayText.Substring(index + 1).Trim(); ;
                i++;
            }
            return cbItems;
        }
        #endregion
        /// <summary>
        /// ファイルに権限を付与
        /// </summary>
        /// <param name="filePath">filePath</param>
        public static void AddFileFullControlPermissonForUsers(string filePath)
        {
            FileInfo fi = new FileInfo(filePath);
            // The FileInfo constructor above still runs on Mono, so a malformed path throws even
            // there. The ACL steps are skipped only after that.
            if (System.Type.GetType("Mono.Runtime") != null) return; // Mono にはファイルの ACL がない
            FileSecurity fsc = fi.GetAccessControl();
            // The Allow rule is added alongside the existing rules, not in place of them. It takes
            // effect only once SetAccessControl writes the modified security object back to the
            // file.
            fsc.AddAccessRule(new FileSystemAccessRule("Users", FileSystemRights.FullControl, AccessControlType.Allow));
            fi.SetAccessControl(fsc);
        }

        /// <summary>
        /// ディレクトリに権限を付与
        /// </summary>
        /// <param name="directoryPath">directoryPath</param>
        public static void AddDirectoryFullControlPermissionForUsers(string directoryPath)
        {
            DirectoryInfo di = new DirectoryInfo(directoryPath);
            // On Mono the method returns before any ACL is read or written, so the folder
            // permissions stay unchanged.
            if (System.Type.GetType("Mono.Runtime") != null) return; // Mono にはファイルの ACL がない
            DirectorySecurity dsc = di.GetAccessControl();
            // This constructor sets no inheritance flags. The rule covers the directory itself and
            // is not inherited by files or subfolders created inside it.
            dsc.AddAccessRule(new FileSystemAccessRule("Users", FileSystemRights.FullControl, AccessControlType.Allow));
            di.SetAccessControl(dsc);
        }

        /// <summary>
        /// バリデーションチェック：必須
        /// </summary>
        /// <param name="str">入力される文言</param>
        /// <returns>エラーならtrue</returns>
        public static bool IsEmpty(string str)
        {
            // Both null and "" count as empty. A string holding only spaces does not.
            return string.IsNullOrEmpty(str);
        }

        /// <summary>
        /// バリデーションチェック：桁数・英数字
        /// </summary>
        /// <param name="str">入力される文言</param>
        /// <param name="maxLength">最大桁数</param>
        /// <returns>エラーならfalse</returns>
        public static bool IsMaxAlphaNumeric(string str, int maxLength)
        {
            // 入力必須は別途チェックするためtrue
            if (IsEmpty(str))
            {
                // Empty input passes here. Whether a value is required is reported by IsEmpty on
                // its own.
                return true;
            }

            // 最大桁数と半角英数字チェックがtrueであること
            if (CheckMaxLength(str, maxLength) && StringChecks.IsAlphaNumericString(str))
            {
                // Both conditions must hold: the length limit from CheckMaxLength and the
                // character test from StringChecks.
                return true;
            }

            return false;
        }

        /// <summary>
        /// バリデーションチェック：桁数制限
        /// </summary>
        /// <param name="str">入力される文言</param>
        /// <param name="maxLength">最大桁数</param>
        /// <returns>エラーならfalse</returns>
        public static bool CheckMaxLength(string str, int maxLength)
        {
            // 入力必須は別途チェックするためtrue
            if (IsEmpty(str) || str.Length <= maxLength)
            {
                // Length is counted in UTF-16 chars, so a full-width character counts as one. With
                // maxLength 3, "abc" passes and "abcd" fails.
                return true;
            }

            return false;
        }

        /// <summary>
        /// 左0埋め（9桁）
        /// </summary>
        /// <param name="str">８桁までの数字</param>
        /// <returns>9桁の数字</returns>
        public static string Left0Pad9Dig(string str)
        {
            // Example: "12345" becomes "000012345". A string of nine or more characters comes back
            // unchanged.
            return Left0Pad(str, 9);
        }

        private static string Left0Pad(string str, int digits)
        {
            // Null or empty input returns an empty string, not a run of zeros.
            if (string.IsNullOrEmpty(str)) return string.Empty;

            // PadLeft adds zeros only on the left, up to the requested width, and never checks
            // that str holds digits.
            return str.PadLeft(digits, ZERO);
        }
        #endregion
    }
}
