using System.Collections.Generic;

namespace ELDAREX.FR.IkkatsuSeikyu.Dto
{
    /// <summary>
    /// 債権情報Inputクラス
    /// </summary>
    public class SaikenImportInputDto
    {
        /// <summary>
        /// 発生記録（予定）日
        /// </summary>
        public string HasseiKirokuDate { get; set; }

        /// <summary>
        /// 債務者利用者番号
        /// </summary>
        public string SaimushaRiyoshaNo { get; set; }

        /// <summary>
        /// 債務者名
        /// </summary>
        public string SaimushaNameKana { get; set; }

        /// <summary>
        /// 金融機関コード
        /// </summary>
        public string SaimushaBankCd { get; set; }

        /// <summary>
        /// 支店コード
        /// </summary>
        public string SaimushaBranchCd { get; set; }

        /// <summary>
        /// 口座種別
        /// </summary>
        public string SaimushaKozaSbtCd { get; set; }

        /// <summary>
        /// 口座番号
        /// </summary>
        public string SaimushaKozaNo { get; set; }

        /// <summary>
        /// 債権情報
        /// </summary>
        public List<SaikenJoho> SaikenJohoList
        {
            get { return this._SaikenJohoList; }
        }
        private List<SaikenJoho> _SaikenJohoList = new List<SaikenJoho>();
    }
}
