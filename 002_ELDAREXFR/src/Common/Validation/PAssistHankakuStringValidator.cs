/*
 * Validator that accepts strings passing StringChecks.IsDensaiHankakuString and records a result
 * otherwise, or the reverse when negated. Null and empty values are skipped and never produce a
 * result, so a required-value check must come from another validator.
 */
using System.Globalization;
using Terasoluna;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using ELDAREX.FR.Common.Utils;

namespace ELDAREX.FR.Common.Validation
{
    public class PAssistHankakuStringValidator : ValueValidator
    {
        public PAssistHankakuStringValidator(string messageTemplate, string tag, bool negated)
            : base(messageTemplate, tag, negated)
        { }

        protected override string DefaultNegatedMessageTemplate
        {
            get
            {
                return PAssistValidatorMessages.PAssistErrorHankakuStringVaridatorOther;
            }
        }

        protected override string DefaultNonNegatedMessageTemplate
        {
            get
            {
                return PAssistValidatorMessages.PAssistErrorHankakuStringVaridator;
            }
        }

        /// <summary>
        /// The template can use {0} for the value, {1} for the key and {2} for the tag.
        /// </summary>
        protected override string GetMessage(object objectToValidate, string key)
        {
            return string.Format(
                CultureInfo.CurrentUICulture,
                base.MessageTemplate,
                objectToValidate,
                key,
                base.Tag);
        }

        protected override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            // A null validationResults is rejected by ArgumentChecker before any value is
            // examined.
            ArgumentChecker.CheckNotNull("validationResults", validationResults);

            if (objectToValidate == null)
            {
                return;
            }

            // Any object is checked through its ToString text.
            string value = objectToValidate.ToString();

            if (value.Length == 0)
            {
                return;
            }

            bool result =StringChecks.IsDensaiHankakuString(value);

            // A result is logged when the check equals Negated. Unnegated, a false check fails;
            // negated, a true check fails.
            if (result == this.Negated)
            {
                this.LogValidationResult(validationResults, GetMessage(value, key), currentTarget, key);
            }
        }
    }
}
