/*
 * ViewData for the bulk-request data-selection and confirmation input screen. It holds the
 * creditor and transferee account fields, a nested list of claim rows, and the temporary and
 * output file settings. Validation runs under ruleset RS01, the default, and RulesetMapping pairs
 * RS01 with ruleset NS01 for the SaikenJohoList items. Attribute validators on most input
 * properties check for presence, fixed length and character class: 9 alphanumeric characters for
 * user numbers, 4 digits for bank codes, 3 for branch codes and 7 for account numbers. The two
 * SelfValidation methods add checks that rely on other utilities and append warnings to the
 * ValidationResults passed in.
 */
using System.ComponentModel;
using ELDAREX.FR.Common.Validation;
using ELDAREX.FR.ViewModel.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Terasoluna.Validation.Validators;
using Terasoluna.Windows.ViewModel.Validation;
using Terasoluna.Windows.Forms;
using ELDAREX.FR.Common.Messages;
using ELDAREX.FR.Z99.Common;
using ELDAREX.FR.Common.Utils;

// ■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■
//　【ファイル名】　A01_G300ViewData.cs
//　【ファイル概要】　一括請求用・データ選択・確認(入力)画面用のViewData
// ■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■
namespace ELDAREX.FR.A01.ViewData
{
    /// <summary>
    /// 一括請求用・データ選択・確認(入力)画面用のViewData
    /// </summary>
    [DefaultRuleset("RS01")]
    [HasSelfValidation]
    [RulesetMapping("RS01", "NS01", "SaikenJohoList[]")]
    public class A01_G300ViewData : ValidatableRootViewData
    {
        #region "入力項目"

        /// <summary>
        ///　ファイル名
        /// </summary>
        [DisplayName("ファイル名")]
        public virtual string FileName { get; set; }

        /// <summary>
        ///　テンポラリ名
        /// </summary>
        public virtual string TmpFileName { get; set; }

        /// <summary>
        /// 譲渡記録（予定）日
        /// </summary>
        [DisplayName("譲渡記録（予定）日")]
        [RequiredValidator(Tag = "譲渡記録（予定）日", Ruleset = "RS01")]
        public virtual string JotoKirokuDate { get; set; }

        /// <summary>
        /// 債権者_利用者番号
        /// </summary>
        [RequiredValidator(Tag = "利用者番号", Ruleset = "RS01")]
        [PAssistStringLengthValidator(Tag = "利用者番号", ValueLength = 9, Ruleset = "RS01")]
        [AlphaNumericStringValidator(Tag = "利用者番号", Ruleset = "RS01")]
        [DisplayName("利用者番号")]
        public virtual string SaikenshaRiyoshaNo { get; set; }

        /// <summary>
        /// 債権者名ｶﾅ
        /// </summary>
        [PAssistHankakuStringValidator(Tag = "債権者名ｶﾅ", Ruleset = "RS01")]
        [StringLengthRangeValidator(Tag = "債権者名ｶﾅ", UpperBound = 30, UpperBoundType = Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, Ruleset = "RS01")]
        [DisplayName("債権者名ｶﾅ")]
        public virtual string SaikenshaMeiKana { get; set; }

        /// <summary>
        /// 債権者_金融機関コード
        /// </summary>
        [PAssistStringLengthValidator(Tag = "金融機関コード", ValueLength = 4, Ruleset = "RS01")]
        [DisplayName("金融機関コード")]
        [RequiredValidator(Tag = "金融機関コード", Ruleset = "RS01")]
        [NumericStringValidator(Tag = "金融機関コード", Ruleset = "RS01")]
        public virtual string SaikenshaGinkoCode { get; set; }

        /// <summary>
        /// 債権者_支店コード
        /// </summary>
        [PAssistStringLengthValidator(Tag = "支店コード", ValueLength = 3, Ruleset = "RS01")]
        [DisplayName("支店コード")]
        [RequiredValidator(Tag = "支店コード", Ruleset = "RS01")]
        [NumericStringValidator(Tag = "支店コード", Ruleset = "RS01")]
        public virtual string SaikenshaShitenCode { get; set; }

        /// <summary>
        /// 債権者_口座種別
        /// </summary>
        [RequiredValidator(Tag = "口座種別", Ruleset = "RS01")]
        [DisplayName("口座種別")]
        public virtual string SaikenshaShubetsu { get; set; }

        /// <summary>
        /// 債権者_口座番号
        /// </summary>
        [NumericStringValidator(Tag = "口座番号", Ruleset = "RS01")]
        [DisplayName("口座番号")]
        [RequiredValidator(Tag = "口座番号", Ruleset = "RS01")]
        [PAssistStringLengthValidator(Tag = "口座番号", ValueLength = 7, Ruleset = "RS01")]
        public virtual string SaikenshaKozaBango { get; set; }

        /// <summary>
        /// 譲渡_利用者番号
        /// </summary>
        [AlphaNumericStringValidator(Tag = "利用者番号", Ruleset = "RS01")]
        [DisplayName("利用者番号")]
        [RequiredValidator(Tag = "利用者番号", Ruleset = "RS01")]
        [PAssistStringLengthValidator(Tag = "利用者番号", ValueLength = 9, Ruleset = "RS01")]
        public virtual string JotoRiyoshaNo { get; set; }

        /// <summary>
        /// 譲渡先名
        /// </summary>
        [DisplayName("譲渡先名")]
        [StringLengthRangeValidator(Tag = "譲渡先名", UpperBound = 15, UpperBoundType = Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, Ruleset = "RS01")]
        public virtual string JotosakiMei { get; set; }

        /// <summary>
        /// 譲渡_金融機関コード
        /// </summary>
        [PAssistStringLengthValidator(Tag = "金融機関コード", ValueLength = 4, Ruleset = "RS01")]
        [DisplayName("金融機関コード")]
        [RequiredValidator(Tag = "金融機関コード", Ruleset = "RS01")]
        [NumericStringValidator(Tag = "金融機関コード", Ruleset = "RS01")]
        public virtual string JotoGinkoCode { get; set; }

        /// <summary>
        /// 譲渡_支店コード
        /// </summary>
        [NumericStringValidator(Tag = "支店コード", Ruleset = "RS01")]
        [PAssistStringLengthValidator(Tag = "支店コード", ValueLength = 3, Ruleset = "RS01")]
        [DisplayName("支店コード")]
        [RequiredValidator(Tag = "支店コード", Ruleset = "RS01")]
        public virtual string JotoShitenCode { get; set; }

        /// <summary>
        /// 譲渡_口座種別
        /// </summary>
        [DisplayName("口座種別")]
        [RequiredValidator(Tag = "口座種別", Ruleset = "RS01")]
        public virtual string JotoShubetsu { get; set; }

        /// <summary>
        /// 譲渡_口座番号
        /// </summary>
        [DisplayName("口座番号")]
        [PAssistStringLengthValidator(Tag = "口座番号", ValueLength = 7, Ruleset = "RS01")]
        [RequiredValidator(Tag = "口座番号", Ruleset = "RS01")]
        [NumericStringValidator(Tag = "口座番号", Ruleset = "RS01")]
        public virtual string JotoKozaBango { get; set; }

        /// <summary>
        /// 保証随伴有無
        /// </summary>
        [DisplayName("保証随伴有無")]
        [RequiredValidator(Tag = "保証随伴有無", Ruleset = "RS01")]
        public virtual string HoshoZuihanUmu { get; set; }

        /// <summary>
        /// 債権者情報リスト
        /// </summary>
        public virtual PAssistValidatableNestedViewDataList<A01_G300ViewNestedData> SaikenJohoList { get; set; }

        /// <summary>
        /// ファイル出力先
        /// </summary>
        public virtual string FileSyutsuryokuSaki { get; set; }

        #endregion

        #region "バリデーション"

        /// <summary>
        /// 譲渡記録（予定）日存在チェック
        /// </summary>
        /// <param name="results"></param>
        [SelfValidation(Ruleset = "RS01")]
        public void JotoKirokuDateValidator(ValidationResults results)
        {
            // StringChecks.IsValidKirokuDate alone decides which record dates pass; a failure adds
            // warning W0021. Nothing here skips this check when RequiredValidator or another
            // attribute check on the same property has already failed, so both results can appear
            // for one field.
            if (!ELDAREX.FR.Common.Utils.StringChecks.IsValidKirokuDate(JotoKirokuDate))
            {
                // The result has a null tag and EventSpecificValidator.DefaultInstance as its
                // validator. The key is the literal "JotoKirokuDate" rather than nameof, so
                // renaming the property means this string must change too, or the warning no
                // longer matches the property.
                results.AddResult(new ValidationResult(
                    WarnMessages.W0021,
                    this, "JotoKirokuDate", null, EventSpecificValidator.DefaultInstance));
            }
        }

        /// <summary>
        /// 金融機関コード存在チェック
        /// </summary>
        /// <param name="results"></param>
        [SelfValidation(Ruleset = "RS01")]
        public void BankCdValidator(ValidationResults results)
        {
            // Only the creditor bank code gets this lookup; JotoGinkoCode carries the same
            // attribute validators but has no existence check in this class. No guard runs first,
            // so the lookup also receives values that failed the length or numeric checks,
            // including null or empty.
            var data = Z99001Util.KinyuuKikanCheck(this.SaikenshaGinkoCode);

            // A false result from the lookup is the only thing that adds the warning; true adds
            // nothing.
            if (!data)
            {
                // Warning W0003 is keyed to the literal "SaikenshaGinkoCode", which must be kept
                // in step with the property name if it is ever renamed.
                results.AddResult(new ValidationResult(
                    WarnMessages.W0003,
                    this, "SaikenshaGinkoCode", null, EventSpecificValidator.DefaultInstance));
            }
        }

        #endregion
    }
}
