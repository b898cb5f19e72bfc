/*
 * Checks a record-date value and logs warning W0021 when it fails, but only while the shared
 * settings' SeikyubiCheckUmu switch is on. DoValidate reads the settings singleton, lets null
 * values through, and passes the value's string form to StringChecks.IsValidKirokuDate. Both
 * default message templates are W0021, and the logged result also uses W0021 directly. GetMessage
 * fills the template's {0}, {1} and {2} slots with the value, key and tag.
 */
using System;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Common.Utils;

namespace V03.ELDAREX.FR.Common.Validation
{
    /// <summary>
    /// 記録日の検証を行います。
    /// </summary>
    public class PAssistJotoKirokuDateValidator : ValueValidator
    {
        /// <summary>
        /// <see cref="PAssistJotoKirokuDateValidator"/>クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="messageTemplate">検証に失敗した場合にログ記録されるメッセージのメッセージテンプレート</param>
        /// <param name="tag">このValidatorを識別する任意のタグ</param>
        /// <param name="negated">比較対象の演算子を反対にする場合はtrue、それ以外の場合はfalse</param>
        public PAssistJotoKirokuDateValidator(string messageTemplate, string tag, bool negated)
            : base(messageTemplate, tag, negated)
        {
        }

        /// <summary>
        /// 常に<see cref="WarnMessages.W0021"/>のメッセージテンプレートを取得します。
        /// </summary>
        protected override string DefaultNegatedMessageTemplate
        {
            get
            {
                return WarnMessages.W0021;
            }
        }

        /// <summary>
        /// 常に<see cref="WarnMessages.W0021"/>のメッセージテンプレートを取得します。
        /// </summary>
        protected override string DefaultNonNegatedMessageTemplate
        {
            get
            {
                return WarnMessages.W0021;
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
            // The template's placeholders map as follows: {0} is the validated object, {1} is the
            // key and {2} is the tag.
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
            // The settings instance is fetched before the null check, so it is read even for
            // values that return immediately.
            SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();

            // A null value is treated as passing and adds nothing to validationResults.
            if (objectToValidate == null)
            {
                return;
            }

            string targetValue = objectToValidate.ToString();

            string seikyubiCheckUmuFlg;
            // The boolean setting is turned into one of the CommonCode flag constants, and that
            // flag is compared against ARI below. As a result, the date check runs only when
            // SeikyubiCheckUmu is true.
            if (settingsAdapter.Data.SeikyubiCheckUmu)
            {
                seikyubiCheckUmuFlg = CommonCode.SEIKYUBICHECKUMUFLG_ARI;
            }
            else
            {
                seikyubiCheckUmuFlg = CommonCode.SEIKYUBICHECKUMUFLG_NASHI;
            }

            // Comparing the check result with Negated covers both modes. With Negated false, an
            // invalid date gives false == false, so W0021 is logged. With Negated true, a valid
            // date is the one that gets logged.
            if (seikyubiCheckUmuFlg.Equals(CommonCode.SEIKYUBICHECKUMUFLG_ARI) && StringChecks.IsValidKirokuDate(targetValue) == Negated)
            {
                LogValidationResult(validationResults, WarnMessages.W0021, currentTarget, key);
            }
        }
    }
}
