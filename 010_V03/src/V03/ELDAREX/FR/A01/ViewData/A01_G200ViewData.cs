/*
 * Holds the creditor-side counterpart of the debtor root in A01_G100ViewData, without the 総合振込
 * block. Rules are declared by attributes under the default RS01, and RulesetMapping pairs RS01
 * with NS01 for the elements of SaikenJohoList. The creditor's user number, kana name and account
 * fields are checked for presence, character class and length. The kana name allows at most 30
 * characters, bound included. The creditor bank code's own checks live in RS02 and RS03 and are
 * reached only through the MultiCheckValidator in RS01, which has Interruption set. The file name
 * fields and the file sorting condition carry no validators.
 */
using System.ComponentModel;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Terasoluna.Validation.Validators;
using Terasoluna.Windows.ViewModel.Validation;
using V03.ELDAREX.FR.Common.Validation;
using V03.ELDAREX.FR.ViewModel.Validation;

namespace V03.ELDAREX.FR.A01.ViewData
{
    /// <summary>
    /// Viewデータのルートオブジェクトです。
    /// </summary>
    [DefaultRulesetAttribute(RuleSetName.RS01)]
    [RulesetMapping(RuleSetName.RS01, RuleSetName.NS01, "SaikenJohoList[]")]
    [HasSelfValidation]
    public class A01_G200ViewData : ValidatableRootViewData
    {
        /// <summary>
        /// ファイル名
        /// </summary>
        public virtual string FileName { get; set; }

        /// <summary>
        /// ファイル名（画面表示用）
        /// </summary>
        public virtual string TmpFileName { get; set; }

        //発生記録（予定）日
        [DisplayName("発生記録（予定）日*")]
        [RequiredValidator(Tag = "発生記録（予定）日", Ruleset = RuleSetName.RS01)]
        [PAssistHasseiKirokuDateValidator(Tag = "発生記録（予定）日", Ruleset = RuleSetName.RS01)]
        public virtual string HasseiKirokuDate { get; set; }

        //債権者NO
        [DisplayName("利用者番号*")]
        [RequiredValidator(Tag = "利用者番号", Ruleset = RuleSetName.RS01)]
        [CapAlphaNumericStringValidator(Tag = "利用者番号", Ruleset = RuleSetName.RS01)]
        [PAssistStringLengthValidator(Tag = "利用者番号", ValueLength = 9, Ruleset = RuleSetName.RS01)]
        public virtual string SaikenshaRiyoshaNo { get; set; }

        //債権者名ｶﾅ
        [DisplayName("債権者名ｶﾅ")]
        [PAssistHankakuStringValidator(Tag = "債権者名ｶﾅ", Ruleset = RuleSetName.RS01)]
        [StringLengthRangeValidator(Tag = "債権者名ｶﾅ", UpperBound = 30, UpperBoundType = RangeBoundaryType.Inclusive, Ruleset = RuleSetName.RS01)]
        public virtual string SaikenshaNameKana { get; set; }

        //金融機関コード
        [DisplayName("金融機関コード*")]
        [RequiredValidator(Tag = "金融機関コード", Ruleset = RuleSetName.RS02)]
        [NumericStringValidator(Tag = "金融機関コード", Ruleset = RuleSetName.RS02)]
        [PAssistStringLengthValidator(Tag = "金融機関コード", ValueLength = 4, Ruleset = RuleSetName.RS02)]
        [A01_BankCdValidator(Tag = "金融機関コード", Ruleset = RuleSetName.RS03)]
        [MultiCheckValidator(Tag = "金融機関コード", Ruleset = RuleSetName.RS01, RuleSetCollection = new[] { RuleSetName.RS02 , RuleSetName.RS03 }, Interruption = true)]
        public virtual string SaikenshaBankCd { get; set; }

        //支店コード
        [DisplayName("支店コード*")]
        [RequiredValidator(Tag = "支店コード", Ruleset = RuleSetName.RS01)]
        [NumericStringValidator(Tag = "支店コード", Ruleset = RuleSetName.RS01)]
        [PAssistStringLengthValidator(Tag = "支店コード", ValueLength = 3, Ruleset = RuleSetName.RS01)]
        public virtual string SaikenshaBranchCd { get; set; }

        //口座種別
        [DisplayName("口座種別*")]
        [RequiredValidator(Tag = "口座種別", Ruleset = RuleSetName.RS01)]
        public virtual string SaikenshaKozaSbtCd { get; set; }

        //口座番号
        [DisplayName("口座番号*")]
        [RequiredValidator(Tag = "口座番号", Ruleset = RuleSetName.RS01)]
        [NumericStringValidator(Tag = "口座番号", Ruleset = RuleSetName.RS01)]
        [PAssistStringLengthValidator(Tag = "口座番号", ValueLength = 7, Ruleset = RuleSetName.RS01)]
        public virtual string SaikenshaKozaNo { get; set; }

        /// <summary>
        /// This single nested item is separate from SaikenJohoList and has no validator attributes.
        /// The RulesetMapping on the class names only SaikenJohoList[], not this property, so
        /// nothing here ties this item to NS01.
        /// </summary>
        public virtual A01_G200ViewNestedData SaikenJoho { get; set; }

        /// <summary>
        /// Carries none of the rules placed on SaikenshaRiyoshaNo, which is required, capital
        /// alphanumeric and held to ValueLength 9. It can therefore hold a value those checks would
        /// reject.
        /// </summary>
        public virtual string TmpSaikenshaRiyoshaNo { get; set; }

        /*ネスト*/
        public virtual PAssistValidatableNestedViewDataList<A01_G200ViewNestedData> SaikenJohoList { get; set; }

        /// <summary>
        /// ファイル仕訳条件
        /// </summary>
        public virtual string FileSyutsuryokuSaki { get; set; }
    }
}
