/*
 * Validation Application Block validator that checks a value against the
 * StringChecks.IsIraininRefNoString rule. DoValidate turns the value into text, skips null and
 * empty input, and records a result when the rule's outcome equals Negated. GetMessage then fills
 * in the chosen template. The two default template properties supply the message when no explicit
 * template is given, one for each setting of negated.
 */
using System.Globalization;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Terasoluna;
using ELDAREX.FR.Common.Utils;

namespace ELDAREX.FR.Common.Validation
{
    /// <summary>
    /// 依頼人参照番号のバリデータークラスです。
    /// </summary>
    public class PAssistIraininRefNoStringValidator : ValueValidator
    {
        /// <summary>
        /// ValueValidatorの抽象プロパティの実装です。
        /// </summary>
        protected override string DefaultNegatedMessageTemplate
        {
            get
            {
                return PAssistValidatorMessages.PAssistErrorIraininRefNoStringVaridatorOther;
            }
        }

        /// <summary>
        /// ValueValidatorの抽象プロパティの実装です。
        /// </summary>
        protected override string DefaultNonNegatedMessageTemplate
        {
            get
            {
                return PAssistValidatorMessages.PAssistErrorIraininRefNoStringVaridator;
            }
        }

        #region コンストラクタ
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public PAssistIraininRefNoStringValidator(
            string messageTemplate,
            string tag, bool negated) : base(messageTemplate, tag, negated)
        {
        }
            #endregion コンストラクタ

            #region ValueValidatorの実装
        /// <summary>
        /// <para>
        /// 検証に失敗した場合に使用するメッセージを取得します。</para>
        /// <para>このメソッドはオーバーライドして使用することを想定しています。</para>
        /// <para>
        /// <see cref="ValueValidator.MessageTemplate"/>が指定されている場合は
        /// そちらのメッセージテンプレートが使用されます。</para>
        /// </summary>
        /// <param name="objectToValidate">検証するオブジェクト。</param>
        /// <param name="key">検証対象の識別に使用するキー。</param>
        /// <returns>
        /// 検証で使用するメッセージ。
        /// </returns>
        protected override string GetMessage(object objectToValidate, string key)
        {
            // Placeholders available to the template: {0} is the value as text, {1} is the key,
            // and {2} is the Tag.
            return string.Format(CultureInfo.CurrentUICulture,
                this.MessageTemplate,
                objectToValidate,
                key,
                this.Tag);
        }

        /// <summary>
        /// <para>
        /// オブジェクトを検証します。</para>
        /// <para>このメソッドはオーバーライドして使用することを想定しています。</para>
        /// </summary>
        /// <param name="objectToValidate">検証するオブジェクト。</param>
        /// <param name="currentTarget">検証対象オブジェクトを含むオブジェクト。
        /// プロパティを検証する場合、プロパティのオーナーオブジェクト。<br />
        /// 検証対象のオブジェクトがプロパティ値以外である場合は null。</param>
        /// <param name="key">検証対象の識別に使用するキー。</param>
        /// <param name="validationResults">
        /// 検証結果を蓄積する <see cref="ValidationResults"/>。
        /// </param>
        protected override void DoValidate(object objectToValidate,
            object currentTarget,
            string key,
            ValidationResults validationResults)
        {
            // The results collection is checked before any skip, so this check applies even when
            // the value is null or empty.
            ArgumentChecker.CheckNotNull("validationResults", validationResults);

            // Null and empty values pass this validator. A required-value rule has to be attached
            // separately.
            if (objectToValidate == null)
            {
                // 検証対象オブジェクトがnullならスキップ
                return;
            }

            // オブジェクト文字列化
            string targetStr = objectToValidate.ToString();

            if (targetStr.Length == 0)
            {
                // 文字列長0ならスキップ
                return;
            }
            // Without negation, a value fails when the rule returns false. With negation, it fails
            // when the rule returns true; for example, Negated=true and a conforming value logs an
            // error.
            if (StringChecks.IsIraininRefNoString(targetStr) == this.Negated)
            {
                this.LogValidationResult(validationResults,
                    this.GetMessage(targetStr, key), currentTarget, key);
            }
        }
        #endregion ValueValidatorの実装
    }
}
