using System;
using System.Collections.Generic;

namespace ELDAREX.FR.IkkatsuSeikyu.Dto
{
    /// <summary>
    /// 異動確認表作成処理の入力DTOクラス
    /// </summary>
    public class A01G300E07InputDto
    {
        /// <summary>
        /// 譲渡記録日
        /// </summary>
        public String JotoKirokuDate { get; set; }

        /// <summary>
        /// 債権者利用者番号
        /// </summary>
        public String SaikenshaRiyoshaNo { get; set; }

        /// <summary>
        /// 債権者名（カナ）
        /// </summary>
        public String SaikenshaMeiKana { get; set; }

        /// <summary>
        /// 債権者口座_金融機関コード
        /// </summary>
        public String SaikenshaGinkoCode { get; set; }

        /// <summary>
        /// 債権者口座_支店コード
        /// </summary>
        public String SaikenshaShitenCode { get; set; }

        /// <summary>
        /// 債権者口座_種別
        /// </summary>
        public String SaikenshaShubetsu { get; set; }

        /// <summary>
        /// 債権者口座_口座番号
        /// </summary>
        public String SaikenshaKozaBango { get; set; }

        /// <summary>
        /// 譲渡先利用者番号
        /// </summary>
        public String JotoRiyoshaNo { get; set; }

        /// <summary>
        /// 譲渡先名
        /// </summary>
        public String JotosakiMei { get; set; }

        /// <summary>
        /// 譲渡先口座_金融機関コード
        /// </summary>
        public String JotoGinkoCode { get; set; }

        /// <summary>
        /// 譲渡先口座_支店コード
        /// </summary>
        public String JotoShitenCode { get; set; }

        /// <summary>
        /// 譲渡先口座_種別
        /// </summary>
        public String JotoShubetsu { get; set; }

        /// <summary>
        /// 譲渡先口座_口座番号
        /// </summary>
        public String JotoKozaBango { get; set; }

        /// <summary>
        /// 保証随伴有無
        /// </summary>
        public String HoshoZuihanUmu { get; set; }

        private List<SaikenJoho> _SaikenJohoList = new List<SaikenJoho>();

        /// <summary>
        /// 債権情報
        /// </summary>
        public List<SaikenJoho> SaikenJohoList
        {
            get { return _SaikenJohoList; }
        }

    }
}
