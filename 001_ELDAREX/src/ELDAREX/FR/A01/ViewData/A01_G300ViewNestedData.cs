/*
 * Holds one editable row of transfer data: record number, transfer kind, transfer amount and
 * requester reference. Its attribute validators and a self-validation method all belong to the
 * NS01 ruleset. The attributes check presence, character types and lengths. The self-validation
 * method checks the amount range, which depends on the selected transfer kind. A new row starts as
 * a full-amount transfer, so the wider amount range applies until the kind is changed.
 */
namespace ELDAREX.FR.A01.ViewData
{
    using System.ComponentModel;

    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    using ELDAREX.FR.Common.Code;
    using ELDAREX.FR.Common.Messages;
    using ELDAREX.FR.Common.Utils;
    using ELDAREX.FR.Common.Validation;

    using Terasoluna.Validation.Validators;

    using Terasoluna.Windows.ViewModel.Validation;

    /// <summary>
    /// A01_G300ViewNestedDataの設計クラス<br/>
    /// </summary>
    [DefaultRuleset("NS01")]
    [HasSelfValidation()]
    public class A01_G300ViewNestedData : ValidatableNestedViewData
    {
        /// <summary>
        /// Initializes a new instance of the A01_G300ViewNestedData class.<br/>
        /// </summary>
        public A01_G300ViewNestedData()
        {
            //譲渡区分の初期値は全額譲渡
            this.JotoKubun = CommonCode.JYOTOKBN_ZENGAKU;
        }
        /// <summary>行番号</summary>
        public virtual string LineNo { get; set; }

        /// <summary>読込番号</summary>
        [DisplayName("読込\nNo")]
        public virtual string YomikomiNo { get; set; }

        /// <summary>記録番号</summary>
        [RequiredValidator(Ruleset = "NS01", Tag = "記録番号")]
        [AlphaNumericStringValidator(Ruleset = "NS01", Tag = "記録番号")]
        [DisplayName("記録番号\x002a")]
        [PAssistStringLengthValidator(ValueLength = 20, Ruleset = "NS01", Tag = "記録番号")]
        public virtual string KirokuNo { get; set; }

        /// <summary>譲渡区分</summary>
        [DisplayName("譲渡区分\x002a")]
        [RequiredValidator(Ruleset = "NS01", Tag = "譲渡区分")]
        public virtual string JotoKubun { get; set; }

        /// <summary>譲渡金額</summary>
        [RequiredValidator(Ruleset = "NS01", Tag = "譲渡金額")]
        [DisplayName("譲渡金額\x002a")]
        public virtual string JotoKingaku { get; set; }

        /// <summary>依頼人Ref.No.</summary>
        [StringLengthRangeValidator(UpperBound = 40, UpperBoundType = RangeBoundaryType.Inclusive, Ruleset = "NS01", Tag = "依頼人Ref.No.")]
        [DisplayName("依頼人Ref.No.")]
        [PAssistIraininRefNoStringValidator(Ruleset = "NS01", Tag = "依頼人Ref.No.")]
        public virtual string IraininRefNo { get; set; }

        /// <summary>
        /// 譲渡金額チェック
        /// </summary>
        /// <param name="results">ValidationResults</param>
        [SelfValidation(Ruleset = "NS01")]
        public void JotoKingakuValidator(ValidationResults results)
        {
            //譲渡区分が全額譲渡可の場合
            if (CommonCode.JYOTOKBN_ZENGAKU.Equals(this.JotoKubun))
            {
                //入力値が1以上9,999,999,999以下の金額でない場合、警告を出す
                if (!StringChecks.IsKingakuString(this.JotoKingaku,1,9999999999, "Inclusive_Inclusive"))
                {
                    // For a full transfer the lower bound is 1: "5,000" passes, while "0" adds
                    // W0026 against JotoKingaku. An empty amount is reported separately by the
                    // RequiredValidator.
                    results.AddResult(new ValidationResult(
                        WarnMessages.W0026, this, "JotoKingaku", null, EventSpecificValidator.DefaultInstance));
                }
            }
            else if (CommonCode.JYOTOKBN_ICHIBU.Equals(this.JotoKubun))
            {
                //入力値が10,000以上9,999,999,999以下の金額でない場合、警告を出す
                if (!StringChecks.IsKingakuString(this.JotoKingaku, 10000, 9999999999, "Inclusive_Inclusive"))
                {
                    // A partial transfer raises the lower bound to 10,000, so "9,999" adds W0027
                    // while "10,000" passes. Any other kind value skips the amount check entirely.
                    results.AddResult(new ValidationResult(
                        WarnMessages.W0027, this, "JotoKingaku", null, EventSpecificValidator.DefaultInstance));
                }
            }
        }
    }
}
