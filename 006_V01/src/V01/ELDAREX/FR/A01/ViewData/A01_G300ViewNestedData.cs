/*
 * Holds one transfer row of the list owned by A01_G300ViewData, validated under NS01, the ruleset
 * the parent maps onto its SaikenJohoList[] elements. Attribute validators require the record
 * number (20 alphanumeric characters), the classification and the amount, and cap the reference
 * number at 40 characters. A self-validation method then range-checks the amount and chooses the
 * warning from the classification. New rows start with JotoKubun set to
 * CommonCode.JYOTOKBN_ZENGAKU.
 */
using System;

using System.ComponentModel;

using Terasoluna.Windows.ViewModel.Validation;

using Terasoluna.Validation;
using Terasoluna.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using VALNOLIX.ELDAREX.FR.Common.Code;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Common.Utils;
using V03.ELDAREX.FR.Common.Validation;

namespace V01.ELDAREX.FR.A01.ViewData
{
    /// <summary>
    /// A01_譲渡記録請求の譲渡情報（明細）
    /// </summary>
    [DefaultRuleset("NS01"), HasSelfValidation]
    public class A01_G300ViewNestedData : ValidatableNestedViewData
    {
        /// <summary>
        /// Seeds JotoKubun, so a new row takes the W0026 branch of JotoKingakuValidator until its
        /// classification is changed.
        /// </summary>
        public A01_G300ViewNestedData()
        {
            JotoKubun = CommonCode.JYOTOKBN_ZENGAKU;
        }

        /// <summary>
        /// Has no DisplayName or validators, so any value, including null, passes NS01.
        /// </summary>
        public virtual string LineNo { get; set; }
        /// <summary>
        /// 読込No
        /// </summary>
        [DisplayName("読込\nNo")]
        public virtual string YomikomiNo { get; set; }
        /// <summary>
        /// 記録番号
        /// </summary>
        [DisplayName("記録番号*")]
        [RequiredValidator(Tag = "記録番号", Ruleset = "NS01")]
        [AlphaNumericStringValidator(Tag = "記録番号", Ruleset = "NS01")]
        [PAssistStringLengthValidator(ValueLength = 20, Tag = "記録番号", Ruleset = "NS01")]
        public virtual string KirokuNo { get; set; }
        /// <summary>
        /// 譲渡区分
        /// </summary>
        [DisplayName("譲渡区分*")]
        [RequiredValidator(Tag = "譲渡区分", Ruleset = "NS01")]
        public virtual string JotoKubun { get; set; }
        /// <summary>
        /// 譲渡金額
        /// </summary>
        [DisplayName("譲渡金額*")]
        [RequiredValidator(Tag = "譲渡金額", Ruleset = "NS01")]
        public virtual string JotoKingaku { get; set; }
        /// <summary>
        /// 依頼人Ref.No.
        /// </summary>
        [DisplayName("依頼人Ref.No.")]
        [StringLengthRangeValidator(UpperBound = 40, UpperBoundType = RangeBoundaryType.Inclusive, Tag = "依頼人Ref.No.", Ruleset = "NS01")]
        [PAssistIraininRefNoStringValidator(Tag = "依頼人Ref.No.", Ruleset = "NS01")]
        public virtual string IraininRefNo { get; set; }
        /// <summary>
        /// 譲渡金額をチェックする
        /// </summary>
        /// <param name="results">出力結果格納</param>
        [SelfValidation(Ruleset = "NS01")]
        public void JotoKingakuValidator(ValidationResults results)
        {
            // The constant is the receiver of Equals, so a null JotoKubun fails both comparisons
            // instead of throwing. Any value other than the two constants skips the range check,
            // leaving only the RequiredValidator on JotoKingaku.
            if (CommonCode.JYOTOKBN_ZENGAKU.Equals(JotoKubun))
            {
                // Both branches pass the same bounds, 1 to 9999999999 with "Inclusive_Inclusive",
                // and differ only in the message. An amount such as "0" lies below the lower bound
                // 1. On a false return it yields W0026 under JYOTOKBN_ZENGAKU and W0027 under
                // JYOTOKBN_ICHIBU.
                if (!StringChecks.IsKingakuString(this.JotoKingaku, 1, 9999999999L, "Inclusive_Inclusive"))
                {
                    results.AddResult(new ValidationResult(
                        WarnMessages.W0026,
                        this,
                        "JotoKingaku",
                        null,
                        EventSpecificValidator.DefaultInstance));
                }
            }
            else if (CommonCode.JYOTOKBN_ICHIBU.Equals(JotoKubun))
            {
                // The call and bounds repeat the branch above but are written out separately, so a
                // range change must be made in both places.
                if (!StringChecks.IsKingakuString(this.JotoKingaku, 1, 9999999999L, "Inclusive_Inclusive"))
                {
                    // Both warnings use the key "JotoKingaku", so either message appears on the
                    // amount field of the row being validated.
                    results.AddResult(new ValidationResult(
                        WarnMessages.W0027,
                        this,
                        "JotoKingaku",
                        null,
                        EventSpecificValidator.DefaultInstance));
                }
            }
        }
    }
}
