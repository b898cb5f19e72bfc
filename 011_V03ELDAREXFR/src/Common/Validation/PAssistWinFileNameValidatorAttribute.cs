/*
 * Declares an attribute that marks a field, property, method, class or parameter for Windows
 * file-name validation. The Enterprise Library framework calls DoCreateValidator to turn each
 * applied attribute into a PAssistWinFileNameValidator.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace V03.ELDAREX.FR.Common.Validation
{
    /// <summary>
    /// Windowsのファイル名の検証を行うための属性。
    /// </summary>
    [AttributeUsage(
        AttributeTargets.Field | AttributeTargets.Method |
        AttributeTargets.Property | AttributeTargets.Class |
        AttributeTargets.Parameter,
        AllowMultiple = true,
        Inherited = false)]
    public class PAssistWinFileNameValidatorAttribute : ValueValidatorAttribute
    {
        /// <summary>
        /// <see cref="PAssistWinFileNameValidatorAttribute"/>クラスの新しいインスタンスを初期化します。
        /// </summary>
        public PAssistWinFileNameValidatorAttribute()
        {
        }

        /// <summary>
        /// この属性に対応する <see cref="PAssistWinFileNameValidator"/> インスタンスを作成します。
        /// </summary>
        /// <param name="targetType">検証対象である値のタイプ</param>
        /// <returns>設定値から作成された <see cref="PAssistWinFileNameValidator"/> インスタンス</returns>
        protected override Validator DoCreateValidator(Type targetType)
        {
            // The attribute has no settings of its own, so only the inherited message template,
            // tag and negation flag are passed on.
            return new PAssistWinFileNameValidator(
                MessageTemplate, Tag, Negated);
        }
    }
}
