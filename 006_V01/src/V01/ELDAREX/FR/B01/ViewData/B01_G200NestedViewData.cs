/*
 * Holds one bank-account entry (user name, kana name, bank, branch, account type and account
 * number) and checks it under the default ruleset NS01. Attribute validators make each field
 * required and bound its form: the name may have at most 15 characters, the kana name at most 30
 * half-width characters, and bank, branch and account number must be numeric with exactly 4, 3 and
 * 7 characters. Because the class is marked for self-validation, the NS01 pass also calls
 * BankCodeValidator, which can add a warning to the same result set. Account type is only
 * required.
 */
using System.Security.Cryptography.X509Certificates;

using Terasoluna.Windows.ViewModel;
using Terasoluna.Windows.ViewModel.Validation;
using V03.ELDAREX.FR.Common.Validation;
using Terasoluna.Validation.Validators;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.ComponentModel;
using V01.ELDAREX.FR.Z99.Common;
using V03.ELDAREX.FR.ViewModel.Validation;
using V03.ELDAREX.FR.Common.Messages;


namespace V01.ELDAREX.FR.B01.ViewData
{
    /// <summary>
    /// テタウエデータの入力項目データクラスです。
    /// </summary>
    [DefaultRuleset("NS01")]
    [HasSelfValidation]
    public class B01_G200NestedViewData : ValidatableNestedViewData
    {
        /// <summary>
        /// 利用者名(検索用)
        /// </summary>
        [DisplayName("利用者名(検索用)*")]
        [RequiredValidator(Tag = "利用者名(検索用)", Ruleset = "NS01")]
        [StringLengthRangeValidator(UpperBound = 15, UpperBoundType = RangeBoundaryType.Inclusive, Tag = "利用者名(検索用)", Ruleset = "NS01")]
        public virtual string RiyoushaMei { get; set; }

        /// <summary>
        /// 利用者名ｶﾅ
        /// </summary>
        [DisplayName("利用者名ｶﾅ*")]
        [RequiredValidator(Tag = "利用者名ｶﾅ", Ruleset = "NS01")]
        [PAssistHankakuStringValidator(Tag = "利用者名ｶﾅ", Ruleset = "NS01")]
        [StringLengthRangeValidator(UpperBound = 30, UpperBoundType = RangeBoundaryType.Inclusive, Tag = "利用者名ｶﾅ", Ruleset = "NS01")]
        public virtual string RiyoushaKana { get; set; }

        /// <summary>
        /// 金融機関コード
        /// </summary>
        [DisplayName("金融機関コード*")]
        [RequiredValidator(Tag = "金融機関コード", Ruleset = "NS01")]
        [NumericStringValidator(Tag = "金融機関コード", Ruleset = "NS01")]
        [PAssistStringLengthValidator(ValueLength = 4, Tag = "金融機関コード", Ruleset = "NS01")]
        public virtual string BankCode { get; set; }

        /// <summary>
        /// 支店コード
        /// </summary>
        [DisplayName("支店コード*")]
        [RequiredValidator(Tag = "支店コード", Ruleset = "NS01")]
        [NumericStringValidator(Tag = "支店コード", Ruleset = "NS01")]
        [PAssistStringLengthValidator(ValueLength = 3, Tag = "支店コード", Ruleset = "NS01")]
        public virtual string ShitenCode { get; set; }

        /// <summary>
        /// 口座種別
        /// </summary>
        [DisplayName("口座種別*")]
        [RequiredValidator(Tag = "口座種別", Ruleset = "NS01")]
        public virtual string KouzaShubetsu { get; set; }

        /// <summary>
        /// 口座番号
        /// </summary>
        [DisplayName("口座番号*")]
        [RequiredValidator(Tag = "口座番号", Ruleset = "NS01")]
        [NumericStringValidator(Tag = "口座番号", Ruleset = "NS01")]
        [PAssistStringLengthValidator(ValueLength = 7, Tag = "口座番号", Ruleset = "NS01")]
        public virtual string KouzaBangou { get; set; }

        /// <summary>
        /// 金融機関コードの妥当性チェック
        /// </summary>
        /// <param name="results"></param>
        [SelfValidation(Ruleset = "NS01")]
        public void BankCodeValidator(ValidationResults results)
        {
            // Nothing here depends on whether the attribute validators on BankCode passed. A null,
            // empty or wrongly sized code still reaches Z99001Util.KinyuuKikanCheck, and only its
            // boolean result decides whether a warning is added.
            if (!Z99001Util.KinyuuKikanCheck(BankCode))
            {
                // The key "BankCode" is a literal that matches the property name, so the message
                // is tied to that field, and it must be changed if the property is renamed. The
                // tag is null, and EventSpecificValidator.DefaultInstance is recorded as the
                // validator that produced the result.
                results.AddResult(new ValidationResult(WarnMessages.W0003, this, "BankCode", null, EventSpecificValidator.DefaultInstance));
            }
        }


    }
}
