using System;

namespace ELDAREX.FR.Accounts.Dto
{
    /// <summary>
    /// 口座情報Dto
    /// </summary>
    public class ShanaiKozaJoho
    {
        /// <summary>
        /// 利用者名
        /// </summary>
        public String RiyoushaMei 
        { 
            get;
            set;
        }

        /// <summary>
        /// 利用者名（カナ）
        /// </summary>
        public String RiyoushaKana
        {
            get;
            set;
        }

        /// <summary>
        /// 金融機関コード
        /// </summary>
        public String BankCode
        {
            get;
            set;
        }

        /// <summary>
        /// 支店コード
        /// </summary>
        public String ShitenCode
        {
            get;
            set;
        }

        /// <summary>
        /// 口座種別
        /// </summary>
        public String KouzaShubetsu
        {
            get;
            set;
        }

        /// <summary>
        /// 口座番号
        /// </summary>
        public String KouzaBangou
        {
            get;
            set;
        }

    }
}
