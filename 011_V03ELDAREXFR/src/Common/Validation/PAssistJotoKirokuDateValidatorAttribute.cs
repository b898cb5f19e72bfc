/*
 * Declares an attribute that marks a field, property, method, class or parameter for record-date
 * validation, and may be applied more than once to the same target. The Enterprise Library
 * framework calls DoCreateValidator to turn each applied attribute into a
 * PAssistJotoKirokuDateValidator.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace V03.ELDAREX.FR.Common.Validation
{
    /// <summary>
    /// 記録日の検証を行うための属性。
    /// </summary>
    [AttributeUsage(
        AttributeTargets.Field | AttributeTargets.Method |
        AttributeTargets.Property | AttributeTargets.Class |
        AttributeTargets.Parameter,
        AllowMultiple = true,
        Inherited = false)]
    public class PAssistJotoKirokuDateValidatorAttribute : ValueValidatorAttribute
    {
        /// <summary>
        /// <see cref="PAssistJotoKirokuDateValidatorAttribute"/>クラスの新しいインスタンスを初期化します。
        /// </summary>
        public PAssistJotoKirokuDateValidatorAttribute()
        {
        }

        /// <summary>
        /// この属性に対応する <see cref="PAssistJotoKirokuDateValidator"/> インスタンスを作成します。
        /// </summary>
        /// <param name="targetType">検証対象である値のタイプ</param>
        /// <returns>設定値から作成された <see cref="PAssistJotoKirokuDateValidator"/> インスタンス</returns>
        protected override Validator DoCreateValidator(Type targetType)
        {
            // The attribute has no settings of its own, so only the inherited message template,
            // tag and negation flag are passed on, and each call builds a new validator.
            return new PAssistJotoKirokuDateValidator(
                MessageTemplate, Tag, Negated);
        }
    }
}
