namespace V01.ELDAREX.FR.B01.Dto
{
    /// <summary>
    /// 社内口座情報
    /// </summary>
    public class ShanaiKozaJoho
    {
        /// <summary>
        /// 利用者名
        /// </summary>
        public string RiyoushaMei { get; set; }

        /// <summary>
        /// 利用者名(カナ)
        /// </summary>
        public string RiyoushaKana { get; set; }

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
    }
}
