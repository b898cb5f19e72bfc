/*
 * Holds one editable row of payment data: a line number and a read number, which are shown but not
 * validated, and a debtor's user number, name, bank, branch, account type, account number, amount,
 * payment due date, transfer restriction flag and requester reference. Every value is a string, so
 * format and range rules come from attributes in ruleset RS01, the default. For example, the
 * amount must fall between "1" and "9,999,999,999" inclusive, and the user number must be nine
 * alphanumeric characters. The one self-validation method adds a W0022 warning when StringChecks
 * does not accept the payment due date as later than today.
 */
using System.ComponentModel;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Terasoluna.Validation.Validators;
using Terasoluna.Windows.ViewModel.Validation;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Common.Utils;
using V03.ELDAREX.FR.Common.Validation;
using V03.ELDAREX.FR.ViewModel.Validation;

/// --------------------------------------------------------------------------------
///  システム      ： 立替払管理
///  名称          ： A01_G210ViewData
///  処理説明      ： 立替払ファイル訂正画面の画面ビューデータクラス。
/// --------------------------------------------------------------------------------
namespace V01.ELDAREX.FR.A01.ViewData
{
    /// <summary>
    /// A01_G210ViewData
    /// </summary>
    [DefaultRuleset("RS01")]
    [HasSelfValidation]
    public class A01_G210ViewData : ValidatableRootViewData
    {
        /// <summary>
        /// 行数
        /// </summary>
        [DisplayName("行")]
        public virtual string LineNo { get; set; }
        /// <summary>
        ///　読込No
        /// </summary>
        [DisplayName("読込No")]
        public virtual string YomikomiNo { get; set; }
        /// <summary>
        /// 債務者利用者番号*
        /// </summary>
        [DisplayName("利用者番号*")]
        [RequiredValidator(Tag = "利用者番号", Ruleset = "RS01")]
        [AlphaNumericStringValidator(Tag = "利用者番号", Ruleset = "RS01")]
        [PAssistStringLengthValidator(ValueLength = 9, Tag = "利用者番号", Ruleset = "RS01")]
        public virtual string SaimushaRiyoshaNo { get; set; }
        /// <summary>
        /// 債務者名
        /// </summary>
        [DisplayName("債務者名**")]
        [StringLengthRangeValidator(UpperBound = 15, UpperBoundType = RangeBoundaryType.Inclusive,
            Tag = "債務者名", Ruleset = "RS01")]
        public virtual string SaimushaName { get; set; }
        /// <summary>
        /// 金融機関コード*
        /// </summary>
        [DisplayName("金融機関コード*")]
        [RequiredValidator(Tag = "金融機関コード", Ruleset = "RS01")]
        [NumericStringValidator(Tag = "金融機関コード", Ruleset = "RS01")]
        [PAssistStringLengthValidator(ValueLength = 4, Tag = "金融機関コード", Ruleset = "RS01")]
        public virtual string SaimushaBankCd { get; set; }
        /// <summary>
        /// 支店コード*
        /// </summary>
        [DisplayName("支店コード*")]
        [RequiredValidator(Tag = "支店コード", Ruleset = "RS01")]
        [NumericStringValidator(Tag = "支店コード", Ruleset = "RS01")]
        [PAssistStringLengthValidator(ValueLength = 3, Tag = "支店コード", Ruleset = "RS01")]
        public virtual string SaimushaBranchCd { get; set; }
        /// <summary>
        /// 口座種別*
        /// </summary>
        [DisplayName("口座種別*")]
        [RequiredValidator(Tag = "口座種別", Ruleset = "RS01")]
        public virtual string SaimushaKozaSbtCd { get; set; }
        /// <summary>
        /// 口座番号*
        /// </summary>
        [DisplayName("口座番号*")]
        [RequiredValidator(Tag = "口座番号", Ruleset = "RS01")]
        [NumericStringValidator(Tag = "口座番号", Ruleset = "RS01")]
        [PAssistStringLengthValidator(ValueLength = 7, Tag = "口座番号", Ruleset = "RS01")]
        public virtual string SaimushaKozaNo { get; set; }
        /// <summary>
        /// 債権金額（円）*
        /// </summary>
        [DisplayName("債権金額（円）*")]
        [RequiredValidator(Tag = "債権金額", Ruleset = "RS01")]
        [PAssistKingakuRangeValidator(LowerBound = "1", LowerBoundType = RangeBoundaryType.Inclusive,
            UpperBound = "9,999,999,999", UpperBoundType = RangeBoundaryType.Inclusive,
            Tag = "債権金額", Ruleset = "RS01")]
        public virtual string SaikenKingaku { get; set; }
        /// <summary>
        /// 支払期日*
        /// </summary>
        [DisplayName("支払期日*")]
        [RequiredValidator(Tag = "支払期日", Ruleset = "RS01")]
        public virtual string ShiharaiKijitsu { get; set; }
        /// <summary>
        /// 譲渡制限有無*
        /// </summary>
        [DisplayName("譲渡制限有無*")]
        [RequiredValidator(Tag = "譲渡制限有無", Ruleset = "RS01")]
        public virtual string JotoSeigenUmuFlag { get; set; }
        /// <summary>
        /// 依頼人参照番号
        /// </summary>
        [DisplayName("依頼人Ref.No.")]
        [StringLengthRangeValidator(UpperBound = 40, UpperBoundType = RangeBoundaryType.Inclusive,
            Tag = "依頼人Ref.No.", Ruleset = "RS01")]
        [PAssistIraininRefNoStringValidator(Tag = "依頼人Ref.No.", Ruleset = "RS01")]
        public virtual string IraininRefNo { get; set; }

        /// <summary>
        /// 支払期日入力チェックロジック
        /// </summary>
        /// <param name="results">検証結果</param>
        [SelfValidation(Ruleset = "RS01")]
        public void ShiharaiKijitsuValidator(ValidationResults results)
        {
            // Whether a date equal to today passes is up to StringChecks.IsAfterToday. This check
            // runs together with the RequiredValidator on ShiharaiKijitsu, not after it, so it
            // also sees empty input.
            if (!StringChecks.IsAfterToday(this.ShiharaiKijitsu))
            {
                // The key "ShiharaiKijitsu" ties the warning to that field, so it must stay equal
                // to the property name.
                results.AddResult(new ValidationResult(WarnMessages.W0022, this, "ShiharaiKijitsu", null, EventSpecificValidator.DefaultInstance));
            }
        }
    }
}
