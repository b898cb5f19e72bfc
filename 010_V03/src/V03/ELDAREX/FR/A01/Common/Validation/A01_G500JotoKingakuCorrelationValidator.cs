/*
 * Validates an amount on A01_G500ViewNestedData against its JotoKubun and the
 * ZengakuJyotoJiKingakuNyuryoku setting. It logs W0026 or W0027 when the amount must pass the
 * IsKingakuString check with the bounds 1 and 9999999999 and does not. The attribute class at the
 * end lets the Enterprise Library validation block place this check on a member, passing the
 * attribute's MessageTemplate, Tag and Negated into the validator. When neither branch in
 * DoValidate matches, nothing is logged.
 */
using System;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.A01.ViewData;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Common.Utils;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace V03.ELDAREX.FR.A01.Common.Validation
{
    /// <summary>
    /// A01_G500画面の譲渡金額の整合性を検証するクラス
    /// </summary>
    class A01_G500JotoKingakuCorrelationValidator : ValueValidator
    {
        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="messageTemplate">エラーメッセージ</param>
        /// <param name="tag">エラー時に使用するタグ名称</param>
        /// <param name="negated">大小フラグ</param>
        public A01_G500JotoKingakuCorrelationValidator(string messageTemplate, string tag, bool negated)
            : base(messageTemplate, tag, negated)
        { }

        /// <summary>
        /// 条件付きエラーメッセージ
        /// </summary>
        protected override string DefaultNegatedMessageTemplate
        {
            get { return WarnMessages.W0026; }
        }

        /// <summary>
        /// 条件付きエラーメッセージ
        /// </summary>
        protected override string DefaultNonNegatedMessageTemplate
        {
            get { return WarnMessages.W0026; }
        }

        /// <summary>
        /// エラーメッセージ
        /// </summary>
        protected override string GetMessage(object objectToValidate, string key)
        {
            // The template receives the validated value as {0}, the key as {1} and the Tag as {2}.
            return string.Format(System.Globalization.CultureInfo.CurrentUICulture,
                MessageTemplate, objectToValidate, key, Tag);
        }

        /// <summary>
        /// 検証を行う
        /// </summary>
        protected override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            SettingsAdapter settings = SettingsAdapter.GetInstance();
            // A null value becomes an empty string, so the amount check below still runs on it
            // rather than ToString throwing.
            string zengakuJoTojiKingaku = objectToValidate == null ? string.Empty : objectToValidate.ToString();
            // The cast throws InvalidCastException for any other target type, so this validator
            // only belongs on members of A01_G500ViewNestedData.
            var data = (A01_G500ViewNestedData)currentTarget;
            string jotoKbn = data.JotoKubun;
            string zengakuJoTojiKingakuFlg;

            //全額譲渡・質入時金額入力の有無を判定
            if (settings.Data.ZengakuJyotoJiKingakuNyuryoku)
            {
                zengakuJoTojiKingakuFlg = CommonCode.ZENGAKUJOTOJIKINGAKUNYURYOKUKAHI_SURU;
            }
            else
            {
                zengakuJoTojiKingakuFlg = CommonCode.ZENGAKUJOTOJIKINGAKUNYURYOKUKAHI_SHINAI;
            }

            // The constant is the receiver of Equals, so a null JotoKubun fails the match instead
            // of throwing. ZENGAKU with the setting off, and any kubun other than ZENGAKU or
            // ICHIBU, skip the amount check entirely.
            if (CommonCode.JYOTOKBN_ZENGAKU.Equals(jotoKbn) 
                && zengakuJoTojiKingakuFlg.Equals(CommonCode.ZENGAKUJOTOJIKINGAKUNYURYOKUKAHI_SURU))
            { //譲渡区分で「全額」を選択して、全額譲渡・質入時金額入力が「する」の場合
                //漢定チェック
                if (!StringChecks.IsKingakuString(zengakuJoTojiKingaku, 1, 9999999999m, "Inclusive_Inclusive"))
                {
                    // The logged message is the WarnMessages text itself, not GetMessage output,
                    // so the MessageTemplate given to the attribute does not change what is logged
                    // here.
                    base.LogValidationResult(validationResults, WarnMessages.W0026, currentTarget, key);
                }
            }
            else if (CommonCode.JYOTOKBN_ICHIBU.Equals(jotoKbn))
            { //譲渡区分で「一部」を選択して、全額譲渡・質入時金額入力は「する」「しない」問わない場合
                //漢定チェック
                if (!StringChecks.IsKingakuString(zengakuJoTojiKingaku, 1, 9999999999m, "Inclusive_Inclusive"))
                {
                    // ICHIBU runs the same amount check whatever the setting says, and a failure
                    // is reported as W0027 instead of W0026.
                    base.LogValidationResult(validationResults, WarnMessages.W0027, currentTarget, key);
                }
            }
        }

    }

    /// <summary>
    /// A01_G500画面の譲渡金額の整合性を検証するクラス
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter, AllowMultiple = true, Inherited = false)]
    public class A01_G500JotoKingakuCorrelationValidatorAttribute : ValueValidatorAttribute
    {
        /// <summary>
        /// 作成
        /// </summary>
        /// <param name="targetType">対象型</param>
        /// <returns>バリデータクラス</returns>
        protected override Validator DoCreateValidator(Type targetType)
        {
            return new A01_G500JotoKingakuCorrelationValidator(MessageTemplate, Tag, Negated);
        }
    }
}
