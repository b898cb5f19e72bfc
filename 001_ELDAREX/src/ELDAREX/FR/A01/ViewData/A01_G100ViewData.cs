/*
 * Validates one screen's header fields plus a list of nested rows. The screen is checked under
 * ruleset RS01, and RulesetMapping sends each element of SaikenJohoList through ruleset NS01.
 * Attribute validators check required fields, fixed lengths (9 alphanumeric characters, then 4, 3
 * and 7 digits) and a 30-character cap on the kana name. Three self-validation methods add a date
 * check and a bank-code existence check, and copy the header date into every row. Failures are
 * added as warnings to the shared ValidationResults instead of being thrown, each keyed by the
 * property it concerns.
 */
using Terasoluna.Windows.ViewModel.Validation;
using Terasoluna.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using ELDAREX.FR.Common.Validation;
using ELDAREX.FR.Common.Utils;
using ELDAREX.FR.Common.Messages;
using ELDAREX.FR.ViewModel.Validation;
using ELDAREX.FR.Z99.Common;

namespace ELDAREX.FR.A01.ViewData
{
    /// <summary>
    /// A01_G100ViewData
    /// </summary>
    [DefaultRuleset("RS01")]
    [RulesetMapping("RS01", "NS01", "SaikenJohoList[]")]
    [HasSelfValidation]
    public class A01_G100ViewData : ValidatableRootViewData
    {
        /// <summary>
        /// 読込ファイル名
        /// </summary>
        public virtual string FileName { get; set; }

        /// <summary>
        /// 一時保存ファイル名
        /// </summary>
        public virtual string TmpFileName { get; set; }

        /// <summary>
        /// 発生記録（予定）日*
        /// </summary>
        [System.ComponentModel.DisplayName("発生記録（予定）日*")]
        [RequiredValidator(Tag = "発生記録（予定）日", Ruleset = "RS01")]
        public virtual string HasseiKirokuDate { get; set; }

        /// <summary>
        /// 利用者番号*
        /// </summary>
        [System.ComponentModel.DisplayName("利用者番号*")]
        [RequiredValidator(Tag = "利用者番号", Ruleset = "RS01")]
        [PAssistStringLengthValidator(Tag = "利用者番号", ValueLength = 9, Ruleset = "RS01")]
        [AlphaNumericStringValidator(Tag = "利用者番号", Ruleset = "RS01")]
        public virtual string SaimushaRiyoshaNo { get; set; }

        /// <summary>
        /// 債務者名ｶﾅ
        /// </summary>
        [System.ComponentModel.DisplayName("債務者名ｶﾅ")]
        [PAssistHankakuStringValidator(Tag = "債務者名ｶﾅ", Ruleset = "RS01")]
        [StringLengthRangeValidator(Tag = "債務者名ｶﾅ", UpperBound = 30, UpperBoundType = Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, Ruleset = "RS01")]
        public virtual string SaimushaNameKana { get; set; }

        /// <summary>
        /// 金融機関コード*
        /// </summary>
        [System.ComponentModel.DisplayName("金融機関コード*")]
        [RequiredValidator(Tag = "金融機関コード", Ruleset = "RS01")]
        [PAssistStringLengthValidator(Tag = "金融機関コード", ValueLength = 4, Ruleset = "RS01")]
        [NumericStringValidator(Tag = "金融機関コード", Ruleset = "RS01")]
        public virtual string SaimushaBankCd { get; set; }

        /// <summary>
        /// 支店コード*
        /// </summary>
        [System.ComponentModel.DisplayName("支店コード*")]
        [RequiredValidator(Tag = "支店コード", Ruleset = "RS01")]
        [PAssistStringLengthValidator(Tag = "支店コード", ValueLength = 3, Ruleset = "RS01")]
        [NumericStringValidator(Tag = "支店コード", Ruleset = "RS01")]
        public virtual string SaimushaBranchCd { get; set; }

        /// <summary>
        /// 口座種別*
        /// </summary>
        [System.ComponentModel.DisplayName("口座種別*")]
        [RequiredValidator(Tag = "口座種別", Ruleset = "RS01")]
        public virtual string SaimushaKozaSbtCd { get; set; }

        /// <summary>
        /// 口座番号*
        /// </summary>
        [System.ComponentModel.DisplayName("口座番号*")]
        [RequiredValidator(Tag = "口座番号", Ruleset = "RS01")]
        [PAssistStringLengthValidator(Tag = "口座番号", ValueLength = 7, Ruleset = "RS01")]
        [NumericStringValidator(Tag = "口座番号", Ruleset = "RS01")]
        public virtual string SaimushaKozaNo { get; set; }

        /// <summary>
        /// 債権情報コントロール
        /// </summary>
        public virtual A01_G100ViewNestedData SaikenJoho { get; set; }

        /// <summary>
        /// 債権情報リスト
        /// </summary>
        public virtual PAssistValidatableNestedViewDataList<A01_G100ViewNestedData> SaikenJohoList { get; set; }

        /// <summary>
        /// FS出力先
        /// </summary>
        public virtual string FileSyutsuryokuSaki { get; set; }

        /// <summary>
        /// 日付整合性チェック
        /// </summary>
        /// <param name="results">ValidationResults</param>
        [SelfValidation(Ruleset = "RS01")]
        public void HasseiKirokuValidator(ValidationResults results)
        {            
            // 発生記録（予定）日の入力チェック
            if (!StringChecks.IsValidKirokuDate(this.HasseiKirokuDate))
            {
                // StringChecks.IsValidKirokuDate alone decides what a valid date is. This check
                // runs alongside RequiredValidator, so an empty date may produce both the required
                // warning and W0020, depending on how the helper treats empty input. The key
                // "HasseiKirokuDate" ties the warning to that property.
                results.AddResult(new ValidationResult(WarnMessages.W0020, this, "HasseiKirokuDate", null, EventSpecificValidator.DefaultInstance));
            }
        }

        /// <summary>
        /// バリデーション実行前に、子Validation用に親画面の発生記録（予定）日をセットする。
        /// </summary>
        /// <param name="results">ValidationResults</param>
        [SelfValidation(Ruleset = "RS01")]
        public void SetHasseiKirokuDateBeforeValidation(ValidationResults results) 
        {
            // This adds no results. Its only effect is to give every row the header date, so
            // row-level rules that compare against it see the current value. SaikenJohoList must
            // be non-null here, because foreach over a null reference throws
            // NullReferenceException.
            foreach (A01_G100ViewNestedData data in this.SaikenJohoList)
            {
                // Each RS01 run overwrites every row's copy, so after the header date is edited,
                // re-validating refreshes all rows.
                data.ParentHasseiKirokuDate = this.HasseiKirokuDate;
            }
        }

        /// <summary>
        /// 金融機関コードの存否チェック
        /// </summary>
        /// <param name="results">ValidationResults</param>
        [SelfValidation(Ruleset = "RS01")]
        public void BankCdValidator(ValidationResults results)
        {
            // 金融機関コードの存否チェック
            if (!Z99001Util.KinyuuKikanCheck(this.SaimushaBankCd))
            {
                // Whether a code exists is decided entirely by Z99001Util.KinyuuKikanCheck. This
                // check runs independently of the required, length and numeric attributes on the
                // same property, so one bad code may produce several warnings, all keyed to
                // SaimushaBankCd.
                results.AddResult(new ValidationResult(WarnMessages.W0003, this, "SaimushaBankCd", null, EventSpecificValidator.DefaultInstance));
            }
        }
    }
}
