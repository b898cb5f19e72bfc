/*
 * Attribute that places a PAssistStringLengthValidator on a field, parameter, property, class or
 * method. Several can be stacked on one member, and subclasses do not inherit them.
 * DoCreateValidator builds the validator from ValueLength together with the message template, tag
 * and negation flag set on the attribute.
 */
using System;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Terasoluna;


namespace ELDAREX.FR.Common.Validation {
    /// <summary>
    /// <see cref="PAssistStringLengthValidator"/> を生成するための属性クラスです。
    /// </summary>
    [AttributeUsage(
        AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.Class | AttributeTargets.Method,
        AllowMultiple = true,
        Inherited = false)]
    public class PAssistStringLengthValidatorAttribute : ValueValidatorAttribute {

        /// <summary>
        /// <see cref="PAssistStringLengthValidatorAttribute"/> クラスの新しいインスタンスを初期化します。
        /// </summary>
        public PAssistStringLengthValidatorAttribute()
            : base() {
            // Default length of 1. It is replaced when the attribute usage sets ValueLength as a
            // named argument, because named arguments are applied after the constructor.
            this.ValueLength = 1;
        }

        /// <summary>
        /// <see cref="PAssistStringLengthValidator"/> を生成します。
        /// </summary>
        /// <returns>
        /// <see cref="PAssistStringLengthValidator"/> クラスのインスタンス。
        /// </returns>
        protected override Validator DoCreateValidator(Type targetType) {
            // targetType is not used, so the same validator is built for any member type.
            return new PAssistStringLengthValidator(this.ValueLength, MessageTemplate, Tag, Negated);
        }

        #region プロパティ
        /// <summary>
        /// 対象の文字数を取得または設定します。
        /// </summary>
        public int ValueLength {
            get;
            set;
        }
        #endregion プロパティ
    }
}
