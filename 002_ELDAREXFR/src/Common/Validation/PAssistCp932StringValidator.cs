/*
 * Checks that a value's text uses only CP932 characters, or with Negated set that it does not, and
 * records a failure in the given results with a message built from the value, the property name
 * and the tag.
 */
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using ELDAREX.FR.Common.Utils;
using Terasoluna;

namespace ELDAREX.FR.Common.Validation{
    /// <summary>
    /// Cp932文字チェックを行う<see cref="PAssistValidatorAttribute"/>のバリデータです。
    /// </summary>
    public class PAssistCp932StringValidator : ValueValidator{

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="messageTemplate">メッセージテンプレート</param>
        /// <param name="tag">タグ</param>
        /// <param name="negated">真偽値</param>
        public PAssistCp932StringValidator(string messageTemplate,string tag,bool negated) : base(messageTemplate,tag,negated) {}

        /// <summary>
        /// Cp932文字のみで構成されている場合のエラーメッセージ定義
        /// </summary>
        protected override string DefaultNegatedMessageTemplate{
            // With Negated set, a failure means the text was all CP932, so this message is the one
            // used.
            get{ return PAssistValidatorMessages.PAssistErrorCp932StringVaridatorOther; }
        }

        /// <summary>
        /// Cp932以外の文字が含まれている場合のエラーメッセージ定義
        /// </summary>
        protected override string DefaultNonNegatedMessageTemplate{
            get{ return PAssistValidatorMessages.PAssistErrorCp932StringVaridator; }
        }

        /// <summary>
        /// デフォルトのメッセージテンプレート取得
        /// </summary>
        /// <param name="objectToValidate">データチェック対象値</param>
        /// <param name="key">エラーメッセージに埋め込む任意の文字列</param>
        /// <returns></returns>
        protected override string GetMessage(object objectToValidate, string key){
            // The message template can use {0} for the checked text, {1} for the property name and
            // {2} for the tag.
            return string.Format(CultureInfo.CurrentUICulture, this.MessageTemplate, objectToValidate, key, Tag);
        }

        /// <summary>
        /// データの入力検証処理を行います。
        /// </summary>
        /// <param name="objectToValidate">データチェック対象値</param>
        /// <param name="currentTarget">現在チェックを行っているプロパティを持つオブジェクト（スタック再頭部）</param>
        /// <param name="key">検証対象のプロパティ名</param>
        /// <param name="validationResults">バリデーション結果の格納先</param>
        protected override void DoValidate(object objectToValidate, object currentTarget,string key, ValidationResults validationResults){
            // 引数チェック
            ArgumentChecker.CheckNotNull("validationResults", validationResults);
            // Null and empty values always pass; any other object is checked through its ToString
            // text.
            if (objectToValidate == null) { return; }
            string validatingValue = objectToValidate.ToString();
            if (validatingValue.Length == 0) { return; }
            // Comparing with Negated flips the rule: when Negated is false a failure is logged if
            // the text is not all CP932, and when it is true a failure is logged if it is.
            if (StringChecks.IsCp932String(validatingValue) == this.Negated){
                LogValidationResult(validationResults, GetMessage(validatingValue, key), currentTarget, key);
            }
        }
    }
}
