using System;

namespace ELDAREX.FR.IkkatsuSeikyu.Dto
{
    /// <summary>
    /// 債権データ読込結果の出力Dtoの内部Dto。
    /// </summary>
    public class SaikenJoho
    {
        #region プロパティ

        /// <summary>
        /// 行番号
        /// </summary>
        public String LineNo
        {
            get;
            set;
        }

        /// <summary>
        /// 読込み番号
        /// </summary>
        public String YomikomiNo
        {
            get;
            set;
        }

        /// <summary>
        /// 債務者利用者番号
        /// </summary>
        public String SaimushaRiyoshaNo
        {
            get;
            set;
        }

        /// <summary>
        /// 債務者名カナ
        /// </summary>
        public String SaimushaName
        {
            get;
            set;
        }

        /// <summary>
        /// 債務者銀行コード
        /// </summary>
        public String SaimushaBankCd
        {
            get;
            set;
        }

        /// <summary>
        /// 債務者支店コード
        /// </summary>
        public String SaimushaBranchCd
        {
            get;
            set;
        }

        /// <summary>
        /// 債務者口座種別コード
        /// </summary>
        public String SaimushaKozaSbtCd
        {
            get;
            set;
        }

        /// <summary>
        /// 債務者口座番号
        /// </summary>
        public String SaimushaKozaNo
        {
            get;
            set;
        }

        /// <summary>
        /// 債権者利用者番号
        /// </summary>
        public String SaikenshaRiyoshaNo
        {
            get;
            set;
        }

        /// <summary>
        /// 債権者名カナ
        /// </summary>
        public String SaikenshaName
        {
            get;
            set;
        }

        /// <summary>
        /// 債権者銀行コード
        /// </summary>
        public String SaikenshaBankCd
        {
            get;
            set;
        }

        /// <summary>
        /// 債権者支店コード
        /// </summary>
        public String SaikenshaBranchCd
        {
            get;
            set;
        }

        /// <summary>
        /// 債権者口座種別コード
        /// </summary>
        public String SaikenshaKozaSbtCd
        {
            get;
            set;
        }

        /// <summary>
        /// 債権者口座番号
        /// </summary>
        public String SaikenshaKozaNo
        {
            get;
            set;
        }

        /// <summary>
        /// 債権金額
        /// </summary>
        public String SaikenKingaku
        {
            get;
            set;
        }

        /// <summary>
        /// 支払期日
        /// </summary>
        public String ShiharaiKijitsu
        {
            get;
            set;
        }

        /// <summary>
        /// 譲渡禁止特約の有無
        /// </summary>
        public String JotoSeigenUmuFlag
        {
            get;
            set;
        }

        /// <summary>
        /// 依頼人参照番号
        /// </summary>
        public String IraininRefNo
        {
            get;
            set;
        }

        /// <summary>
        /// 記録番号
        /// </summary>
        public String KirokuNo
        {
            get;
            set;
        }

        /// <summary>
        /// 譲渡込区分
        /// </summary>
        public String JotoKubun
        {
            get;
            set;
        }

        /// <summary>
        /// 譲渡金額
        /// </summary>
        public String JotoKingaku
        {
            get;
            set;
        }
        #endregion //プロパティ
    }
}
