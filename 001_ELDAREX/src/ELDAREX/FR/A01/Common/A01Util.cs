/*
 * Static helpers that clean up fields read from a bulk-request file and prepare them for display.
 * Most of the Set methods return their input unchanged when it passes a code-table lookup, a
 * settings flag, a date parse or a digit check. Otherwise they return null or a fixed fallback
 * date, so callers can treat null as "not set". The Format methods turn date and amount strings
 * into display form and return the input unchanged when they cannot. Code lookups go through
 * CommonCodeUtils, and the flag checks read the shared SettingsAdapter instance held in a static
 * field.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using ELDAREX.FR.Common.Code;
using ELDAREX.FR.Common.Settings;
using ELDAREX.FR.Common.Utils;
using ELDAREX.FR.ViewModel.Validation;
using Terasoluna.Logging;

// ■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■
//　【ファイル名】　A01Util.cs
//　【ファイル概要】　一括請求・譲渡請求データ作成画面 共通処理
// ■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■
namespace ELDAREX.FR.A01.Common
{
    /// <summary>
    /// 一括請求・譲渡請求データ作成画面 共通処理
    /// </summary>
    internal class A01Util
    {
        #region 定数

        private const string SLASH = "/";
        private const string COLON = ":";
        private const string WHITE_SPACE = " ";
        /// <summary>
        /// Names longer than this are cut to 40 characters and then get the three-character suffix,
        /// so a shortened name is 43 characters long.
        /// </summary>
        private const int FILE_NAME_MAX_SIZE = 40;
        /// <summary>
        /// A single backslash; SetFileName keeps only the text after the last one.
        /// </summary>
        private const string FILE_PATH_SEPARETOR = "\\";
        private const string FILE_NAME_OVER_MAX_SIZE_SUFFIX = "...";
        /// <summary>
        /// Exact pattern for SetDate: four-digit year, two-digit month and two-digit day, with no
        /// separators.
        /// </summary>
        private const string YYYYMMDD = "yyyyMMdd";
        private const string PAST_DATE_STR = "20000101";

        #endregion 定数

        /// <summary>
        /// ロガー
        /// </summary>
        private static ILogger logger = LogManager.GetLogger();

        /// <summary>
        /// 設定情報アダプタ
        /// </summary>
        private static SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();

        #region パーサ処理共通メッソド

        /// <summary>
        /// ファイル名をセットする
        /// </summary>
        /// <param name="fileName">ファイルパス</param>
        /// <returns>ファイル名</returns>
        public static string SetFileName(string fileName)
        {
            // A null fileName throws at the LastIndexOf call on the next line.
            StringBuilder sb = new StringBuilder(fileName);
            // LastIndexOf returns -1 when there is no backslash, so +1 gives 0 and nothing is
            // removed; for "dir\a.csv" the index is 3, so four characters go and "a.csv" is left.
            sb.Remove(0, fileName.LastIndexOf(FILE_PATH_SEPARETOR) + 1);

            if (sb.Length > FILE_NAME_MAX_SIZE)
            {
                // A 45-character name keeps its first 40 characters and gets the suffix, giving
                // 43; a name of exactly 40 characters is left as it is.
                sb.Remove(FILE_NAME_MAX_SIZE, sb.Length - FILE_NAME_MAX_SIZE);
                sb.Append(FILE_NAME_OVER_MAX_SIZE_SUFFIX);
            }

            return sb.ToString();
        }

        /// <summary>
        /// 口座種別コードのバリデートチェック
        /// </summary>
        /// <param name="kozaSbtCd">口座種別コード</param>
        /// <returns></returns>
        public static string SetKozaSbtCd(string kozaSbtCd)
        {
            // コンボボックスに存在する場合は名称を取得
            var data = CommonCodeUtils.GetYokinSyumok(kozaSbtCd);

            // コンボボックスに存在しない場合、または、口座種別区分が無効で別段預金の場合、設定なしとする。
            if (string.IsNullOrEmpty(data) || (!settingsAdapter.Data.KouzaShubetsuKubun && kozaSbtCd.Equals(CommonCode.YOKINSYUMOK_BETSUDAN)))
            {
                // Because || short-circuits, the Equals test only runs when the lookup returned a
                // name.
                return null;
            }
            else
            {
                // The valid code itself is returned, not the name from the lookup.
                return kozaSbtCd;
            }
        }

        /// <summary>
        /// 譲渡制限有無フラグのバリデートチェック
        /// </summary>
        /// <param name="jotoSeigenUmuFlag">譲渡制限有無フラグ</param>
        /// <returns></returns>
        public static string SetJotoSeigenUmuFlag(string jotoSeigenUmuFlag)
        {
            // コンボボックスに存在する場合は名称を取得
            var data = CommonCodeUtils.GetJyotoSeigenUmuFlg(jotoSeigenUmuFlag);

            // コンボボックスに存在しない場合、設定なしとする。
            if (string.IsNullOrEmpty(data))
            {
                // No settings flag is read here; the code-table lookup alone decides.
                return null;
            }
            else
            {
                return jotoSeigenUmuFlag;
            }
        }

        /// <summary>
        /// 保証随伴有無フラグのバリデートチェック
        /// </summary>
        /// <param name="hoshoZuihanUmuFlag">保証随伴有無フラグ</param>
        /// <returns></returns>
        public static string SetHoshoZuihanUmuFlg(string hoshoZuihanUmuFlag)
        {
            // コンボボックスに存在する場合は名称を取得
            var data = CommonCodeUtils.GetHosyouZuihanFlg(hoshoZuihanUmuFlag);

            // コンボボックスに存在しない場合、または、保証随伴有無選択が無効で「無」の場合、設定なしとする。
            if (string.IsNullOrEmpty(data) || (!settingsAdapter.Data.HoshouZuihanUmuSentaku && hoshoZuihanUmuFlag.Equals(CommonCode.HOSYOUZUIHANFLG_NASHI)))
            {
                // The 無 code is dropped only while HoshouZuihanUmuSentaku is off; with it on, 無
                // passes like any listed code.
                return null;
            }
            else
            {
                return hoshoZuihanUmuFlag;
            }
        }

        /// <summary>
        /// 譲渡区分のバリデートチェック
        /// </summary>
        /// <param name="jotoKbnCode">譲渡区分</param>
        /// <returns></returns>
        public static string SetJotoKbn(string jotoKbnCode)
        {
            // コンボボックスに存在する場合は名称を取得
            var data = CommonCodeUtils.GetJyotoKbn(jotoKbnCode);

            // コンボボックスに存在しない場合、設定なしとする。
            if (string.IsNullOrEmpty(data))
            {
                // Same pattern as the transfer-restriction check: the lookup alone decides.
                return null;
            }
            else
            {
                return jotoKbnCode;
            }
        }

        /// <summary>
        /// 譲渡区分のバリデートチェック
        /// 全額の場合は「1：全額」、一部の場合は「2：一部」を設定する
        /// </summary>
        /// <param name="sbtCd">種別コード</param>
        /// <returns></returns>
        public static string SetJotoKbnBySbtCd(string sbtCd)
        {
            // 一括譲渡情報の債権請求時の初期設定の区分を変更する
            string kbn = null;

            // sbtCd must not be null, since Equals is called on it; the comparison is ordinal and
            // case-sensitive.
            if (sbtCd.Equals(CommonCode.SYUBETSUCODE_JYOTO_SEIKYU))
            {
                kbn = CommonCode.JYOTOKBN_ZENGAKU;
            }
            else if (sbtCd.Equals(CommonCode.SYUBETSUCODE_BUNKATSU_SEIKYU))
            {
                kbn = CommonCode.JYOTOKBN_ICHIBU;
            }

            // Any other type code leaves kbn null, so the caller gets "not set".
            return kbn;
        }

        /// <summary>
        /// 日付のバリデートチェック
        /// </summary>
        /// <param name="dateStr"></param>
        /// <returns></returns>
        public static string SetDate(string dateStr)
        {
            // 日付とみなせない場合は、固定の過去日付を設定する。
            DateTime dt = new DateTime();
            // The parsed DateTime is thrown away; only success matters, and the original string is
            // returned as it was. A month of 13, a day past the month's end, or null or empty
            // input fails without throwing.
            if (DateTime.TryParseExact(dateStr, YYYYMMDD, null, System.Globalization.DateTimeStyles.None, out dt))
            {
                return dateStr;
            }
            else
            {
                // The fallback is itself eight characters in yyyyMMdd form, so FormatDateStr can
                // still split it.
                return PAST_DATE_STR;
            }
        }

        /// <summary>
        /// 日付（YYYYMMDD）をスラッシュで区切る
        /// </summary>
        /// <param name="dateStr"></param>
        /// <returns></returns>
        public static string FormatDateStr(string dateStr)
        {
            // 整形できない場合は値のままを渡す
            string returnStr = dateStr;

            // Only the length is checked, not the content: any eight-character string is split
            // 4/2/2, so "abcdefgh" becomes "abcd/ef/gh". A null dateStr throws here.
            if (dateStr.Length == 8)
            {
                StringBuilder sbDate = new StringBuilder();
                sbDate.Append(dateStr.Substring(0, 4));
                sbDate.Append(SLASH);
                sbDate.Append(dateStr.Substring(4, 2));
                sbDate.Append(SLASH);
                sbDate.Append(dateStr.Substring(6, 2));
                returnStr = sbDate.ToString();
            }
            // Other lengths, including empty, come back unchanged.
            return returnStr;
        }

        /// <summary>
        /// 金額のバリデートチェック
        /// </summary>
        /// <param name="kingakuStr"></param>
        /// <returns></returns>
        public static string SetKingaku(string kingakuStr)
        {
            // 金額チェック
            // 取得したデータが空白の場合、設定なしとする。
            // 取得したデータに数値以外の文字が含まれている場合、設定なしとする。
            if (string.IsNullOrEmpty(kingakuStr) || !StringChecks.IsNumericString(kingakuStr))
            {
                // The empty check comes first, so IsNumericString is never called with null or
                // empty input; IsNumericString alone decides what counts as numeric.
                return null;
            }
            else
            {
                // The accepted string is returned untouched, so leading zeros stay until
                // FormatKingakuStr parses it.
                return kingakuStr;
            }
        }

        /// <summary>
        /// 金額を3桁毎にカンマで区切る
        /// </summary>
        /// <param name="kingakuStr"></param>
        /// <returns></returns>
        public static string FormatKingakuStr(string kingakuStr)
        {
            // 整形できない場合は値のままを渡す
            string returnStr = kingakuStr;            

            decimal val;
            // TryParse uses the current culture and also accepts signs, surrounding spaces and a
            // decimal point; null or unparsable text fails without throwing.
            if(Decimal.TryParse(kingakuStr,out val))
            {
                // "#,0" inserts group separators and drops the fractional digits by rounding:
                // 1234567 gives "1,234,567", 0 gives "0".
                returnStr = val.ToString("#,0");
            }
            return returnStr;
        }

        /// <summary>
        /// ファイルの存在有無判定メソッド
        /// </summary>
        /// <param name="filePath">ファイルパス名</param>
        public static void FileExists(string filePath)
        {
            // File.Exists returns false instead of throwing for null, empty or inaccessible paths,
            // so every one of those cases ends in the exception below.
            var exists = File.Exists(filePath);

            if (!exists)
            {
                // The message is null, so the default text is used; the path goes into the
                // exception's FileName, so a catcher can tell which file was missing.
                throw new FileNotFoundException(null, filePath);

            }
        }


        #endregion パーサ処理共通メッソド
    }
}
