/*
 * Checks and reformats field values taken from imported records before they are shown or passed
 * on. Each Set* validator returns its input unchanged when it is accepted and null when it is
 * rejected. Code fields are accepted when CommonCodeUtils resolves them to a non-empty name, and
 * two of them are also checked against flags read from the shared SettingsAdapter on every call.
 * The Format* helpers only change layout and return the input as it is when it does not have the
 * expected shape. SetDate relies on ParseToDateTime for its range bounds.
 */
using System;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Common.Utils;

namespace V01.ELDAREX.FR.A01.Common
{
    /// <summary>
    /// Stateless static helpers; the only shared state is the logger and the settings adapter, both
    /// created once per process.
    /// </summary>
    class A01Util
    {
        /// <summary>
        /// ロギング用のクラスオブジェクトです。
        /// </summary>
        private static Terasoluna.Logging.ILogger logger = Terasoluna.Logging.LogManager.GetLogger();

        /// <summary>設定アダプター</summary>
        private static SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();

        /// <summary>
        /// Separator that FormatDateStr inserts between year, month and day.
        /// </summary>
        private const string SLASH = "/";
        private const string COLON = ":";
        private const string WHITE_SPACE = " ";
        /// <summary>
        /// Longest file name kept before truncation; a truncated name is this length plus the
        /// suffix, so 43 characters.
        /// </summary>
        private const int FILE_NAME_MAX_SIZE = 40;
        /// <summary>
        /// Only the text after the last backslash is kept, so a full Windows path becomes a bare
        /// file name.
        /// </summary>
        private const string FILE_PATH_SEPARETOR = @"\";
        /// <summary>
        /// Marks a truncated name so it cannot be mistaken for the full one.
        /// </summary>
        private const string FILE_NAME_OVER_MAX_SIZE_SUFFIX = "...";

        /// <summary>
        /// yyyyMMdd
        /// </summary>
        private const string YYYYMMDD = "yyyyMMdd";

        /// <summary>
        /// 不正な日付の場合に返却する過去日
        /// </summary>
        private const string PAST_DATE_STR = "20000101";

        /// <summary>
        /// ファイルの名称を取得する。
        /// 40文字を超える場合は、『aaaaaaaaaabbbbbbbbbbccccccccccdddddddddd...』の形式で返却する。
        /// </summary>
        /// <param name="fileName">ファイル名</param>
        /// <returns>ファイルの名称</returns>
        public static string SetFileName(string fileName)
        {
            // 初期化
            var builderString = new System.Text.StringBuilder(fileName);

            // ファイル名に詰められているパス区切り文字をカット
            builderString.Remove(0, fileName.LastIndexOf(FILE_PATH_SEPARETOR) + 1);

            // If there is no backslash, LastIndexOf gives -1, so Remove(0, 0) keeps the whole
            // string. For example, a 45-character name has characters 40 to 44 removed and "..."
            // appended. fileName must not be null, because LastIndexOf is called on it.
            if (builderString.Length > FILE_NAME_MAX_SIZE)
            {
                // 40文字を超える場合、40文字のみ表示
                builderString.Remove(FILE_NAME_MAX_SIZE, builderString.Length - FILE_NAME_MAX_SIZE);
                // Appended only after the cut, so a truncated name always ends in exactly 40
                // original characters followed by the suffix.
                builderString.Append(FILE_NAME_OVER_MAX_SIZE_SUFFIX);
            }
            // Names of 40 characters or fewer come back unchanged apart from the path being
            // removed.
            return builderString.ToString();
        }

        /// <summary>
        /// 口座種別コードを取得する。
        /// 空白、もしくは不正なデータの場合は空を返却する。数値が不正となるケースとして、以下がある。
        /// 【1】口座種別区分設定にチェックが入っておらず、『09（譲渡切替用普通預金）』が設定されている場合
        /// </summary>
        /// <param name="kozaSbtCd">口座種別コード</param>
        /// <returns>口座種別コード</returns>
        public static string SetKozaSbtCd(string kozaSbtCd)
        {
            //口座種別コードが不正データの場合空を返却
            if (string.IsNullOrEmpty(CommonCodeUtils.GetYokinSyumok(kozaSbtCd, null)) ||
                (!settingsAdapter.Data.KouzaShubetsuKubun && kozaSbtCd.Equals(CommonCode.YOKINSYUMOK_BETSUDAN)))
            {
                // 不正な口座種別コードは空を返却する
                return null;
            }
            else
            {
                // 処理なし
            }
            // Reached only when the code resolves to a deposit type and is not the special code
            // that is blocked while the KouzaShubetsuKubun setting is off.
            return kozaSbtCd;
        }

        /// <summary>
        /// 譲渡制限有無フラグを取得する。
        /// 空白、もしくは不正なデータの場合は空を返却する。
        /// </summary>
        /// <param name="jotoSeigenUmuFlag">譲渡制限有フラグ</param>
        /// <returns>譲渡制限有無フラグ</returns>
        public static string SetJotoSeigenUmuFlag(string jotoSeigenUmuFlag)
        {
            //処理開始
            if (string.IsNullOrEmpty(CommonCodeUtils.GetJyotoSeigenUmuFlg(jotoSeigenUmuFlag, null)))
            {
                // Any value the lookup cannot resolve to a non-empty name ends here.
                return null;
            }
            else
            {
                // 処理なし
            }
            // The accepted flag is returned as it was given, not the name from the lookup.
            return jotoSeigenUmuFlag;
        }

        /// <summary>
        /// 補償随伴要否フラグを取得する。
        /// 空白、もしくは不正なデータの場合は空を返却する。数値が不正となるケースとして、以下がある。
        /// 【1】補償随伴要否選択設定にチェックが入っておらず、『1（無し）』が設定されている場合
        /// </summary>
        /// <param name="hoshoZuihanUmuFlag">補償随伴要否フラグ</param>
        /// <returns>補償随伴要否フラグ</returns>
        public static string SetHoshoZuihanUmuFlg(string hoshoZuihanUmuFlag)
        {
            // The second clause runs only after the lookup has succeeded. It rejects
            // HOSYOUZUIHANFLG_NASHI while the HoshouZuihanUmuSentaku setting is off, and because
            // the setting is read on each call, a change to it applies to the next record.
            if (string.IsNullOrEmpty(CommonCodeUtils.GetHosyouZuihanFlg(hoshoZuihanUmuFlag, null)) ||
                (!settingsAdapter.Data.HoshouZuihanUmuSentaku && hoshoZuihanUmuFlag.Equals(CommonCode.HOSYOUZUIHANFLG_NASHI)))
            {
                // null tells the caller the flag was rejected, either because it is unknown or
                // because the setting forbids it.
                return null;
            }
            else
            {
                // 処理なし
            }
            // With the setting on, every flag the lookup recognises passes.
            return hoshoZuihanUmuFlag;
        }

        /// <summary>
        /// 譲渡区分を取得する。
        /// 空白、もしくは不正なデータの場合は空を返却する。
        /// </summary>
        /// <param name="jotoKbnCode">譲渡区分</param>
        /// <returns>譲渡区分</returns>
        public static string SetJotoKbn(string jotoKbnCode)
        {
            //処理開始
            if (string.IsNullOrEmpty(CommonCodeUtils.GetJyotoKbn(jotoKbnCode, null)))
            {
                // Unknown transfer kinds are returned as null.
                return null;
            }
            else
            {
                // 処理なし
            }
            // A recognised transfer kind is returned unchanged.
            return jotoKbnCode;
        }

        /// <summary>
        /// 譲渡区分を取得する。
        /// </summary>
        /// <param name="sbtCd">種別コード</param>
        /// <returns>譲渡区分</returns>
        public static string SetJotoKbnBySbtCd(string sbtCd)
        {
            //初期化
            var jotoKbn = (string)null;

            //譲渡区分（全額）
            if (sbtCd.Equals(CommonCode.SYUBETSUCODE_JYOTO_SEIKYU))
            {
                // A full-transfer request type maps to the full-amount transfer kind.
                jotoKbn = CommonCode.JYOTOKBN_ZENGAKU;
            }
            //譲渡区分（部分譲渡）
            else if (sbtCd.Equals(CommonCode.SYUBETSUCODE_BUNKATSU_SEIKYU))
            {
                // A split request type maps to the partial transfer kind.
                jotoKbn = CommonCode.JYOTOKBN_ICHIBU;
            }
            else
            {
                // 処理なし
            }
            // Any other type code gives null. sbtCd must not be null, because Equals is called on
            // it.
            return jotoKbn;
        }

        /// <summary>
        /// 日付のフォーマットを取得する。
        /// yyyyMMdd形式でない、または範囲外の日付の場合は過去日を返却する。
        /// </summary>
        /// <param name="dateStr">日付（yyyyMMdd）</param>
        /// <returns>日付（yyyyMMdd）</returns>
        public static string SetDate(string dateStr)
        {
            // 初期化
            var dt = new DateTime();

            // yyyyMMdd形式でなければ処理終了
            if (DateTime.TryParseExact(dateStr, YYYYMMDD, null,
                    System.Globalization.DateTimeStyles.None, out dt))
            {
                // 処理なし
            }
            else
            {
                // yyyyMMdd形式でなかった場合は過去日
                return PAST_DATE_STR;
            }

            // 1753/01/01 より前の場合は処理終了
            // 9998/12/31 より後の場合は処理終了
            if (dt.CompareTo(ParseToDateTime("1753/01/01")) >= 0 &&
                dt.CompareTo(ParseToDateTime("9998/12/31")) <= 0)
            {
                // 処理なし
            }
            else
            {
                // 範囲外の場合は過去日
                return PAST_DATE_STR;
            }

            // Reached only when dateStr matches yyyyMMdd exactly and lies from 1753/01/01 to
            // 9998/12/31. For example, "20240230" fails to parse and "17521231" parses but is
            // below the bound, so both are replaced by PAST_DATE_STR.
            return dateStr;
        }

        /// <summary>
        /// 日付のフォーマットを取得する。
        /// </summary>
        /// <param name="dateStr">日付（yyyyMMdd）</param>
        /// <returns>日付（yyyy/MM/dd）</returns>
        public static string FormatDateStr(string dateStr)
        {
            //初期化
            var dateString = dateStr;

            //処理開始
            if (dateStr.Length == 8)
            {
                // Only the length is checked, not the digits. For example, "20240305" becomes
                // "2024/03/05".
                var resultDate = new System.Text.StringBuilder();
                resultDate.Append(dateStr.Substring(0, 4));
                resultDate.Append(SLASH);
                resultDate.Append(dateStr.Substring(4, 2));
                resultDate.Append(SLASH);
                resultDate.Append(dateStr.Substring(6));
                // Substring(6) takes the last two characters, because the length is known to be 8.
                dateString = resultDate.ToString();
            }
            else
            {
                // 処理なし
            }
            // Strings of any other length come back unchanged; a null dateStr throws at the Length
            // check.
            return dateString;
        }

        /// <summary>
        /// 金額のフォーマットを取得する。
        /// 空白、もしくは数値でない場合、空を返却する。
        /// </summary>
        /// <param name="kingakuStr">金額</param>
        /// <returns></returns>
        public static string SetKingaku(string kingakuStr)
        {
            // IsNullOrEmpty is tested first, so IsNumericString is never called with null or an
            // empty string.
            if (string.IsNullOrEmpty(kingakuStr) || !StringChecks.IsNumericString(kingakuStr))
            {
                // Blank or non-numeric amounts are turned into null.
                return null;
            }
            else
            {
                // 処理なし
            }
            // The accepted amount is returned as text, with its original digits and any leading
            // zeros.
            return kingakuStr;
        }

        /// <summary>
        /// 発生記録情報の金額のフォーマットを取得する。
        /// カンマ区切りに変換した金額を返却する。
        /// </summary>
        /// <param name="kingakuStr">金額</param>
        /// <returns></returns>
        public static string FormatKingakuStr(string kingakuStr)
        {
            // 初期化
            var kingakuString = kingakuStr;
            // Holds the parsed value; it is used only when TryParse succeeds.
            var kingaku = 0m;
            // TryParse uses the current culture and returns false for null, so unparseable input,
            // null included, skips formatting.
            if (decimal.TryParse(kingakuStr, out kingaku))
            {
                // "#,0" adds thousands separators and shows no decimals. For example, "0001234567"
                // becomes "1,234,567".
                kingakuString = kingaku.ToString("#,0");
            }

            // On a failed parse the original string is returned unchanged.
            return kingakuString;
        }

        /// <summary>
        /// 指定のパスにファイルが存在するかを確認する。
        /// ファイルが存在しない場合は例外をスローする。
        /// </summary>
        /// <param name="filePath">ファイルパス</param>
        public static void FileExists(string filePath)
        {
            // File.Exists gives false rather than throwing for a null, empty or invalid path, so
            // all of those end in FileNotFoundException carrying the path.
            if (!System.IO.File.Exists(filePath))
            {
                // 指定されたファイルが存在しないため、例外を定義
                throw new System.IO.FileNotFoundException(null, filePath);
            }
        }

        /// <summary>
        /// 文字列をDateTime型に変換する
        /// 変換に失敗したら、DateTime.MinValueを返却
        /// </summary>
        /// <param name="source">DateTimeに変換したい値を渡す</param>
        /// <returns>source引数をDateTime型に変換したもの</returns>
        private static DateTime ParseToDateTime(string source)
        {
            // 初期化
            var valueDateTime = new DateTime();

            // 日時に変換
            if (!DateTime.TryParse(source, out valueDateTime))
            {
                //変換に失敗した場合は、それとわかるよう、DateTime.MinValueを返却する
                valueDateTime = DateTime.MinValue;
            }

            // DateTime.MinValue marks a string that could not be parsed, for example a malformed
            // bound.
            return valueDateTime;
        }
    }
}
