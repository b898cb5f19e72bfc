/*
 * Holds one row of popup input as strings, each field checked by validation attributes in ruleset
 * RS01, which the class attribute names as its default. Required fields carry RequiredValidator.
 * The code fields pair a length setting of 9, 4, 3 or 7 with an alphanumeric or numeric check, the
 * name and reference number have inclusive upper bounds of 15 and 40, and the amount is
 * range-checked as a formatted string from 10,000 to 9,999,999,999 inclusive. HasSelfValidation
 * lets the framework also call the SelfValidation method, so the payment-date rule runs with the
 * attribute rules for RS01. LineNo and YomikomiNo have no validators.
 */
using System.ComponentModel;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Terasoluna.Validation.Validators;
using Terasoluna.ExceptionHandling.DataAnnotation;
using Terasoluna.Windows.ViewModel.Validation;
using ELDAREX.FR.Common.Validation;
using System.Linq.Expressions;
using ELDAREX.FR.Common.Messages;
using Terasoluna.Validation.Attributes;
using Microsoft.VisualBasic;
using ELDAREX.FR.Common.Utils;
using ELDAREX.FR.ViewModel.Validation;
using ELDAREX.FR.A01.ViewData;

namespace ELDAREX.FR.A01.ViewData
{
    /// <summary>
    /// A01_G110POP画面データクラス。
    /// </summary>
    [DefaultRuleset("RS01")]
    [HasSelfValidation]
    public class A01_G110ViewData : ValidatableRootViewData
    {
        #region プロパティ

        
        /// <summary>
        /// 行Noを取得・設定します。
        /// </summary>
        [DisplayName("行")]
        public virtual string LineNo { get; set; }

        /// <summary>
        /// 読込Noを取得・設定します。
        /// </summary>
        [DisplayName("読込No")]
        public virtual string YomikomiNo { get; set; }

        /// <summary>
        /// SaikenshaRiyoshaNoを取得・設定します。
        /// </summary>
        [DisplayName("利用者番号*")]
        [PAssistStringLengthValidator(ValueLength = 9, Tag = "利用者番号", Ruleset = "RS01")]
        [AlphaNumericStringValidator(Tag = "利用者番号", Ruleset = "RS01")]
        [RequiredValidator(Tag = "利用者番号", Ruleset = "RS01")]
        public virtual string SaikenshaRiyoshaNo { get; set; }

        /// <summary>
        /// SaikenshaNameを取得・設定します。
        /// </summary>
        [DisplayName("債権者名**")]
        [StringLengthRangeValidator(UpperBound = 15, UpperBoundType = RangeBoundaryType.Inclusive, Tag = "債権者名", Ruleset = "RS01")]
        public virtual string SaikenshaName { get; set; }

        /// <summary>
        /// SaikenshaBankCdを取得・設定します。
        /// </summary>
        [DisplayName("金融機関コード*")]
        [PAssistStringLengthValidator(ValueLength = 4, Tag = "金融機関コード", Ruleset = "RS01")]
        [NumericStringValidator(Tag = "金融機関コード", Ruleset = "RS01")]
        [RequiredValidator(Tag = "金融機関コード", Ruleset = "RS01")]
        public virtual string SaikenshaBankCd { get; set; }

        /// <summary>
        /// SaikenshaBranchCdを取得・設定します。
        /// </summary>
        [DisplayName("支店コード*")]
        [PAssistStringLengthValidator(ValueLength = 3, Tag = "支店コード", Ruleset = "RS01")]
        [NumericStringValidator(Tag = "支店コード", Ruleset = "RS01")]
        [RequiredValidator(Tag = "支店コード", Ruleset = "RS01")]
        public virtual string SaikenshaBranchCd { get; set; }

        /// <summary>
        /// SaikenshaKozaSbtCdを取得・設定します。
        /// </summary>
        [DisplayName("口座種別*")]
        [RequiredValidator(Tag = "口座種別", Ruleset = "RS01")]
        public virtual string SaikenshaKozaSbtCd { get; set; }

        /// <summary>
        /// SaikenshaKozaNoを取得・設定します。
        /// </summary>
		[DisplayName("口座番号*")]
        [PAssistStringLengthValidator(ValueLength = 7, Tag = "口座番号", Ruleset = "RS01")]
        [NumericStringValidator(Tag = "口座番号", Ruleset = "RS01")]
        [RequiredValidator(Tag = "口座番号", Ruleset = "RS01")]
        public virtual string SaikenshaKozaNo { get; set; }

        /// <summary>
        /// SaikenKingakuを取得・設定します。
        /// </summary>
        [DisplayName("債権金額（円）*")]
        [PAssistKingakuRangeValidator
            ( LowerBound = "10,000", 
              LowerBoundType = RangeBoundaryType.Inclusive, 
              UpperBound = "9,999,999,999",
              UpperBoundType = RangeBoundaryType.Inclusive,
              Tag = "債権金額", 
              Ruleset = "RS01" )]
        [RequiredValidator(Tag = "債権金額", Ruleset = "RS01")]
        public virtual string SaikenKingaku { get; set; }

        /// <summary>
        /// ShiharaiKijitsuを取得・設定します。
        /// </summary>
        [DisplayName("支払期日*")]
        [RequiredValidator(Tag = "支払期日", Ruleset = "RS01")]
        public virtual string ShiharaiKijitsu { get; set; }

        /// <summary>
        /// JotoSeigenUmuFlagを取得・設定します。
        /// </summary>
        [DisplayName("譲渡制限有無*")]
        [RequiredValidator(Tag = "譲渡制限有無", Ruleset = "RS01")]
        public virtual string JotoSeigenUmuFlag { get; set; }

        /// <summary>
        /// IraininRefNoを取得・設定します。
        /// </summary>
        [DisplayName("依頼人Ref.No.")]
        [StringLengthRangeValidator(UpperBound = 40, UpperBoundType = RangeBoundaryType.Inclusive, Tag = "依頼人Ref.No.", Ruleset = "RS01")]
        [ELDAREX.FR.Common.Validation.PAssistIraininRefNoStringValidator(Tag = "依頼人Ref.No.", Ruleset = "RS01")]
        public virtual string IraininRefNo { get; set; }

        #endregion

        #region アクセッサ

        /// <summary>
        /// 支払期日の入力チェック処理
        /// </summary>
        /// <param name="results">エラー情報</param>
        [SelfValidation(Ruleset = "RS01")]
        public void ShiharaiKijitsuValidator(ValidationResults results)
        {
            // Only the result of StringChecks.IsAfterToday decides this rule; this method does no
            // format or emptiness test of its own and leaves emptiness to the RequiredValidator on
            // the property.
            if (!StringChecks.IsAfterToday(this.ShiharaiKijitsu))
            {
                // The key "ShiharaiKijitsu" is the property's name, so the W0022 message is
                // attached to that field; renaming the property without changing this string would
                // detach the message from it.
                results.AddResult(new ValidationResult(
                    WarnMessages.W0022, this, "ShiharaiKijitsu", null,
                    EventSpecificValidator.DefaultInstance));
            }
        }

        #endregion
    }
}
