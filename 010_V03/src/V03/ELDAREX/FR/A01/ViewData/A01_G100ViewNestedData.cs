/*
 * Holds one creditor row of an entry list as string properties for a view to bind to, with each
 * field's input rules declared as validation attributes instead of in code. Every rule is tagged
 * with ruleset NS01, the class's default, so validating a row under NS01 checks all annotated
 * properties together. The user number uses CapAlphaNumericStringValidator with ValueLength 9, and
 * the bank, branch and account codes are numeric with ValueLength 4, 3 and 7. The name is capped
 * at 15 characters and the reference number at 40, both inclusive. LineNo, YomikomiNo and
 * ParentHasseiKirokuDate carry no rules, so any value passes.
 */
using System.ComponentModel;
using Terasoluna.Windows.ViewModel;
using Terasoluna.Windows.ViewModel.Validation;
using Terasoluna.Validation.Validators;
using VALNOLIX.ELDAREX.FR.Common.Code;
using V03.ELDAREX.FR.Common.Validation;
using V03.ELDAREX.FR.ViewModel.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace V03.ELDAREX.FR.A01.ViewData
{
    /// <summary>
    /// Only ShiharaiKijitsu splits its rules: the required check sits in NS02,
    /// A01_G100ShiharaiKijitsuValidator sits in NS03, and a MultiCheckValidator in NS01 chains them
    /// in the order NS02 then NS03 with Interruption set to true. Those two checks therefore take
    /// part in an NS01 validation only through that chain, and moving either attribute straight to
    /// NS01 would take it out of the chain and its order. The amount range is given as strings from
    /// "1" to "9,999,999,999", both ends inclusive, so 0 fails and 9,999,999,999 passes.
    /// </summary>
    [DefaultRuleset("NS01")]
    [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.HasSelfValidation]
    public class A01_G100ViewNestedData : ValidatableNestedViewData
    {
        /* 行番号 */
        public virtual string LineNo { get; set; }

        /* 読込No */
        [DisplayName("読込\nNo")]
        public virtual string YomikomiNo { get; set; }
         
        /* 債権者利用者番号 */
        [DisplayName("債権者\n利用者番号*")]
        [RequiredValidator(Tag = "利用者番号", Ruleset = "NS01")]
        [CapAlphaNumericStringValidator(Tag = "利用者番号" ,Ruleset = "NS01")]
        [PAssistStringLengthValidator(Tag = "利用者番号", ValueLength = 9, Ruleset = "NS01")]
        public virtual string SaikenshaRiyoshaNo { get; set; }
 
        /* 債権者名 */
        [DisplayName("債権者名**")]
        [StringLengthRangeValidator(UpperBound = 15, UpperBoundType = Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, Tag = "債権者名", Ruleset = "NS01")]
        public virtual string SaikenshaName { get; set; }

        /* 債権者金融機関コード */
        [DisplayName("債権者\n金融機関コード*")]
        [RequiredValidator(Tag = "金融機関コード", Ruleset = "NS01")]
        [NumericStringValidator(Tag = "金融機関コード", Ruleset = "NS01")]
        [PAssistStringLengthValidator(Tag = "金融機関コード", ValueLength = 4, Ruleset = "NS01")]
        public virtual string SaikenshaBankCd { get; set; }

        /* 債権者支店コード */
        [DisplayName("債権者\n支店コード*")]
        [RequiredValidator(Tag = "支店コード", Ruleset = "NS01")]
        [NumericStringValidator(Tag = "支店コード", Ruleset = "NS01")]
        [PAssistStringLengthValidator(Tag = "支店コード", ValueLength = 3, Ruleset = "NS01")]
        public virtual string SaikenshaBranchCd { get; set; }

        /* 債権者口座種別 */
        [DisplayName("債権者\n口座種別*")]
        [RequiredValidator(Tag = "口座種別", Ruleset = "NS01")]
        public virtual string SaikenshaKozaSbtCd { get; set; }

        /* 債権者口座番号 */
        [DisplayName("債権者\n口座番号*")]
        [RequiredValidator(Tag = "口座番号", Ruleset = "NS01")]
        [NumericStringValidator(Tag = "口座番号", Ruleset = "NS01")]
        [PAssistStringLengthValidator(Tag = "口座番号", ValueLength = 7, Ruleset = "NS01")]
        public virtual string SaikenshaKozaNo { get; set; }

        /* 債権金額 */
        [DisplayName("債権金額（円）*")]
        [RequiredValidator(Tag = "債権金額", Ruleset = "NS01")]
        [PAssistKingakuRangeValidator(Tag = "債権金額", Ruleset = "NS01", LowerBound = "1", LowerBoundType = Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, UpperBound = "9,999,999,999", UpperBoundType = Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive)]
        public virtual string SaikenKingaku { get; set; }

        /* 支払期日 */
        [DisplayName("支払期日*")]
        [RequiredValidator(Tag = "支払期日", Ruleset = "NS02")]
        [A01_G100ShiharaiKijitsuValidator(Tag = "支払期日", Ruleset = "NS03")]
        [MultiCheckValidator(Tag = "支払期日", Ruleset = "NS01", RuleSetCollection = new[] { "NS02", "NS03" }, Interruption = true)]
        public virtual string ShiharaiKijitsu { get; set; }

        /* 譲渡制限有無 */
        [DisplayName("譲渡制限\n有無*")]
        [RequiredValidator(Tag = "譲渡制限有無", Ruleset = "NS01")]
        public virtual string JotoSeigenUmuFlag { get; set; }

        /* 依頼人Ref.No. */
        [DisplayName("依頼人Ref.No.")]
        [StringLengthRangeValidator(UpperBound = 40, UpperBoundType = Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, Tag = "依頼人Ref.No.", Ruleset = "NS01")]
        [PAssistIraininRefNoStringValidator(Tag = "依頼人Ref.No.", Ruleset = "NS01")]
        public virtual string IraininRefNo { get; set; }

        /*親画面データ発生記録日チェック用*/
        public virtual string ParentHasseiKirokuDate { get; set; }

    }
}
