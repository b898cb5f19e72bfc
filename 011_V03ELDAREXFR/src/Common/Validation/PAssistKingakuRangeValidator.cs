/*
 * Checks that a value's text is an amount inside a configured range. The constructor parses the
 * two bound strings, keeps display text for them and joins the two boundary types into one key
 * such as "Inclusive_Exclusive". That key picks the message templates and is passed with the
 * numeric bounds to StringChecks.IsKingakuString. DoValidate ignores null and empty values and
 * logs a result only when the check disagrees with the Negated setting. Each failure message
 * carries the formatted bounds.
 */
using System;
using System.Globalization;
using Terasoluna;
using Terasoluna.Validation.Properties;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using V03.ELDAREX.FR.Common.Utils;

namespace V03.ELDAREX.FR.Common.Validation
{
    /// <summary>
    /// 金額の範囲を検証するValidatorです。
    /// </summary>
    public class PAssistKingakuRangeValidator : ValueValidator
    {
        /// <summary>
        /// 金額の下限境界値、上限境界値の状態を獲得する正規表現書式
        /// (RangeBoundaryType_to_String)
        /// </summary>
        private static readonly string PATTERN_FORMAT = "{0}_{1}";

        /// <summary>
        /// Key made of the lower and upper boundary type names. It is set once in the constructor
        /// and read by both template properties and by DoValidate, so it must match one of the
        /// switch labels exactly.
        /// </summary>
        private string _rangeBoundaryType = "";
        /// <summary>
        /// Numeric lower bound compared against the value. The constructor fills it through
        /// TryParse.
        /// </summary>
        private decimal _lowerBound;

        /// <summary>
        /// Lower bound as display text with group separators. GetMessage puts it into the failure
        /// message.
        /// </summary>
        private string _lowerBoundKingaku = "";
        private decimal _upperBound;
        private string _upperBoundKingaku = "";

        /// <summary>
        /// 検証対象となる金額の上限となる金額を取得します。
        /// </summary>
        public string UpperBoundKingaku
        {
            get { return _upperBoundKingaku; }
        }

        /// <summary>
        /// 検証対象となる金額の下限となる金額を取得します。
        /// </summary>
        public string LowerBoundKingaku
        {
            get { return _lowerBoundKingaku; }
        }

        /// <summary>
        /// 検証対象となる文字列の下限となる Decimal 値を取得します。
        /// </summary>
        public decimal LowerBound
        {
            get { return _lowerBound; }
        }

        /// <summary>
        /// 検証対象となる文字列の上限となる Decimal 値を取得します。
        /// </summary>
        public decimal UpperBound
        {
            get { return _upperBound; }
        }

        /// <summary>
        /// 金額の下限境界値、上限境界値の状態を取得します。
        /// </summary>
        public string RangeBoundType
        {
            get { return _rangeBoundaryType; }
        }

        /// <summary>
        /// <see cref="PAssistKingakuRangeValidator"/> クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="lowerBound">検証対象となる文字列の下限として比較に使用する文字列。</param>
        /// <param name="lowerBoundType">加重境界種。</param>
        /// <param name="upperBound">検証対象となる文字列の上限として比較に使用する文字列。</param>
        /// <param name="upperBoundType">加重境界種。</param>
        /// <param name="messageTemplate">検証に失敗した場合にログ記録されるメッセージのメッセージテンプレート。</param>
        /// <param name="tag">この Validator を識別する任意のタグ。</param>
        /// <param name="negated">比較対象の演算子を反対にする場合は true、それ以外の場合は false。</param>
        /// <exception cref="ArgumentException">
        /// <paramref name="lowerBound"/>か<paramref name="upperBound"/>の値が数値でない場合
        /// </exception>
        /// <exception cref="ArgumentOutOfRangeException">
        /// <paramref name="lowerBound"/>か<paramref name="upperBound"/>の値が 0 より小さい場合
        /// </exception>
        /// <exception cref="ArgumentException">
        /// lowerBoundType もしくは UpperBoundType が
        /// Inclusive、Exclusive、Ignoreのいずれでもない場合
        /// </exception>
        public PAssistKingakuRangeValidator(
            string lowerBound, RangeBoundaryType lowerBoundType,
            string upperBound, RangeBoundaryType upperBoundType,
            string messageTemplate, string tag, bool negated)
            : base(messageTemplate, tag, negated)
        {
            // NumberStyles.AllowThousands alone admits only digits and group separators. With a
            // comma separator, "1,000" parses to 1000, while "1.5", "-5" or text with surrounding
            // spaces fail and throw ArgumentException.
            if (!decimal.TryParse(lowerBound, NumberStyles.AllowThousands, StringChecks.NUM_FMT_PROVIDER, out _lowerBound))
            {
                throw new ArgumentException("lowerBound", MessageResources.ErrorInvalidPropertyNumberFormat.GetMessage("lowerBound", 0));
            }
            if (!decimal.TryParse(upperBound, NumberStyles.AllowThousands, StringChecks.NUM_FMT_PROVIDER, out _upperBound))
            {
                throw new ArgumentException("upperBound", MessageResources.ErrorInvalidPropertyNumberFormat.GetMessage("upperBound", 0));
            }

            if (LowerBound < 0)
            {
                throw new ArgumentOutOfRangeException("lowerBound", lowerBound,
                    MessageResources.ErrorInvalidArgumentNotGreaterThan.GetMessage("lowerBound", 0));
            }
            if (UpperBound < 0)
            {
                throw new ArgumentOutOfRangeException("upperBound", upperBound,
                    MessageResources.ErrorInvalidArgumentNotGreaterThan.GetMessage("upperBound", 0));
            }
            // Formats the lower bound with no decimal places. For example, 1000000 becomes
            // "1,000,000" when the provider's group separator is a comma.
            _lowerBoundKingaku = LowerBound.ToString("#,##0", StringChecks.NUM_FMT_PROVIDER);
            _upperBoundKingaku = UpperBound.ToString("#,##0#", StringChecks.NUM_FMT_PROVIDER);
            // Builds the key with the invariant culture so the text does not depend on the current
            // culture. For example, Inclusive and Exclusive give "Inclusive_Exclusive".
            _rangeBoundaryType = string.Format(
                CultureInfo.InvariantCulture,
                PATTERN_FORMAT,
                lowerBoundType.ToString(),
                upperBoundType.ToString());

            // Only the eight pairs that bound at least one side are accepted. For example, Ignore
            // paired with Ignore gives "Ignore_Ignore", which reaches the throw.
            if (!"Ignore_Inclusive".Equals(RangeBoundType) &&
                !"Ignore_Exclusive".Equals(RangeBoundType) &&
                !"Inclusive_Ignore".Equals(RangeBoundType) &&
                !"Inclusive_Inclusive".Equals(RangeBoundType) &&
                !"Inclusive_Exclusive".Equals(RangeBoundType) &&
                !"Exclusive_Ignore".Equals(RangeBoundType) &&
                !"Exclusive_Inclusive".Equals(RangeBoundType) &&
                !"Exclusive_Exclusive".Equals(RangeBoundType)
            )
            {
                throw new ArgumentException("lowerBoundType or UpperBoundType",
                    MessageResources.ErrorInvalidArgumentNotSupportedEncoding.GetMessage("lowerBoundType or UpperBoundType", 0));
            }
        }

        /// <summary>
        /// 境界値の状態に応じて <see cref="PAssistValidatorMessages"/> リソース内の否定時のメッセージテンプレートを取得します。
        /// </summary>
        protected override string DefaultNegatedMessageTemplate
        {
            get
            {
                // The switch uses the same key as the constructor. It supplies the template used
                // when Negated is true and no MessageTemplate was given.
                switch (RangeBoundType)
                {
                    case "Ignore_Inclusive":
                        return PAssistValidatorMessages.PAssistErrorKingakuRangeValidatorIgnoreInclusiveOther;
                    case "Ignore_Exclusive":
                        return PAssistValidatorMessages.PAssistErrorKingakuRangeValidatorIgnoreExclusiveOther;
                    case "Inclusive_Ignore":
                        return PAssistValidatorMessages.PAssistErrorKingakuRangeValidatorInclusiveIgnoreOther;
                    case "Inclusive_Inclusive":
                        return PAssistValidatorMessages.PAssistErrorKingakuRangeValidatorInclusiveInclusiveOther;
                    case "Inclusive_Exclusive":
                        return PAssistValidatorMessages.PAssistErrorKingakuRangeValidatorInclusiveExclusiveOther;
                    case "Exclusive_Ignore":
                        return PAssistValidatorMessages.PAssistErrorKingakuRangeValidatorExclusiveIgnoreOther;
                    case "Exclusive_Inclusive":
                        return PAssistValidatorMessages.PAssistErrorKingakuRangeValidatorExclusiveInclusiveOther;
                    case "Exclusive_Exclusive":
                        return PAssistValidatorMessages.PAssistErrorKingakuRangeValidatorExclusiveExclusiveOther;
                    case "Equal_Equal":
                        return PAssistValidatorMessages.PAssistErrorKingakuRangeValidatorEqualEqualOther;
                    default:
                        return PAssistValidatorMessages.PAssistErrorKingakuRangeValidatorDefaultOther;
                }
            }
        }

        /// <summary>
        /// 境界値の状態に応じて <see cref="PAssistValidatorMessages"/> リソース内のメッセージテンプレートを取得します。
        /// </summary>
        protected override string DefaultNonNegatedMessageTemplate
        {
            get
            {
                // Picks the template for the non-negated case from the same key. Each label
                // returns the counterpart without the "Other" suffix.
                switch (RangeBoundType)
                {
                    case "Ignore_Inclusive":
                        return PAssistValidatorMessages.PAssistErrorKingakuRangeValidatorIgnoreInclusive;
                    case "Ignore_Exclusive":
                        return PAssistValidatorMessages.PAssistErrorKingakuRangeValidatorIgnoreExclusive;
                    case "Inclusive_Ignore":
                        return PAssistValidatorMessages.PAssistErrorKingakuRangeValidatorInclusiveIgnore;
                    case "Inclusive_Inclusive":
                        return PAssistValidatorMessages.PAssistErrorKingakuRangeValidatorInclusiveInclusive;
                    case "Inclusive_Exclusive":
                        return PAssistValidatorMessages.PAssistErrorKingakuRangeValidatorInclusiveExclusive;
                    case "Exclusive_Ignore":
                        return PAssistValidatorMessages.PAssistErrorKingakuRangeValidatorExclusiveIgnore;
                    case "Exclusive_Inclusive":
                        return PAssistValidatorMessages.PAssistErrorKingakuRangeValidatorExclusiveInclusive;
                    case "Exclusive_Exclusive":
                        return PAssistValidatorMessages.PAssistErrorKingakuRangeValidatorExclusiveExclusive;
                    case "Equal_Equal":
                        return PAssistValidatorMessages.PAssistErrorKingakuRangeValidatorEqualEqual;
                    default:
                        return PAssistValidatorMessages.PAssistErrorKingakuRangeValidatorDefault;
                }
            }
        }

        protected override string GetMessage(object objectToValidate, string key)
        {
            // The template may use {0} for the value, {1} for the key, {2} for the tag, {3} for
            // the formatted lower bound and {5} for the formatted upper bound. Slots {4} and {6}
            // are always filled with empty text.
            return string.Format(
                CultureInfo.CurrentUICulture,
                MessageTemplate,
                objectToValidate,
                key,
                Tag,
                LowerBoundKingaku, "",
                UpperBoundKingaku, "");
        }

        protected override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            // A missing results collection is rejected before any value is examined.
            ArgumentChecker.CheckNotNull("validationResults", validationResults);

            // Null values pass. Whether a value is required is left to other validators.
            if (objectToValidate == null)
            {
                return;
            }

            // Every value is compared through its text, so non-string values are checked as
            // whatever ToString returns.
            string targetValue = objectToValidate.ToString();

            // Empty text passes for the same reason as null.
            if (targetValue.Length == 0)
            {
                return;
            }

            // A result equal to Negated counts as a failure. Without negation, a false result from
            // IsKingakuString is logged. With negation, a true result is logged.
            if (StringChecks.IsKingakuString(targetValue, LowerBound, UpperBound, RangeBoundType) == Negated)
            {
                LogValidationResult(validationResults, GetMessage(targetValue, key), currentTarget, key);
            }
        }
    }
}
