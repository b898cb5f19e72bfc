/*
 * Lets the PAssistIraininRefNoStringValidator check be declared as an attribute, several times on
 * one target and not passed to subclasses; each use creates that validator from its
 * MessageTemplate, Tag and Negated.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace ELDAREX.FR.Common.Validation{
    /// <summary>
    /// 依頼書NOのチェックを行います。
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter, AllowMultiple = true, Inherited = false)]
    public class PAssistIraininRefNoStringValidatorAttribute : ValueValidatorAttribute{
        protected override Validator DoCreateValidator(Type targetType){
            return new PAssistIraininRefNoStringValidator(MessageTemplate, Tag, Negated);
        }
    }
}
