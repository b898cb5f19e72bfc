using System.Collections.Generic;

namespace ELDAREX.FR.IkkatsuSeikyu.Dto
{
    /// <summary>
    /// A01_G200E07（発生記録（債権者）請求ファイル作成）の入力情報クラス
    /// </summary>
    public class A01G200E07InputDto
    {
        /// <summary>
        /// 発生記録（予定）日
        /// </summary>
        public string HasseiKirokuDate { get; set; }

        /// <summary>
        /// 債権者利用者番号
        /// </summary>
        public string SaikenshaRiyoshaNo { get; set; }

        /// <summary>
        /// 債権者名
        /// </summary>
        public string SaikenshaNameKana { get; set; }

        /// <summary>
        /// 金融機関コード
        /// </summary>
        public string SaikenshaBankCd { get; set; }

        /// <summary>
        /// 支店コード
        /// </summary>
        public string SaikenshaBranchCd { get; set; }

        /// <summary>
        /// 口座種別
        /// </summary>
        public string SaikenshaKozaSbtCd { get; set; }

        /// <summary>
        /// 口座番号
        /// </summary>
        public string SaikenshaKozaNo { get; set; }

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
