/*
 * Describes one claim row as a standalone validatable root, with every rule declared by attributes
 * under the default RS01 and no nested list or rule set mapping. The creditor's user number and
 * account fields are checked for presence, character class and length. The amount is held to an
 * inclusive range, and the due date is checked by a screen-specific validator.
 */
using System.ComponentModel; //DisplayNameAttribute
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators; //HasSelfValidationAttribute
using Terasoluna.Validation.Validators;
using Terasoluna.Windows.ViewModel.Validation; //ValidatableRootViewData
using V03.ELDAREX.FR.Common.Validation;
using V03.ELDAREX.FR.ViewModel.Validation;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;

namespace V03.ELDAREX.FR.A01.ViewData
{
    /// <summary>
    /// Viewデータのルートオブジェクトです。
    /// </summary>
    [DefaultRulesetAttribute(RuleSetName.RS01)]
    [HasSelfValidation]
    public class A01_G110ViewData : ValidatableRootViewData
    {
        [DisplayName("行")]
        public virtual string LineNo { get; set; }

        [DisplayName("読込No")]
        public virtual string YomikomiNo { get; set; }
        // 債権者 利用者番号
        [DisplayName("利用者番号*")]
        [RequiredValidator(Tag = "利用者番号", Ruleset = RuleSetName.RS01)]
        [CapAlphaNumericStringValidator(Tag = "利用者番号", Ruleset = RuleSetName.RS01)]
        [PAssistStringLengthValidator(Tag = "利用者番号", ValueLength = 9, Ruleset = RuleSetName.RS01)]
        public virtual string SaikenshaRiyoshaNo { get; set; }

        /// <summary>
        /// Limited to 15 characters with the bound included, so 15 passes and 16 fails. Unlike the
        /// account fields, it has no RequiredValidator.
        /// </summary>
        [DisplayName("債権者名**")]
        [StringLengthRangeValidator(UpperBound = 15, UpperBoundType = RangeBoundaryType.Inclusive, Tag = "債権者名", Ruleset = RuleSetName.RS01)]
        public virtual string SaikenshaName { get; set; }

        /// <summary>
        /// Checked directly under RS01 as required, numeric and ValueLength 4. Unlike the root
        /// classes with a MultiCheckValidator, there is no A01_BankCdValidator here.
        /// </summary>
        [DisplayName("金融機関コード*")]
        [RequiredValidator(Tag = "金融機関コード", Ruleset = RuleSetName.RS01)]
        [NumericStringValidator(Tag = "金融機関コード", Ruleset = RuleSetName.RS01)]
        [PAssistStringLengthValidator(Tag = "金融機関コード", ValueLength = 4, Ruleset = RuleSetName.RS01)]
        public virtual string SaikenshaBankCd { get; set; }

        [DisplayName("支店コード*")]
        [RequiredValidator(Tag = "支店コード", Ruleset = RuleSetName.RS01)]
        [NumericStringValidator(Tag = "支店コード", Ruleset = RuleSetName.RS01)]
        [PAssistStringLengthValidator(Tag = "支店コード", ValueLength = 3, Ruleset = RuleSetName.RS01)]
        public virtual string SaikenshaBranchCd { get; set; }

        [DisplayName("口座種別*")]
        [RequiredValidator(Tag = "口座種別", Ruleset = RuleSetName.RS01)]
        public virtual string SaikenshaKozaSbtCd { get; set; }

        [DisplayName("口座番号*")]
        [RequiredValidator(Tag = "口座番号", Ruleset = RuleSetName.RS01)]
        [NumericStringValidator(Tag = "口座番号", Ruleset = RuleSetName.RS01)]
        [PAssistStringLengthValidator(Tag = "口座番号", ValueLength = 7, Ruleset = RuleSetName.RS01)]
        public virtual string SaikenshaKozaNo { get; set; }

        /// <summary>
        /// The amount and both bounds are strings, and the upper bound is written with thousands
        /// separators. Both ends are inclusive, so 1 and 9,999,999,999 are accepted while 0 falls
        /// below the range.
        /// </summary>
        [DisplayName("債権金額（円）*")]
        [RequiredValidator(Tag = "債権金額", Ruleset = RuleSetName.RS01)]
        [PAssistKingakuRangeValidator(Tag = "債権金額", Ruleset = RuleSetName.RS01,
                         LowerBound = "1",
                         LowerBoundType = RangeBoundaryType.Inclusive,
                         UpperBound = "9,999,999,999",
                         UpperBoundType = RangeBoundaryType.Inclusive)]
        public virtual string SaikenKingaku { get; set; }

        /// <summary>
        /// Both the presence check and the screen-specific date check are declared in RS01.
        /// </summary>
        [DisplayName("支払期日*")]
        [RequiredValidator(Tag = "支払期日", Ruleset = RuleSetName.RS01)]
        [A01_G110ShiharaiKijitsuValidator(Tag = "支払期日", Ruleset = RuleSetName.RS01)]
        public virtual string ShiharaiKijitsu { get; set; }

        [DisplayName("譲渡制限有無*")]
        [RequiredValidator(Tag = "譲渡制限有無", Ruleset = RuleSetName.RS01)]
        public virtual string JotoSeigenUmuFlag { get; set; }

        /// <summary>
        /// Two separate RS01 rules: a length of at most 40 with the bound included, and the
        /// PAssistIraininRefNoStringValidator character check.
        /// </summary>
        [DisplayName("依頼人Ref.No.")]
        [StringLengthRangeValidator(UpperBound = 40, UpperBoundType = RangeBoundaryType.Inclusive, Tag = "依頼人Ref.No.", Ruleset = RuleSetName.RS01)]
        [PAssistIraininRefNoStringValidator(Tag = "依頼人Ref.No.", Ruleset = RuleSetName.RS01)]
        public virtual string IraininRefNo { get; set; }

        /// <summary>
        /// Has no display name and no validator.
        /// </summary>
        public virtual string HasseiKirokuDate { get; set; }
    }
}
