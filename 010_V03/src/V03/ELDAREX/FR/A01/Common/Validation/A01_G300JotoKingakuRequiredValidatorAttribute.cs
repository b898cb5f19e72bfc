/*
 * Attribute form of the transfer-amount required validator. Enterprise Library calls
 * DoCreateValidator, which passes this attribute's message template, tag and negation into a new
 * validator. It may be placed several times on classes, methods, properties, fields or parameters
 * and is not inherited.
 */
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Terasoluna.Validation.Properties;
using System;

namespace V03.ELDAREX.FR.A01.Common.Validation
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Property
        | AttributeTargets.Field | AttributeTargets.Parameter, AllowMultiple = true, Inherited = false)]
    /// <summary>
    /// A01添付資料取込_参加者情報登録タブで使用するカスタムバリデーター属性です。
    /// </summary>
    public class A01_G300JotoKingakuRequiredValidatorAttribute : ValueValidatorAttribute
    {
        /// <summary>
        /// A01_G300JotoKingakuRequiredValidatorAttributeのコンストラクタです。
        /// </summary>
        public A01_G300JotoKingakuRequiredValidatorAttribute()
        { }

        /// <summary>
        /// 必須バリデータを作成します。
        /// </summary>
        /// <param name="targetType">作成するバリデータの型</param>
        /// <returns>作成したバリデータ</returns>
        protected override Validator DoCreateValidator(Type targetType)
        {
            return new A01_G300JotoKingakuRequiredValidator(
                this.MessageTemplate,
                this.Tag,
                this.Negated);
        }
    }
}
