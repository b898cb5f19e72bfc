using V01.ELDAREX.FR.A01.ViewData;

namespace V01.ELDAREX.FR.Saiken.Dto
{
    /// <summary>
    /// A01_G200Extend.cs G200E02メソッドの出力用Dto
    /// </summary>
    public class A01G100E02OutputDto
    {
        /// <summary>
        /// ファイル名
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// 発生記録年月日
        /// </summary>
        public string HasseiKirokuDate { get; set; }

        /// <summary>
        /// 債権者-利用者番号
        /// </summary>
        public string SaimushaRiyoshaNo { get; set; }

        /// <summary>
        /// 債権者-名称（カナ）
        /// </summary>
        public string SaimushaNameKana { get; set; }

        /// <summary>
        /// 債権者-銀行コード
        /// </summary>
        public string SaimushaBankCd { get; set; }

        /// <summary>
        /// 債権者-支店コード
        /// </summary>
        public string SaimushaBranchCd { get; set; }

        /// <summary>
        /// 債権者-預金種目区分
        /// </summary>
        public string SaimushaKozaSbtCd { get; set; }

        /// <summary>
        /// 債権者-口座番号
        /// </summary>
        public string SaimushaKozaNo { get; set; }

        /// <summary>
        /// 債権情報リスト
        /// </summary>
        public System.Collections.Generic.List<SaikenJoho> SaikenJohoList { get { return _SaikenJohoList; } }
        private System.Collections.Generic.List<SaikenJoho> _SaikenJohoList = new System.Collections.Generic.List<SaikenJoho>();
    }
}
