/// <summary>
/// 取引先情報
/// </summary>
namespace VALNOLIX.ELDAREX.FR.K99.Dto
{
    public class TorihikisakiJoho
    {

        public string RiyoushaBangou { get; set; }
        /// <summary>
        /// 取引先名
        /// 最大15文字
        /// </summary>
        public string TorihikisakiMei { get; set; }
        /// <summary>
        /// 銀行コード
        /// 半角4
        /// </summary>
        public string BankCode { get; set; }
        /// <summary>
        /// 支店コード
        /// 半角3
        /// </summary>
        public string ShitenCode { get; set; }
        /// <summary>
        /// 口座種別
        /// 1：普通 / 2：当座 / 4：別段
        /// </summary>
        public string KouzaShubetsu { get; set; }
        /// <summary>
        /// 口座番号
        /// 半角7
        /// </summary>
        public string KouzaBangou { get; set; }
        /// <summary>
        /// 取引先ID
        /// </summary>
        public string TorihikisakiId { get; set; }

    }
}
