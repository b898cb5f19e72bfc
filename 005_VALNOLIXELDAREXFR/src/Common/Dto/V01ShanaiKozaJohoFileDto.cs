/*
 * Holds one row of the six-column account CSV layout: user name, kana name, bank code, branch
 * code, account type and account number, all as plain strings with no parsing or checks.
 * V02ShanaiKozaJohoFileDto extends it, and the ShanaiKozaJohoFile writers read these six
 * properties in this order.
 */
namespace VALNOLIX.ELDAREX.FR.Common.Dto
{
    //社内口座情報CSVファイルデータ取引用DTO（Ver1.5)
    public class V01ShanaiKozaJohoFileDto
    {
        private string riyoushaMei;     //利用者名
        private string riyoushaKana;    //利用者名カナ
        private string bankCode;        //金融機関コード
        private string shitenCode;      //支店コード
        private string kouzaShubetsu;   //口座種別
        private string kouzaBangou;     //口座番号

        /// <summary>
        /// Every field starts as string.Empty rather than null; the V02 constructor relies on this
        /// and initialises only its own two fields.
        /// </summary>
        public V01ShanaiKozaJohoFileDto()
        {
            this.RiyoushaMei = string.Empty;
            this.RiyoushaKana = string.Empty;
            this.BankCode= string.Empty;
            this.ShitenCode= string.Empty;
            this.KouzaShubetsu = string.Empty;
            this.KouzaBangou= string.Empty;
        }

        #region プロパティ
        public string RiyoushaMei
        {
            get { return riyoushaMei; }
            set { riyoushaMei = value; }
        }
        public string RiyoushaKana
        {
            get { return riyoushaKana; }
            set { riyoushaKana = value; }
        }
        public string BankCode
        {
            get { return bankCode; }
            set { bankCode = value; }
        }
        public string ShitenCode
        {
            get { return shitenCode; }
            set { shitenCode = value; }
        }
        public string KouzaShubetsu
        {
            get { return kouzaShubetsu; }
            set { kouzaShubetsu = value; }
        }
        public string KouzaBangou
        {
            get { return kouzaBangou; }
            set { kouzaBangou = value; }
        }
        #endregion
    }
}
