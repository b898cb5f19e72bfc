using System.Collections.Generic;

namespace ELDAREX.FR.IkkatsuSeikyu.Dto
{
    /// <summary>
    /// 取込ファイル出力データクラス
    /// </summary>
    public class A01G200E02OutputDto
    {
        /// <summary>
        /// 取込ファイル名
        /// </summary>
        public string FileName { set; get; }

        /// <summary>
        /// 発生記録日
        /// </summary>
        public string HasseiKirokuDate { set; get; }

        /// <summary>
        /// 債権者情報．利用者番号
        /// </summary>
        public string SaikenshaRiyoshaNo { set; get; }

        /// <summary>
        /// 債権者情報．名称ｶﾅ
        /// </summary>
        public string SaikenshaNameKana { set; get; }

        /// <summary>
        /// 債権者情報．金融機関コード
        /// </summary>
        public string SaikenshaBankCd { set; get; }

        /// <summary>
        /// 債権者情報．支店コード
        /// </summary>
        public string SaikenshaBranchCd { set; get; }
        
        /// <summary>
        /// 債権者情報．口座種別コード
        /// </summary>
        public string SaikenshaKozaSbtCd { set; get; }

        /// <summary>
        /// 債権者情報．口座番号
        /// </summary>
        public string SaikenshaKozaNo { set; get; }

        /// <summary>
        /// 譲渡情報
        /// </summary>
        private List<SaikenJoho> _SaikenJohoList = new List<SaikenJoho>();
        public List<SaikenJoho> SaikenJohoList
        {
            get { return _SaikenJohoList; }
        }
    }
}
