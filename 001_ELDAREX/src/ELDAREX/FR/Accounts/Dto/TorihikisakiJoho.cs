using ELDAREX.FR.B01.ViewData;

namespace ELDAREX.FR.Accounts.Dto
{
    /// <summary>
    /// 取引先情報クラス
    /// </summary>
    public class TorihikisakiJoho
    {
        /// <summary>
        /// 利用者番号
        /// </summary>
        public string RiyoushaBangou { set; get; }

        /// <summary>
        /// 取引先名
        /// </summary>
        public string TorihikisakiMei { set; get; }

        /// <summary>
        /// 金融機関コード
        /// </summary>
        public string BankCode { set; get; }

        /// <summary>
        /// 支店コード
        /// </summary>
        public string ShitenCode { set; get; }

        /// <summary>
        /// 口座種目
        /// </summary>
        public string KouzaShubetsu { set; get; }

        /// <summary>
        /// 口座番号
        /// </summary>
        public string KouzaBangou { set; get; }
    }
}
