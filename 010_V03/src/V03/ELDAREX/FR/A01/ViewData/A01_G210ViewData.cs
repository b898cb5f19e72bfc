/*
 * Holds a single debtor entry as the root data of a view, with string properties whose input rules
 * are declared as validation attributes under ruleset RS01, the class default. The user number
 * uses CapAlphaNumericStringValidator with ValueLength 9, and the bank, branch and account codes
 * are numeric with ValueLength 4, 3 and 7. The name may have at most 15 characters and the
 * reference number at most 40. The amount must lie from 1 to 9,999,999,999 inclusive. LineNo,
 * YomikomiNo and HasseiKirokuDate have no rules, so any value, null included, passes.
 */
using Terasoluna.Windows.ViewModel;
using Terasoluna.Windows.ViewModel.Validation;
using Terasoluna.Validation.Validators;
using System.ComponentModel;
using V03.ELDAREX.FR.Common.Validation;

namespace V03.ELDAREX.FR.A01.ViewData
{
    /// <summary>
    /// Unlike the nested creditor row, this class puts the payment date's RequiredValidator and
    /// A01_G210ShiharaiKijitsuValidator directly in RS01, with no MultiCheckValidator. Both run as
    /// plain members of the same RS01 validation rather than as an ordered NS02-then-NS03 chain
    /// with Interruption, and nothing here orders one before the other. Because this is root view
    /// data, it is validated directly under RS01 rather than reached through a parent's ruleset
    /// mapping, so a change to the ruleset name must be made in DefaultRuleset and in every
    /// attribute together.
    /// </summary>
    [DefaultRuleset("RS01")]
    [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.HasSelfValidation]
    public class A01_G210ViewData : ValidatableRootViewData
    {
        //----------------------
        //入力ファイル情報
        //----------------------
        /* 行番号 */
        [DisplayName("行")]
        public virtual string LineNo { get; set; }

        /* 読込No */
        [DisplayName("読込No")]
        public virtual string YomikomiNo { get; set; }


        /* 債務者利用者番号 */
        [DisplayName("利用者番号*")]
        [RequiredValidator(Tag = "利用者番号", Ruleset = "RS01")]
        [CapAlphaNumericStringValidator(Tag = "利用者番号", Ruleset = "RS01")]
        [PAssistStringLengthValidator(Tag = "利用者番号", ValueLength = 9, Ruleset = "RS01")]
        public virtual string SaimushaRiyoshaNo { get; set; }

        /* 債務者名 */
        [DisplayName("債務者名**")]
        [StringLengthRangeValidator(UpperBound = 15, UpperBoundType = Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, Tag = "債務者名", Ruleset = "RS01")]
        public virtual string SaimushaName { get; set; }

        /* 債務者金融機関コード */
        [DisplayName("金融機関コード*")]
        [RequiredValidator(Tag = "金融機関コード", Ruleset = "RS01")]
        [NumericStringValidator(Tag = "金融機関コード", Ruleset = "RS01")]
        [PAssistStringLengthValidator(Tag = "金融機関コード", ValueLength = 4, Ruleset = "RS01")]
        public virtual string SaimushaBankCd { get; set; }

        /* 債務者支店コード */
        [DisplayName("支店コード*")]
        [RequiredValidator(Tag = "支店コード", Ruleset = "RS01")]
        [NumericStringValidator(Tag = "支店コード", Ruleset = "RS01")]
        [PAssistStringLengthValidator(Tag = "支店コード", ValueLength = 3, Ruleset = "RS01")]
        public virtual string SaimushaBranchCd { get; set; }

        /* 債務者口座種別 */
        [DisplayName("口座種別*")]
        [RequiredValidator(Tag = "口座種別", Ruleset = "RS01")]
        public virtual string SaimushaKozaSbtCd { get; set; }

        /* 債務者口座番号 */
        [DisplayName("口座番号*")]
        [RequiredValidator(Tag = "口座番号", Ruleset = "RS01")]
        [NumericStringValidator(Tag = "口座番号", Ruleset = "RS01")]
        [PAssistStringLengthValidator(Tag = "口座番号", ValueLength = 7, Ruleset = "RS01")]
        public virtual string SaimushaKozaNo { get; set; }

        /* 債権金額 */
        [DisplayName("債権金額（円）*")]
        [RequiredValidator(Tag = "債権金額", Ruleset = "RS01")]
        [PAssistKingakuRangeValidator(Tag = "債権金額", Ruleset = "RS01", LowerBound = "1", LowerBoundType = Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, UpperBound = "9,999,999,999", UpperBoundType = Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive)]
        public virtual string SaikenKingaku { get; set; }

        /* 支払期日 */
        [DisplayName("支払期日*")]
        [RequiredValidator(Tag = "支払期日", Ruleset = "RS01")]
        [A01_G210ShiharaiKijitsuValidator(Tag = "支払期日", Ruleset = "RS01")]
        public virtual string ShiharaiKijitsu { get; set; }

        /* 譲渡制限有無 */
        [DisplayName("譲渡制限有無*")]
        [RequiredValidator(Tag = "譲渡制限有無", Ruleset = "RS01")]
        public virtual string JotoSeigenUmuFlag { get; set; }

        /* 依頼人Ref.No. */
        [DisplayName("依頼人Ref.No.")]
        [StringLengthRangeValidator(UpperBound = 40, UpperBoundType = Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, Tag = "依頼人Ref.No.", Ruleset = "RS01")]
        [PAssistIraininRefNoStringValidator(Tag = "依頼人Ref.No.", Ruleset = "RS01")]
        public virtual string IraininRefNo { get; set; }

        /*親画面データ発生記録日チェック用*/
        public virtual string HasseiKirokuDate { get; set; }
    }
}
