/*
 * Static validation helpers that each take a string and return true when it passes; most of them
 * treat null or empty input as passing. The numeric range check parses the text as a whole amount
 * and hands it to a private range routine. That routine picks its comparison from one of the
 * boundary-type string constants, and an unrecognised type raises ArgumentException. Character-set
 * checks either try a strict CP932 encode or match the whole string against a character class
 * built from escaped code points. Date checks read only the first ten characters as year/month/day
 * and compare them with today or with each other. The reflection helpers walk a data object and
 * its List properties, replacing null string properties with empty strings, and a shared static
 * logger writes debug traces only when debug output is enabled.
 */
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Terasoluna.Logging;
using Terasoluna.Validation;

namespace ELDAREX.FR.Common.Utils
{
    /// <summary>
    /// 文字チェックを行うクラスです。
    /// </summary>
    public static class StringChecks
    {
        /// <summary>
        /// StringCheckの引数で用いる下限値を使用せず、上限値に境界値を含むことを表す"Ignore_Inclusive"
        /// </summary>
        public const string IgnoreInclusive = "Ignore_Inclusive";

        /// <summary>
        /// StringCheckの引数で用いる下限値を使用せず、上限値に境界値を含まないことを表す"Ignore_Exclusive"
        /// </summary>
        public const string IgnoreExclusive = "Ignore_Exclusive";

        /// <summary>
        /// StringCheckの引数で用いる下限値に境界値を含み、上限値を使用しないことを表す"Inclusive_Ignore"
        /// </summary>
        public const string InclusiveIgnore = "Inclusive_Ignore";

        /// <summary>
        /// StringCheckの引数で用いる下限値・上限値ともに境界値を含むことを表す"Inclusive_Inclusive"
        /// </summary>
        public const string InclusiveInclusive = "Inclusive_Inclusive";

        /// <summary>
        /// StringCheckの引数で用いる下限値に境界値を含み、上限値に境界値を含まないことを表す"Inclusive_Exclusive"
        /// </summary>
        public const string InclusiveExclusive = "Inclusive_Exclusive";

        /// <summary>
        /// StringCheckの引数で用いる下限値に境界値を含まず、上限値を使用しないことを表す"Exclusive_Ignore"
        /// </summary>
        public const string ExclusiveIgnore = "Exclusive_Ignore";

        /// <summary>
        /// StringCheckの引数で用いる下限値に境界値を含まず、上限値に境界値を含むことを表す"Exclusive_Inclusive"
        /// </summary>
        public const string ExclusiveInclusive = "Exclusive_Inclusive";

        /// <summary>
        /// StringCheckの引数で用いる下限値・上限値ともに境界値を含まないことを表す"Exclusive_Exclusive"
        /// </summary>
        public const string ExclusiveExclusive = "Exclusive_Exclusive";

        /// <summary>
        /// StringCheckの引数で用いるいずれの境界値も使用しない上限下限となることを表す定数"Equal_Equal"
        /// </summary>
        public const string EqualEqual = "Equal_Equal";

        /// <summary>The ILogger instance.</summary>
        private static ILogger logger = LogManager.GetLogger();

        /// <summary>ja-JPカルチャのNumberFormatInfo。</summary>
        public static readonly IFormatProvider NUM_FMT_PROVIDER = new CultureInfo("ja-JP", false).NumberFormat;

        #region 独自チェックメソッド

        /// <summary>
        /// 渡されてきた文字列が指定した文字数であることを検証する。
        /// </summary>
        /// <param name="value">文字数をチェックする対象となる文字列</param>
        /// <param name="valueLength">桁数</param>
        /// <returns>検証結果(true:指定文字、または文字数 / false：検証NGとなる)。</returns>
        public static bool IsStringLength(string value, int valueLength)
        {
            // Every trace in this class sits behind IsDebugEnabled, so the string formatting is
            // skipped entirely when debug output is off.
            if (logger.IsDebugEnabled)
            {
                logger.Debug("IsKingakuString： 開始");
                logger.Debug(string.Format("入力値(value)：{0}", value));
                logger.Debug(string.Format("入力値(valueLength)：{0}", valueLength.ToString()));
            }

            // Null or empty counts as valid, so this check never rejects a blank field; only a
            // non-empty value is compared with valueLength.
            if (null == value || 0 == value.Length)
            {
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("検証値がnullまたは空文字であり、true");
                }

                return true;
            }

            // Length counts UTF-16 code units, not bytes or display width, so with valueLength 3
            // both "abc" and a three-character full-width string pass, while "ab" and "abcd" fail.
            if (value.Length == valueLength)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 渡されてきた文字列が指定した桁数以内かを検証する。
        /// </summary>
        /// <param name="value">桁数をチェックする対象となる文字列</param>
        /// <param name="minDigit">最小桁数値</param>
        /// <param name="maxDigit">最大桁数値</param>
        /// <param name="rangeBoundaryType">桁数の境界値の種別 StringChecksの定数を参照</param>
        /// <returns>検証結果(true:指定桁数 / false：検証NGとなる)。</returns>
        public static bool IsKingakuString(string value, decimal minDigit, decimal maxDigit, string rangeBoundaryType)
        {
            if (logger.IsDebugEnabled)
            {
                logger.Debug("IsKingakuString： 開始");
                logger.Debug(string.Format("入力値(value)：{0}", value));
                logger.Debug(string.Format("入力値(minDigit/maxDigit/rangeBoundaryType)：{0}/{1}/{2}", minDigit, maxDigit, rangeBoundaryType));
            }

            // Blank input returns before rangeBoundaryType is validated, so an empty value paired
            // with an unknown boundary type still returns true instead of throwing.
            if (string.IsNullOrEmpty(value))
            {
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("検証値がnullまたは空文字であり、true");
                }

                return true;
            }

            // StringCheckの引数をチェック
            if (!StringChecks.IgnoreInclusive.Equals(rangeBoundaryType)
                && !StringChecks.IgnoreExclusive.Equals(rangeBoundaryType)
                && !StringChecks.InclusiveIgnore.Equals(rangeBoundaryType)
                && !StringChecks.InclusiveInclusive.Equals(rangeBoundaryType)
                && !StringChecks.InclusiveExclusive.Equals(rangeBoundaryType)
                && !StringChecks.ExclusiveIgnore.Equals(rangeBoundaryType)
                && !StringChecks.ExclusiveInclusive.Equals(rangeBoundaryType)
                && !StringChecks.ExclusiveExclusive.Equals(rangeBoundaryType)
                && !StringChecks.EqualEqual.Equals(rangeBoundaryType))
            {
                // Rejecting an unknown boundary type here means a misspelled constant from a
                // caller surfaces as an exception rather than as a silent false result.
                throw new ArgumentException(string.Format("rangeBoundaryTypeの引数に誤りがあります。rangeBoundaryType：{0}", rangeBoundaryType));
            }

            decimal digitVal = 0;

            // AllowThousands alone permits digits and the current culture's group separators (the
            // provider is null), but no sign, decimal point or surrounding whitespace. So "1,234"
            // parses to 1234, while "-5", "12.5" and " 7" return false, as does a number too large
            // for decimal.
            if (!decimal.TryParse(value, NumberStyles.AllowThousands, null, out digitVal))
            {
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("Decimalに変換できない。");
                    logger.Debug("IsKingakuString：終了　false");
                }

                return false;
            }

            decimal digitRes = decimal.Truncate(digitVal);

            // The parsed amount itself, not its digit count, is compared with minDigit and
            // maxDigit: "1,234" with InclusiveInclusive, 0 and 9999 gives true, and the same value
            // with a maximum of 1000 gives false.
            return CheckRange(digitRes, minDigit, maxDigit, rangeBoundaryType);
        }

        /// <summary>
        /// 渡されてきた数値が範囲内に収まるかを検証します。
        /// </summary>
        /// <param name="digitVal">桁数の値</param>
        /// <param name="minDigit">最小桁数値</param>
        /// <param name="maxDigit">最大桁数値</param>
        /// <param name="rangeBoundaryType">下限境界範囲型 / 上限境界範囲型</param>
        /// <returns>検証結果(true:範囲内 / false：範囲外)。</returns>
        private static bool CheckRange(decimal digitVal, decimal minDigit, decimal maxDigit, string rangeBoundaryType)
        {
            // isResult starts false, so any branch whose comparison fails falls through to the
            // false return below.
            bool isResult = false;

            // Each combined constant names the lower side first and the upper side second: Ignore
            // skips that side, Inclusive compares with <= and Exclusive with <, and the bound on
            // an ignored side is never read.
            switch (rangeBoundaryType)
            {
                // With maxDigit 100, a value of 100 passes here but fails under IgnoreExclusive.
                case IgnoreInclusive:
                    // (　～ 上限]
                    if (digitVal <= maxDigit)
                    {
                        isResult = true;
                    }

                    break;
                // With maxDigit 100, 99 passes and 100 fails, the strict counterpart of the case
                // above.
                case IgnoreExclusive:
                    // (　～ 上限）
                    if (digitVal < maxDigit)
                    {
                        isResult = true;
                    }

                    break;
                // Only minDigit is read; with minDigit 0 every amount coming from IsKingakuString
                // passes, since a sign is already rejected during parsing.
                case InclusiveIgnore:
                    // [下限　～
                    if (minDigit <= digitVal)
                    {
                        isResult = true;
                    }

                    break;
                // With minDigit 1 and maxDigit 10, both 1 and 10 pass, whereas under
                // ExclusiveExclusive the same bounds accept only the whole numbers 2 through 9.
                case InclusiveInclusive:
                    // [下限　～ 上限]
                    if (minDigit <= digitVal && digitVal <= maxDigit)
                    {
                        isResult = true;
                    }

                    break;
                case InclusiveExclusive:
                    // [下限　～ 上限)
                    if (minDigit <= digitVal && digitVal < maxDigit)
                    {
                        isResult = true;
                    }

                    break;
                // With minDigit 5, the value 5 fails here but passes under InclusiveIgnore.
                case ExclusiveIgnore:
                    // (下限　～
                    if (minDigit < digitVal)
                    {
                        isResult = true;
                    }

                    break;
                case ExclusiveInclusive:
                    // (下限　～ 上限]
                    if (minDigit < digitVal && digitVal <= maxDigit)
                    {
                        isResult = true;
                    }

                    break;
                case ExclusiveExclusive:
                    // (下限　～ 上限)
                    if (minDigit < digitVal && digitVal < maxDigit)
                    {
                        isResult = true;
                    }

                    break;
                case EqualEqual:
                    // (下限　～ 上限)
                    if (minDigit < digitVal && digitVal < maxDigit)
                    {
                        isResult = true;
                    }

                    break;
                default:
                    // From IsKingakuString this is only reached if a value gets past that method's
                    // own identical guard; it keeps CheckRange from returning a result for an
                    // unlisted type.
                    throw new ArgumentException(string.Format("rangeBoundaryTypeの引数に誤りがあります。rangeBoundaryType：{0}", rangeBoundaryType));
            }

            if (!isResult)
            {
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("CheckRange：終了　false");
                }

                return false;
            }
            else
            {
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("CheckRange：終了　true");
                }

                return isResult;
            }
        }

        /// <summary>
        /// 渡されてきた文字列がCP932の文字コードであるかを検証する。
        /// </summary>
        /// <param name="value">半角文字で使用可能な検証対象の文字列</param>
        /// <returns>検証結果(true:CP932文字列 / false：検証NGとなる)。</returns>
        public static bool IsCp932String(string value)
        {
            if (logger.IsDebugEnabled)
            {
                logger.Debug("IsCp932String： 開始");
                logger.Debug(string.Format("入力値(value)：{0}", value));
            }

            // valueが'null'値、もしくは空白の場合、trueを返し処理終了
            if (null == value || 0 == value.Length)
            {
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("検証値がnullまたは空文字であり、true");
                }

                return true;
            }

            // The exception fallbacks make GetBytes throw on any character that has no CP932
            // mapping instead of substituting a replacement byte, and that exception is what turns
            // an unmappable character into a false result.
            Encoding enc = Encoding.GetEncoding(932, new EncoderExceptionFallback(), new DecoderExceptionFallback());

            try
            {
                // The bytes are discarded; the call exists only to learn whether encoding
                // succeeds.
                enc.GetBytes(value);
            }
            catch (EncoderFallbackException)
            {
                if (logger.IsDebugEnabled)
                {
                    // This trace uses the default-fallback encoding, so it substitutes for the
                    // unmappable characters instead of throwing again on the same input.
                    logger.Debug(string.Format("CP932へのByte配列変換結果(bytes)：{0}", BitConverter.ToString(Encoding.GetEncoding(932).GetBytes(value))));
                    logger.Debug("IsCp932String：終了　false");
                }

                return false;
            }

            if (logger.IsDebugEnabled)
            {
                logger.Debug(string.Format("CP932へのByte配列変換結果(bytes)：{0}", BitConverter.ToString(Encoding.GetEncoding(932).GetBytes(value))));
                logger.Debug("IsCp932String：終了　true");
            }

            return true;
        }

        /// <summary>
        /// 渡されてきた送金項目の半角カタカナの確認をする。
        /// </summary>
        /// <param name="value">半角文字で使用可能な検証対象の文字列</param>
        /// <returns>検証結果(true:CP932半角カタカナ文字列 / false：検証NGとなる)。</returns>
        public static bool IsDensaiHankakuString(string value)
        {
            if (logger.IsDebugEnabled)
            {
                logger.Debug("IsDensaiHankakuString： 開始");
                logger.Debug(string.Format("入力値(value)：{0}", value));
            }

            // valueが'null'値、もしくは空白の場合、trueを返し処理終了
            if (null == value || 0 == value.Length)
            {
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("検証値がnullまたは空文字であり、true");
                    logger.Debug("IsDensaiHankakuString：終了　true");
                }

                return true;
            }

            Regex regex = new Regex(
                "^([" +
                "\u0061" + // 半角a
                "\u0062" + // 半角b
                "\u0063" + // 半角c
                "\u0064" + // 半角d
                "\u0065" + // 半角e
                "\u0066" + // 半角f
                "\u0067" + // 半角g
                "\u0068" + // 半角h
                "\u0069" + // 半角i
                "\u006A" + // 半角j
                "\u006B" + // 半角k
                "\u006C" + // 半角l
                "\u006D" + // 半角m
                "\u006E" + // 半角n
                "\u006F" + // 半角o
                "\u0070" + // 半角p
                "\u0071" + // 半角q
                "\u0072" + // 半角r
                "\u0073" + // 半角s
                "\u0074" + // 半角t
                "\u0075" + // 半角u
                "\u0076" + // 半角v
                "\u0077" + // 半角w
                "\u0078" + // 半角x
                "\u0079" + // 半角y
                "\u007A" + // 半角z
                "\u0041" + // 半角A
                "\u0042" + // 半角B
                "\u0043" + // 半角C
                "\u0044" + // 半角D
                "\u0045" + // 半角E
                "\u0046" + // 半角F
                "\u0047" + // 半角G
                "\u0048" + // 半角H
                "\u0049" + // 半角I
                "\u004A" + // 半角J
                "\u004B" + // 半角K
                "\u004C" + // 半角L
                "\u004D" + // 半角M
                "\u004E" + // 半角N
                "\u004F" + // 半角O
                "\u0050" + // 半角P
                "\u0051" + // 半角Q
                "\u0052" + // 半角R
                "\u0053" + // 半角S
                "\u0054" + // 半角T
                "\u0055" + // 半角U
                "\u0056" + // 半角V
                "\u0057" + // 半角W
                "\u0058" + // 半角X
                "\u0059" + // 半角Y
                "\u005A" + // 半角Z
                "\u0030" + // 半角0
                "\u0031" + // 半角1
                "\u0032" + // 半角2
                "\u0033" + // 半角3
                "\u0034" + // 半角4
                "\u0035" + // 半角5
                "\u0036" + // 半角6
                "\u0037" + // 半角7
                "\u0038" + // 半角8
                "\u0039" + // 半角9
                "\uFF71" + // ｱ
                "\uFF72" + // ｲ
                "\uFF73" + // ｳ
                "\uFF74" + // ｴ
                "\uFF75" + // ｵ
                "\uFF76" + // ｶ
                "\uFF77" + // ｷ
                "\uFF78" + // ｸ
                "\uFF79" + // ｹ
                "\uFF7A" + // ｺ
                "\uFF7B" + // ｻ
                "\uFF7C" + // ｼ
                "\uFF7D" + // ｽ
                "\uFF7E" + // ｾ
                "\uFF7F" + // ｿ
                "\uFF80" + // ﾀ
                "\uFF81" + // ﾁ
                "\uFF82" + // ﾂ
                "\uFF83" + // ﾃ
                "\uFF84" + // ﾄ
                "\uFF85" + // ﾅ
                "\uFF86" + // ﾆ
                "\uFF87" + // ﾇ
                "\uFF88" + // ﾈ
                "\uFF89" + // ﾉ
                "\uFF8A" + // ﾊ
                "\uFF8B" + // ﾋ
                "\uFF8C" + // ﾌ
                "\uFF8D" + // ﾍ
                "\uFF8E" + // ﾎ
                "\uFF8F" + // ﾏ
                "\uFF90" + // ﾐ
                "\uFF91" + // ﾑ
                "\uFF92" + // ﾒ
                "\uFF93" + // ﾓ
                "\uFF94" + // ﾔ
                "\uFF95" + // ﾕ
                "\uFF96" + // ﾖ
                "\uFF97" + // ﾗ
                "\uFF98" + // ﾘ
                "\uFF99" + // ﾙ
                "\uFF9A" + // ﾚ
                "\uFF9B" + // ﾛ
                "\uFF9C" + // ﾜ
                "\uFF66" + // ｦ
                "\uFF9D" + // ﾝ
                "\uFF67" + // ｧ
                "\uFF68" + // ｨ
                "\uFF69" + // ｩ
                "\uFF6A" + // ｪ
                "\uFF6B" + // ｫ
                "\uFF6C" + // ｬ
                "\uFF6D" + // ｭ
                "\uFF6E" + // ｮ
                "\uFF6F" + // ｯ
                "\u0020" + // 半角SPACE
                "\uFF61" + // ｡(句点)
                "\uFF62" + // ｢
                "\uFF63" + // ｣
                "\uFF64" + // ､(読点)
                "\uFF65" + // ･
                "\u005B" + // [
                "\u002E" + // .
                "\u003C" + // <
                "\u0028" + // (
                "\u002B" + // +
                "\u0021" + // !
                "\u0026" + // &
                "\uFF70" + // ｰ
                "\u0060" + // `
                "\u007C" + // |
                "\\u005D" + // ]
                "\\u005C" + // \
                "\u002A" + // *
                "\u0029" + // )
                "\u003B" + // ;
                "\\u002D" + // -
                "\u002F" + // /
                "\u005E" + // ^
                "\u002C" + // ,
                "\u0025" + // %
                "\u005F" + // _
                "\u003E" + // >
                "\u003F" + // ?
                "\u003A" + // :
                "\u0023" + // #
                "\u0040" + // @
                "\u0027" + // '
                "\u003D" + // =
                "\u0022" + // "
                "\uFF9E" + // ﾞ
                "\uFF9F" + // ﾟ
                "\u007B" + // {
                "\u007D" + // }
                "\u0024" + // $
                "\u007E" + // ~
            "])*$");

            // Empty input never reaches this match. Because $ also matches before a single
            // trailing newline, a value whose only extra character is a final \n still succeeds. A
            // new Regex is built on every call.
            Match m = regex.Match(value);
            if (logger.IsDebugEnabled)
            {
                logger.Debug(string.Format("指定された半角文字だけで構成されているか：{0}", m.Success));
            }

            if (m.Success)
            {
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("IsDensaiHankakuString：終了　true");
                }

                return true;
            }
            else
            {
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("IsDensaiHankakuString：終了　false");
                }

                return false;
            }
        }

        /// <summary>
        /// 渡されてきた依頼人参照番号が指定の文字だけから構成されているかを検証する。
        /// </summary>
        /// <param name="value">検査対象の文字列</param>
        /// <returns>検証結果(true:指定文字列 / false以外の文字列)。</returns>
        public static bool IsIraininRefNoString(string value)
        {
            if (logger.IsDebugEnabled)
            {
                logger.Debug("IsIraininRefNoString： 開始");
                logger.Debug(string.Format("入力値(value)：{0}", value));
            }

            // valueが'null'値、もしくは空白の場合、trueを返し処理終了
            if (null == value || 0 == value.Length)
            {
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("検証値がnullまたは空文字であり、true");
                    logger.Debug("IsIraininRefNoString：終了　true");
                }

                return true;
            }

            // Only uppercase ASCII letters, digits, parentheses, hyphen and period are allowed, so
            // "AB-12(3)." passes while lowercase letters or spaces fail. The hyphen is escaped
            // because a bare - would form the range from ) to . and admit *, + and the comma.
            Regex regex = new Regex(
                "^([" +
                            "\u0028" + // (
                            "\u0029" + // )
                            "\\u002D" + // -
                            "\u002E" + // .
                            "\u0030" + // 半角0
                            "\u0031" + // 半角1
                            "\u0032" + // 半角2
                            "\u0033" + // 半角3
                            "\u0034" + // 半角4
                            "\u0035" + // 半角5
                            "\u0036" + // 半角6
                            "\u0037" + // 半角7
                            "\u0038" + // 半角8
                            "\u0039" + // 半角9
                            "\u0041" + // 半角A
                            "\u0042" + // 半角B
                            "\u0043" + // 半角C
                            "\u0044" + // 半角D
                            "\u0045" + // 半角E
                            "\u0046" + // 半角F
                            "\u0047" + // 半角G
                            "\u0048" + // 半角H
                            "\u0049" + // 半角I
                            "\u004A" + // 半角J
                            "\u004B" + // 半角K
                            "\u004C" + // 半角L
                            "\u004D" + // 半角M
                            "\u004E" + // 半角N
                            "\u004F" + // 半角O
                            "\u0050" + // 半角P
                            "\u0051" + // 半角Q
                            "\u0052" + // 半角R
                            "\u0053" + // 半角S
                            "\u0054" + // 半角T
                            "\u0055" + // 半角U
                            "\u0056" + // 半角V
                            "\u0057" + // 半角W
                            "\u0058" + // 半角X
                            "\u0059" + // 半角Y
                            "\u005A" + // 半角Z
                "])*$");

            // The same trailing-newline behaviour of $ applies here as in IsDensaiHankakuString.
            Match m = regex.Match(value);
            if (logger.IsDebugEnabled)
            {
                logger.Debug(string.Format("指定された文字だけで構成されているか：{0}", m.Success));
            }

            if (m.Success)
            {
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("IsIraininRefNoString：終了　true");
                }

                return true;
            }
            else
            {
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("IsIraininRefNoString：終了　false");
                }

                return false;
            }
        }

        /// <summary>
        /// 渡されてきた文字列が34進数文字であるかを検証する
        /// </summary>
        /// <param name="inputString">半角数値0～9、半角大文字アルファベットI，O以外で構成された文字であるかを調べる。</param>
        /// <returns>検証結果(true：34進数文字列 / false：検証NGとなる)。</returns>
        public static bool Is34BaseString(string inputString)
        {
            Regex regex = new Regex(
            "^[" +
            "\u0030" + // 半角0
            "\u0031" + // 半角1
            "\u0032" + // 半角2
            "\u0033" + // 半角3
            "\u0034" + // 半角4
            "\u0035" + // 半角5
            "\u0036" + // 半角6
            "\u0037" + // 半角7
            "\u0038" + // 半角8
            "\u0039" + // 半角9
            "\u0041" + // 半角A
            "\u0042" + // 半角B
            "\u0043" + // 半角C
            "\u0044" + // 半角D
            "\u0045" + // 半角E
            "\u0046" + // 半角F
            "\u0047" + // 半角G
            "\u0048" + // 半角H
            "\u004A" + // 半角J
            "\u004B" + // 半角K
            "\u004C" + // 半角L
            "\u004D" + // 半角M
            "\u004E" + // 半角N
            "\u0050" + // 半角P
            "\u0051" + // 半角Q
            "\u0052" + // 半角R
            "\u0053" + // 半角S
            "\u0054" + // 半角T
            "\u0055" + // 半角U
            "\u0056" + // 半角V
            "\u0057" + // 半角W
            "\u0058" + // 半角X
            "\u0059" + // 半角Y
            "\u005A" + // 半角Z
            "]*$");
            Match m = regex.Match(inputString);
            if (logger.IsDebugEnabled)
            {
                logger.Debug(string.Format("指定された34進数の半角文字だけで構成されているか：{0}", m.Success));
            }

            if (m.Success)
            {
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("is34BaseString：終了　true");
                }

                return true;
            }

            if (logger.IsDebugEnabled)
            {
                logger.Debug("is34BaseString：終了　false");
            }

            return false;
        }

        /// <summary>
        /// 渡されてきた文字列が16進数文字であるかを検証する
        /// </summary>
        /// <param name="inputString">半角数値0～9、半角大文字アルファベットA～Fで構成された文字であるかを調べる。</param>
        /// <returns>検証結果(true：16進数文字列 / false：検証NGとなる)。</returns>
        public static bool Is16BaseString(string inputString)
        {
            // Only uppercase A-F are listed, so "FF" passes and "ff" fails; as in Is34BaseString,
            // empty input matches and null throws.
            Regex regex = new Regex(
            "^[" +
            "\u0030" + // 半角0
            "\u0031" + // 半角1
            "\u0032" + // 半角2
            "\u0033" + // 半角3
            "\u0034" + // 半角4
            "\u0035" + // 半角5
            "\u0036" + // 半角6
            "\u0037" + // 半角7
            "\u0038" + // 半角8
            "\u0039" + // 半角9
            "\u0041" + // 半角A
            "\u0042" + // 半角B
            "\u0043" + // 半角C
            "\u0044" + // 半角D
            "\u0045" + // 半角E
            "\u0046" + // 半角F
            "]*$");
            Match m = regex.Match(inputString);
            if (logger.IsDebugEnabled)
            {
                logger.Debug(string.Format("指定された16進数の半角文字だけで構成されているか：{0}", m.Success));
            }

            if (m.Success)
            {
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("is16BaseString：終了　true");
                }

                return true;
            }

            if (logger.IsDebugEnabled)
            {
                logger.Debug("is16BaseString：終了　false");
            }

            return false;
        }

        /// <summary>
        /// 渡されてきた文字列が10進数文字であるかを検証する
        /// </summary>
        /// <param name="inputString">半角数値0～9が格納されているかを調べる</param>
        /// <returns>検証結果(true:10進数文字列 / false：検証NGとなる)</returns>
        public static bool Is10BaseString(string inputString)
        {
            // Unlike the other checks, only a single character can pass: "7" returns true, while
            // "", "12" and any longer value return false. A null argument throws
            // NullReferenceException at Length.
            if (inputString.Length == 1)
            {
                // Together with the length guard, {1} means exactly one ASCII digit; full-width
                // digits are not in the class and fail.
                Regex regex = new Regex(
                "^[" +
                "\u0030" + // 半角0
                "\u0031" + // 半角1
                "\u0032" + // 半角2
                "\u0033" + // 半角3
                "\u0034" + // 半角4
                "\u0035" + // 半角5
                "\u0036" + // 半角6
                "\u0037" + // 半角7
                "\u0038" + // 半角8
                "\u0039" + // 半角9
                "]{1}$");
                Match m = regex.Match(inputString);
                if (logger.IsDebugEnabled)
                {
                    logger.Debug(string.Format("指定された10進数の半角文字だけで構成されているか：{0}", m.Success));
                }

                if (m.Success)
                {
                    if (logger.IsDebugEnabled)
                    {
                        logger.Debug("is10BaseString：終了　true");
                    }

                    return true;
                }
            }

            if (logger.IsDebugEnabled)
            {
                logger.Debug("is10BaseString：終了　false");
            }

            return false;
        }

        #endregion

        #region TERASOLUNAチェックメソッド

        /// <summary>
        /// 渡されてきた文字列が半角英数字であるかを検証する。
        /// </summary>
        /// <param name="value">検査対象の文字列</param>
        /// <returns>検証結果(true:半角英数字 / false以外の文字列)。</returns>
        public static bool IsAlphaNumericString(string value)
        {
            // This is a plain delegation to the framework's CaseCheckUtil, so null and empty
            // handling is whatever that method defines; no logging is added here.
            return CaseCheckUtil.IsAlphaNumericString(value);
        }

        /// <summary>
        /// 渡されてきた文字列が半角数字であるかを検証する。
        /// </summary>
        /// <param name="value">検査対象の文字列</param>
        /// <returns>検証結果(true:半角数字 / false以外の文字列)</returns>
        public static bool IsNumericString(string value)
        {
            // This is also a plain delegation to CaseCheckUtil, with no blank-input handling or
            // tracing of its own.
            return CaseCheckUtil.IsNumericString(value);
        }

        #endregion

        /// <summary>
        /// 当日より以降の日付かをチェックする。
        /// 引数の文字列の中で、YYYY/MM/DDをパースして判断するため、YYYY/MM/DD形式であれば、時刻部分は任意である
        /// </summary>
        /// <param name="dateValue">日付文字列</param>
        /// <returns>true；当日以降　false；引数文字列が書式に適合しない/当日より前</returns>
        public static bool IsAfterToday(string dateValue)
        {
            // result defaults to true, and each failing branch below sets it false, so blank input
            // leaves it true.
            bool result = true;
            DateTime dateVal;
            dateVal = new DateTime();

            // DateTime.Today has no time part, and neither does a value parsed from yyyy/MM/dd, so
            // the comparison below is by calendar day.
            DateTime tdy = DateTime.Today;

            if (string.IsNullOrEmpty(dateValue))
            {
                result = true;
            }
            else if (dateValue.Length < 10)
            {
                // Fewer than ten characters cannot hold the yyyy/MM/dd prefix, and Substring(0,
                // 10) below would throw on such a string.
                result = false;
            }
            else if (!DateTime.TryParseExact(dateValue.Substring(0, 10), "yyyy/MM/dd", null, DateTimeStyles.None, out dateVal))
            {
                // Only the first ten characters are parsed, so a trailing time or any other text
                // is ignored. With a null provider the current culture applies, and the / in the
                // format stands for that culture's date separator. MM and dd demand two digits
                // each.
                result = false;
            }
            else if (tdy.CompareTo(dateVal) > 0)
            {
                // CompareTo is positive only when today is later than the parsed date, so today's
                // own date passes.
                result = false;
            }

            return result;
        }

        /// <summary>
        /// 依頼人記録日付の妥当性チェック
        /// 当日以降１か月以内の日付ならtrue
        /// </summary>
        /// <param name="kirokuDateValue">チェック対象の文字列</param>
        /// <returns>依頼人記録日付比較結果(true:妥当な日付 / false:NG値)</returns>
        public static bool IsValidKirokuDate(string kirokuDateValue)
        {
            bool result = true;
            DateTime tdy = DateTime.Today;
            DateTime dateVal;
            dateVal = new DateTime();

            if (string.IsNullOrEmpty(kirokuDateValue))
            {
                result = true;
            }
            else if (kirokuDateValue.Length < 10)
            {
                result = false;
            }
            else if (!DateTime.TryParseExact(kirokuDateValue.Substring(0, 10), "yyyy/MM/dd", null, DateTimeStyles.None, out dateVal))
            {
                result = false;
            }
            else if (tdy.CompareTo(dateVal) > 0 || dateVal.CompareTo(tdy.AddMonths(1)) > 0)
            {
                // Both ends are inclusive: today and the date exactly one month ahead both pass.
                // AddMonths clamps to the month's last day, so from the 31st the limit in a 30-day
                // month is the 30th.
                result = false;
            }

            return result;
        }

        /// <summary>
        /// 依頼人記録日付／支払期日の妥当性チェック
        /// 支払期日が依頼人記録日付より後かつ１年以内の日付ならtrue
        /// </summary>
        /// <param name="kirokuDateValue">依頼人日付</param>
        /// <param name="shiharaiKijitsuValue">支払期日</param>
        /// <returns>妥当性チェック結果(true；妥当な日付 / false:NG値)</returns>
        public static bool IsValidShiharaiKijitsu(string kirokuDateValue, string shiharaiKijitsuValue)
        {
            bool result = true;

            // If either value is blank, the relationship between the two dates is not checked and
            // true is returned.
            if (string.IsNullOrEmpty(kirokuDateValue) || string.IsNullOrEmpty(shiharaiKijitsuValue))
            {
                result = true;
            }
            else if (kirokuDateValue.Length < 10 || shiharaiKijitsuValue.Length < 10)
            {
                result = false;
            }
            else
            {
                DateTime kirokuDate;
                DateTime shiharaiKijitsu;

                // Both values are cut to their first ten characters and parsed with the same
                // format and culture rules as IsAfterToday; if either parse fails, the result is
                // false.
                if (!DateTime.TryParseExact(kirokuDateValue.Substring(0, 10), "yyyy/MM/dd", null, DateTimeStyles.None, out kirokuDate) ||
                    !DateTime.TryParseExact(shiharaiKijitsuValue.Substring(0, 10), "yyyy/MM/dd", null, DateTimeStyles.None, out shiharaiKijitsu))
                {
                    result = false;
                }
                else if (kirokuDate.CompareTo(shiharaiKijitsu) >= 0 || shiharaiKijitsu.CompareTo(kirokuDate.AddYears(1)) > 0)
                {
                    // The due date must be strictly later than the record date and no later than
                    // the same day one year on, so equal dates fail. For a record date of 29
                    // February, AddYears clamps the limit to 28 February of the next year.
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// データクラスに格納された値のうち、nullが格納されているプロパティに対して空白を設定する
        /// </summary>
        /// <param name="dto">データクラス</param>
        public static void InitializeDTO(object dto)
        {
            // 取得したデータクラスのプロパティをすべて取得し処理を行う
            foreach (System.Reflection.PropertyInfo pro1 in dto.GetType().GetProperties())
            {
                // プロパティがリスト型である場合、初期化(空白に変換)処理を実施する
                if (pro1.PropertyType.IsGenericType && pro1.PropertyType.GetGenericTypeDefinition().Equals(typeof(System.Collections.Generic.List<>)))
                {
                    // Only properties whose type is exactly List<T> are recursed into; arrays and
                    // other IList types are left alone. A null list goes to InitializeList, which
                    // returns without doing anything.
                    InitializeList(pro1.GetValue(dto, null) as System.Collections.IList);
                }
                else if (pro1.PropertyType.Equals(typeof(string)))
                {
                    // プロパティの値がNull値である場合、空白に変換する
                    if ((pro1.GetValue(dto, null) as string) == null)
                    {
                        // Only null strings are replaced, and existing values, whitespace
                        // included, are kept. SetValue throws if the property has no setter, so a
                        // read-only string property returning null ends the walk with an
                        // exception.
                        pro1.SetValue(dto, string.Empty, null);
                    }
                }
            }
        }

        /// <summary>
        /// データリストに格納された値のうち、nullが格納されているプロパティに対して空白を設定する
        /// </summary>
        /// <param name="list">データリスト</param>
        public static void InitializeList(System.Collections.IList list)
        {
            // リストの要素ごとに処理を行う
            if (list == null)
            {
                // A null list is skipped, so a data object with an unset List property is left as
                // it is.
                return;
            }

            foreach (object obj in list)
            {
                if (obj != null)
                {
                    // Null elements are skipped. Each other element goes through InitializeDTO,
                    // which can come back here through its own List properties, so nested lists of
                    // data objects are filled in as well.
                    InitializeDTO(obj);
                }
            }
        }
    }
}
