/*
 * Holds the input of one screen: a record date, the creditor's user number, kana name, bank,
 * branch, account type and account number, plus a list of nested claim rows. Attribute validators
 * under the default ruleset RS01 check required fields, fixed lengths and character classes. The
 * RulesetMapping ties RS01 to ruleset NS01 for the elements of SaikenJohoList. Three
 * self-validation methods work on the same ValidationResults: two add warnings, for the record
 * date and for the bank code against a master, and one adds nothing but copies the header record
 * date into every nested row.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Terasoluna.Windows.ViewModel.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using ELDAREX.FR.Common.Utils;
using ELDAREX.FR.Common.Code;
using ELDAREX.FR.Common.Messages;
using ELDAREX.FR.Z99.Common;
using ELDAREX.FR.ViewModel.Validation;


namespace ELDAREX.FR.A01.ViewData
{
    /// <summary>
    /// A01_G200のView入力情報クラス
    /// </summary>
    [HasSelfValidation]
    [DefaultRuleset("RS01")]
    [RulesetMapping("RS01", "NS01", "SaikenJohoList[]")]
    public class A01_G200ViewData : ValidatableRootViewData
    {

        /// <summary>
        /// FileName and TmpFileName carry no validator attributes, so RS01 validation never checks
        /// them.
        /// </summary>
        public virtual string FileName { get; set; }
        public virtual string TmpFileName { get; set; }


        /// <summary>
        /// Required under RS01, and its format is checked separately by HasseiKirokuValidator
        /// below. As with every required property in this class, the display name ends in an
        /// asterisk.
        /// </summary>
        [Terasoluna.Validation.Validators.RequiredValidator(Tag = "発生記録（予定）日", Ruleset = "RS01")]
        [DisplayName("発生記録（予定）日*")]
        public virtual string HasseiKirokuDate { get; set; }

        /// <summary>
        /// 利用者番号
        /// </summary>
        [DisplayName("利用者番号*")]
        [Terasoluna.Validation.Validators.RequiredValidator(Tag = "利用者番号", Ruleset = "RS01")]
        [ELDAREX.FR.Common.Validation.PAssistStringLengthValidator(Tag = "利用者番号", ValueLength = 9, Ruleset = "RS01")]
        [Terasoluna.Validation.Validators.AlphaNumericStringValidator(Tag = "利用者番号", Ruleset = "RS01")]
        public virtual string SaikenshaRiyoshaNo { get; set; }

        /// <summary>
        /// 債権者名ｶﾅ
        /// </summary>
        [ELDAREX.FR.Common.Validation.PAssistHankakuStringValidator(Tag = "債権者名ｶﾅ", Ruleset = "RS01")]
        [Terasoluna.Validation.Validators.StringLengthRangeValidator(Tag = "債権者名ｶﾅ", UpperBound = 30, UpperBoundType = RangeBoundaryType.Inclusive, Ruleset = "RS01")]
        [DisplayName("債権者名ｶﾅ")]
        public virtual string SaikenshaNameKana { get; set; }

        /// <summary>
        /// 債権者金融機関コード
        /// </summary>
        [Terasoluna.Validation.Validators.RequiredValidator(Tag = "金融機関コード", Ruleset = "RS01")]
        [DisplayName("金融機関コード*")]
        [ELDAREX.FR.Common.Validation.PAssistStringLengthValidator(Tag = "金融機関コード", ValueLength = 4, Ruleset = "RS01")]
        [Terasoluna.Validation.Validators.NumericStringValidator(Tag = "金融機関コード", Ruleset = "RS01")]
        public virtual string SaikenshaBankCd { get; set; }

        /// <summary>
        /// 債権者支店コード
        /// </summary>
        [Terasoluna.Validation.Validators.RequiredValidator(Tag = "支店コード", Ruleset = "RS01")]
        [DisplayName("支店コード*")]
        [ELDAREX.FR.Common.Validation.PAssistStringLengthValidator(Tag = "支店コード", ValueLength = 3, Ruleset = "RS01")]
        [Terasoluna.Validation.Validators.NumericStringValidator(Tag = "支店コード", Ruleset = "RS01")]
        public virtual string SaikenshaBranchCd { get; set; }

        /// <summary>
        /// 債権者口座種別
        /// </summary>
        [Terasoluna.Validation.Validators.RequiredValidator(Tag = "口座種別", Ruleset = "RS01")]
        [DisplayName("口座種別*")]
        public virtual string SaikenshaKozaSbtCd { get; set; }

        /// <summary>
        /// 債権者口座番号
        /// </summary>
        [Terasoluna.Validation.Validators.RequiredValidator(Tag = "口座番号", Ruleset = "RS01")]
        [DisplayName("口座番号*")]
        [ELDAREX.FR.Common.Validation.PAssistStringLengthValidator(Tag = "口座番号", ValueLength = 7, Ruleset = "RS01")]
        [Terasoluna.Validation.Validators.NumericStringValidator(Tag = "口座番号", Ruleset = "RS01")]
        public virtual string SaikenshaKozaNo { get; set; }

        /// <summary>
        /// A single nested row kept apart from the list; the ruleset mapping above names only
        /// SaikenJohoList, not this property.
        /// </summary>
        public virtual A01_G200ViewNestedData SaikenJoho { get; set; }

        /// <summary>
        /// 債権情報リスト(クラスはDeriveするクラスを参照してください)
        /// </summary>
        public virtual PAssistValidatableNestedViewDataList<A01_G200ViewNestedData> SaikenJohoList { get; set; }


        /// <summary>
        /// 出力先
        /// </summary>
        public virtual string FileSyutsuryokuSaki { get; set; }

        /// <summary>
        /// 発生記録（予定）日の前チェック
        /// </summary>
        /// <param name="results"></param>
        [SelfValidation(Ruleset = "RS01")]
        public void HasseiKirokuValidator(ValidationResults results)
        {
            // When StringChecks.IsValidKirokuDate rejects the date, warning W0020 is added under
            // the literal key "HasseiKirokuDate", so that key must be kept in step with the
            // property name if the property is renamed.
            if (!StringChecks.IsValidKirokuDate(this.HasseiKirokuDate))
            {
                results.AddResult(new ValidationResult(WarnMessages.W0020, this, "HasseiKirokuDate", null, Terasoluna.Validation.Validators.EventSpecificValidator.DefaultInstance));
            }

        }


        /// <summary>
        /// 発生記録（予定）日を明細にセットする。
        /// </summary>
        [SelfValidation(Ruleset = "RS01")]
        public void SetHasseiKirokuDateBeforeValidation(ValidationResults results)
        {
            // Adds no result of its own. After it runs, every row in SaikenJohoList holds the same
            // ParentHasseiKirokuDate as the header, and a later change to the header date reaches
            // the rows only when this runs again.
            foreach (var data in this.SaikenJohoList)
            {
                data.ParentHasseiKirokuDate = this.HasseiKirokuDate;
            }
        }

        /// <summary>
        /// 金融機関コードのマスタチェックです。
        /// </summary>
        [SelfValidation(Ruleset = "RS01")]
        public void BankCdValidator(ValidationResults results)
        {
            // Master check through Z99001Util.KinyuuKikanCheck. A rejected code adds warning W0003
            // keyed to SaikenshaBankCd, independently of what the length and numeric attributes on
            // that property report.
            if (!Z99001Util.KinyuuKikanCheck(this.SaikenshaBankCd))
            {
                results.AddResult(new ValidationResult(WarnMessages.W0003, this, "SaikenshaBankCd", null, Terasoluna.Validation.Validators.EventSpecificValidator.DefaultInstance));
            }

        }

    }
}
