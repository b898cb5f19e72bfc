/*
 * Supplies an Enterprise Library validation attribute and its validator for a bank code input. The
 * attribute can be placed on a class, member or parameter, and it builds the validator from its
 * MessageTemplate, Tag and Negated settings. The validator checks the value with
 * Z99001Util.KinyuuKikanCheck and logs W0003 when that check returns false. The check is skipped
 * when a result with the same key already exists, so an earlier failure on the same member
 * suppresses it.
 */
using System;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Z99.Common;

namespace V03.ELDAREX.FR.Common.Validation
{
    #region クラスの説明
    // --------------------------------------------------------------------------------------------------
    // クラス名称   : A01_BankCdValidatorAttribute
    // クラス概要   : API-01の全モバ金融機関コード会社がインプットの際のフレームワークバリデーションで使用するクラス
    // --------------------------------------------------------------------------------------------------
    #endregion

    /// <summary>
    /// A01_BankCdValidatorAttribute
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter, AllowMultiple = true, Inherited = false)]
    public class A01_BankCdValidatorAttribute : ValueValidatorAttribute
    {
        /// <summary>
        /// コンストラクター
        /// </summary>
        public A01_BankCdValidatorAttribute() { }

        /// <summary>
        /// DoCreateValidator
        /// </summary>
        /// <param name="targetType">Type</param>
        /// <returns>A01_BankCdValidator</returns>
        protected override Microsoft.Practices.EnterpriseLibrary.Validation.Validator DoCreateValidator(Type targetType)
        {
            // The validation framework calls this for the annotated target. targetType is not
            // used, so the same validator is built for any member type.
            return new A01_BankCdValidator(this.MessageTemplate, this.Tag, this.Negated);
        }
    }

    #region クラスの説明
    // --------------------------------------------------------------------------------------------------
    // クラス名称   : A01_BankCdValidator
    // クラス概要   : API-01の全モバ金融機関コード会社がインプットの際に
    //                フレームワークバリデーションとしてチェックを行うためのバリデータークラス
    // --------------------------------------------------------------------------------------------------
    #endregion

    /// <summary>
    /// A01_BankCdValidator
    /// </summary>
    public class A01_BankCdValidator : ValueValidator
    {
        /// <summary>
        /// コンストラクター
        /// </summary>
        /// <param name="messageTemplate">messageTemplate</param>
        /// <param name="tag">tag</param>
        /// <param name="negated">negated</param>
        public A01_BankCdValidator(string messageTemplate, string tag, bool negated)
            : base(messageTemplate, tag, negated)
        {
        }

        /// <summary>
        /// DefaultNegatedMessageTemplate
        /// </summary>
        protected override string DefaultNegatedMessageTemplate
        {
            // Both default templates return W0003, so the default message is the same whether or
            // not the validator is negated.
            get { return WarnMessages.W0003; }
        }

        /// <summary>
        /// DefaultNonNegatedMessageTemplate
        /// </summary>
        protected override string DefaultNonNegatedMessageTemplate
        {
            get { return WarnMessages.W0003; }
        }

        /// <summary>
        /// GetMessage
        /// </summary>
        /// <param name="objectToValidate">Object</param>
        /// <param name="key">key</param>
        /// <returns>Message</returns>
        protected override string GetMessage(object objectToValidate, string key)
        {
            // The template receives the validated value as {0}, the key as {1} and the tag as {2}.
            // For example, a template "{1} is invalid" with key BankCd yields "BankCd is invalid".
            return string.Format(
                CultureInfo.CurrentUICulture,
                this.MessageTemplate,
                objectToValidate,
                key,
                this.Tag);
        }

        /// <summary>
        /// DoValidator
        /// </summary>
        /// <param name="objectToValidate">Object</param>
        /// <param name="currentTarget">currentTarget</param>
        /// <param name="key">key</param>
        /// <param name="validationResults">ValidationResults</param>
        protected override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            // 同じ項目のエラーが既に出ていたら金融機関コードチェックは行わない
            bool result = true;

            // Scans the results gathered so far; a single entry with the same key is enough to
            // skip the check. A member that already failed, for instance on an earlier length
            // check, therefore gets no added bank-code message, so the outcome depends on other
            // validators for that member running first.
            foreach (ValidationResult vr in validationResults)
            {
                if (vr.Key.Equals(key))
                {
                    result = false;
                }
            }

            if (result)
            {
                // A null value reaches KinyuuKikanCheck as null rather than being converted to
                // text, so that method decides how a missing value is treated.
                string s = null;

                if (objectToValidate != null)
                {
                    s = objectToValidate.ToString();
                }

                // The message passed on failure is W0003 directly rather than
                // this.MessageTemplate.
                if (false == Z99001Util.KinyuuKikanCheck(s))
                {
                    this.LogValidationResult(validationResults, WarnMessages.W0003, currentTarget, key);
                }
            }
        }
    }
}
