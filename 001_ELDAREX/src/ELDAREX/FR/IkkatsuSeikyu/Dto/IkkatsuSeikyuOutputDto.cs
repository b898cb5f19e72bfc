using System.Collections.Generic;

// ■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■
//　【ファイル名】　IkkatsuSeikyuOutputDto.cs
//　【ファイル概要】　一括請求用・データ選択・確認(入力)画面はE02の出力データ
// ■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■
namespace ELDAREX.FR.IkkatsuSeikyu.Dto
{
    /// <summary>
    /// 一括請求用・データ選択・確認(入力)画面はE02の出力データ
    /// </summary>
    public class IkkatsuSeikyuOutputDto
    {
        /// <summary>
        ///　ファイル名
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// 譲渡記録（予定）日
        /// </summary>
        public string JotoKirokuDate { get; set; }

        /// <summary>
        /// 債権者_利用者番号
        /// </summary>
        public string SaikenshaRiyoshaNo { get; set; }

        /// <summary>
        /// 債権者名ｶﾅ
        /// </summary>
        public string SaikenshaMeiKana { get; set; }

        /// <summary>
        /// 債権者_金融機関コード
        /// </summary>
        public string SaikenshaGinkoCode { get; set; }

        /// <summary>
        /// 債権者_支店コード
        /// </summary>
        public string SaikenshaShitenCode { get; set; }

        /// <summary>
        /// 債権者_口座種別
        /// </summary>
        public string SaikenshaShubetsu { get; set; }

        /// <summary>
        /// 債権者_口座番号
        /// </summary>
        public string SaikenshaKozaBango { get; set; }

        /// <summary>
        /// 譲渡_利用者番号
        /// </summary>
        public string JotoRiyoshaNo { get; set; }

        /// <summary>
        /// 譲渡先名
        /// </summary>
        public string JotosakiMei { get; set; }

        /// <summary>
        /// 譲渡_金融機関コード
        /// </summary>
        public string JotoGinkoCode { get; set; }

        /// <summary>
        /// 譲渡_支店コード
        /// </summary>
        public string JotoShitenCode { get; set; }

        /// <summary>
        /// 譲渡_口座種別
        /// </summary>
        public string JotoShubetsu { get; set; }

        /// <summary>
        /// 譲渡_口座番号
        /// </summary>
        public string JotoKozaBango { get; set; }

        /// <summary>
        /// 保証随伴有無
        /// </summary>
        public string HoshoZuihanUmu { get; set; }

        private List<SaikenJoho> _SaikenJohoList = new List<SaikenJoho>();

        /// <summary>
        /// 債権情報リスト
        /// </summary>
        public List<SaikenJoho> SaikenJohoList
        {
            get
            {
                return _SaikenJohoList;
            }
        }
    }
}
