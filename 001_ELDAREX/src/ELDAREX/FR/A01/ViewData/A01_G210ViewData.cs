/*
 * Holds one row of claim entry input as strings and declares its checks, all in ruleset RS01,
 * which is also the class default ruleset. Attribute validators check presence, configured
 * lengths, digit-only or alphanumeric content and upper length bounds, and the amount gets a range
 * check whose bounds are comma-formatted strings. Because the class carries HasSelfValidation,
 * ShiharaiKijitsuValidator also runs in RS01 and adds a warning for the payment date. LineNo and
 * YomikomiNo carry no validators.
 */
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.ComponentModel;
using Terasoluna.ExceptionHandling;
using Terasoluna.Windows.ViewModel.Validation;
using Terasoluna.Validation.Validators;
using ELDAREX.FR.Common.Messages;
using ELDAREX.FR.Common.Settings;
using ELDAREX.FR.Common.Utils;
using ELDAREX.FR.Common.Validation;

namespace ELDAREX.FR.A01.ViewData
{
    // INFO: ViewModelから参照されるViewDataはViewDataクラスと呼び、
    // Stringで扱うことを原則としている。
    // 理由：文字数などのViewに対する項目入力チェックは、バリデーションチェックの時点でDataBind済みでないかもしれない
    // 本来はTypeConvertの前に行うのがベストなので、常にStringで受けるようにしている。
    // TypeBindingCompletingイベントを使い、DataBind以降の処理で項目入力チェックを行わないようにすればここは変更可能。

    /// <summary>請求情報入力ViewDataクラス</summary>
    [DefaultRuleset("RS01")]
    [HasSelfValidation]
    public class A01_G210ViewData : ValidatableRootViewData
    {
        // INFO: ViewModelから参照される自分以外のViewDataはStringで扱うことを原則としている

        #region 行
        /// <summary>（管理用）行</summary>
        [DisplayName("行")]
        public virtual string LineNo
        {
            // LineNo has no validation attributes, so any value, including null or empty, passes
            // RS01.
            get;
            set;
        }
        #endregion //行

        #region 読込No
        /// <summary>（管理用）読込No</summary>
        [DisplayName("読込No")]
        public virtual string YomikomiNo
        {
            // YomikomiNo has no validation attributes either, so it never produces a validation
            // result.
            get;
            set;
        }
        #endregion //読込No

        #region 利用者番号
        // Required
        // Validated by "RS01"
        // Length and type check
        // Validated by "RS01"
        /// <summary>利用者番号</summary>
        [RequiredValidator(Tag = "利用者番号", Ruleset = "RS01")]
        // Length and type check
        [PAssistStringLengthValidator(Tag = "利用者番号", ValueLength = 9, Ruleset = "RS01")]
        [AlphaNumericStringValidator(Tag = "利用者番号", Ruleset = "RS01")]
        [DisplayName("利用者番号*")]
        public virtual string SaimushaRiyoshaNo
        {
            // The user number must pass three RS01 checks: required, the length validator set to
            // 9, and alphanumeric characters only.
            get;
            set;
		}
		#endregion //利用者番号

		#region 債務者名
        // Length and type check
        // Validated by "RS01"
        /// <summary>債務者名</summary>
        // Length check
        [StringLengthRangeValidator(UpperBound = 15, UpperBoundType = RangeBoundaryType.Inclusive, Tag = "債務者名", Ruleset = "RS01")]
        [DisplayName("債務者名**")]
        public virtual string SaimushaName
        {
            // SaimushaName has no RequiredValidator, so only the inclusive upper bound of 15
            // characters applies to it.
            get;
            set;
        }
        #endregion //債務者名

        #region 金融機関コード
        /// <summary>金融機関コード</summary>
        [DisplayName("金融機関コード*")]
        [RequiredValidator(Tag = "金融機関コード", Ruleset = "RS01")]
        [NumericStringValidator(Tag = "金融機関コード", Ruleset = "RS01")]
        [PAssistStringLengthValidator(Tag = "金融機関コード", ValueLength = 4, Ruleset = "RS01")]
        public virtual string SaimushaBankCd
        {
            // The bank code must be present, digits only, and pass the length validator set to 4.
            get;
            set;
		}
		#endregion //金融機関コード

		#region 支店コード
		/// <summary>支店コード</summary>
        [DisplayName("支店コード*")]
        [RequiredValidator(Tag = "支店コード", Ruleset = "RS01")]
        [NumericStringValidator(Tag = "支店コード", Ruleset = "RS01")]
        [PAssistStringLengthValidator(Tag = "支店コード", ValueLength = 3, Ruleset = "RS01")]
        public virtual string SaimushaBranchCd
        {
            // The branch code has the same three checks as the bank code, with the length
            // validator set to 3.
            get;
            set;
		}
		#endregion //支店コード

		#region 口座種別
		/// <summary>口座種別</summary>
        [DisplayName("口座種別*")]
        [RequiredValidator(Tag = "口座種別", Ruleset = "RS01")]
        public virtual string SaimushaKozaSbtCd
        {
            // The account type code is only required; no length or content rule is declared here.
            get;
            set;
		}
		#endregion //口座種別

		#region 口座番号
		/// <summary>口座番号</summary>
        [RequiredValidator(Tag = "口座番号", Ruleset = "RS01")]
        [NumericStringValidator(Tag = "口座番号", Ruleset = "RS01")]
        [PAssistStringLengthValidator(Tag = "口座番号", ValueLength = 7, Ruleset = "RS01")]
        [DisplayName("口座番号*")]
        public virtual string SaimushaKozaNo
        {
            // The account number must be present, digits only, and pass the length validator set
            // to 7.
            get;
            set;
		}
		#endregion //口座番号

		#region 債権金額
        /// <summary>債権金額</summary>
		[DisplayName("債権金額（円）*")]
        [RequiredValidator(Tag = "債権金額", Ruleset = "RS01")]
        [PAssistKingakuRangeValidator(Tag = "債権金額", Ruleset = "RS01", LowerBound = "10,000", LowerBoundType = RangeBoundaryType.Inclusive, UpperBound = "9,999,999,999", UpperBoundType = RangeBoundaryType.Inclusive)]
        public virtual string SaikenKingaku
        {
            // Both amount bounds are configured as inclusive, so 10,000 and 9,999,999,999
            // themselves are within range.
            get;
            set;
        }
        #endregion //債権金額

        #region 支払期日
        /// <summary>支払期日</summary>
        // Required
        // Validated by "RS01"
        [RequiredValidator(Tag = "支払期日", Ruleset = "RS01")]
        [DisplayName("支払期日*")]
        public virtual string ShiharaiKijitsu
        {
            // The attribute only checks presence; the date itself is judged against today in
            // ShiharaiKijitsuValidator.
            get;
            set;
        }
        #endregion //支払期日

        #region 譲渡制限有無
        /// <summary>譲渡制限有無</summary>
        [RequiredValidator(Tag = "譲渡制限有無", Ruleset = "RS01")]
        [DisplayName("譲渡制限有無*")]
        public virtual string JotoSeigenUmuFlag
        {
            // The transfer restriction flag is only required; its allowed values are not checked
            // here.
            get;
            set;
        }
        #endregion //譲渡制限有無

        #region 依頼人Ref.No.
        /// <summary>依頼人Ref.No.</summary>
        // Length and type check
        // Validated by "RS01"
        [DisplayName("依頼人Ref.No.")]
        [StringLengthRangeValidator(UpperBound = 40, UpperBoundType = RangeBoundaryType.Inclusive, Tag = "依頼人Ref.No.", Ruleset = "RS01")]
        [PAssistIraininRefNoStringValidator(Tag = "依頼人Ref.No.", Ruleset = "RS01")]
        public virtual string IraininRefNo
        {
            // IraininRefNo is optional: it has an inclusive upper bound of 40 characters plus a
            // custom character check, and no RequiredValidator.
            get;
            set;
        }
        #endregion //依頼人Ref.No.

        #region Validートメソッド

        #region 支払期日チェック
        /// <summary>
        /// 当日以降かどうか
        /// </summary>
        /// <param name="results">メッセージ集約用クラス</param>
        [SelfValidation(Ruleset = "RS01")]
        public void ShiharaiKijitsuValidator(ValidationResults results)
        {
            //当日以降かどうか
            if (!StringChecks.IsAfterToday(this.ShiharaiKijitsu))
            {
                // The result carries W0022 and the member name "ShiharaiKijitsu", which ties the
                // message to the payment date field rather than to the whole object.
                results.AddResult(new ValidationResult(WarnMessages.W0022, this, "ShiharaiKijitsu", null, EventSpecificValidator.DefaultInstance));
            }
        }
        #endregion // 支払期日チェック

        #endregion // Validートメソッド

    }
}
