/*
 * Holds one row of the counterparty CSV layout: user number, counterparty name, bank code, branch
 * code, account type and account number, as plain strings. It has no constructor, unlike the
 * account DTOs, so every field stays null until a reader or caller assigns it;
 * V03TorihikisakiJohoFileDto extends it with an ID column.
 */
namespace VALNOLIX.ELDAREX.FR.Common.Dto
{
    //取引先情報CSVファイルデータ取引用DTO（Ver1.0)
    public class V01TorihikisakiJohoFileDto
    {
        /// <summary>
        /// The TorihikisakiJohoFile readers copy CSV columns 0 through 5 into these fields
        /// verbatim.
        /// </summary>
        private string riyoushaBangou;  //利用者番号
        private string torihikisakiMei; //取引先名
        private string bankCode;        //金融機関コード
        private string shitenCode;      //支店コード
        private string kouzaShubetsu;   //口座種別
        private string kouzaBangou;     //口座番号

        #region プロパティ
        public string RiyoushaBangou
        {
            get { return riyoushaBangou; }
            set { riyoushaBangou = value; }
        }
        public string TorihikisakiMei
        {
            get { return torihikisakiMei; }
            set { torihikisakiMei = value; }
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
