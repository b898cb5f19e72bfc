/*
 * Validates one nested row of claim data under NS01, the default ruleset for this type. Attributes
 * enforce required fields and fixed-length codes: 9 alphanumeric characters, then 4, 3 and 7
 * digits. They also cap the name at 15 characters and the reference number at 40, and limit the
 * amount to 10,000 through 9,999,999,999 inclusive, with both bounds written as comma-formatted
 * strings. The single self-validation compares the payment date with ParentHasseiKirokuDate. That
 * field is internal and never assigned in this class, so code in the same assembly must set it
 * before NS01 runs for the comparison to use the current header date. All failures are appended as
 * warnings rather than thrown.
 */
using Terasoluna.Windows.ViewModel.Validation;
using Terasoluna.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using ELDAREX.FR.Common.Validation;
using ELDAREX.FR.Common.Messages;
using ELDAREX.FR.Common.Utils;

namespace ELDAREX.FR.A01.ViewData
{
    /// <summary>
    /// A01_G200ViewNestedData
    /// </summary>
    [DefaultRuleset("NS01")]
    [HasSelfValidation]
    public class A01_G200ViewNestedData : ValidatableNestedViewData
    {
        /// <summary>
        /// 親画面の発生記録（予定）日
        /// </summary>
        internal string ParentHasseiKirokuDate;

        /// <summary>
        /// 行番号
        /// </summary>
        public virtual string LineNo { get; set; }

        /// <summary>
        /// 読込No
        /// </summary>
        [System.ComponentModel.DisplayName("読込\nNo")]
        public virtual string YomikomiNo { get; set; }

        /// <summary>
        /// 債務者利用者番号*
        /// </summary>
        [System.ComponentModel.DisplayName("債務者\n利用者番号*")]
        [RequiredValidator(Ruleset = "NS01", Tag = "利用者番号")]
        [PAssistStringLengthValidator(Ruleset = "NS01", Tag = "利用者番号", ValueLength = 9)]
        [AlphaNumericStringValidator(Ruleset = "NS01", Tag = "利用者番号")]
        public virtual string SaimushaRiyoshaNo { get; set; }

        /// <summary>
        /// 債務者名**
        /// </summary>
        [System.ComponentModel.DisplayName("債務者名**")]
        [StringLengthRangeValidator(Ruleset = "NS01", Tag = "債務者名", UpperBound = 15, UpperBoundType = Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive)]
        public virtual string SaimushaName { get; set; }

        /// <summary>
        /// 債務者金融機関コード*
        /// </summary>
        [System.ComponentModel.DisplayName("債務者\n金融機関コード*")]
        [RequiredValidator(Ruleset = "NS01", Tag = "金融機関コード")]
        [PAssistStringLengthValidator(Ruleset = "NS01", Tag = "金融機関コード", ValueLength = 4)]
        [NumericStringValidator(Ruleset = "NS01", Tag = "金融機関コード")]
        public virtual string SaimushaBankCd { get; set; }

        /// <summary>
        /// 債務者支店コード*
        /// </summary>
        [System.ComponentModel.DisplayName("債務者\n支店コード*")]
        [RequiredValidator(Ruleset = "NS01", Tag = "支店コード")]
        [PAssistStringLengthValidator(Ruleset = "NS01", Tag = "支店コード", ValueLength = 3)]
        [NumericStringValidator(Ruleset = "NS01", Tag = "支店コード")]
        public virtual string SaimushaBranchCd { get; set; }

        /// <summary>
        /// 債務者口座種別*
        /// </summary>
        [System.ComponentModel.DisplayName("債務者\n口座種別*")]
        [RequiredValidator(Ruleset = "NS01", Tag = "口座種別")]
        public virtual string SaimushaKozaSbtCd { get; set; }

        /// <summary>
        /// 債務者口座番号*
        /// </summary>
        [System.ComponentModel.DisplayName("債務者\n口座番号*")]
        [RequiredValidator(Ruleset = "NS01", Tag = "口座番号")]
        [PAssistStringLengthValidator(Ruleset = "NS01", Tag = "口座番号", ValueLength = 7)]
        [NumericStringValidator(Ruleset = "NS01", Tag = "口座番号")]
        public virtual string SaimushaKozaNo { get; set; }

        /// <summary>
        /// 債権金額（円）*
        /// </summary>
        [System.ComponentModel.DisplayName("債権金額（円）*")]
        [RequiredValidator(Ruleset = "NS01", Tag = "債権金額")]
        [PAssistKingakuRangeValidator(LowerBound = "10,000", LowerBoundType = Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, UpperBound = "9,999,999,999", UpperBoundType = Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, Ruleset = "NS01", Tag = "債権金額")]
        public virtual string SaikenKingaku { get; set; }

        /// <summary>
        /// 支払期日*
        /// </summary>
        [System.ComponentModel.DisplayName("支払期日*")]
        [RequiredValidator(Ruleset = "NS01", Tag = "支払期日")]
        public virtual string ShiharaiKijitsu { get; set; }

        /// <summary>
        /// 譲渡制限有無*
        /// </summary>
        [System.ComponentModel.DisplayName("譲渡制限\n有無*")]
        [RequiredValidator(Ruleset = "NS01", Tag = "譲渡制限有無")]
        public virtual string JotoSeigenUmuFlag { get; set; }

        /// <summary>
        /// 依頼人Ref.No.
        /// </summary>
        [System.ComponentModel.DisplayName("依頼人Ref.No.")]
        [PAssistIraininRefNoStringValidator(Ruleset = "NS01", Tag = "依頼人Ref.No.")]
        [StringLengthRangeValidator(Ruleset = "NS01", Tag = "依頼人Ref.No.", UpperBound = 40, UpperBoundType = Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive)]
        public virtual string IraininRefNo { get; set; }

        /// <summary>
        /// 発生日整合性チェック【FW008.03.02】
        /// </summary>
        /// <param name="results">ValidationResults</param>
        [SelfValidation(Ruleset = "NS01")]
        public void ShiharaiKijitsuValidator(ValidationResults results)
        {
            // 支払期日の入力チェック
            if (!StringChecks.IsValidShiharaiKijitsu(this.ParentHasseiKirokuDate, this.ShiharaiKijitsu))
            {
                // The helper receives both dates. If ParentHasseiKirokuDate was never assigned it
                // arrives as null, and the outcome then rests entirely on how
                // IsValidShiharaiKijitsu treats a null first argument. RequiredValidator also
                // covers ShiharaiKijitsu, so an empty payment date may add W0023 on top of the
                // required warning. The key ShiharaiKijitsu attaches the warning to the
                // payment-date field rather than to the row as a whole.
                results.AddResult(new ValidationResult(WarnMessages.W0023, this, "ShiharaiKijitsu", null, EventSpecificValidator.DefaultInstance));
            }
        }
    }
}
