/*
 * Holds one detail record of a claim: row and read numbers, a user number, name and account, an
 * amount, a payment date, a restriction flag and a reference number. It is validated under ruleset
 * RS01. Attribute validators carry most of the rules: required fields, exact lengths (9, 4, 3, 7),
 * numeric or alphanumeric content, and upper limits of 15 and 40 characters. They also apply an
 * amount range from 1 to 9,999,999,999 inclusive, whose bounds are written as strings with the
 * upper one comma-grouped. One self-validation method adds the payment-date check. LineNo and
 * YomikomiNo carry no validators, so any value passes.
 */
using System.ComponentModel;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Terasoluna.Windows.ViewModel.Validation;

using V03.ELDAREX.FR.Common.Messages;
using Terasoluna.Validation;
using Terasoluna.Validation.Validators;
using V03.ELDAREX.FR.Common.Utils;
using V03.ELDAREX.FR.Common.Validation;

namespace V01.ELDAREX.FR.A01.ViewData
{
    /// <summary>
    /// A01_債権情報の詳細画面データ
    /// </summary>
    [DefaultRuleset("RS01"), HasSelfValidation]
    public class A01_G110ViewData : ValidatableRootViewData
    {
        /// <summary>
        /// 行
        /// </summary>
        [DisplayName("行")]
        public virtual string LineNo { get; set; }
        /// <summary>
        /// 読込No
        /// </summary>
        [DisplayName("読込No")]
        public virtual string YomikomiNo { get; set; }
        /// <summary>
        /// 利用者番号
        /// </summary>
        [DisplayName("利用者番号*")]
        [RequiredValidator(Tag = "利用者番号", Ruleset = "RS01")]
        [AlphaNumericStringValidator(Tag = "利用者番号", Ruleset = "RS01")]
        [PAssistStringLengthValidator(ValueLength = 9, Tag = "利用者番号", Ruleset = "RS01")]
        public virtual string SaikenshaRiyoshaNo { get; set; }
        /// <summary>
        /// 債権者名
        /// </summary>
        [DisplayName("債権者名**")]
        [StringLengthRangeValidator(UpperBound = 15, UpperBoundType = RangeBoundaryType.Inclusive, Tag = "債権者名", Ruleset = "RS01")]
        public virtual string SaikenshaName { get; set; }
        /// <summary>
        /// 金融機関コード
        /// </summary>
        [DisplayName("金融機関コード*")]
        [RequiredValidator(Tag = "金融機関コード", Ruleset = "RS01")]
        [NumericStringValidator(Tag = "金融機関コード", Ruleset = "RS01")]
        [PAssistStringLengthValidator(ValueLength = 4, Tag = "金融機関コード", Ruleset = "RS01")]
        public virtual string SaikenshaBankCd { get; set; }
        /// <summary>
        /// 支店コード
        /// </summary>
        [DisplayName("支店コード*")]
        [RequiredValidator(Tag = "支店コード", Ruleset = "RS01")]
        [NumericStringValidator(Tag = "支店コード", Ruleset = "RS01")]
        [PAssistStringLengthValidator(ValueLength = 3, Tag = "支店コード", Ruleset = "RS01")]
        public virtual string SaikenshaBranchCd { get; set; }
        /// <summary>
        /// 口座種別
        /// </summary>
        [DisplayName("口座種別*")]
        [RequiredValidator(Tag = "口座種別", Ruleset = "RS01")]
        public virtual string SaikenshaKozaSbtCd { get; set; }
        /// <summary>
        /// 口座番号
        /// </summary>
        [DisplayName("口座番号*")]
        [RequiredValidator(Tag = "口座番号", Ruleset = "RS01")]
        [NumericStringValidator(Tag = "口座番号", Ruleset = "RS01")]
        [PAssistStringLengthValidator(ValueLength = 7, Tag = "口座番号", Ruleset = "RS01")]
        public virtual string SaikenshaKozaNo { get; set; }
        /// <summary>
        /// 債権金額（円）
        /// </summary>
        [DisplayName("債権金額（円）*")]
        [RequiredValidator(Tag = "債権金額", Ruleset = "RS01")]
        [PAssistKingakuRangeValidator(LowerBound = "1", LowerBoundType = RangeBoundaryType.Inclusive, UpperBound = "9,999,999,999", 
            UpperBoundType = RangeBoundaryType.Inclusive, Tag = "債権金額", Ruleset = "RS01")]
        public virtual string SaikenKingaku { get; set; }
        /// <summary>
        /// 支払期日
        /// </summary>
        [DisplayName("支払期日*")]
        [RequiredValidator(Tag = "支払期日", Ruleset = "RS01")]
        public virtual string ShiharaiKijitsu { get; set; }
        /// <summary>
        /// 譲渡制限有無
        /// </summary>
        [DisplayName("譲渡制限有無*")]
        [RequiredValidator(Tag = "譲渡制限有無", Ruleset = "RS01")]
        public virtual string JotoSeigenUmuFlag { get; set; }
        /// <summary>
        /// 依頼人Ref.No.
        /// </summary>
        [DisplayName("依頼人Ref.No.")]
        [StringLengthRangeValidator(UpperBound = 40, UpperBoundType = RangeBoundaryType.Inclusive, Tag = "依頼人Ref.No.", Ruleset = "RS01")]
        [PAssistIraininRefNoStringValidator( Tag = "依頼人Ref.No.", Ruleset = "RS01")]
        public virtual string IraininRefNo { get; set; }

        /// <summary>
        /// 支払期日をチェックする
        /// </summary>
        /// <param name="results">出力結果格納</param>
        [SelfValidation(Ruleset = "RS01")]
        public void ShiharaiKijitsuValidator(ValidationResults results)
        {
            // Only the helper's boolean is used. The date text is not parsed here, so its accepted
            // format is whatever StringChecks.IsAfterToday accepts. A false return is the only
            // path to W0022.
            if (!StringChecks.IsAfterToday(ShiharaiKijitsu))
            {
                // The key "ShiharaiKijitsu" attaches W0022 to the payment-date field. The tag is
                // null, and EventSpecificValidator.DefaultInstance is recorded as the reporting
                // validator.
                results.AddResult(new ValidationResult(
                    WarnMessages.W0022,
                    this,
                    "ShiharaiKijitsu",
                    null,
                    EventSpecificValidator.DefaultInstance));
            }
        }
    }
}
