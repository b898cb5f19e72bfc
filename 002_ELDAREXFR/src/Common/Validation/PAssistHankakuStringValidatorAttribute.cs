/*
 * Lets a class, method, property, field or parameter be marked, more than once if needed, for
 * checking with PAssistHankakuStringValidator. Enterprise Library validation calls
 * DoCreateValidator to build the validator from the attribute's settings.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Terasoluna.Validation.Validators;

namespace ELDAREX.FR.Common.Validation
{
    /// <summary>
    /// 情報側半角文字検証クラスを表す属性クラスです。
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Property
    | AttributeTargets.Field | AttributeTargets.Parameter, AllowMultiple = true, Inherited = false)]
    public class PAssistHankakuStringValidatorAttribute : ValueValidatorAttribute
    {
        //コンストラクタ
        public PAssistHankakuStringValidatorAttribute()
        {
        }

        //情報側半角文字検証クラスを生成
        protected override Validator DoCreateValidator(Type targetType)
        {
            // Passes on the attribute's message template, tag and Negated flag, so the values set
            // on the attribute reach the validator it builds.
            return new PAssistHankakuStringValidator(base.MessageTemplate, base.Tag, base.Negated);
        }
    }
}
