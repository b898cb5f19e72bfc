/*
 * Holds the input of a correction screen: header strings for a file, an occurrence record date and
 * one account holder's number, kana name, bank, branch, account type and account number, plus a
 * list of nested row records. Attribute validators and the three self-validation methods all
 * belong to ruleset RS01, which is the default, and RS01 is mapped to NS01 for the entries of
 * SaikenJohoList. Two self-validation methods add warnings keyed to a property name. The third
 * adds nothing and copies the header date into every row.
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
using V01.ELDAREX.FR.Z99.Common;

/// --------------------------------------------------------------------------------
///  システム      ： 立替払管理
///  名称          ： A01_G200ViewData
///  処理説明      ： 立替払ファイル訂正画面の画面ビューデータクラス。
/// --------------------------------------------------------------------------------
namespace V01.ELDAREX.FR.A01.ViewData
{
    /// <summary>
    /// A01_G200ViewData
    /// </summary>
    [DefaultRuleset("RS01")]
    [RulesetMapping("RS01", "NS01", "SaikenJohoList[]")]
    [HasSelfValidation]
    public class A01_G200ViewData : ValidatableRootViewData
    {

        /// <summary>
        /// ファイル名
        /// </summary>
        public virtual string FileName { get; set; }
        /// <summary>
        /// 一時ファイル名
        /// </summary>
        public virtual string TmpFileName { get; set; }
        /// <summary>
        /// 発生記録（予定）日*
        /// </summary>
        [DisplayName("発生記録（予定）日*")]
        [RequiredValidator(Tag = "発生記録（予定）日", Ruleset = "RS01")]
        public virtual string HasseiKirokuDate { get; set; }
        /// <summary>
        /// 利用者番号*
        /// </summary>
        [DisplayName("利用者番号*")]
        [RequiredValidator(Tag = "利用者番号", Ruleset = "RS01")]
        [AlphaNumericStringValidator(Tag = "利用者番号", Ruleset = "RS01")]
        [PAssistStringLengthValidator(ValueLength = 9, Tag = "利用者番号", Ruleset = "RS01")]
        public virtual string SaikenshaRiyoshaNo { get; set; }
        /// <summary>
        /// 債権者名ｶﾅ
        /// </summary>
        [DisplayName("債権者名ｶﾅ")]
        [PAssistHankakuStringValidator(Tag = "債権者名ｶﾅ", Ruleset = "RS01")]
        [StringLengthRangeValidator(UpperBound = 30, UpperBoundType = RangeBoundaryType.Inclusive,
            Tag = "債権者名ｶﾅ", Ruleset = "RS01")]
        public virtual string SaikenshaNameKana { get; set; }
        /// <summary>
        /// 金融機関コード*
        /// </summary>
        [DisplayName("金融機関コード*")]
        [RequiredValidator(Tag = "金融機関コード", Ruleset = "RS01")]
        [NumericStringValidator(Tag = "金融機関コード", Ruleset = "RS01")]
        [PAssistStringLengthValidator(ValueLength = 4, Tag = "金融機関コード", Ruleset = "RS01")]
        public virtual string SaikenshaBankCd { get; set; }
        /// <summary>
        /// 支店コード*
        /// </summary>
        [DisplayName("支店コード*")]
        [RequiredValidator(Tag = "支店コード", Ruleset = "RS01")]
        [NumericStringValidator(Tag = "支店コード", Ruleset = "RS01")]
        [PAssistStringLengthValidator(ValueLength = 3, Tag = "支店コード", Ruleset = "RS01")]
        public virtual string SaikenshaBranchCd { get; set; }
        /// <summary>
        /// 口座種別*
        /// </summary>
        [DisplayName("口座種別*")]
        [RequiredValidator(Tag = "口座種別", Ruleset = "RS01")]
        public virtual string SaikenshaKozaSbtCd { get; set; }
        /// <summary>
        /// 口座番号*
        /// </summary>
        [DisplayName("口座番号*")]
        [RequiredValidator(Tag = "口座番号", Ruleset = "RS01")]
        [NumericStringValidator(Tag = "口座番号", Ruleset = "RS01")]
        [PAssistStringLengthValidator(ValueLength = 7, Tag = "口座番号", Ruleset = "RS01")]
        public virtual string SaikenshaKozaNo { get; set; }

        /// <summary>
        /// 債権情報
        /// </summary>
        public virtual A01_G200ViewNestedData SaikenJoho { get; set; }
        /// <summary>
        /// 債権情報リスト
        /// </summary>
        public virtual PAssistValidatableNestedViewDataList<A01_G200ViewNestedData> SaikenJohoList
        {
            // Not initialised here, so whoever builds this object must assign it before RS01
            // validation runs.
            get;
            set;
        }
        /// <summary>
        /// ファイル出力先
        /// </summary>
        public virtual string FileSyutsuryokuSaki { get; set; }

        /// <summary>
        /// 発生記録（予定）年月日入力チェックロジック
        /// </summary>
        /// <param name="results">検証結果</param>
        [SelfValidation(Ruleset = "RS01")]
        public void HasseiKirokuValidator(ValidationResults results)
        {
            // StringChecks alone decides what counts as a valid record date. This check runs
            // alongside the RequiredValidator on the same property, so an empty date can gather
            // results from both.
            if (!StringChecks.IsValidKirokuDate(this.HasseiKirokuDate))
            {
                // The key "HasseiKirokuDate" must match the property name exactly; if the property
                // is renamed and this string is not, the W0020 warning no longer attaches to that
                // field.
                results.AddResult(new ValidationResult(WarnMessages.W0020, this, "HasseiKirokuDate", null, EventSpecificValidator.DefaultInstance));
            }
        }

        /// <summary>
        /// 親コレクションの発生記録日を子コレクションに自動セットチェックロジック
        /// </summary>
        /// <param name="results">検証結果</param>
        [SelfValidation(Ruleset = "RS01")]
        public void SetHasseiKirokuDateBeforeValidation(ValidationResults results)
        {
            // The list is enumerated without a null check, so a null list throws here during
            // validation, while an empty list just makes this method do nothing.
            foreach (var saikenjoho in this.SaikenJohoList)
            {
                // Each row gets the header's current date on every RS01 run, so a date changed
                // after a previous validation reaches the rows on the next one. Nothing is added
                // to results, so this method never fails validation itself.
                saikenjoho.ParentHasseiKirokuDate = this.HasseiKirokuDate;
            }
        }

        /// <summary>
        /// 金融機関コードチェックロジック
        /// </summary>
        /// <param name="results">検証結果</param>
        [SelfValidation(Ruleset = "RS01")]
        public void BankCdValidator(ValidationResults results)
        {
            // Z99001Util decides validity. This runs even when the numeric or length attribute
            // checks on the same code fail, so one bad code can show several messages.
            if (!Z99001Util.KinyuuKikanCheck(SaikenshaBankCd))
            {
                // W0003 is keyed to "SaikenshaBankCd" and must stay in step with the property
                // name.
                results.AddResult(new ValidationResult(WarnMessages.W0003, this, "SaikenshaBankCd", null, EventSpecificValidator.DefaultInstance));
            }
        }
    }
}
