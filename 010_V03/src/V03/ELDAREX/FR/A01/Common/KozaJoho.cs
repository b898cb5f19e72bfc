using VALNOLIX.ELDAREX.FR.Common.Code;
using V03.ELDAREX.FR.Common.Messages;

namespace V03.ELDAREX.FR.A01.Common
{
    public class KozaJoho
    {
        /// <summary>
        /// 銀行コード
        /// </summary>
        public string BankCd { get; set; }

        /// <summary>
        /// 銀行名
        /// </summary>
        public string BankName { get; set; }

        /// <summary>
        /// 支店コード
        /// </summary>
        public string BranchCd { get; set; }

        /// <summary>
        /// 支店名（カナ）
        /// </summary>
        public string BranchNameKana { get; set; }

        /// <summary>
        /// 預金種目４
        /// </summary>
        public string YokinSyumoku { get; set; }
        
        /// <summary>
        /// 口座番号４
        /// </summary>
        public string KozaBango { get; set; }

        /// <summary>
        /// 不正なしか
        /// </summary>
        public bool IsSuccess { get; set; }
    }
}
