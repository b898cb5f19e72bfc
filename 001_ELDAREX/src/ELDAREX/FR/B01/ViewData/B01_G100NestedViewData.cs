using System.ComponentModel;
using ELDAREX.FR.Common.Validation;
using ELDAREX.FR.ViewModel.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Terasoluna.Windows.ViewModel.Validation;
using Terasoluna.Validation.Validators;
using Terasoluna.Windows.Forms;

// ■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■
//　【ファイル名】　B01_G100NestedViewData.cs
//　【ファイル概要】　取引先一覧検索画面NestedViewData
// ■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■
namespace ELDAREX.FR.B01.ViewData
{
    /// <summary>
    /// 取引先一覧検索画面NestedViewData
    /// </summary>
    [HasSelfValidation]
    [DefaultRuleset("NS01")]
    public class B01_G100NestedViewData : ValidatableNestedViewData
    {
        #region バリデーション情報

        /// <summary>
        /// 利用者番号
        /// </summary>
        [RequiredValidator(Tag = "利用者番号", Ruleset = "NS01")]
        [PAssistStringLengthValidator(ValueLength = 9, Tag = "利用者番号", Ruleset = "NS01")]
        [AlphaNumericStringValidator(Tag = "利用者番号", Ruleset = "NS01")]
        [DisplayName("利用者番号")]
        public virtual string RiyoushaBangou { get; set; }

        /// <summary>
        /// 取引先名
        /// </summary>
        [RequiredValidator(Tag = "取引先名", Ruleset = "NS01")]
        [StringLengthRangeValidator(Tag = "取引先名", UpperBound = 15, UpperBoundType = Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, Ruleset = "NS01")]
        [DisplayName("取引先名")]
        public virtual string TorihikisakiMei { get; set; }

        /// <summary>
        /// 金融機関コード
        /// </summary>
        [NumericStringValidator(Tag = "金融機関コード", Ruleset = "NS01")]
        [PAssistStringLengthValidator(ValueLength = 4, Tag = "金融機関コード", Ruleset = "NS01")]
        [RequiredValidator(Tag = "金融機関コード", Ruleset = "NS01")]
        [DisplayName("金融機関コード")]
        public virtual string BankCode { get; set; }

        /// <summary>
        /// 支店コード
        /// </summary>
        [NumericStringValidator(Tag = "支店コード", Ruleset = "NS01")]
        [PAssistStringLengthValidator(ValueLength = 3, Tag = "支店コード", Ruleset = "NS01")]
        [DisplayName("支店コード")]
        [RequiredValidator(Tag = "支店コード", Ruleset = "NS01")]
        public virtual string ShitenCode { get; set; }

        /// <summary>
        /// 口座種別
        /// </summary>
        [RequiredValidator(Tag = "口座種別", Ruleset = "NS01")]
        [DisplayName("口座種別")]

        public virtual string KouzaShubetsu { get; set; }

        /// <summary>
        /// 口座番号
        /// </summary>
        [NumericStringValidator(Tag = "口座番号", Ruleset = "NS01")]
        [RequiredValidator(Tag = "口座番号", Ruleset = "NS01")]
        [PAssistStringLengthValidator(ValueLength = 7, Tag = "口座番号", Ruleset = "NS01")]
        [DisplayName("口座番号")]
        public virtual string KouzaBangou { get; set; }

        #endregion バリデーション情報
    }
}
