namespace V01.ELDAREX.FR.B01.Dto
{
    /// <summary>
    /// 取引先情報
    /// </summary>
    public class TorihikisakiJoho
    {
        /// <summary>
        /// 利用者番号
        /// </summary>
        public string RiyoushaBangou { get; set; }

        /// <summary>
        /// 取引先名
        /// </summary>
        public string TorihikisakiMei { get; set; }

        /// <summary>
        /// 銀行コード
        /// </summary>
        public string BankCode { get; set; }

        /// <summary>
        /// 支店コード
        /// </summary>
        public string ShitenCode { get; set; }

        /// <summary>
        /// 口座種別
        /// </summary>
        public string KouzaShubetsu { get; set; }

        /// <summary>
        /// 口座番号
        /// </summary>
        public string KouzaBangou { get; set; }

        /// <summary>
        /// 取引先ID
        /// </summary>
        public string TorihikisakiId { get; set; }
    }
}
