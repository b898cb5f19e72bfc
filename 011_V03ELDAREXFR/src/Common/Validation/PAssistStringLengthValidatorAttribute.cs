/*
 * Declares an attribute that builds a PAssistStringLengthValidator from its ValueLength setting,
 * together with the inherited message template, tag and negation flag. ValueLength defaults to 1,
 * so an attribute without a setting creates a validator that the constructor accepts.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using V03.ELDAREX.FR.Common.Utils;

namespace V03.ELDAREX.FR.Common.Validation
{
    /// <summary>
    /// 文字列が特定の長さであることを検証する <see cref="PAssistStringLengthValidator"/> を宣言的に作成する属性。
    /// </summary>
    [AttributeUsage(
        AttributeTargets.Field | AttributeTargets.Method |
        AttributeTargets.Property | AttributeTargets.Class |
        AttributeTargets.Parameter,
        AllowMultiple = true,
        Inherited = false)]
    public class PAssistStringLengthValidatorAttribute : ValueValidatorAttribute
    {
        /// <summary>
        /// <see cref="PAssistStringLengthValidatorAttribute"/> クラスの新しいインスタンスを初期化します。
        /// </summary>
        public PAssistStringLengthValidatorAttribute()
        {
            // Gives a valid default, since the validator constructor throws for any length of 0 or
            // below.
            ValueLength = 1;
        }

        /// <summary>
        /// この属性に対応する <see cref="PAssistStringLengthValidator"/> インスタンスを作成します。
        /// </summary>
        /// <param name="targetType">検証対象である値のタイプ</param>
        /// <returns>設定値から作成された <see cref="PAssistStringLengthValidator"/></returns>
        protected override Validator DoCreateValidator(Type targetType)
        {
            // A ValueLength set to 0 or below passes through unchanged and makes this call throw
            // ArgumentOutOfRangeException.
            return new PAssistStringLengthValidator(ValueLength, MessageTemplate, Tag, Negated);
        }

        /// <summary>
        /// 検証対象の文字列が満たさなければならない長さ。
        /// </summary>
        public int ValueLength { get; set; }
    }
}
