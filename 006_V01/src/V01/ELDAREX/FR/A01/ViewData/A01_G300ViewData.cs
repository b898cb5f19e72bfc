/*
 * Holds the input of a transfer request screen. It has a record date and two parallel account
 * blocks, one prefixed Saikensha and one prefixed Joto, each with a user number, bank, branch,
 * type and account number. It also has a guarantee flag and a list of nested rows. Everything is
 * validated under RS01, and RulesetMapping applies NS01 to each SaikenJohoList[] element, which is
 * the default ruleset A01_G300ViewNestedData declares. Both blocks repeat the same attribute rules
 * (required, lengths 9, 4, 3 and 7, numeric or alphanumeric text) and share display names. The
 * self-validated bank-code lookup is applied to SaikenshaGinkoCode alone.
 */
using System.ComponentModel;

using Terasoluna.Windows.ViewModel.Validation;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Terasoluna.Validation;
using Terasoluna.Validation.Validators;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Common.Utils;
using V03.ELDAREX.FR.Common.Validation;
using V03.ELDAREX.FR.ViewModel.Validation;
using V01.ELDAREX.FR.Z99.Common;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace V01.ELDAREX.FR.A01.ViewData
{
    /// <summary>
    /// A01_譲渡記録請求の画面データ
    /// </summary>
    [DefaultRuleset("RS01")]
    [RulesetMapping("RS01", "NS01", "SaikenJohoList[]"), HasSelfValidation]
    public class A01_G300ViewData : ValidatableRootViewData 
    {
        /// <summary>
        /// ファイル名
        /// </summary>
        [DisplayName("ファイル名")]
        public virtual string FileName { get; set; }
        /// <summary>
        /// 一時ファイル名
        /// </summary>
        public virtual string TmpFileName { get; set; }
        /// <summary>
        /// 譲渡記録（予定）日
        /// </summary>
        [DisplayName("譲渡記録（予定）日")]
        [RequiredValidator(Tag = "譲渡記録（予定）日", Ruleset = "RS01")]
        public virtual string JotoKirokuDate { get; set; }
        /// <summary>
        /// 利用者番号
        /// </summary>
        [DisplayName("利用者番号")]
        [RequiredValidator(Tag = "利用者番号", Ruleset = "RS01")]
        [AlphaNumericStringValidator(Tag = "利用者番号", Ruleset = "RS01")]
        [PAssistStringLengthValidator(ValueLength = 9, Tag = "利用者番号", Ruleset = "RS01")]
        public virtual string SaikenshaRiyoshaNo { get; set; }
        /// <summary>
        /// 債権者名ｶﾅ
        /// </summary>
        [DisplayName("債権者名ｶﾅ")]
        [PAssistHankakuStringValidator(Tag = "債権者名ｶﾅ", Ruleset = "RS01")]
        [StringLengthRangeValidator(Tag = "債権者名ｶﾅ", UpperBound = 30, UpperBoundType = RangeBoundaryType.Inclusive, Ruleset = "RS01")]
        public virtual string SaikenshaMeiKana { get; set; }
        /// <summary>
        /// 金融機関コード
        /// </summary>
        [DisplayName("金融機関コード")]
        [RequiredValidator(Tag = "金融機関コード", Ruleset = "RS01")]
        [NumericStringValidator(Tag = "金融機関コード", Ruleset = "RS01")]
        [PAssistStringLengthValidator(ValueLength = 4, Tag = "金融機関コード", Ruleset = "RS01")]
        public virtual string SaikenshaGinkoCode { get; set; }
        /// <summary>
        /// 支店コード
        /// </summary>
        [DisplayName("支店コード")]
        [RequiredValidator(Tag = "支店コード", Ruleset = "RS01")]
        [NumericStringValidator(Tag = "支店コード", Ruleset = "RS01")]
        [PAssistStringLengthValidator(ValueLength = 3, Tag = "支店コード", Ruleset = "RS01")]
        public virtual string SaikenshaShitenCode { get; set; }
        /// <summary>
        /// 口座種別
        /// </summary>
        [DisplayName("口座種別")]
        [RequiredValidator(Tag = "口座種別", Ruleset = "RS01")]
        public virtual string SaikenshaShubetsu { get; set; }
        /// <summary>
        /// 口座番号
        /// </summary>
        [DisplayName("口座番号")]
        [RequiredValidator(Tag = "口座番号", Ruleset = "RS01")]
        [NumericStringValidator(Tag = "口座番号", Ruleset = "RS01")]
        [PAssistStringLengthValidator(ValueLength = 7, Tag = "口座番号", Ruleset = "RS01")]
        public virtual string SaikenshaKozaBango { get; set; }
        /// <summary>
        /// 利用者番号
        /// </summary>
        [DisplayName("利用者番号")]
        [RequiredValidator(Tag = "利用者番号", Ruleset = "RS01")]
        [AlphaNumericStringValidator(Tag = "利用者番号", Ruleset = "RS01")]
        [PAssistStringLengthValidator(ValueLength = 9, Tag = "利用者番号", Ruleset = "RS01")]
        public virtual string JotoRiyoshaNo { get; set; }
        /// <summary>
        /// 譲渡先名
        /// </summary>
        [DisplayName("譲渡先名")]
        [StringLengthRangeValidator(Tag = "譲渡先名", UpperBound = 15, UpperBoundType = RangeBoundaryType.Inclusive, Ruleset = "RS01")]
        public virtual string JotosakiMei { get; set; }
        /// <summary>
        /// 金融機関コード
        /// </summary>
        [DisplayName("金融機関コード")]
        [RequiredValidator(Tag = "金融機関コード", Ruleset = "RS01")]
        [NumericStringValidator(Tag = "金融機関コード", Ruleset = "RS01")]
        [PAssistStringLengthValidator(ValueLength = 4, Tag = "金融機関コード", Ruleset = "RS01")]
        public virtual string JotoGinkoCode { get; set; }
        /// <summary>
        /// 支店コード
        /// </summary>
        [DisplayName("支店コード")]
        [RequiredValidator(Tag = "支店コード", Ruleset = "RS01")]
        [NumericStringValidator(Tag = "支店コード", Ruleset = "RS01")]
        [PAssistStringLengthValidator(ValueLength = 3, Tag = "支店コード", Ruleset = "RS01")]
        public virtual string JotoShitenCode { get; set; }
        /// <summary>
        /// 口座種別
        /// </summary>
        [DisplayName("口座種別")]
        [RequiredValidator(Tag = "口座種別", Ruleset = "RS01")]
        public virtual string JotoShubetsu { get; set; }
        /// <summary>
        /// 口座番号
        /// </summary>
        [DisplayName("口座番号")]
        [RequiredValidator(Tag = "口座番号", Ruleset = "RS01")]
        [NumericStringValidator(Tag = "口座番号", Ruleset = "RS01")]
        [PAssistStringLengthValidator(ValueLength = 7, Tag = "口座番号", Ruleset = "RS01")]
        public virtual string JotoKozaBango { get; set; }
        /// <summary>
        /// 保証随伴有無
        /// </summary>
        [DisplayName("保証随伴有無")]
        [RequiredValidator(Tag = "保証随伴有無", Ruleset = "RS01")]
        public virtual string HoshoZuihanUmu { get; set; }
        /// <summary>
        /// 譲渡情報リスト
        /// </summary>
        public virtual PAssistValidatableNestedViewDataList<A01_G300ViewNestedData> SaikenJohoList { get; set; }
        /// <summary>
        /// 連絡書出力先
        /// </summary>
        public virtual string FileSyutsuryokuSaki { get; set; }

        /// <summary>
        /// 譲渡記録（予定）日をチェックする
        /// </summary>
        /// <param name="results">出力結果格納</param>
        [SelfValidation(Ruleset = "RS01")]
        public void JotoKirokuDateValidator(ValidationResults results)
        {
            // Uses the same StringChecks.IsValidKirokuDate helper as G100's date check but reports
            // W0021 rather than W0020. This class does not copy the date into its rows, and
            // A01_G300ViewNestedData has no property to receive it.
            if (!StringChecks.IsValidKirokuDate(JotoKirokuDate))
            {
                // The key "JotoKirokuDate" attaches W0021 to the record-date field. The tag is
                // null, and EventSpecificValidator.DefaultInstance is recorded as the reporting
                // validator.
                results.AddResult(new ValidationResult(
                    WarnMessages.W0021,
                    this,
                    "JotoKirokuDate",
                    null,
                    EventSpecificValidator.DefaultInstance));
            }
        }

        /// <summary>
        /// 債権者口座情報・金融機関コードをチェックする
        /// </summary>
        /// <param name="results">出力結果格納</param>
        [SelfValidation(Ruleset = "RS01")]
        public void BankCdValidator(ValidationResults results)
        {
            // Only SaikenshaGinkoCode is passed to Z99001Util.KinyuuKikanCheck, and JotoGinkoCode
            // is checked by its attribute rules alone. A false return adds W0003, the same message
            // G100 uses for its bank code.
            if (!Z99001Util.KinyuuKikanCheck(SaikenshaGinkoCode))
            {
                // Both blocks show the same display name for their bank code. The key
                // "SaikenshaGinkoCode" is what places this warning on the Saikensha field and not
                // on JotoGinkoCode.
                results.AddResult(new ValidationResult(
                    WarnMessages.W0003,
                    this,
                    "SaikenshaGinkoCode",
                    null,
                    EventSpecificValidator.DefaultInstance));
            }
        }
    }
}
