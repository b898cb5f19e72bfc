/*
 * Checks whether a value's text passes StringChecks.IsWinFileNameString, the test for a valid
 * Windows file name. DoValidate lets null and empty values through, so emptiness is left to other
 * validators. Any other value is converted with ToString and logged when the check result equals
 * Negated. Messages come from fixed resource templates with the value, key and tag as arguments.
 */
using System.Globalization;
using Terasoluna;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using V03.ELDAREX.FR.Common.Utils;

namespace V03.ELDAREX.FR.Common.Validation
{
    /// <summary>
    /// Windowsのファイル名として有効であるかを検証します。
    /// </summary>
    public class PAssistWinFileNameValidator : ValueValidator
    {
        /// <summary>
        /// <see cref="PAssistWinFileNameValidator"/>クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="messageTemplate">検証に失敗した場合にログ記録されるメッセージのメッセージテンプレート</param>
        /// <param name="tag">このValidatorを識別する任意のタグ</param>
        /// <param name="negated">比較対象の演算子を反対にする場合はtrue、それ以外の場合はfalse</param>
        public PAssistWinFileNameValidator(string messageTemplate, string tag, bool negated)
            : base(messageTemplate, tag, negated)
        {
        }

        /// <summary>
        /// 常に<see cref="PAssistValidatorMessages"/>
        /// リソース内の"PAssistErrorWinFileNameValidatorOther"に関連付けられたメッセージテンプレートを取得します。
        /// </summary>
        protected override string DefaultNegatedMessageTemplate
        {
            get
            {
                // Template used when Negated is true and no MessageTemplate was given.
                return PAssistValidatorMessages.PAssistErrorWinFileNameValidatorOther;
            }
        }

        /// <summary>
        /// 常に<see cref="PAssistValidatorMessages"/>リソース内
        /// の "PAssistErrorWinFileNameValidator" に関連付けられたメッセージテンプレートを取得します。
        /// </summary>
        protected override string DefaultNonNegatedMessageTemplate
        {
            get
            {
                return PAssistValidatorMessages.PAssistErrorWinFileNameValidator;
            }
        }

        /// <summary>
        /// メッセージを取得します。
        /// </summary>
        /// <param name="objectToValidate">検証対象のオブジェクト</param>
        /// <param name="key">オブジェクトの識別名</param>
        /// <returns>メッセージ</returns>
        protected override string GetMessage(object objectToValidate, string key)
        {
            // The template may use {0} for the value, {1} for the key and {2} for the tag.
            return string.Format(
                CultureInfo.CurrentUICulture,
                MessageTemplate,
                objectToValidate,
                key,
                Tag);
        }

        /// <summary>
        /// 検証処理を実行します。
        /// </summary>
        /// <param name="objectToValidate">検証対象のオブジェクト</param>
        /// <param name="currentTarget">システムがリフレクションを使用して評価する、完全修飾されていないプロパティ名</param>
        /// <param name="key">オブジェクトの識別名</param>
        /// <param name="validationResults">検証結果を格納するオブジェクト</param>
        protected override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            // A missing results collection is rejected before any value is examined.
            ArgumentChecker.CheckNotNull("validationResults", validationResults);

            // Null values pass without a check.
            if (objectToValidate == null)
            {
                return;
            }

            string targetValue = objectToValidate.ToString();

            // Empty text passes, since an empty name is not checked here.
            if (targetValue.Length == 0)
            {
                return;
            }

            // Without negation, a name that fails the check is logged. With negation, a name that
            // passes is logged.
            if (StringChecks.IsWinFileNameString(targetValue) == Negated)
            {
                LogValidationResult(validationResults, GetMessage(targetValue, key), currentTarget, key);
            }
        }
    }
}
