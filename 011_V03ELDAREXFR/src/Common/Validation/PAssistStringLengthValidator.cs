/*
 * Checks that a value's text passes StringChecks.IsStringLength for a fixed positive length given
 * at construction. The constructor rejects zero or negative lengths, and DoValidate lets null and
 * empty values through. Any other value is logged when the check result equals Negated. The length
 * is passed into the message so templates can show it.
 */
using System;
using System.Globalization;
using Terasoluna;
using Terasoluna.Validation.Properties;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using V03.ELDAREX.FR.Common.Utils;

namespace V03.ELDAREX.FR.Common.Validation
{
    /// <summary>
    /// 文字列が特定の長さであることを検証するValidatorです。
    /// </summary>
    public class PAssistStringLengthValidator : ValueValidator
    {
        /// <summary>
        /// Required length. The constructor guarantees it is at least 1.
        /// </summary>
        private int _valueLength;

        /// <summary>
        /// <see cref="PAssistStringLengthValidator" /> クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="valueLength">検証対象の文字列が満たさなければならない長さ</param>
        /// <param name="messageTemplate">検証に失敗した場合にログ記録されるメッセージのメッセージテンプレート。</param>
        /// <param name="tag">この Validator を識別する任意のタグ。</param>
        /// <param name="negated">比較対象の演算子を反対にする場合は true、それ以外の場合は false。</param>
        /// <exception cref="ArgumentOutOfRangeException">
        /// <paramref name="valueLength"/> が 0 以下の場合。
        /// </exception>
        public PAssistStringLengthValidator(int valueLength, string messageTemplate, string tag, bool negated)
            : base(messageTemplate, tag, negated)
        {
            // A length of 0 or below throws ArgumentOutOfRangeException, so the validator is never
            // built with a length that cannot be checked.
            if (valueLength <= 0)
            {
                throw new ArgumentOutOfRangeException("valueLength", valueLength,
                    MessageResources.ErrorInvalidArgumentNotGreaterThan.GetMessage("valueLength", 0));
            }

            _valueLength = valueLength;
        }

        /// <summary>
        /// 検証対象の文字列が満たさなければならない長さを取得します。
        /// </summary>
        public int ValueLength
        {
            get { return _valueLength; }
        }

        /// <summary>
        /// 常に <see cref="PAssistValidatorMessages"/> リソース内の "PAssistErrorStringLengthVaridatorOther" に関連付けられたメッセージテンプレートを取得します。
        /// </summary>
        protected override string DefaultNegatedMessageTemplate
        {
            get { return PAssistValidatorMessages.PAssistErrorStringLengthVaridatorOther; }
        }

        /// <summary>
        /// 常に <see cref="PAssistValidatorMessages"/> リソース内の "PAssistErrorStringLengthVaridator" に関連付けられたメッセージテンプレートを取得します。
        /// </summary>
        protected override string DefaultNonNegatedMessageTemplate
        {
            get { return PAssistValidatorMessages.PAssistErrorStringLengthVaridator; }
        }

        protected override string GetMessage(object objectToValidate, string key)
        {
            // The template may use {0} for the value, {1} for the key, {2} for the tag and {3} for
            // the required length.
            return string.Format(
                CultureInfo.CurrentUICulture,
                MessageTemplate,
                objectToValidate,
                key,
                Tag,
                ValueLength);
        }

        protected override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            // A missing results collection is rejected first. Null and empty values then return
            // without a check.
            ArgumentChecker.CheckNotNull("validationResults", validationResults);

            if (objectToValidate == null)
            {
                return;
            }

            string targetValue = objectToValidate.ToString();

            if (targetValue.Length == 0)
            {
                return;
            }

            // Every value is compared through its ToString text. A result equal to Negated counts
            // as a failure.
            if (StringChecks.IsStringLength(targetValue, ValueLength) == Negated)
            {
                LogValidationResult(validationResults, GetMessage(targetValue, key), currentTarget, key);
            }
        }
    }
}
