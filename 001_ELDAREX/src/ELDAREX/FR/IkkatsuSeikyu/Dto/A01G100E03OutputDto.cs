using Terasoluna.BizLogic;
using Terasoluna.Data;

namespace ELDAREX.FR.IkkatsuSeikyu.Dto
{
    /// <summary>
    /// A01_G100E03の出力情報クラス
    /// </summary>
    public class A01G100E03OutputDto
    {
        #region プロパティ

        //output用ファイル名
        public string FileName { get; set; }

        /// <summary>
        /// 発生記録（予定）日
        /// </summary>
        public string HasseiKirokuDate { get; set; }

        /// <summary>
        /// 利用者番号
        /// </summary>
        public string SaimushaRiyoshaNo { get; set; }

        /// <summary>
        /// 債務者名ｶﾅ
        /// </summary>
        public string SaimushaNameKana { get; set; }

        /// <summary>
        /// 債務者金融機関コード
        /// </summary>
        public string SaimushaBankCd { get; set; }

        /// <summary>
        /// 債務者支店コード
        /// </summary>
        public string SaimushaBranchCd { get; set; }

        /// <summary>
        /// 債務者口座種別
        /// </summary>
        public string SaimushaKozaSbtCd { get; set; }

        /// <summary>
        /// 債務者口座番号
        /// </summary>
        public string SaimushaKozaNo { get; set; }




        /// <summary>
        /// 債権情報リスト
        /// </summary>
        public System.Collections.Generic.List<SaikenJoho> SaikenJohoList
        {
            get { return _SaikenJohoList; }
        }
        private System.Collections.Generic.List<SaikenJoho> _SaikenJohoList = new System.Collections.Generic.List<SaikenJoho>();


        #endregion プロパティ

    }
}
