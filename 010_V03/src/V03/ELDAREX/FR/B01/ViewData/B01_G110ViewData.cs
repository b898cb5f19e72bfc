using System.ComponentModel;
using Terasoluna.Validation.Validators;
using Terasoluna.Windows.ViewModel.Validation;

namespace V03.ELDAREX.FR.B01.ViewData
{
    /// <summary>
    /// 取引先情報ダウンロード画面の項目情報クラス
    /// </summary>
    [DefaultRuleset("RS01")]
    public class B01_G110ViewData : ValidatableRootViewData
    {
        /// <summary>
        /// 読込ファイルのフルパス
        /// </summary>
        [DisplayName("読込ファイル")]
        public virtual string FilePathText { get; set; }

        /// <summary>
        /// 利用者番号
        /// </summary>
        [DisplayName("利用者番号")]
        [AlphaNumericStringValidator(Tag = "利用者番号", Ruleset = "RS01")]
        public virtual string SearchRiyoushaBangou { get; set; }

        /// <summary>
        /// 取引先名
        /// </summary>
        [DisplayName("取引先名")]
        public virtual string SearchTorihikisakiMei { get; set; }

        /// <summary>
        /// 金融機関コード
        /// </summary>
        [DisplayName("金融機関コード")]
        [NumericStringValidator(Tag = "金融機関コード", Ruleset = "RS01")]
        public virtual string SearchBankCode { get; set; }

        /// <summary>
        /// 支店コード
        /// </summary>
        [DisplayName("支店コード")]
        [NumericStringValidator(Tag = "支店コード", Ruleset = "RS01")]
        public virtual string SearchShitenCode { get; set; }

        /// <summary>
        /// 口座種別
        /// </summary>
        [DisplayName("口座種別")]
        public virtual string SearchKouzaShubetsu { get; set; }

        /// <summary>
        /// 口座番号
        /// </summary>
        [DisplayName("口座番号")]
        [NumericStringValidator(Tag = "口座番号", Ruleset = "RS01")]
        public virtual string SearchKouzaBangou { get; set; }

        /// <summary>
        /// 取引先ID
        /// </summary>
        [DisplayName("取引先ID")]
        public virtual string SearchTorihikisakiId { get; set; }

        /// <summary>
        /// 利用者番号
        /// </summary>
        public virtual string RiyoushaBangou { get; set; }

        /// <summary>
        /// 取引先名
        /// </summary>
        public virtual string TorihikisakiMei { get; set; }

        /// <summary>
        /// 金融機関コード
        /// </summary>
        public virtual string BankCode { get; set; }

        /// <summary>
        /// 支店コード
        /// </summary>
        public virtual string ShitenCode { get; set; }
        /// <summary>
        /// 口座種別
        /// </summary>
        public virtual string KouzaShubetsu { get; set; }

        /// <summary>
        /// 口座番号
        /// </summary>
        public virtual string KouzaBangou { get; set; }
    }
}
