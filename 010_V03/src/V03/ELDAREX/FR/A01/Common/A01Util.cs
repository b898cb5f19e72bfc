using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using VALNOLIX.ELDAREX.FR.Common.Code;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Common.Utils;
using VALNOLIX.ELDAREX.FR.Common.Settings;

namespace V03.ELDAREX.FR.A01.Common
{
    /// <summary>
    /// 一括請求ファイルユーティル。
    /// </summary>
    class A01Util
    {
        private static Terasoluna.Logging.ILogger logger
            = Terasoluna.Logging.LogManager.GetLogger();
        private const char ZERO = '0';
        private const string SLASH = "/";
        private const string COLON = ":";
        private const string WHITE_SPACE = " ";
        private const string FILE_PATH_SEPARETOR = "\\";
        private const string FILE_NAME_OVER_MAX_SIZE_SUFFIX = "...";
        /// <summary>
        /// These are the accepted date layouts, and the date helpers try them in a fixed order.
        /// Parsing passes a null format provider, so each slash stands for the current culture's
        /// date separator.
        /// </summary>
        private const string YYYYMMDD = "yyyyMMdd";
        private const string YYYY_MM_DD = "yyyy/MM/dd";
        private const string YYYY_MM_D = "yyyy/MM/d";
        private const string YYYY_M_DD = "yyyy/M/dd";
        private const string YYYY_M_D = "yyyy/M/d";
        /// <summary>
        /// This is the fallback that SetDate and SetDateMultiFormat return whenever the input is
        /// not an accepted date inside the allowed range.
        /// </summary>
        private const string PAST_DATE_STR = "20000101";

        // 設定ファイル
        private static VALNOLIX.ELDAREX.FR.Common.Settings.SettingsAdapter settingsAdapter
            = VALNOLIX.ELDAREX.FR.Common.Settings.SettingsAdapter.GetInstance();

        /// <summary>
        /// フルパスからファイル名を抽出する。
        /// </summary>
        /// <param name="fileName">ファイルパス</param>
        /// <returns>ファイル名</returns>
        public static string SetFileName(string fileName)
        {
            // Removes everything up to and including the last backslash. When there is no
            // backslash, LastIndexOf gives -1, so Remove(0, 0) keeps the whole string; for
            // example, C:\in\a.txt becomes a.txt. Forward slashes are not treated as separators,
            // and a null argument throws.
            StringBuilder sb = new StringBuilder(fileName);
            sb.Remove(0, fileName.LastIndexOf(FILE_PATH_SEPARETOR) + 1);
            return sb.ToString();
        }

        /// <summary>
        /// Returns null when CommonCodeUtils.GetYokinSyumok finds nothing for the code, or when the
        /// KouzaShubetsuKubun setting is off and the code equals YOKINSYUMOK_BETSUDAN. Otherwise
        /// the input comes back unchanged. Because of the short-circuit, the Equals call only runs
        /// for codes that the lookup recognised.
        /// </summary>
        public static string SetKozaSbtCd(string kozaSbtCd)
        {
            if (string.IsNullOrEmpty(CommonCodeUtils.GetYokinSyumok(kozaSbtCd))
                || (!settingsAdapter.Data.KouzaShubetsuKubun && kozaSbtCd.Equals(CommonCode.YOKINSYUMOK_BETSUDAN)))
            {
                return null;
            }

            return kozaSbtCd;
        }

		/// <summary>
		/// Passes the flag through only when GetJyotoSeigenUmuFlg returns a non-empty result for
		/// it, and returns null otherwise.
		/// </summary>
		public static string SetJotoSeigenUmuFlag(string jotoSeigenUmuFlag)
        {
            if (string.IsNullOrEmpty(CommonCodeUtils.GetJyotoSeigenUmuFlg(jotoSeigenUmuFlag)))
            {
                return null;
            }

            return jotoSeigenUmuFlag;
        }

        /// <summary>
        /// Follows the same rule as SetKozaSbtCd. An unknown flag gives null, and so does
        /// HOSYOUZUIHANFLG_NASHI while the HoshouZuihanUmuSentaku setting is off.
        /// </summary>
        public static string SetHoshoZuihanUmuFlg(string hoshoZuihanUmuFlag)
        {
            if (string.IsNullOrEmpty(CommonCodeUtils.GetHosyouZuihanFlg(hoshoZuihanUmuFlag))
                || (!settingsAdapter.Data.HoshouZuihanUmuSentaku && hoshoZuihanUmuFlag.Equals(CommonCode.HOSYOUZUIHANFLG_NASHI)))
            {
                return null;
            }

            return hoshoZuihanUmuFlag;
        }

        /// <summary>
        /// Uses the same lookup-or-null rule as SetJotoSeigenUmuFlag, with GetJyotoKbn as the
        /// lookup.
        /// </summary>
        public static string SetJotoKbn(string jotoKbnCode)
        {
            if (string.IsNullOrEmpty(CommonCodeUtils.GetJyotoKbn(jotoKbnCode)))
            {
                return null;
            }

            return jotoKbnCode;
        }

        /// <summary>
        /// Derives the code from the type code instead of reading it. The two listed type codes map
        /// to fixed values, and any other code yields null. sbtCd must not be null, because Equals
        /// is called on it.
        /// </summary>
        public static string SetJotoKbnBySbtCd(string sbtCd)
        {
            string jotoKbnCode = null;

            if (sbtCd.Equals(CommonCode.SYUBETSUCODE_JYOTO_SEIKYU))
            {
                // 取立情報種別コードが“02700”の場合、常に全額（“004”）をセットする
                jotoKbnCode = CommonCode.JYOTOKBN_ZENGAKU;
            }
            else if (sbtCd.Equals(CommonCode.SYUBETSUCODE_BUNKATSU_SEIKYU))
            {
                // 取立情報種別コードが“02800”の場合、常に一部（“005”）をセットする
                jotoKbnCode = CommonCode.JYOTOKBN_ICHIBU;
            }

            return jotoKbnCode;
        }

        /// <summary>
        /// 日付チェックして、日付ではない場合、過去日付が戻す
        /// </summary>
        /// <param name="dateStr"></param>
        public static string SetDate(string dateStr)
        {
            DateTime dt = new DateTime();

            // Only the exact eight-digit yyyyMMdd form is accepted, and the parsed date must lie
            // inclusively between the two bounds. An impossible day, such as month 13 or day 32,
            // fails TryParseExact and also yields PAST_DATE_STR. On success the caller gets the
            // original string, not a reformatted one.
            if (DateTime.TryParseExact(dateStr,
                                       YYYYMMDD,
                                       null,
                                       System.Globalization.DateTimeStyles.None,
                                       out dt)
                && dt.CompareTo(ParseToDateTime("1753/01/01")) >= 0
                && dt.CompareTo(ParseToDateTime("9998/12/31")) <= 0)
            {
                return dateStr;
            }

            return PAST_DATE_STR;
        }

        public static string SetDateMultiFormat(string dateStr)
        {
            DateTime dt = new DateTime();

            // An empty string goes straight to the fallback. A null string also ends at the
            // fallback, because every TryParseExact call returns false for null.
            if (string.Empty.Equals(dateStr))
            {
                return PAST_DATE_STR;
            }

            // The five layouts are tried in order, and the first success fills dt; the range check
            // then applies to that date. The original text is returned, not a normalized one, so
            // "yyyy/M/d" input stays in that form, and MultiFormatDateStr produces "yyyy/MM/dd".
            if (DateTime.TryParseExact(dateStr,
                                       YYYYMMDD,
                                       null,
                                       System.Globalization.DateTimeStyles.None,
                                       out dt)
                || DateTime.TryParseExact(dateStr,
                                          YYYY_MM_DD,
                                          null,
                                          System.Globalization.DateTimeStyles.None,
                                          out dt)
                || DateTime.TryParseExact(dateStr,
                                          YYYY_M_DD,
                                          null,
                                          System.Globalization.DateTimeStyles.None,
                                          out dt)
                || DateTime.TryParseExact(dateStr,
                                          YYYY_MM_D,
                                          null,
                                          System.Globalization.DateTimeStyles.None,
                                          out dt)
                || DateTime.TryParseExact(dateStr,
                                          YYYY_M_D,
                                          null,
                                          System.Globalization.DateTimeStyles.None,
                                          out dt))
            {
                if (dt.CompareTo(ParseToDateTime("1753/01/01")) >= 0
                    && dt.CompareTo(ParseToDateTime("9998/12/31")) <= 0)
                {
                    return dateStr;
                }
            }

            return PAST_DATE_STR;
        }

        /// <summary>
        /// "yyyyMMdd" -> "yyyy/MM/dd" 形式にフォーマットする
        /// </summary>
        /// <param name="dateStr"></param>
        public static string FormatDateStr(string dateStr)
        {
            string formated = dateStr;

            // Only the length is checked, so any eight characters are split 4/2/2 with slashes;
            // for example, "12345678" becomes "1234/56/78". Other lengths come back unchanged, and
            // null throws on Length.
            if (dateStr.Length == 8)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(dateStr.Substring(0, 4));
                sb.Append(SLASH);
                sb.Append(dateStr.Substring(4, 2));
                sb.Append(SLASH);
                sb.Append(dateStr.Substring(6, 2));

                formated = sb.ToString();
            }

            return formated;
        }

        /// <summary>
        /// Normalizes the five accepted layouts to zero-padded yyyy/MM/dd by editing the original
        /// text at the fixed character positions of each layout. Text that none of the layouts
        /// parse is returned unchanged. The layouts with two-digit parts are tried first.
        /// </summary>
        public static string MultiFormatDateStr(string dateStr)
        {
            DateTime dt = new DateTime();
            string result = dateStr;
            StringBuilder sb = new StringBuilder();

            if (DateTime.TryParseExact(dateStr,
                                       YYYY_MM_DD,
                                       null,
                                       System.Globalization.DateTimeStyles.None,
                                       out dt))
            {
                result = dateStr;
            }
            else if (DateTime.TryParseExact(dateStr,
                                            YYYYMMDD,
                                            null,
                                            System.Globalization.DateTimeStyles.None,
                                            out dt))
            {
                result = FormatDateStr(dateStr);
            }
            else if (DateTime.TryParseExact(dateStr,
                                            YYYY_M_DD,
                                            null,
                                            System.Globalization.DateTimeStyles.None,
                                            out dt))
            {
                // yyyy/M/dd has 9 characters. The code keeps the 5-character "yyyy/" prefix,
                // inserts '0' and appends the 4-character "M/dd" tail, which gives yyyy/0M/dd.
                sb.Append(dateStr.Substring(0, 5));
                sb.Append(ZERO);
                sb.Append(dateStr.Substring(5, 4));
                result = sb.ToString();
            }
            else if (DateTime.TryParseExact(dateStr,
                                            YYYY_MM_D,
                                            null,
                                            System.Globalization.DateTimeStyles.None,
                                            out dt))
            {
                // yyyy/MM/d has 9 characters. The code keeps the 8-character "yyyy/MM/" prefix,
                // inserts '0' and appends the single day digit at index 8.
                sb.Append(dateStr.Substring(0, 8));
                sb.Append(ZERO);
                sb.Append(dateStr.Substring(8, 1));
                result = sb.ToString();
            }
            else if (DateTime.TryParseExact(dateStr,
                                            YYYY_M_D,
                                            null,
                                            System.Globalization.DateTimeStyles.None,
                                            out dt))
            {
                // yyyy/M/d has 8 characters. The result is "yyyy/", then '0', then "M/" (indexes
                // 5-6), then '0', then the day digit at index 7, which gives yyyy/0M/0d.
                sb.Append(dateStr.Substring(0, 5));
                sb.Append(ZERO);
                sb.Append(dateStr.Substring(5, 2));
                sb.Append(ZERO);
                sb.Append(dateStr.Substring(7, 1));
                result = sb.ToString();
            }

            return result;
        }

        public static string SetKingaku(string kingakuStr)
        {
            // Returns null for null, for empty text and for text that StringChecks.IsNumericString
            // rejects. Accepted text is returned as is, without trimming or reformatting.
            if (string.IsNullOrEmpty(kingakuStr) || !V03.ELDAREX.FR.Common.Utils.StringChecks.IsNumericString(kingakuStr))
            {
                return null;
            }

            return kingakuStr;
        }

        /// <summary>
        /// "#,0" 形式にフォーマットする
        /// </summary>
        /// <param name="kingakuStr"></param>
        public static string FormatKingakuStr(string kingakuStr)
        {
            string formated = kingakuStr;

            decimal kingaku;
            // decimal.TryParse uses the current culture. Text it can parse is re-rendered with the
            // culture's group separator and any fractional part rounded away; under comma
            // grouping, "1234567" becomes "1,234,567". Text it cannot parse is returned unchanged.
            if (decimal.TryParse(kingakuStr, out kingaku))
            {
                formated = kingaku.ToString("#,0");
            }

            return formated;
        }

        /// <summary>
        /// Throws FileNotFoundException with the path as its FileName when File.Exists is false,
        /// which includes a null or invalid path, and returns normally otherwise. The null message
        /// lets the exception supply its default text.
        /// </summary>
        public static void FileExists(string filePath)
        {
            // ファイル無し
            if (!File.Exists(filePath))
            {
                throw new FileNotFoundException(null, filePath);
            }
        }

        /// <summary>
        /// Builds one quoted CSV field preceded by the separator sf. The value is wrapped in QUOTE
        /// with each embedded quote doubled, and null becomes an empty field. For example, sf ","
        /// and input a"b give ,"a""b".
        /// </summary>
        public static string GetCsvField(string sf, string input)
        { 
            // if nothing set empty
            if (input == null)
            {
                input = "";
            }

            // Build a string using the StringBuilder class.
            StringBuilder sb = new StringBuilder();
            // write the field seperator character
            sb.Append(sf).Append(QUOTE);
            // Append the field, but before that, substitute all
            // double quotes with two double quotes. This is an
            // Excel thing.
            sb.Append(input.Replace("\"", "\"\""));
            sb.Append(QUOTE);
            return sb.ToString();
        }

        /// <summary>
        /// Falls back to DateTime.MinValue when the text cannot be parsed under the current
        /// culture's rules. The date checks above use this method to get their inclusive lower and
        /// upper bounds.
        /// </summary>
        private static DateTime ParseToDateTime(string source)
        {
            DateTime time;
            if (!DateTime.TryParse(source, out time)) {
                time = DateTime.MinValue;
            }
            return time;
        }

        /// <summary>
        /// 必須、数値、桁数チェックがOKならtrue
        /// </summary>
        /// <param name="str">チェック対象文字列</param>
        /// <param name="maxLength">最大長</param>
        /// <returns>入力OKならtrue</returns>
        public static bool IsMaxNumeric(string str, int maxLength)
        {
            // 空の場合は正常
            if (IsEmpty(str))
            {
                return true;
            }
            //桁数チェック
            if (CheckMaxLength(str, maxLength))
            {
                // 半角数字ならok
                if (StringChecks.IsNumericString(str))
                {
                    return true;
                }
            }
            // Execution reaches this point when the text is longer than maxLength or fails
            // IsNumericString. For example, ("123", 2) and ("12a", 5) both end here, while null or
            // "" already returned true above.
            return false;
        }

        /// <summary>
        /// 必須、半角英数、桁数チェックがOKならtrue
        /// </summary>
        /// <param name="str">チェック対象文字列</param>
        /// <param name="maxLength">最大長</param>
        /// <returns>入力OKならtrue</returns>
        public static bool IsMaxAlphaNumeric(string str, int maxLength)
        {
            // 空の場合は正常
            if (IsEmpty(str))
            {
                return true;
            }
            //桁数チェック
            if (CheckMaxLength(str, maxLength))
            {
                // 半角英数ならok
                if (StringChecks.IsAlphaNumericString(str))
                {
                    return true;
                }
            }
            // This method follows the same flow as IsMaxNumeric but uses IsAlphaNumericString, so
            // ("ab12", 4) passes and ("ab-1", 4) ends here.
            return false;
        }

        /// <summary>
        /// 桁数チェックがOKならtrue
        /// </summary>
        /// <param name="str">チェック対象文字列</param>
        /// <param name="maxLength">最大長</param>
        /// <returns>桁数チェックOKならtrue</returns>
        public static bool CheckMaxLength(string str, int maxLength)
        {
            // 空の場合は正常
            if (IsEmpty(str) || str.Length <= maxLength)
            {
                // Null or empty counts as within any limit, even a negative one. Otherwise the
                // limit is inclusive, so ("abc", 3) is true and ("abcd", 3) is false.
                return true;
            }
            return false;
        }

        /// <summary>
        /// 文字列が空ならtrue
        /// </summary>
        /// <param name="str">チェック対象文字列</param>
        /// <returns>文字列が空ならtrue</returns>
        public static bool IsEmpty(string str)
        {
            return string.IsNullOrEmpty(str);
        }

        /// <summary>
        /// 入力ＣＳＶ設定ファイルパス取得
        /// </summary>
        /// <returns></returns>
        public static string GetInputCsvSettingsFilePath(string formatNumber)
        {
            // Builds
            // CommonApplicationData\DirName\CSVYomikomiFormatDirName\formatNumber\CSVFormatSettingsFileName
            // from the app settings. The nested Path.Combine calls insert separators as needed,
            // and a rooted later segment replaces everything before it.
            String inputCsvSettingsFilePath = Path.Combine(Path.Combine(Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                AppSettingsAdapter.GetInstance().Data.DirName),
                AppSettingsAdapter.GetInstance().Data.CSVYomikomiFormatDirName),
                formatNumber), AppSettingsAdapter.GetInstance().Data.CSVFormatSettingsFileName);
            return inputCsvSettingsFilePath;
        }

        /// <summary>
        /// 入力ＣＳＶフォーマットファイルパス取得
        /// </summary>
        /// <returns></returns>
        public static string GetInputCsvFormatFilePath(string formatNumber, string csvFormatFileName)
        {
            // Uses the same folder as GetInputCsvSettingsFilePath, but ends in the caller-supplied
            // csvFormatFileName instead of the settings file name.
            String inputCsvFormatFilePath = Path.Combine(Path.Combine(Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                AppSettingsAdapter.GetInstance().Data.DirName),
                AppSettingsAdapter.GetInstance().Data.CSVYomikomiFormatDirName),
                formatNumber), csvFormatFileName);
            return inputCsvFormatFilePath;
        }

        /// <summary>
        /// 左０パディング3桁
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string Left0Pad3Dig(string str)
        {
            return Left0Pad(str, 3);
        }

        /// <summary>
        /// 左０パディング4桁
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string Left0Pad4Dig(string str)
        {
            return Left0Pad(str, 4);
        }

        /// <summary>
        /// 左０パディング6桁
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string Left0Pad6Dig(string str)
        {
            return Left0Pad(str, 6);
        }

        /// <summary>
        /// 左０パディング7桁
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string Left0Pad7Dig(string str)
        {
            return Left0Pad(str, 7);
        }

        /// <summary>
        /// 左０パディング9桁
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string Left0Pad9Dig(string str)
        {
            return Left0Pad(str, 9);
        }

        /// <summary>
        /// 左０パディング12桁
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string Left0Pad12Dig(string str)
        {
            return Left0Pad(str, 12);
        }

        /// <summary>
        /// 左０パディング20桁
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string Left0Pad20Dig(string str)
        {
            return Left0Pad(str, 20);
        }

        private static string Left0Pad(string str, int digits)
        {
            // Null or empty becomes an empty string, not a run of zeros. Otherwise PadLeft adds
            // leading '0' characters up to digits, so ("12", 4) gives "0012". Text that is already
            // at or beyond digits is returned unchanged and never truncated.
            if (string.IsNullOrEmpty(str))
            {
                return string.Empty;
            }

            return str.PadLeft(digits, ZERO);
        }

        /// <summary>
        ///  日付の型チェック
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static bool CheckDateLength(string date)
        {
            // 空の場合は正常
            if (string.Empty.Equals(date))
            {
                return true;
            }
            // This checks shape, not the calendar. The text may be at most 10 characters, and
            // after the slashes are removed it must be at most 8 characters that pass
            // IsNumericString. Both "1234/56/78" and "12345" pass. Null is not treated as empty
            // and throws on Length.
            if (date.Length <= 10)
            {
                string dateTemp = date.Replace(SLASH, string.Empty);
                if (dateTemp.Length <= 8 && StringChecks.IsNumericString(dateTemp))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        ///  金額の型チェック
        /// </summary>
        /// <param name="kingaku"></param>
        /// <returns></returns>
        public static bool CheckKingakuLength(string kingaku)
        {
            // 空の場合は正常
            if (string.Empty.Equals(kingaku))
            {
                return true;
            }

            // 金額桁数は１３+カンマ（９９９，９９９，９９９（１３桁））
            // 10桁或いは10桁未満場合、数字チェック
            if (kingaku.Length <= 13)
            {
                // Removing the commas must leave at most 10 characters that pass IsNumericString.
                // So "9,999,999,999" (13 characters, 10 digits) passes, while "12345678901" (11
                // digits) fails. Null is not treated as empty and throws on Length.
                string kingakuTemp = kingaku.Replace(FS, string.Empty);
                if (kingakuTemp.Length <= 10 && StringChecks.IsNumericString(kingakuTemp))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// This is the comma that CheckKingakuLength removes before it counts digits.
        /// </summary>
        public static readonly string FS = ",";
        /// <summary>
        /// GetCsvField wraps each field in this quote. Static readonly fields are initialized
        /// before any method runs, so their position after the methods does not matter.
        /// </summary>
        public static readonly string QUOTE = "\"";
        public static readonly string EMPTY = string.Empty;

    }
}
