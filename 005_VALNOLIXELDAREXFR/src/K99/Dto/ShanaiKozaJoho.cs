/// <summary>
/// 社内口座情報
/// </summary>
namespace VALNOLIX.ELDAREX.FR.K99.Dto
{
    public class ShanaiKozaJoho
    {

        public string RiyoushaBangou { get; set; }
        /// <summary>
        /// 利用者名
        /// </summary>
        public string RiyoushaMei { get; set; }
        /// <summary>
        /// 利用者名カナ
        /// </summary>
        public string RiyoushaKana { get; set; }
        /// <summary>
        /// 振込先金融機関コード
        /// </summary>
        public string BankCode { get; set; }
        /// <summary>
        /// 振込先支店コード
        /// </summary>
        public string ShitenCode { get; set; }
        /// <summary>
        /// 口座種別
        /// 1：普通 / 2：当座 / 4：別段
        /// </summary>
        public string KouzaShubetsu { get; set; }
        /// <summary>
        /// 口座番号
        /// </summary>
        public string KouzaBangou { get; set; }
        /// <summary>
        /// 社内口座ID
        /// </summary>
        public string ShanaiKouzaId { get; set; }

    }
}
