/*
 * Attribute that lets members declare a PAssistCp932StringValidator. It can appear several times
 * on one target and is not inherited.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace ELDAREX.FR.Common.Validation
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method |
       AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter,
       AllowMultiple = true,
       Inherited = false)]

    public class PAssistCp932StringValidatorAttribute : ValueValidatorAttribute
    {
        public PAssistCp932StringValidatorAttribute()
        {
        }

        /// <summary>
        /// The target type is ignored. The validator receives this attribute's message template,
        /// tag and negation flag.
        /// </summary>
        protected override Validator DoCreateValidator(
            Type targetType)
        {
            return new PAssistCp932StringValidator(
                this.MessageTemplate,
                this.Tag,
                this.Negated);
        }
    }
}
