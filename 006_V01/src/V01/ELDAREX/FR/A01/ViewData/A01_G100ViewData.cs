/*
 * Holds the input of one request screen (a date, a debtor user number, kana name and account, plus
 * a list of nested rows), all validated under ruleset RS01. Attribute validators enforce required
 * fields, exact lengths (user number 9, bank 4, branch 3, account 7) and character classes. Three
 * self-validation methods add a date check and a bank-code lookup, and copy the date into each
 * row. RulesetMapping ties RS01 to NS01 for SaikenJohoList[] elements. Each failure goes into the
 * caller's ValidationResults, keyed by property name.
 */
using System.ComponentModel;

using Terasoluna.Windows.ViewModel.Validation;

using Terasoluna.Validation;
using Terasoluna.Validation.Validators;
using Terasoluna.Windows.ViewModel.Validation;
using VALNOLIX.ELDAREX.FR.Common.Code;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Common.Utils;
using V03.ELDAREX.FR.Common.Validation;
using V03.ELDAREX.FR.ViewModel.Validation;
using V01.ELDAREX.FR.Z99.Common;

using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace V01.ELDAREX.FR.A01.ViewData
{
    /// <summary>
    /// A01_発生記録請求の画面データ
    /// </summary>
    [DefaultRuleset("RS01")]
    [RulesetMapping("RS01", "NS01", "SaikenJohoList[]"), HasSelfValidation]
    public class A01_G100ViewData : ValidatableRootViewData 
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
        /// 発生記録（予定）日
        /// </summary>
        [DisplayName("発生記録（予定）日*")]
        [RequiredValidator(Tag = "発生記録（予定）日",Ruleset = "RS01")]
        public virtual string HasseiKirokuDate { get; set; }
        /// <summary>
        /// 利用者番号
        /// </summary>
        [DisplayName("利用者番号*")]
        [RequiredValidator(Tag = "利用者番号", Ruleset = "RS01")]
        [AlphaNumericStringValidator(Tag = "利用者番号", Ruleset = "RS01")]
        [PAssistStringLengthValidator(ValueLength = 9, Tag = "利用者番号", Ruleset = "RS01")]
        public virtual string SaimushaRiyoshaNo { get; set; }
        /// <summary>
        /// 債務者名ｶﾅ
        /// </summary>
        [DisplayName("債務者名ｶﾅ")]
        [PAssistHankakuStringValidator(Tag = "債務者名ｶﾅ", Ruleset = "RS01")]
        [StringLengthRangeValidator(Tag = "債務者名ｶﾅ", UpperBound = 30, UpperBoundType = RangeBoundaryType.Inclusive, Ruleset = "RS01")]
        public virtual string SaimushaNameKana { get; set; }
        /// <summary>
        /// 金融機関コード
        /// </summary>
        [DisplayName("金融機関コード*")]
        [RequiredValidator(Tag = "金融機関コード", Ruleset = "RS01")]
        [NumericStringValidator(Tag = "金融機関コード", Ruleset = "RS01")]
        [PAssistStringLengthValidator(ValueLength = 4, Tag = "金融機関コード", Ruleset = "RS01")]
        public virtual string SaimushaBankCd { get; set; }
        /// <summary>
        /// 支店コード
        /// </summary>
        [DisplayName("支店コード*")]
        [RequiredValidator(Tag = "支店コード",Ruleset = "RS01")]
        [NumericStringValidator(Tag = "支店コード", Ruleset = "RS01")]
        [PAssistStringLengthValidator(ValueLength = 3, Tag = "支店コード", Ruleset = "RS01")]
        public virtual string SaimushaBranchCd { get; set; }
        /// <summary>
        /// 口座種別
        /// </summary>
        [DisplayName("口座種別*")]
        [RequiredValidator(Tag = "口座種別", Ruleset = "RS01")]
        public virtual string SaimushaKozaSbtCd { get; set; }
        /// <summary>
        /// 口座番号
        /// </summary>
        [DisplayName("口座番号*")]
        [RequiredValidator(Tag = "口座番号", Ruleset = "RS01")]
        [NumericStringValidator(Tag = "口座番号", Ruleset = "RS01")]
        [PAssistStringLengthValidator(ValueLength = 7, Tag = "口座番号", Ruleset = "RS01")]
        public virtual string SaimushaKozaNo { get; set; }
        /// <summary>
        /// 債権情報
        /// </summary>
        public virtual A01_G100ViewNestedData SaikenJoho { get; set; }
        /// <summary>
        /// 債権情報リスト
        /// </summary>
        public virtual PAssistValidatableNestedViewDataList<A01_G100ViewNestedData> SaikenJohoList { get; set; }
        /// <summary>
        /// 連絡書出力先
        /// </summary>
        public virtual string FileSyutsuryokuSaki { get; set; }

        /// <summary>
        /// 発生記録（予定）日をチェックする
        /// </summary>
        /// <param name="results">出力結果格納</param>
        [SelfValidation(Ruleset = "RS01")]
        public void HasseiKirokuValidator(ValidationResults results)
        {
            // The date rule is decided entirely by StringChecks.IsValidKirokuDate, and this method
            // only turns a false return into a warning. It runs with the attribute validators on
            // HasseiKirokuDate whenever RS01 is validated, not instead of them.
            if (!StringChecks.IsValidKirokuDate(HasseiKirokuDate))
            {
                // The key "HasseiKirokuDate" ties W0020 to that field. The tag is left null, and
                // EventSpecificValidator.DefaultInstance is recorded as the reporting validator.
                results.AddResult(new ValidationResult(
                    WarnMessages.W0020,
                    this,
                    "HasseiKirokuDate",
                    null,
                    EventSpecificValidator.DefaultInstance));
            }
        }
        /// <summary>
        /// 債権情報に親画面_発生記録（予定）日を設定する
        /// </summary>
        /// <param name="results">出力結果格納</param>
        [SelfValidation(Ruleset = "RS01")]
        public void SetHasseiKirokuDateBeforeValidation(ValidationResults results)
        {
            // Adds no results. It only hands each row the header date through
            // ParentHasseiKirokuDate, so a row holds that value only after this loop has run. A
            // null SaikenJohoList makes the foreach throw NullReferenceException, so the list must
            // be assigned before RS01 validation. An empty list does nothing.
            foreach (V01.ELDAREX.FR.A01.ViewData.A01_G100ViewNestedData saikenJoho in SaikenJohoList)
            {
                // Every row gets the same string reference, so after the loop all rows agree with
                // the header date, even when it is null.
                saikenJoho.ParentHasseiKirokuDate = this.HasseiKirokuDate;
            }
        }
        /// <summary>
        /// 債務者口座情報・金融機関コードをチェックする
        /// </summary>
        /// <param name="results">出力結果格納</param>
        [SelfValidation(Ruleset = "RS01")]
        public void BankCdValidator(ValidationResults results)
        {
            // Only a false return from Z99001Util.KinyuuKikanCheck produces W0003. The numeric and
            // 4-digit attribute rules on SaimushaBankCd report separately into the same results.
            if (!Z99001Util.KinyuuKikanCheck(SaimushaBankCd))
            {
                // The key "SaimushaBankCd" places W0003 on the debtor bank-code field. G300 reuses
                // W0003 under its own key.
                results.AddResult(new ValidationResult(
                    WarnMessages.W0003,
                    this,
                    "SaimushaBankCd",
                    null,
                    EventSpecificValidator.DefaultInstance));
            }
        }
    }
}
