/*
 * Checks a payment-date value against the record date held by the row object being validated, and
 * is applied through Enterprise Library validation attributes. The attribute below builds the
 * validator from its message template, tag and negation flag. During validation, DoValidate reads
 * the date from the current target and passes both strings to StringChecks.IsValidShiharaiKijitsu.
 * If that check fails, it logs warning W0023.
 */
using System;
using System.Globalization;
using V03.ELDAREX.FR.Common;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Common.Utils;
using System.Windows.Forms;
using V03.ELDAREX.FR.A01.ViewData;

namespace V03.ELDAREX.FR.Common.Validation
{
    /// <summary>
    /// View表示クラス用検証クラス
    /// </summary>
    public class A01_G210ShiharaiKijitsuValidator : ValueValidator
    {

        public A01_G210ShiharaiKijitsuValidator(string messageTemplate, string tag, bool negated)
            : base(messageTemplate, tag, negated)
        {
        }

        protected override string DefaultNegatedMessageTemplate
        {
            get { return WarnMessages.W0023; }
        }

        protected override string DefaultNonNegatedMessageTemplate
        {
            get { return WarnMessages.W0023; }
        }

        /// <summary>
        /// Placeholders {0}, {1} and {2} in the template receive the validated value, the key and
        /// the tag, in that order.
        /// </summary>
        protected override string GetMessage(object objectToValidate, string key)
        {
            return string.Format(
                CultureInfo.CurrentUICulture,
                MessageTemplate, objectToValidate, key, Tag);
        }

        protected override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {

            // The hard cast requires the validated member to belong to an A01_G210ViewData; any
            // other target type throws InvalidCastException.
            string Row_HasseiKirokuDate = ((A01_G210ViewData)currentTarget).HasseiKirokuDate; // 発生記録年月日

            // A null value stays null rather than becoming an empty string, so the date check
            // decides how a missing date is treated.
            string value = null;
            if (objectToValidate != null)
            {
                value = objectToValidate.ToString();
            }

            // 発生記録年月日(入力日) ≦ 支払期日
            if (!StringChecks.IsValidShiharaiKijitsu(Row_HasseiKirokuDate, value))
            {
                // W0023 is passed directly instead of MessageTemplate, so a template set on the
                // attribute does not change this result's text.
                LogValidationResult(validationResults, WarnMessages.W0023, currentTarget, key);
            }
        }

    }

    /// <summary>
    /// 属性クラス
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method
        | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter,
        AllowMultiple = true, Inherited = false)]
    public class A01_G210ShiharaiKijitsuValidatorAttribute : ValueValidatorAttribute
    {
        public A01_G210ShiharaiKijitsuValidatorAttribute()
        {
        }

        protected override Validator DoCreateValidator(Type targetType)
        {
            // targetType is ignored.
            return new A01_G210ShiharaiKijitsuValidator(MessageTemplate, Tag, Negated);
        }

    }
}
