/*
 * An Enterprise Library value validator that reports a blank transfer amount. It checks nothing
 * when the row's transfer kind is full-amount and the setting disallows amount entry for full
 * transfers. DoValidate makes the decision, IsBlankData treats null or whitespace-only text as
 * blank, and GetMessage fills the template. The Negated flag inverts the outcome and selects the
 * invalid-input template instead of the required template.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Terasoluna.Validation.Properties;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using System.Globalization;
using V03.ELDAREX.FR.A01.ViewData;
using VALNOLIX.ELDAREX.FR.Common.Code;
using Terasoluna;
using VALNOLIX.ELDAREX.FR.Common.Settings;

namespace V03.ELDAREX.FR.A01.Common.Validation
{
    /// <summary>
    /// A01添付資料取込_参加者情報登録タブで使用するカスタムバリデーター
    /// </summary>
    public class A01_G300JotoKingakuRequiredValidator : ValueValidator
    {
        private static SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();

        /// <summary>
        /// A01_G300JotoKingakuRequiredValidatorのコンストラクタです。
        /// </summary>
        /// <param name="messageTemplate">ルールに違反した場合に
        /// Validationメッセージとして表示されるテンプレート文字列</param>
        /// <param name="tag">Validationメッセージ中で使用されるタグ</param>
        /// <param name="negated">バリデーションを反転する必要があるかどうかを表す値。
        /// バリデーション結果を反転させる場合はtrue。</param>
        public A01_G300JotoKingakuRequiredValidator(
            string messageTemplate, string tag, bool negated)
            : base(messageTemplate, tag, negated)
        { }

        /// <summary>
        /// 反転バリデータのデフォルトのMessageTemplate プロパティ値を取得します。
        /// </summary>
        protected override string DefaultNegatedMessageTemplate
        {
            get
            {
                return ValidationMessageResources.ErrorRequiredValidatorInvalidInput.MessageTemplate;
            }
        }
        /// <summary>
        /// 反転バリデータでないデフォルトのMessageTemplateプロパティ値を取得します。
        /// </summary>
        protected override string DefaultNonNegatedMessageTemplate
        {
            get
            {
                return ValidationMessageResources.ErrorRequiredValidatorIsRequired.MessageTemplate;
            }
        }

        /// <summary>
        /// Validationメッセージを生成します。
        /// </summary>
        /// <param name="objectToValidate">検査対象オブジェクト</param>
        /// <param name="key">Validationメッセージ中で使用されるキー</param>
        /// <returns>Validationメッセージ文字列</returns>
        protected override string GetMessage(object objectToValidate, string key)
        {
            // Template placeholders: {0} is the value, {1} the key and {2} the tag, formatted with
            // the current UI culture.
            return string.Format(
                CultureInfo.CurrentUICulture,
                this.MessageTemplate,
                objectToValidate,
                key,
                this.Tag);

        }
        /// <summary>
        /// 検査を行います。
        /// </summary>
        /// <param name="objectToValidate">検査対象オブジェクト</param>
        /// <param name="currentTarget">検査対象オブジェクトが属するオブジェクト
        /// あるいは、パラメータ･プロパティ･フィールドなどの
        /// 検査対象オブジェクト自身</param>
        /// <param name="key">Validation結果設定用のキー やプロパティ名、
        /// 検査対象オブジェクトの名称などを使用可能</param>
        /// <param name="validationResults">Validation結果</param>
        protected override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            ArgumentChecker.CheckNotNull("validationResults", validationResults);

            // The boolean setting is mapped to a code so it can be compared with the no-entry code
            // below.
            string zengakuJoto = settingsAdapter.Data.ZengakuJyotoJiKingakuNyuryoku ? CommonCode.ZENGAKUJOTOJIKINGAKUNYURYOKUKAHI_SURU
                                                                                     : CommonCode.ZENGAKUJOTOJIKINGAKUNYURYOKUKAHI_SHINAI;

            string zengakuJotoKbn = CommonCode.JYOTOKBN_ZENGAKU.ToString();
            // The current target must be the nested row view data; any other type makes this cast
            // throw InvalidCastException.
            string currentTargetKbn = ((A01_G300ViewNestedData)currentTarget).JotoKubun;
            if (zengakuJotoKbn.Equals(currentTargetKbn) &&
                 zengakuJoto.Equals(CommonCode.ZENGAKUJOTOJIKINGAKUNYURYOKUKAHI_SHINAI))
            {
                return;
            }

            // Reports when blankness differs from Negated: a blank value fails normally, and with
            // Negated true a non-blank value fails instead.
            if (IsBlankData(objectToValidate) != this.Negated)
            {
                this.LogValidationResult(
                    validationResults,
                    this.GetMessage(objectToValidate, key),
                    currentTarget,
                    key);
            }

        }

        /// <summary>
        /// 検査対象オブジェクトが Null か、長さが 0 かを検査します。
        /// </summary>
        /// <param name="data">objectToValidate</param>
        /// <returns>検査に不合格ならtrue、合格ならfalse</returns>
        protected virtual bool IsBlankData(object data)
        {
            // Example: "  " trims to length 0 and counts as blank; the number 0 gives "0" and does
            // not.
            return data == null || data.ToString().Trim().Length == 0;
        }
    }
}
