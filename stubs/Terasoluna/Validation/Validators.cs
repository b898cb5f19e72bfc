// Stand-in for TERASOLUNA .NET client framework: written from this project's calls only.
// Validator attributes (long spellings and the short ones some ViewData use) and their validators.
// Messages: {0} value, {1} property name, {2} Tag, then the bounds as EntLib numbers them
// ({3} lower bound, {4} lower bound type, {5} upper bound, {6} upper bound type).
using System;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Terasoluna.Validation.Properties;

namespace Terasoluna.Validation.Validators
{
    /// <summary>Validator used as the source of results that [SelfValidation] methods add.</summary>
    [EventSpecificValidation]
    public class EventSpecificValidator : Validator
    {
        private static readonly EventSpecificValidator defaultInstance = new EventSpecificValidator();

        private EventSpecificValidator()
            : base(null, null)
        {
        }

        public static EventSpecificValidator DefaultInstance
        {
            get { return defaultInstance; }
        }

        protected override string DefaultMessageTemplate
        {
            get { return null; }
        }

        protected override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
        }
    }

    /// <summary>The value must not be null, empty or blank.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Method | AttributeTargets.Parameter, AllowMultiple = true, Inherited = false)]
    public class RequiredValidatorAttribute : ValueValidatorAttribute
    {
        protected override Validator DoCreateValidator(Type targetType)
        {
            return new RequiredValidator(MessageTemplate, Tag, Negated);
        }
    }

    /// <summary>Only half-width digits.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Method | AttributeTargets.Parameter, AllowMultiple = true, Inherited = false)]
    public class NumericStringValidatorAttribute : ValueValidatorAttribute
    {
        protected override Validator DoCreateValidator(Type targetType)
        {
            return new CharacterClassValidator(CaseCheckUtil.IsNumericString, "{2}は半角数字で入力してください。", "{2}は半角数字以外で入力してください。", MessageTemplate, Tag, Negated);
        }
    }

    /// <summary>Only half-width digits and letters.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Method | AttributeTargets.Parameter, AllowMultiple = true, Inherited = false)]
    public class AlphaNumericStringValidatorAttribute : ValueValidatorAttribute
    {
        protected override Validator DoCreateValidator(Type targetType)
        {
            return new CharacterClassValidator(CaseCheckUtil.IsAlphaNumericString, "{2}は半角英数字で入力してください。", "{2}は半角英数字以外で入力してください。", MessageTemplate, Tag, Negated);
        }
    }

    /// <summary>Only half-width digits and capital letters.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Method | AttributeTargets.Parameter, AllowMultiple = true, Inherited = false)]
    public class CapAlphaNumericStringValidatorAttribute : ValueValidatorAttribute
    {
        protected override Validator DoCreateValidator(Type targetType)
        {
            return new CharacterClassValidator(CaseCheckUtil.IsUpperAlphaNumericString, "{2}は半角英大文字・数字で入力してください。", "{2}は半角英大文字・数字以外で入力してください。", MessageTemplate, Tag, Negated);
        }
    }

    /// <summary>String length within bounds.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Method | AttributeTargets.Parameter, AllowMultiple = true, Inherited = false)]
    public class StringLengthRangeValidatorAttribute : ValueValidatorAttribute
    {
        public int LowerBound { get; set; }

        public RangeBoundaryType LowerBoundType { get; set; }

        public int UpperBound { get; set; }

        public RangeBoundaryType UpperBoundType { get; set; }

        protected override Validator DoCreateValidator(Type targetType)
        {
            return new RangeValidator(false, LowerBound, LowerBoundType, UpperBound, UpperBoundType, MessageTemplate, Tag, Negated);
        }
    }

    /// <summary>An integer within bounds.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Method | AttributeTargets.Parameter, AllowMultiple = true, Inherited = false)]
    public class IntRangeValidatorAttribute : ValueValidatorAttribute
    {
        public int LowerBound { get; set; }

        public RangeBoundaryType LowerBoundType { get; set; }

        public int UpperBound { get; set; }

        public RangeBoundaryType UpperBoundType { get; set; }

        protected override Validator DoCreateValidator(Type targetType)
        {
            return new RangeValidator(true, LowerBound, LowerBoundType, UpperBound, UpperBoundType, MessageTemplate, Tag, Negated);
        }
    }

    // Short spellings used by some 010 ViewData: same meaning as the long ones.

    public sealed class RequiredAttribute : RequiredValidatorAttribute
    {
    }

    public sealed class NumericStringAttribute : NumericStringValidatorAttribute
    {
    }

    public sealed class AlphaNumericStringAttribute : AlphaNumericStringValidatorAttribute
    {
    }

    public sealed class CapAlphaNumericStringAttribute : CapAlphaNumericStringValidatorAttribute
    {
    }

    public sealed class StringLengthRangeAttribute : StringLengthRangeValidatorAttribute
    {
    }

    public sealed class IntRangeAttribute : IntRangeValidatorAttribute
    {
    }

    internal sealed class RequiredValidator : ValueValidator
    {
        internal RequiredValidator(string messageTemplate, string tag, bool negated)
            : base(messageTemplate, tag, negated)
        {
        }

        protected override string DefaultNonNegatedMessageTemplate
        {
            get { return ValidationMessageResources.ErrorRequiredValidatorIsRequired.MessageTemplate; }
        }

        protected override string DefaultNegatedMessageTemplate
        {
            get { return ValidationMessageResources.ErrorRequiredValidatorInvalidInput.MessageTemplate; }
        }

        protected override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            bool blank = objectToValidate == null || objectToValidate.ToString().Trim().Length == 0;
            if (blank != Negated)
            {
                LogValidationResult(validationResults, GetMessage(objectToValidate, key), currentTarget, key);
            }
        }
    }

    /// <summary>Checks every character of a non-empty value; null and "" pass (that is Required's job).</summary>
    internal sealed class CharacterClassValidator : ValueValidator
    {
        private readonly Func<string, bool> check;
        private readonly string nonNegatedTemplate;
        private readonly string negatedTemplate;

        internal CharacterClassValidator(Func<string, bool> check, string nonNegatedTemplate, string negatedTemplate, string messageTemplate, string tag, bool negated)
            : base(messageTemplate, tag, negated)
        {
            this.check = check;
            this.nonNegatedTemplate = nonNegatedTemplate;
            this.negatedTemplate = negatedTemplate;
        }

        protected override string DefaultNonNegatedMessageTemplate
        {
            get { return nonNegatedTemplate; }
        }

        protected override string DefaultNegatedMessageTemplate
        {
            get { return negatedTemplate; }
        }

        protected override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            string value = objectToValidate == null ? null : objectToValidate.ToString();
            if (string.IsNullOrEmpty(value))
            {
                return;
            }
            if (check(value) == Negated)
            {
                LogValidationResult(validationResults, GetMessage(value, key), currentTarget, key);
            }
        }
    }

    /// <summary>
    /// String length (or, for IntRange, integer value) within bounds; null and "" pass. For IntRange a
    /// value that is not an integer fails.
    /// </summary>
    internal sealed class RangeValidator : ValueValidator
    {
        private readonly bool integerValue;
        private readonly int lowerBound;
        private readonly RangeBoundaryType lowerBoundType;
        private readonly int upperBound;
        private readonly RangeBoundaryType upperBoundType;

        internal RangeValidator(bool integerValue, int lowerBound, RangeBoundaryType lowerBoundType, int upperBound, RangeBoundaryType upperBoundType, string messageTemplate, string tag, bool negated)
            : base(messageTemplate, tag, negated)
        {
            this.integerValue = integerValue;
            this.lowerBound = lowerBound;
            this.lowerBoundType = lowerBoundType;
            this.upperBound = upperBound;
            this.upperBoundType = upperBoundType;
        }

        protected override string DefaultNonNegatedMessageTemplate
        {
            get { return "{2}は" + (RangeText().Length == 0 ? string.Empty : RangeText() + "の") + (integerValue ? "整数" : "文字数") + "で入力してください。"; }
        }

        protected override string DefaultNegatedMessageTemplate
        {
            get { return "{2}は" + RangeText() + "以外の" + (integerValue ? "整数" : "文字数") + "で入力してください。"; }
        }

        private string RangeText()
        {
            string text = string.Empty;
            if (lowerBoundType == RangeBoundaryType.Inclusive)
            {
                text += "{3}以上";
            }
            else if (lowerBoundType == RangeBoundaryType.Exclusive)
            {
                text += "{3}より大きく";
            }
            if (upperBoundType == RangeBoundaryType.Inclusive)
            {
                text += "{5}以下";
            }
            else if (upperBoundType == RangeBoundaryType.Exclusive)
            {
                text += "{5}未満";
            }
            return text;
        }

        protected override string GetMessage(object objectToValidate, string key)
        {
            return string.Format(CultureInfo.CurrentCulture, MessageTemplate ?? string.Empty,
                objectToValidate, key, Tag, lowerBound, lowerBoundType, upperBound, upperBoundType);
        }

        protected override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            string value = objectToValidate == null ? null : objectToValidate.ToString();
            if (string.IsNullOrEmpty(value))
            {
                return;
            }
            bool inRange;
            if (integerValue)
            {
                long number;
                inRange = long.TryParse(value.Trim(), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out number)
                    && IsInRange(number);
            }
            else
            {
                inRange = IsInRange(value.Length);
            }
            if (inRange == Negated)
            {
                LogValidationResult(validationResults, GetMessage(value, key), currentTarget, key);
            }
        }

        private bool IsInRange(long number)
        {
            if (lowerBoundType == RangeBoundaryType.Inclusive && number < lowerBound)
            {
                return false;
            }
            if (lowerBoundType == RangeBoundaryType.Exclusive && number <= lowerBound)
            {
                return false;
            }
            if (upperBoundType == RangeBoundaryType.Inclusive && number > upperBound)
            {
                return false;
            }
            if (upperBoundType == RangeBoundaryType.Exclusive && number >= upperBound)
            {
                return false;
            }
            return true;
        }
    }
}
