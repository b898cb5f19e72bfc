/*
 * Validator that checks a string's length through StringChecks.IsStringLength against a limit
 * fixed at construction. It logs a result when the check fails, or when it passes if negated. Null
 * and empty values are skipped, so an empty string passes whatever the limit.
 */
using System;
using System.Globalization;
using Terasoluna;
using Terasoluna.Validation.Properties;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using ELDAREX.FR.Common.Utils;

namespace ELDAREX.FR.Common.Validation
{
    public class PAssistStringLengthValidator : ValueValidator
    {
        private int _valueLength;

        public PAssistStringLengthValidator(int valueLength, string messageTemplate, string tag, bool negated)
            : base(messageTemplate, tag, negated)
        {
            // The limit must be at least 1. Zero or a negative value throws
            // ArgumentOutOfRangeException, so no validator with such a limit can exist.
            if (valueLength <= 0)
            {
                throw new ArgumentOutOfRangeException
                    ("valueLength",
                    valueLength,
                    MessageResources.ErrorInvalidArgumentNotGreaterThan.GetMessage("valueLength", 0));
            }

            this._valueLength = valueLength;
        }

        public int ValueLength
        {
            get { return _valueLength; }
        }

        protected override string DefaultNegatedMessageTemplate
        {
            get
            {
                return PAssistValidatorMessages.PAssistErrorStringLengthVaridatorOther;
            }
        }

        protected override string DefaultNonNegatedMessageTemplate
        {
            get
            {
                return PAssistValidatorMessages.PAssistErrorStringLengthVaridator;
            }
        }

        /// <summary>
        /// Adds the limit as {3} after the value, key and tag, so a template can show the allowed
        /// length.
        /// </summary>
        protected override string GetMessage(object objectToValidate, string key)
        {
            return string.Format(
                CultureInfo.CurrentUICulture,
                base.MessageTemplate,
                objectToValidate,
                key,
                base.Tag,
                this.ValueLength);
        }

        protected override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            // A null results collection throws before any check is made.
            ArgumentChecker.CheckNotNull("validationResults", validationResults);

            if (objectToValidate == null)
            {
                return;
            }

            // Non-string values are measured by their ToString text.
            string value = objectToValidate.ToString();

            if (value.Length == 0)
            {
                return;
            }

            bool result = StringChecks.IsStringLength(value, this.ValueLength);

            // With Negated false, a false check logs a result; with Negated true, a true check
            // does.
            if (result == this.Negated)
            {
                this.LogValidationResult(
                    validationResults,
                    GetMessage(value, key),
                    currentTarget,
                    key);
            }
        }

    }
}
