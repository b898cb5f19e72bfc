/*
 * Makes the amount on A01_G510ViewData required unless JotoKubun is ZENGAKU and the
 * ZengakuJyotoJiKingakuNyuryoku setting is off, in which case the value is not examined. Blankness
 * is decided by IsBlankData and compared with Negated. The message comes from GetMessage, so it
 * uses either the attribute's MessageTemplate or the required-field templates from the Terasoluna
 * resources. The attribute class creates the validator with the attribute's MessageTemplate, Tag
 * and Negated.
 */
using System;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Terasoluna;
using Terasoluna.Validation.Properties;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using VALNOLIX.ELDAREX.FR.Common.Code;
using V03.ELDAREX.FR.A01.ViewData;

namespace V03.ELDAREX.FR.A01.Common.Validation
{
    /// <summary>
    /// A01_G510画面の譲渡金額の存在チェックを行うバリデータクラス
    /// </summary>
    public class A01_G510JotoKingakuRequiredValidator : ValueValidator
    {
        /// <summary>
        /// Fetched once when the type is initialized and shared by every instance, although its
        /// Data is still read on each DoValidate call.
        /// </summary>
        private static SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="messageTemplate">エラーメッセージ</param>
        /// <param name="tag">エラー時に使用するタグ名称</param>
        /// <param name="negated">存在チェックフラグ</param>
        public A01_G510JotoKingakuRequiredValidator(string messageTemplate, string tag, bool negated)
            : base(messageTemplate, tag, negated)
        { }


        /// <summary>
        /// 条件付きエラーメッセージ
        /// </summary>
        protected override string DefaultNegatedMessageTemplate
        {
            get { return ValidationMessageResources.ErrorRequiredValidatorInvalidInput.MessageTemplate; }
        }

        /// <summary>
        /// 条件付きエラーメッセージ
        /// </summary>
        protected override string DefaultNonNegatedMessageTemplate
        {
            get { return ValidationMessageResources.ErrorRequiredValidatorIsRequired.MessageTemplate; }
        }

        /// <summary>
        /// エラーメッセージ
        /// </summary>
        protected override string GetMessage(object objectToValidate, string key)
        {
            return string.Format(CultureInfo.CurrentUICulture, MessageTemplate, objectToValidate, key, Tag);
        }

        /// <summary>
        /// 検証を行う
        /// </summary>
        protected override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            ArgumentChecker.CheckNotNull("validationResults", validationResults);

            string zengakuJoTojiKingakuFlg;

            //全額譲渡・質入時金額入力の有無を判定
            if (settingsAdapter.Data.ZengakuJyotoJiKingakuNyuryoku)
            {
                zengakuJoTojiKingakuFlg = CommonCode.ZENGAKUJOTOJIKINGAKUNYURYOKUKAHI_SURU;
            }
            else
            {
                zengakuJoTojiKingakuFlg = CommonCode.ZENGAKUJOTOJIKINGAKUNYURYOKUKAHI_SHINAI;
            }

            // Both values are strings here, so the comparison is by value; a null JotoKubun fails
            // the match and the field is then treated as required.
            string jotoFlg = CommonCode.JYOTOKBN_ZENGAKU.ToString(); ;
            // The cast needs the validated object to be A01_G510ViewData; any other target throws
            // InvalidCastException.
            string jotoKbn = ((A01_G510ViewData)currentTarget).JotoKubun;
            if (jotoFlg.Equals(jotoKbn) && zengakuJoTojiKingakuFlg.Equals(CommonCode.ZENGAKUJOTOJIKINGAKUNYURYOKUKAHI_SHINAI))
            { //譲渡区分で「全額」を選択して、全額譲渡・質入時金額入力が「しない」の場合
                return;
            }

            // With Negated false an error is logged when the value is blank, and with Negated true
            // when it is not blank. For example, "  " with Negated false is blank, true != false,
            // so the required message is logged.
            if (IsBlankData(objectToValidate) != Negated)
            {
                base.LogValidationResult(validationResults, GetMessage(objectToValidate, key), currentTarget, key);
            }
        }

        /// <summary>
        /// 空データであるかをチェックする
        /// </summary>
        /// <param name="data">チェック対象値</param>
        /// <returns>空ならTrue</returns>
        protected virtual bool IsBlankData(object data)
        {
            // Whitespace-only text counts as blank because of Trim, so " " gives length 0;
            // non-string values are judged by their ToString text.
            return data == null || data.ToString().Trim().Length == 0;
        }
    }

    /// <summary>
    /// A01_G510画面の譲渡金額の存在チェックを行うバリデータクラス
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter, AllowMultiple = true, Inherited = false)]
    public class A01_G510JotoKingakuRequiredValidatorAttribute : ValueValidatorAttribute
    {
        /// <summary>
        /// 作成
        /// </summary>
        /// <param name="targetType">対象型</param>
        /// <returns>バリデータクラス</returns>
        protected override Validator DoCreateValidator(Type targetType)
        {
            return new A01_G510JotoKingakuRequiredValidator(MessageTemplate, Tag, Negated);
        }
    }
}
