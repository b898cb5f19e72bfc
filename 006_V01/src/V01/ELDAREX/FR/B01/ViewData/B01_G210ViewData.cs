/*
 * Holds the state of a list screen: a file path, six search criteria and six detail fields. It is
 * checked under the default ruleset RS01. Only the search kana name (half-width) and the search
 * bank, branch and account-number fields (numeric) carry validators. None of the search fields is
 * required, none has a length limit, and the file path and the search name and account type are
 * not checked at all.
 */
using System.Security.Cryptography.X509Certificates;
using Terasoluna.Windows.ViewModel;
using Terasoluna.Windows.ViewModel.Validation;
using V03.ELDAREX.FR.Common.Validation;
using Terasoluna.Validation.Validators;

using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.ComponentModel;
using V01.ELDAREX.FR.Z99.Common;
using V03.ELDAREX.FR.ViewModel.Validation;
using V03.ELDAREX.FR.Common.Messages;

namespace V01.ELDAREX.FR.B01.ViewData
{
    /// <summary>
    /// 吉宗インポート一覧のViewDataクラスです。
    /// </summary>
    [DefaultRuleset("RS01")]
    public class B01_G210ViewData : ValidatableRootViewData
    {

        # region 配列フォーム

        /// <summary>
        /// 読込ファイル
        /// </summary>
        [DisplayName("読込ファイル")]
        public virtual string FilePathText { get; set; }

        /// <summary>
        /// 利用者名(検索用)
        /// </summary>
        [DisplayName("利用者名(検索用)")]
        public virtual string SearchRiyoushaMei { get; set; }

        /// <summary>
        /// 利用者名ｶﾅ
        /// </summary>
        [DisplayName("利用者名ｶﾅ")]
        [PAssistHankakuStringValidator(Tag = "利用者名ｶﾅ", Ruleset = "RS01")]
        public virtual string SearchRiyoushaKana { get; set; }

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
        /// From here on, the six properties have no DisplayName or validator attributes, so an RS01
        /// pass leaves them unchecked. They share their names with the required, fixed-length
        /// fields of B01_G200NestedViewData, but none of those checks applies to them here.
        /// </summary>
        public virtual string RiyoushaMei { get; set; }

        /// <summary>
        /// 利用者名ｶﾅ
        /// </summary>
        public virtual string RiyoushaKana { get; set; }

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

        #endregion
    }
}
