/*
 * Static validation helpers for form strings: amount ranges, CP932 encodability, fixed character
 * sets, fixed length, date windows, and a reset routine for DTO string properties. Most checks
 * treat null or empty input as valid and return true, so a required-field check has to happen
 * elsewhere. Both amount checks parse the text as a decimal and pass it to the private CheckRange,
 * which decides by one of the nine boundary-type constants. The character-set checks build a new
 * Regex on each call and match the whole input against a class of listed characters. The date
 * checks read only the first ten characters, parsed exactly as yyyy/MM/dd.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Globalization;
using Terasoluna.Logging;
using Terasoluna.Validation;

namespace V03.ELDAREX.FR.Common.Utils
{
    /// <summary>
    /// 文字列チェック共通クラス
    /// </summary>
    public static class StringChecks
    {
        /// <summary>
        /// ロガー
        /// </summary>
        private static ILogger logger = LogManager.GetLogger();

        /// <summary>
        /// デフォルトの数値形式のプロバイダ
        /// </summary>
        public static readonly IFormatProvider NUM_FMT_PROVIDER = new CultureInfo("ja-JP", false).NumberFormat;

        /// <summary>
        /// 境界値特定値
        /// </summary>
        public const String IgnoreInclusive = "Ignore_Inclusive";

        /// <summary>
        /// 境界値特定値
        /// </summary>
        public const String IgnoreExclusive = "Ignore_Exclusive";

        /// <summary>
        /// 境界値特定値
        /// </summary>
        public const String InclusiveIgnore = "Inclusive_Ignore";

        /// <summary>
        /// 境界値特定値
        /// </summary>
        public const String InclusiveInclusive = "Inclusive_Inclusive";

        /// <summary>
        /// 境界値特定値
        /// </summary>
        public const String InclusiveExclusive = "Inclusive_Exclusive";

        /// <summary>
        /// 境界値特定値
        /// </summary>
        public const String ExclusiveIgnore = "Exclusive_Ignore";

        /// <summary>
        /// 境界値特定値
        /// </summary>
        public const String ExclusiveInclusive = "Exclusive_Inclusive";

        /// <summary>
        /// 境界値特定値
        /// </summary>
        public const String ExclusiveExclusive = "Exclusive_Exclusive";

		/// <summary>
        /// 境界値特定値
        /// </summary>
        public const String EqualEqual = "Equal_Equal";

        /// <summary>
        /// 固定長チェック
        /// </summary>
        /// <param name="value">検証対象文字列</param>
        /// <param name="valueLength">指定文字列長</param>
        public static Boolean IsStringLength(String value, int valueLength)
        {
            // Passes when the length in UTF-16 code units equals valueLength, or when the value is
            // null or empty, whatever valueLength is. For example "ABC" passes with 3 and fails
            // with 4, and a character outside the BMP counts as two.
            if (logger.IsDebugEnabled)
            {
                logger.Debug("IsKingakuString： 開始");
                logger.Debug(String.Format("入力値(value)：{0}", value));
                logger.Debug(String.Format("入力値(valueLength)：{0}", valueLength.ToString()));
            }
            if (value == null || value.Length == 0)
            {
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("検証値がnullまたは空文字であり、true");
                }
                return true;
            }
            if (value.Length == valueLength)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 金額文字列チェック
        /// </summary>
        /// <param name="value">検証対象文字列</param>
        /// <param name="minDigit">範囲最小値</param>
		/// <param name="maxDigit">範囲最大値</param>
		/// <param name="rangeBoundaryType">範囲境界値の取り扱い</param>
		public static Boolean IsKingakuString(String value, decimal minDigit, decimal maxDigit, String rangeBoundaryType)
        {
            // Parses the value as a decimal and then calls CheckRange with the given bounds;
            // rangeBoundaryType must be one of the nine constants, otherwise ArgumentException is
            // thrown.
            if (logger.IsDebugEnabled)
            {
                logger.Debug("IsKingakuString： 開始");
                logger.Debug(String.Format("入力値(value)：{0}", value));
				logger.Debug(String.Format("入力値(minDigit/maxDigit/rangeBoundaryType)：{0}/{1}/{2}", minDigit, maxDigit, rangeBoundaryType));
			}
            // This return comes before the boundary-type check, so an invalid rangeBoundaryType is
            // not reported when the value is empty.
            if (String.IsNullOrEmpty(value))
            {
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("検証値がnullまたは空文字であり、true");
                }
                return true;
            }

			// 範囲境界値の取り扱いの引数定数チェック
			if (!IgnoreInclusive.Equals(rangeBoundaryType)
					&& !IgnoreExclusive.Equals(rangeBoundaryType)
					&& !InclusiveIgnore.Equals(rangeBoundaryType)
					&& !InclusiveInclusive.Equals(rangeBoundaryType)
					&& !InclusiveExclusive.Equals(rangeBoundaryType)
					&& !ExclusiveIgnore.Equals(rangeBoundaryType)
					&& !ExclusiveInclusive.Equals(rangeBoundaryType)
					&& !ExclusiveExclusive.Equals(rangeBoundaryType)
					&& !EqualEqual.Equals(rangeBoundaryType))
			{
				throw new ArgumentException(
						String.Format("rangeBoundaryTypeの引数に誤りがあります。rangeBoundaryType：{0}", rangeBoundaryType));
			}

			// NumberStyles.AllowThousands with a null provider uses the current culture and
			// accepts only digits and group separators. For example "1,234,567" gives 1234567,
			// while "-1", "12.5", " 5" and "¥100" all fail to parse and return false.
			decimal digitVal = new decimal();

			// パース> 失敗の場合false
			if (decimal.TryParse(value, NumberStyles.AllowThousands, null, out digitVal) == false)
			{
				if (logger.IsDebugEnabled)
				{
					logger.Debug("Decimalに変換できない。");
					logger.Debug("IsKingakuString：終了　false");
				}

				// An unparsable value is a failed check, not an exception, unlike a bad
				// rangeBoundaryType.
				return false;
			}
			// 小数は切り捨て
			return CheckRange(decimal.Truncate(digitVal), minDigit, maxDigit, rangeBoundaryType);
        }
        
		/// <summary>
        /// 金額文字列チェック 厳密版 ※カンマ付き3桁区切りまたは区切りなしの数字のみ
        /// </summary>
        /// <param name="value">検証対象文字列</param>
		/// <param name="minDigit">範囲最小値</param>
		/// <param name="maxDigit">範囲最大値</param>
		/// <param name="rangeBoundaryType">範囲境界値の取り扱い</param>
		public static Boolean IsKingakuStringStrict(String value, decimal minDigit, decimal maxDigit, String rangeBoundaryType)
        {
            // Same flow as IsKingakuString, but after parsing the text must also be written
            // exactly as the plain digits or as the current culture's N0 grouping of the parsed
            // number.
            if (logger.IsDebugEnabled)
            {
                logger.Debug("IsKingakuStringStrict： 開始");
                logger.Debug(String.Format("入力値(value)：{0}", value));
				logger.Debug(String.Format("入力値(minDigit/maxDigit/rangeBoundaryType)：{0}/{1}/{2}", minDigit, maxDigit, rangeBoundaryType));
			}
            // Empty input returns true before rangeBoundaryType is checked, as in IsKingakuString.
            if (String.IsNullOrEmpty(value))
            {
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("検証値がnullまたは空文字であり、true");
                }
                return true;
            }

            // 範囲境界値の取り扱いの引数定数チェック
            if (!IgnoreInclusive.Equals(rangeBoundaryType)
                    && !IgnoreExclusive.Equals(rangeBoundaryType)
                    && !InclusiveIgnore.Equals(rangeBoundaryType)
                    && !InclusiveInclusive.Equals(rangeBoundaryType)
                    && !InclusiveExclusive.Equals(rangeBoundaryType)
                    && !ExclusiveIgnore.Equals(rangeBoundaryType)
                    && !ExclusiveInclusive.Equals(rangeBoundaryType)
                    && !ExclusiveExclusive.Equals(rangeBoundaryType)
                    && !EqualEqual.Equals(rangeBoundaryType))
            {
                throw new ArgumentException(
                        String.Format("rangeBoundaryTypeの引数に誤りがあります。rangeBoundaryType：{0}", rangeBoundaryType));
            }

			// 先頭のゼロを除去
            Regex zeroRegex = new Regex(@"^[0]+$");
            // An all-zero string such as "000" becomes "0" (parse and reformat), so it is not
            // trimmed to nothing. Any other value loses its leading zeros, so "00123" becomes
            // "123"; this lets the later exact comparison accept zero-padded input.
            value = zeroRegex.Match(value).Success ? decimal.Parse(value).ToString() : value.TrimStart('0');

            // Parsing accepts the same input as IsKingakuString: digits and current-culture group
            // separators only.
            decimal digitVal = new decimal();

			// パース> 失敗の場合false
			if (decimal.TryParse(value, NumberStyles.AllowThousands, null, out digitVal) == false)
			{
				if (logger.IsDebugEnabled)
				{
					logger.Debug("Decimalに変換できない。");
					logger.Debug("IsKingakuStringStrict：終了　false");
				}

				return false;
			}

			// AllowThousands accepts group separators in any position, so "12,34" parses as 1234
			// but matches neither "1234" nor "1,234" and is rejected here. "1234" and "1,234" both
			// pass.
			if (!value.Equals(digitVal.ToString()) && !value.Equals(string.Format("{0:N0}", digitVal)))
			{
				if (logger.IsDebugEnabled)
				{
					logger.Debug("カンマ付き3桁区切り数字でない。");
					logger.Debug("IsKingakuStringStrict：終了　false");
				}

				return false;
			}

			// 小数は切り捨て
			return CheckRange(decimal.Truncate(digitVal), minDigit, maxDigit, rangeBoundaryType);
        }

		/// <summary>
		/// The part before the underscore in rangeBoundaryType is the rule for minDigit and the
		/// part after it is the rule for maxDigit. Ignore skips that bound, Inclusive allows
		/// equality and Exclusive does not. Example: min 1, max 100, InclusiveExclusive gives true
		/// for 1 and false for 100. A bound that is skipped is never read.
		/// </summary>
		private static Boolean CheckRange(decimal digitVal, decimal minDigit, decimal maxDigit, String rangeBoundaryType)
		{
			// Stays false unless the chosen case's comparison holds.
			Boolean result = false;

			switch (rangeBoundaryType)
			{
				case IgnoreInclusive:
					// No lower bound; only values up to and including maxDigit pass, so min is
					// ignored even if larger than max.
					if (digitVal <= maxDigit)
					{
						result = true;
					}
					break;

				case IgnoreExclusive:
					// No lower bound; maxDigit itself fails, e.g. 100 fails when max is 100.
					if (digitVal < maxDigit)
					{
						result = true;
					}
					break;

				case InclusiveIgnore:
					// No upper bound; minDigit itself passes.
					if (minDigit <= digitVal)
					{
						result = true;
					}
					break;

				case InclusiveInclusive:
					// Closed range: with min 1 and max 100, both 1 and 100 pass, and 0 and 101
					// fail.
					if (minDigit <= digitVal && digitVal <= maxDigit)
					{
						result = true;
					}
					break;

				case InclusiveExclusive:
					if (minDigit <= digitVal && digitVal < maxDigit)
					{
						result = true;
					}
					break;

				case ExclusiveIgnore:
					// No upper bound; minDigit itself fails, e.g. 0 fails when min is 0.
					if (minDigit < digitVal)
					{
						result = true;
					}
					break;

				case ExclusiveInclusive:
					if (minDigit < digitVal && digitVal <= maxDigit)
					{
						result = true;
					}
					break;

				case ExclusiveExclusive:
					// Open range: with min 0 and max 10, only 1 to 9 pass among whole numbers.
					if (minDigit < digitVal && digitVal < maxDigit)
					{
						result = true;
					}
					break;

				case EqualEqual:
					if (minDigit < digitVal && digitVal < maxDigit)
					{
						result = true;
					}
					break;
				// Catches any value outside the nine constants, including null; the public callers
				// have already thrown for these, so this branch applies only to other callers.
				default:
					throw new ArgumentException(
							String.Format("rangeBoundaryTypeの引数に誤りがあります。rangeBoundaryType：{0}", rangeBoundaryType));
			}

			// Both outcomes log only when debug logging is on; the result does not depend on
			// logging.
			if (result == false)
			{
				if (logger.IsDebugEnabled)
				{
					logger.Debug("CheckRange：終了　false");
				}

				return false;
			}

			if (logger.IsDebugEnabled)
			{
				logger.Debug("CheckRange：終了　true");
			}

			return (result);
		}

		/// <summary>
        /// CP932文字列チェック
        /// </summary>
        /// <param name="value">検証対象文字列</param>
        public static Boolean IsCp932String(string value)
        {
            // Returns true when every character of the value can be encoded in code page 932, and
            // also for null or empty input.
            if (logger.IsDebugEnabled)
            {
                logger.Debug("IsCp932String： 開始");
                logger.Debug(String.Format("入力値(value)：{0}", value));
            }
            if (value == null || value.Length == 0)
            {
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("検証値がnullまたは空文字であり、true");
                }
                return true;
            }
            // The exception fallbacks make an unmappable character throw EncoderFallbackException
            // instead of being silently replaced, which is how a failure is detected.
            Encoding encoding = Encoding.GetEncoding(
                    932, new EncoderExceptionFallback(), new DecoderExceptionFallback());

            try
            {
                // The bytes are thrown away; only whether encoding throws matters.
                encoding.GetBytes(value);
            }
            catch (EncoderFallbackException)
            {
                if (logger.IsDebugEnabled)
                {
                    // The debug dump uses GetEncoding(932) with its default fallbacks, which
                    // substitute rather than throw, so logging the bytes of a rejected value
                    // cannot raise a second exception inside the catch.
                    logger.Debug(String.Format(
                            "CP932へのByte配列変換結果(bytes)：{0}",
                            BitConverter.ToString(Encoding.GetEncoding(932).GetBytes(value))));
                    logger.Debug("IsCp932String：終了　false");
                }
                return false;
            }
            if (logger.IsDebugEnabled)
            {
                logger.Debug(String.Format(
                        "CP932へのByte配列変換結果(bytes)：{0}",
                        BitConverter.ToString(Encoding.GetEncoding(932).GetBytes(value))));
                logger.Debug("IsCp932String：終了　true");
            }
            return true;
        }

        /// <summary>
        /// 伝送用半角文字列チェック
        /// </summary>
        /// <param name="value">検証対象文字列</param>
        public static Boolean IsDensaiHankakuString(string value)
        {
            // Returns true when every character is in the listed single-byte set for transmission:
            // ASCII letters and digits, half-width katakana, space and the listed symbols. Null or
            // empty input also returns true. Full-width characters such as Ａ or kanji make it
            // fail.
            if (logger.IsDebugEnabled)
            {
                logger.Debug("IsDensaiHankakuString： 開始");
                logger.Debug(String.Format("入力値(value)：{0}", value));
            }
            if (value == null || value.Length == 0)
            {
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("検証値がnullまたは空文字であり、true");
                    logger.Debug("IsDensaiHankakuString：終了　true");
                }
                return true;
            }
            // 伝送用半角文字リテラル
            String pattern
                = @"^(["
                + @"\u0061" // a
                + @"\u0062" // b
                + @"\u0063" // c
                + @"\u0064" // d
                + @"\u0065" // e
                + @"\u0066" // f
                + @"\u0067" // g
                + @"\u0068" // h
                + @"\u0069" // i
                + @"\u006A" // j
                + @"\u006B" // k
                + @"\u006C" // l
                + @"\u006D" // m
                + @"\u006E" // n
                + @"\u006F" // o
                + @"\u0070" // p
                + @"\u0071" // q
                + @"\u0072" // r
                + @"\u0073" // s
                + @"\u0074" // t
                + @"\u0075" // u
                + @"\u0076" // v
                + @"\u0077" // w
                + @"\u0078" // x
                + @"\u0079" // y
                + @"\u007A" // z
                + @"\u0041" // A
                + @"\u0042" // B
                + @"\u0043" // C
                + @"\u0044" // D
                + @"\u0045" // E
                + @"\u0046" // F
                + @"\u0047" // G
                + @"\u0048" // H
                + @"\u0049" // I
                + @"\u004A" // J
                + @"\u004B" // K
                + @"\u004C" // L
                + @"\u004D" // M
                + @"\u004E" // N
                + @"\u004F" // O
                + @"\u0050" // P
                + @"\u0051" // Q
                + @"\u0052" // R
                + @"\u0053" // S
                + @"\u0054" // T
                + @"\u0055" // U
                + @"\u0056" // V
                + @"\u0057" // W
                + @"\u0058" // X
                + @"\u0059" // Y
                + @"\u005A" // Z
                + @"\u0030" // 0
                + @"\u0031" // 1
                + @"\u0032" // 2
                + @"\u0033" // 3
                + @"\u0034" // 4
                + @"\u0035" // 5
                + @"\u0036" // 6
                + @"\u0037" // 7
                + @"\u0038" // 8
                + @"\u0039" // 9

                // カタカナ
                + @"\uFF71" // ｱ
                + @"\uFF72" // ｲ
                + @"\uFF73" // ｳ
                + @"\uFF74" // ｴ
                + @"\uFF75" // ｵ
                + @"\uFF76" // ｶ
                + @"\uFF77" // ｷ
                + @"\uFF78" // ｸ
                + @"\uFF79" // ｹ
                + @"\uFF7A" // ｺ
                + @"\uFF7B" // ｻ
                + @"\uFF7C" // ｼ
                + @"\uFF7D" // ｽ
                + @"\uFF7E" // ｾ
                + @"\uFF7F" // ｿ
                + @"\uFF80" // ﾀ
                + @"\uFF81" // ﾁ
                + @"\uFF82" // ﾂ
                + @"\uFF83" // ﾃ
                + @"\uFF84" // ﾄ
                + @"\uFF85" // ﾅ
                + @"\uFF86" // ﾆ
                + @"\uFF87" // ﾇ
                + @"\uFF88" // ﾈ
                + @"\uFF89" // ﾉ
                + @"\uFF8A" // ﾊ
                + @"\uFF8B" // ﾋ
                + @"\uFF8C" // ﾌ
                + @"\uFF8D" // ﾍ
                + @"\uFF8E" // ﾎ
                + @"\uFF8F" // ﾏ
                + @"\uFF90" // ﾐ
                + @"\uFF91" // ﾑ
                + @"\uFF92" // ﾒ
                + @"\uFF93" // ﾓ
                + @"\uFF94" // ﾔ
                + @"\uFF95" // ﾕ
                + @"\uFF96" // ﾖ
                + @"\uFF97" // ﾗ
                + @"\uFF98" // ﾘ
                + @"\uFF99" // ﾙ
                + @"\uFF9A" // ﾚ
                + @"\uFF9B" // ﾛ
                + @"\uFF9C" // ﾜ
                + @"\uFF66" // ｦ
                + @"\uFF9D" // ﾝ
                + @"\uFF67" // ｧ
                + @"\uFF68" // ｨ
                + @"\uFF69" // ｩ
                + @"\uFF6A" // ｪ
                + @"\uFF6B" // ｫ
                + @"\uFF6C" // ｬ
                + @"\uFF6D" // ｭ
                + @"\uFF6E" // ｮ
                + @"\uFF6F" // ｯ

                // 空白
                + @"\u0020" // " "

                // その他
                + @"\uFF61" // 。
                + @"\uFF62" // 「
                + @"\uFF63" // 」
                + @"\uFF64" // 、
                + @"\uFF65" // ・
                + @"\u005B" // [
                + @"\u002E" // .
                + @"\u003C" // <
                + @"\u0028" // (
                + @"\u002B" // +
                + @"\u0021" // !
                + @"\u0026" // &
                + @"\uFF70" // ｰ
                + @"\u0060" // `
                + @"\u007C" // |
                + @"\u005D" // ]
                + @"\u005C" // \
                + @"\u002A" // *
                + @"\u0029" // )
                + @"\u003B" // ;
                + @"\u002D" // -
                + @"\u002F" // /
                + @"\u005E" // ^
                + @"\u002C" // ,
                + @"\u0025" // %
                + @"\u005F" // _
                + @"\u003E" // >
                + @"\u003F" // ?
                + @"\u003A" // :
                + @"\u0023" // #
                + @"\u0040" // @
                + @"\u0027" // '
                + @"\u003D" // =
                + @"\u0022" // "
                + @"\uFF9E" // ﾞ
                + @"\uFF9F" // ﾟ
                + @"\u007B" // {
                + @"\u007D" // }
                + @"\u0024" // $
                + @"\u007E" // ~
                + @"])"
                + @"*"
                + @"$";
        
            Regex regex = new Regex(pattern);
            Match match = regex.Match(value);
            
            if (logger.IsDebugEnabled)
            {
                logger.Debug(String.Format("指定された半角文字だけで構成されているか：{0}", match.Success));
            }
            
            // Because the pattern is anchored with ^ and $ and repeats the class, the whole string
            // must consist of listed characters; one unlisted character anywhere gives false.
            if (match.Success)
            {
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("IsDensaiHankakuString：終了　true");
                }
                return true;
            }
            if (logger.IsDebugEnabled)
            {
                logger.Debug("IsDensaiHankakuString：終了　false");
            }
            return false;
        }

        /// <summary>
        /// 依頼人参照番号確認
        /// </summary>
        /// <param name="value">検証対象文字列</param>
        public static Boolean IsIraininRefNoString(string value)
        {
            // Accepts only upper-case ASCII letters, digits and the four symbols ( ) - . — for
            // example "AB-12.(3)" passes and "ab1" fails because lower case is not listed. Null or
            // empty returns true.
            if (logger.IsDebugEnabled)
            {
                logger.Debug("IsIraininRefNoString： 開始");
                logger.Debug(String.Format("入力値(value)：{0}", value));
            }
            if (value == null || value.Length == 0)
            {
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("検証値がnullまたは空文字であり、true");
                    logger.Debug("IsIraininRefNoString：終了　true");
                }
                return true;
            }

            // 依頼人参照番号用文字リテラル
            String pattern =
                   @"^(["
                 + @"\u0028" // (
                 + @"\u0029" // )
                 + @"\u002D" // -
                 + @"\u002E" // .
                 + @"\u0030" // 0
                 + @"\u0031" // 1
                 + @"\u0032" // 2
                 + @"\u0033" // 3
                 + @"\u0034" // 4
                 + @"\u0035" // 5
                 + @"\u0036" // 6
                 + @"\u0037" // 7
                 + @"\u0038" // 8
                 + @"\u0039" // 9
                 + @"\u0041" // A
                 + @"\u0042" // B
                 + @"\u0043" // C
                 + @"\u0044" // D
                 + @"\u0045" // E
                 + @"\u0046" // F
                 + @"\u0047" // G
                 + @"\u0048" // H
                 + @"\u0049" // I
                 + @"\u004A" // J
                 + @"\u004B" // K
                 + @"\u004C" // L
                 + @"\u004D" // M
                 + @"\u004E" // N
                 + @"\u004F" // O
                 + @"\u0050" // P
                 + @"\u0051" // Q
                 + @"\u0052" // R
                 + @"\u0053" // S
                 + @"\u0054" // T
                 + @"\u0055" // U
                 + @"\u0056" // V
                 + @"\u0057" // W
                 + @"\u0058" // X
                 + @"\u0059" // Y
                 + @"\u005A" // Z
                 + @"])"
                 + @"*"
                 + @"$";

            // The match is anchored at both ends, so every character must come from the class.
            Regex regex = new Regex(pattern);
            Match match = regex.Match(value);

            if (logger.IsDebugEnabled)
            {
                logger.Debug(String.Format("指定された文字だけで構成されているか：{0}", match.Success));
            }

            if (match.Success)
            {
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("IsIraininRefNoString：終了　true");
                }
                return true;
            }
            if (logger.IsDebugEnabled)
            {
                logger.Debug("IsIraininRefNoString：終了　false");
            }
            return false;
        }

        /// <summary>
        /// 34進数チェック
        /// </summary>
        /// <param name="inputString">検証対象文字列</param>
        public static Boolean Is34BaseString(string inputString)
        {
            String pattern
                = @"^["
                 + @"\u0030" // 0
                 + @"\u0031" // 1
                 + @"\u0032" // 2
                 + @"\u0033" // 3
                 + @"\u0034" // 4
                 + @"\u0035" // 5
                 + @"\u0036" // 6
                 + @"\u0037" // 7
                 + @"\u0038" // 8
                 + @"\u0039" // 9
                 + @"\u0041" // A
                 + @"\u0042" // B
                 + @"\u0043" // C
                 + @"\u0044" // D
                 + @"\u0045" // E
                 + @"\u0046" // F
                 + @"\u0047" // G
                 + @"\u0048" // H
                 + @"\u004A" // J
                 + @"\u004B" // K
                 + @"\u004C" // L
                 + @"\u004D" // M
                 + @"\u004E" // N
                 + @"\u0050" // P
                 + @"\u0051" // Q
                 + @"\u0052" // R
                 + @"\u0053" // S
                 + @"\u0054" // T
                 + @"\u0055" // U
                 + @"\u0056" // V
                 + @"\u0057" // W
                 + @"\u0058" // X
                 + @"\u0059" // Y
                 + @"\u005A" // Z
                + @"]*"
                + @"$";

            Regex myRegex = new Regex(pattern);
            Match m = myRegex.Match(inputString);
            // Logged only at debug level; the result comes from m.Success.
            if (logger.IsDebugEnabled)
            {
                logger.Debug(String.Format("指定された34進数の半角文字だけで構成されているか：{0}", m.Success));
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
        /// 16進数チェック
        /// </summary>
        /// <param name="inputString">検証対象文字列</param>
        public static Boolean Is16BaseString(string inputString)
        {
            // Upper-case hexadecimal digits only: "1F" passes, "1f" fails. Empty input matches and
            // returns true; null makes Regex.Match throw ArgumentNullException.
            String pattern
                = @"^["
                 + @"\u0030" // 0
                 + @"\u0031" // 1
                 + @"\u0032" // 2
                 + @"\u0033" // 3
                 + @"\u0034" // 4
                 + @"\u0035" // 5
                 + @"\u0036" // 6
                 + @"\u0037" // 7
                 + @"\u0038" // 8
                 + @"\u0039" // 9
                 + @"\u0041" // A
                 + @"\u0042" // B
                 + @"\u0043" // C
                 + @"\u0044" // D
                 + @"\u0045" // E
                 + @"\u0046" // F
                + @"]*"
                + @"$";

            Regex myRegex = new Regex(pattern);
            Match m = myRegex.Match(inputString);
            if (logger.IsDebugEnabled)
            {
                logger.Debug(String.Format("指定された16進数の半角文字だけで構成されているか：{0}", m.Success));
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
        /// 10進数チェック
        /// </summary>
        /// <param name="inputString">検証対象文字列</param>
        public static Boolean Is10BaseString(string inputString)
        {
            // Only a one-character string can pass: "7" is true, while "12" and "" are false. A
            // null argument throws NullReferenceException at the Length call.
            if (inputString.Length == 1)
            {
                String pattern
                    = @"^["
                    + @"\u0030" // 0
                    + @"\u0031" // 1
                    + @"\u0032" // 2
                    + @"\u0033" // 3
                    + @"\u0034" // 4
                    + @"\u0035" // 5
                    + @"\u0036" // 6
                    + @"\u0037" // 7
                    + @"\u0038" // 8
                    + @"\u0039" // 9
                    + @"]{1}" // 1桁
                    + @"$";

                // The {1} quantifier repeats the single-length guard above; the pattern alone also
                // allows exactly one digit.
                Regex myRegex = new Regex(pattern);
                Match m = myRegex.Match(inputString);
                if (logger.IsDebugEnabled)
                {
                    logger.Debug(String.Format("指定された10進数の半角文字だけで構成されているか：{0}", m.Success));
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

        /// <summary>
        /// 半角英数チェック
        /// </summary>
        /// <param name="value">検証対象文字列</param>
        public static Boolean IsAlphaNumericString(this string value)
        {
            // Declared with this, so it can be called as an extension, e.g.
            // value.IsAlphaNumericString(); the decision is made entirely by CaseCheckUtil.
            return CaseCheckUtil.IsAlphaNumericString(value);
        }

        /// <summary>
        /// 英大文字半角英数チェック
        /// </summary>
        /// <param name="value">検証対象文字列</param>
        public static Boolean IsCapAlphaNumericString(string value)
        {
            // The decision is made entirely by CaseCheckUtil.IsUpperAlphaNumericString.
            return CaseCheckUtil.IsUpperAlphaNumericString(value);
        }

        /// <summary>
        /// 半角数チェック
        /// </summary>
        /// <param name="value">検証対象文字列</param>
        public static Boolean IsNumericString(this string value)
        {
            // Extension method; the decision is made entirely by CaseCheckUtil.IsNumericString.
            return CaseCheckUtil.IsNumericString(value);
        }
               
        /// <summary>
        /// 当日以降であることを確認する処理。
        /// </summary>
        /// <param name="dateValue">検証対象文字列</param>
        public static Boolean IsAfterToday(string dateValue)
        {
            // Null or empty passes. Otherwise only the first ten characters are parsed, so text
            // after them, such as a time part, is ignored. A value shorter than ten characters
            // fails.
            Boolean result = true;
            DateTime parseDate = new DateTime();
            DateTime today = DateTime.Today;
            if (string.IsNullOrEmpty(dateValue))
            {
                result = true;
            }
            else if (dateValue.Length < 10)
            {
                // The length test must come first, or Substring(0, 10) would throw
                // ArgumentOutOfRangeException.
                result = false;
            }
            else if (!DateTime.TryParseExact(dateValue.Substring(0, 10), "yyyy/MM/dd", DateTimeFormatInfo.CurrentInfo, DateTimeStyles.None, out parseDate))
            {
                // TryParseExact with the current culture: the / in the format stands for that
                // culture's date separator, and any other shape, such as a one-digit month, fails.
                result = false;
            }
            else if (today.CompareTo(parseDate) > 0)
            {
                // Only a date earlier than DateTime.Today fails; today itself passes, since the
                // comparison is strictly greater than zero.
                result = false;
            }

            return result;
        }

        /// <summary>
        /// 記録日が正しいことを確認する処理。
        /// </summary>
        /// <param name="kirokuDateValue">検証対象文字列</param>
        public static Boolean IsValidKirokuDate(string kirokuDateValue)
        {
            // Passes when the date, read from the first ten characters as yyyy/MM/dd, lies from
            // today up to and including one month after today. Null or empty passes, and too short
            // or unparsable fails.
            Boolean result = true;
            DateTime today = DateTime.Today;
            DateTime parseKirokuDate = new DateTime();

            if (string.IsNullOrEmpty(kirokuDateValue))
            {
                result = true;
            }
            else if (kirokuDateValue.Length < 10)
            {
                result = false;
            }
            else if (!DateTime.TryParseExact(kirokuDateValue.Substring(0, 10), "yyyy/MM/dd", DateTimeFormatInfo.CurrentInfo, DateTimeStyles.None, out parseKirokuDate))
            {
                result = false;
            }
            else if (today.CompareTo(parseKirokuDate) > 0 || parseKirokuDate.CompareTo(today.AddMonths(1)) > 0)
            {
                // AddMonths keeps the day number where it can and otherwise moves to the last day
                // of the target month, so from a 31st the upper bound in a 30-day month is the
                // 30th.
                result = false;
            }

            return result;
        }

        /// <summary>
        /// 支払期日が正しいことを確認する処理。
        /// </summary>
        /// <param name="kirokuDateValue">記録日文字列</param>
        /// <param name="shiharaiKijitsuValue">支払期日文字列</param>
        public static Boolean IsValidShiharaiKijitsu(string kirokuDateValue, string shiharaiKijitsuValue)
        {
            // Passes if either argument is null or empty. Otherwise both must be at least ten
            // characters and parse as yyyy/MM/dd from their first ten characters.
            Boolean result = true;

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
                DateTime parseKirokuDate = new DateTime();
                DateTime parseShiharaiKijitsu = new DateTime();
                // The short-circuit || means the payment date is not parsed when the record date
                // already fails; the result is false either way.
                if (!DateTime.TryParseExact(kirokuDateValue.Substring(0, 10), "yyyy/MM/dd", DateTimeFormatInfo.CurrentInfo, DateTimeStyles.None, out parseKirokuDate)
                    || !DateTime.TryParseExact(shiharaiKijitsuValue.Substring(0, 10), "yyyy/MM/dd", DateTimeFormatInfo.CurrentInfo, DateTimeStyles.None, out parseShiharaiKijitsu))
                {
                    result = false;
                }
                else if (parseKirokuDate.CompareTo(parseShiharaiKijitsu) >= 0 || parseShiharaiKijitsu.CompareTo(parseKirokuDate.AddYears(10)) > 0)
                {
                    // The payment date must be strictly after the record date (the same day fails)
                    // and no more than ten years after it; exactly ten years to the day still
                    // passes.
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// DTOのすべてのプロパティを初期化する処理。
        /// </summary>
        public static void InitializeDTO(object dto)
        {
            // Walks the public properties by reflection. A string property holding null is set to
            // string.Empty, and each element of a List<> property is handled by InitializeList,
            // which calls back into this method. Other object properties are not visited. A null
            // dto throws NullReferenceException.
            foreach (var info in dto.GetType().GetProperties())
            {
                // Only a closed List<T> matches; arrays or other collection types are left as they
                // are.
                if (info.PropertyType.IsGenericType && info.PropertyType.GetGenericTypeDefinition().Equals(typeof(System.Collections.Generic.List<>)))
                {
                    //リストの場合の子階層を処理
                    InitializeList(info.GetValue(dto, null) as System.Collections.IList);
                }
                else if (info.PropertyType.Equals(typeof(string)) && !(info.GetValue(dto, null) is string))
                {
                    // null の場合は初期化する
                    info.SetValue(dto, string.Empty, null);
                }
            }
        }

        /// <summary>
        /// リストのすべてのプロパティを初期化する処理。
        /// </summary>
        public static void InitializeList(System.Collections.IList list)
        {
            // A null list is simply skipped, so a DTO whose list property is unset needs no
            // special handling by the caller.
            if (list == null)
            {
                return;
            }
            foreach (var item in list)
            {
                // Null elements are skipped; each non-null element gets the same reset through
                // InitializeDTO, so nesting recurses to any depth of lists.
                if (item != null)
                {
                    InitializeDTO(item);
                }
            }
        }

        /// <summary>
        /// 請求者情報と取引先情報口座情報の差分チェック処理。
        /// </summary>
        public static Boolean IsValidKozaJoho(string[] SeikyusyaKozaJoho, string[] TorihikisakiKozaJoho)
        {
            // Returns true as soon as any position differs, and false when every compared pair is
            // equal. For example {"1","2"} against {"1","3"} gives true. The string != compares
            // values, so null against "" also counts as a difference.
            bool result = false;
            // The loop runs over the first array's length, so the second array must be at least as
            // long or indexing throws IndexOutOfRangeException; extra entries in the second array
            // are not compared.
            for (int i = 0; i < SeikyusyaKozaJoho.Length; i++)
            {
                if (SeikyusyaKozaJoho[i] != TorihikisakiKozaJoho[i])
                {
                    result = true;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// ファイル名チェック
        /// </summary>
        /// <param name="value">検証対象文字列</param>
        public static Boolean IsWinFileNameString(string value)
        {
            // Returns true when the value contains at least one of the listed characters, and also
            // when it is null or empty; it returns false only for a non-empty value with none of
            // them.
            if (logger.IsDebugEnabled)
            {
                logger.Debug("IsFileNameString： 開始");
                logger.Debug(String.Format("入力値(value)：{0}", value));
            }
            if (String.IsNullOrEmpty(value))
            {
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("検証値がnullまたは空文字であり、true");
                    logger.Debug("IsFileNameString：終了　true");
                }
                return true;
            }
            // ファイル名チェック
            String pattern
                = @".*["
                + @"\u0022" // "
                + @"\u002A" // *
                + @"\u002C" // ,
                + @"\u002E" // .
                + @"\u002F" // /
                + @"\u003A" // :
                + @"\u003B" // ;
                + @"\u003C" // <
                + @"\u003D" // =
                + @"\u003E" // >
                + @"\u003F" // ?
                + @"\u005B" // [
                + @"\u005C" // \
                + @"\u005D" // ]
                + @"\u007C" // |
                + @"].*";

            // The pattern is not anchored and Match searches the whole input, so a single listed
            // character anywhere is enough. For example "a.txt" gives true because . is listed,
            // and "report" gives false.
            Regex regex = new Regex(pattern);
            Match match = regex.Match(value);

            if (logger.IsDebugEnabled)
            {
                logger.Debug(String.Format("指定された半角文字が含まれている：{0}", match.Success));
            }

            // A match means one of the listed characters was found; this method returns true for
            // that case.
            if (match.Success)
            {
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("IsWinFileNameString：終了　true");
                }
                return true;
            }
            if (logger.IsDebugEnabled)
            {
                logger.Debug("IsWinFileNameString：終了　false");
            }
            return false;
        }

        /// <summary>
        /// cp932 の半角文字チェック
        /// </summary>
        /// <param name="value">検証対象文字列</param>
        /// <returns>結果</returns>
        public static Boolean IsHankakuString(string value)
        {
            // The decision is made entirely by CaseCheckUtil.IsHankakuString.
            return CaseCheckUtil.IsHankakuString(value);
        }
    }
}
