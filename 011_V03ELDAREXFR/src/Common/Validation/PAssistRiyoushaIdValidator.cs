/*
 * Checks a user ID through StringChecks.IsHankakuString, but only when the configured read and
 * output CSV format names both allow the check. DoValidate reads both names from the
 * SettingsAdapter singleton on every call, so a change in settings affects the next validation.
 * Null or empty values pass. A failure is logged when the check result equals Negated, and the
 * message template can use the value, key and tag.
 */
using System;
using System.Globalization;
using Terasoluna;
using Terasoluna.Validation.Properties;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Common.Utils;

namespace V03.ELDAREX.FR.Common.Validation
{
    /// <summary>
    /// 利用者IDの検証を行います。
    /// </summary>
    public class PAssistRiyoushaIdValidator : ValueValidator
    {
        /// <summary>
        /// <see cref="PAssistRiyoushaIdValidator"/>クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="messageTemplate">検証に失敗した場合にログ記録されるメッセージのメッセージテンプレート</param>
        /// <param name="tag">このValidatorを識別する任意のタグ</param>
        /// <param name="negated">比較対象の演算子を反対にする場合はtrue、それ以外の場合はfalse</param>
        public PAssistRiyoushaIdValidator(string messageTemplate, string tag, bool negated)
            : base(messageTemplate, tag, negated)
        {
        }

        /// <summary>
        /// 常に<see cref="PAssistValidatorMessages"/>
        /// リソース内の"PAssistErrorRiyoushaIdValidatorOther"に関連付けられたメッセージテンプレートを取得します。
        /// </summary>
        protected override string DefaultNegatedMessageTemplate
        {
            get
            {
                // Template used when Negated is true and no MessageTemplate was given.
                return PAssistValidatorMessages.PAssistErrorRiyoushaIdValidatorOther;
            }
        }

        /// <summary>
        /// 常に<see cref="PAssistValidatorMessages"/>リソース内
        /// の "PAssistErrorRiyoushaIdValidator" に関連付けられたメッセージテンプレートを取得します。
        /// </summary>
        protected override string DefaultNonNegatedMessageTemplate
        {
            get
            {
                return PAssistValidatorMessages.PAssistErrorRiyoushaIdValidator;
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

            // Null and, below, empty values pass without any check.
            if (objectToValidate == null)
            {
                return;
            }

            string targetValue = objectToValidate.ToString();

            if (targetValue.Length == 0)
            {
                return;
            }

            // Settings are read on every call, not cached in the validator.
            SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();

            string yomikomiCsvFormatShubetsu = settingsAdapter.Data.YomikomiCSVFormatName;
            string shutsuryokuCsvFormatShubetsu = settingsAdapter.Data.ShutsuryokuCSVFormatName;

            bool yomikomiHankakuAndNoMatching;
            // The read-side check is turned off only when the read format name starts with "0" and
            // is not CommonCode.CSVFORMATSHOKITI_ASSIST. A name that does not start with "0", or
            // that equals that constant, turns the check on.
            if (yomikomiCsvFormatShubetsu.StartsWith("0") && !CommonCode.CSVFORMATSHOKITI_ASSIST.Equals(yomikomiCsvFormatShubetsu))
            {
                yomikomiHankakuAndNoMatching = false;
            }
            else
            {
                yomikomiHankakuAndNoMatching = true;
            }

            bool shutsuryokuHankakuAndNoMatching;
            // The && binds before the ||. The output-side check is turned off when the name starts
            // with "0" and is not CSVFORMATSHOKITI_ASSIST, or when the name equals
            // CSVFORMATSHOKITI_YYK, whatever its first character.
            if (shutsuryokuCsvFormatShubetsu.StartsWith("0") && !CommonCode.CSVFORMATSHOKITI_ASSIST.Equals(shutsuryokuCsvFormatShubetsu) || CommonCode.CSVFORMATSHOKITI_YYK.Equals(shutsuryokuCsvFormatShubetsu))
            {
                shutsuryokuHankakuAndNoMatching = false;
            }
            else
            {
                shutsuryokuHankakuAndNoMatching = true;
            }

            // IsHankakuString is called only when both sides allow the check. Without negation a
            // false result is logged, and with negation a true result is logged.
            if (yomikomiHankakuAndNoMatching && shutsuryokuHankakuAndNoMatching && StringChecks.IsHankakuString(targetValue) == Negated)
            {
                LogValidationResult(validationResults, GetMessage(targetValue, key), currentTarget, key);
            }
        }
    }
}
