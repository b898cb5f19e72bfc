/*
 * Holds the header of a transfer entry view as root data: file names, the transfer record date,
 * the creditor's own account details, the guarantee flag and a list of transfer rows. Validating
 * under RS01, the default, checks the annotated header properties and, through a ruleset mapping,
 * every row in SaikenJohoList. FileName, TmpFileName, FileSyutsuryokuSaki and SaikenJoho carry no
 * validation attributes.
 */
using System.ComponentModel;
using Terasoluna.Windows.ViewModel;
using Terasoluna.Windows.ViewModel.Validation;
using Terasoluna.Validation.Validators;
using V03.ELDAREX.FR.Common.Validation;
using V03.ELDAREX.FR.ViewModel.Validation;

namespace V03.ELDAREX.FR.A01.ViewData
{
    /// <summary>
    /// RulesetMapping ties RS01 here to NS01 on each element of SaikenJohoList, and NS01 is the
    /// default ruleset of A01_G500ViewNestedData, so the two names must match for rows to be
    /// checked along with the header. The bank code is the one field whose rules are split:
    /// required, numeric and ValueLength 4 sit in RS02, A01_BankCdValidator sits in RS03, and a
    /// MultiCheckValidator in RS01 runs RS02 then RS03 with Interruption set to true.
    /// </summary>
    [DefaultRuleset("RS01")]
    [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.HasSelfValidation]
    [RulesetMapping("RS01", "NS01", "SaikenJohoList[]")]
    public class A01_G500ViewData : ValidatableRootViewData
    {
        /* ファイル名 */
        public virtual string FileName { get; set; }

        /* ファイル名（一時保存用） */
        public virtual string TmpFileName { get; set; }

        /* 譲渡記録(予定)日 */
        [DisplayName("譲渡記録（予定）日*")]
        [RequiredValidator(Tag = "譲渡記録（予定）日", Ruleset = "RS01")]
        [PAssistJotoKirokuDateValidator(Tag = "譲渡記録（予定）日", Ruleset = "RS01")]
        public virtual string JotoKirokuDate { get; set; }

        /* 債権者利用者番号 */
        [DisplayName("利用者番号*")]
        [RequiredValidator(Tag = "利用者番号", Ruleset = "RS01")]
        [CapAlphaNumericStringValidator(Tag = "利用者番号", Ruleset = "RS01")]
        [PAssistStringLengthValidator(Tag = "利用者番号", ValueLength = 9, Ruleset = "RS01")]
        public virtual string SaikenshaRiyoshaNo { get; set; }
        
        /* 債権者名ｶﾅ */
        [DisplayName("債権者名ｶﾅ")]
        [PAssistHankakuStringValidator(Tag = "債権者名ｶﾅ", Ruleset = "RS01")]
        [StringLengthRangeValidator(Tag = "債権者名ｶﾅ", UpperBound = 30, UpperBoundType = Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, Ruleset = "RS01")]
        public virtual string SaikenshaNameKana { get; set; }

        /* 債権者金融機関コード */
        [DisplayName("金融機関コード*")]
        [RequiredValidator(Tag = "金融機関コード", Ruleset = "RS02")]
        [NumericStringValidator(Tag = "金融機関コード", Ruleset = "RS02")]
        [PAssistStringLengthValidator(Tag = "金融機関コード", ValueLength = 4, Ruleset = "RS02")]
        [A01_BankCdValidator(Tag = "金融機関コード", Ruleset = "RS03")]
        [MultiCheckValidator(Tag = "金融機関コード", Ruleset = "RS01", RuleSetCollection = new[] { "RS02", "RS03" }, Interruption = true)]
        public virtual string SaikenshaBankCd { get; set; }

        /* 債権者支店コード*/
        [DisplayName("支店コード*")]
        [RequiredValidator(Tag = "支店コード", Ruleset = "RS01")]
        [NumericStringValidator(Tag = "支店コード", Ruleset = "RS01")]
        [PAssistStringLengthValidator(Tag = "支店コード", ValueLength = 3, Ruleset = "RS01")]
        public virtual string SaikenshaBranchCd { get; set; }

        /* 債権者口座種別 */
        [DisplayName("口座種別")]
        [RequiredValidator(Tag = "口座種別", Ruleset = "RS01")]
        public virtual string SaikenshaShubetsu { get; set; }

        /* 債権者口座番号 */
        [DisplayName("口座番号*")]
        [RequiredValidator(Tag = "口座番号", Ruleset = "RS01")]
        [NumericStringValidator(Tag = "口座番号", Ruleset = "RS01")]
        [PAssistStringLengthValidator(Tag = "口座番号", ValueLength = 7, Ruleset = "RS01")]
        public virtual string SaikenshaKozaNo { get; set; }

        /* 保証随伴有無 */
        [DisplayName("保証随伴有無")]
        [RequiredValidator(Tag = "保証随伴有無", Ruleset = "RS01")]
        public virtual string HoshoZuihanUmu { get; set; }

        /// <summary>
        /// Has no validation attributes, so RS01 never checks it. SaikenJoho below is not named in
        /// the RulesetMapping, which covers only SaikenJohoList elements.
        /// </summary>
        public virtual string TmpSaikenshaRiyoshaNo { get; set; }

        /* 譲渡データ(単一) */
        public A01_G500ViewNestedData SaikenJoho { get; set; }

        /* 譲渡データ(複数) */
        public virtual PAssistValidatableNestedViewDataList<A01_G500ViewNestedData> SaikenJohoList { get; set; }

        /* ファイルの出力先 */
        public virtual string FileSyutsuryokuSaki { get; set; }
    }
}
