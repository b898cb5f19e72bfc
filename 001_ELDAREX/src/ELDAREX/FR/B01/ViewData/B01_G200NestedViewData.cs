/*
 * Holds user and account details entered on a nested form and declares their checks as Enterprise
 * Library validation attributes, all in the NS01 ruleset, which the class marks as its default.
 * Every property is required. The two name fields have upper length bounds, and the kana name also
 * has a character check. The bank, branch and account numbers must be numeric and carry a length
 * setting. The bank code additionally goes through a self-validation method.
 */
using System.ComponentModel;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Terasoluna.Windows.ViewModel.Validation;
using Terasoluna.Validation.Validators;
using ELDAREX.FR.Common.Validation;
using ELDAREX.FR.Z99.Common;
using ELDAREX.FR.Common.Messages;

namespace ELDAREX.FR.B01.ViewData
{
    /// <summary>
    /// HasSelfValidation makes validation also call the SelfValidation method below, in the same
    /// NS01 ruleset, alongside the attribute checks.
    /// </summary>
    [DefaultRuleset("NS01")]
    [HasSelfValidation]
    public class B01_G200NestedViewData : ValidatableNestedViewData
    {
        [RequiredValidator(Tag = "利用者名(検索用)", Ruleset = "NS01")]
        [StringLengthRangeValidator(UpperBound = 15, UpperBoundType = RangeBoundaryType.Inclusive, Tag = "利用者名(検索用)", Ruleset = "NS01")]
        [DisplayName("利用者名(検索用)*")]
        public virtual string RiyoushaMei { get; set; }

        [RequiredValidator(Tag = "利用者名ｶﾅ", Ruleset = "NS01")]
        [PAssistHankakuStringValidator(Tag = "利用者名ｶﾅ", Ruleset = "NS01")]
        [StringLengthRangeValidator(UpperBound = 30, UpperBoundType = RangeBoundaryType.Inclusive, Tag = "利用者名ｶﾅ", Ruleset = "NS01")]
        [DisplayName("利用者名ｶﾅ*")]
        public virtual string RiyoushaKana { get; set; }

        [PAssistStringLengthValidator(ValueLength = 4, Tag = "金融機関コード", Ruleset = "NS01")]
        [NumericStringValidator(Tag = "金融機関コード", Ruleset = "NS01")]
        [RequiredValidator(Tag = "金融機関コード", Ruleset = "NS01")]
        [DisplayName("金融機関コード*")]
        public virtual string BankCode { get; set; }

        [PAssistStringLengthValidator(ValueLength = 3, Tag = "支店コード", Ruleset = "NS01")]
        [DisplayName("支店コード*")]
        [RequiredValidator(Tag = "支店コード", Ruleset = "NS01")]
        [NumericStringValidator(Tag = "支店コード", Ruleset = "NS01")]
        public virtual string ShitenCode { get; set; }

        /// <summary>
        /// The account type has only the required check, with no length or character rule.
        /// </summary>
        [DisplayName("口座種別*")]
        [RequiredValidator(Tag = "口座種別", Ruleset = "NS01")]
        public virtual string KouzaShubetsu { get; set; }

        [RequiredValidator(Tag = "口座番号", Ruleset = "NS01")]
        [PAssistStringLengthValidator(ValueLength = 7, Tag = "口座番号", Ruleset = "NS01")]
        [NumericStringValidator(Tag = "口座番号", Ruleset = "NS01")]
        [DisplayName("口座番号*")]
        public virtual string KouzaBangou { get; set; }

        /// <summary>
        /// This method adds a W0003 result against the BankCode property whenever
        /// Z99001Util.KinyuuKikanCheck rejects the value. It runs alongside the numeric, length and
        /// required attributes on BankCode, so its result can appear together with theirs.
        /// </summary>
        [SelfValidation(Ruleset = "NS01")]
        public void BankCodeValidator(ValidationResults results)
        {
            if (!Z99001Util.KinyuuKikanCheck(this.BankCode))
            {
                results.AddResult(
                    new ValidationResult(WarnMessages.W0003, this, "BankCode", null,
                        EventSpecificValidator.DefaultInstance));
            }
        }
    }
}
