/*
 * Holds one account record as eight independent string properties with no validation or logic, so
 * every value, including null or empty, is carried exactly as set.
 */
namespace App.Transactions.Dto
{
    /// <summary>
    /// ファイルスキーマに編集する前の自社口座情報Dto
    /// </summary>
    public class ShanaiKozaJoho
    {
        public string RiyoushaBangou { get; set; }

        public string RiyoushaMei { get; set; }

        public string RiyoushaKana { get; set; }

        public string BankCode { get; set; }

        public string ShitenCode { get; set; }

        public string KouzaShubetsu { get; set; }

        public string KouzaBangou { get; set; }

        public string ShanaiKouzaId { get; set; }

    }
}
