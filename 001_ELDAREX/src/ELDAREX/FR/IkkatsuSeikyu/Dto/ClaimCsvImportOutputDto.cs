/*
 * Result of reading a claim CSV: file name, record date and creditor account fields hold one value
 * per result, while each claim row goes into SaikenJohoList as a SaikenJoho. The list has no
 * setter, so callers fill it through Add. All values, including dates and codes, are kept as
 * strings.
 */
using System;
using System.Collections.Generic;

namespace ELDAREX.FR.IkkatsuSeikyu.Dto
{
    /// <summary>
    /// 債権データ読込結果の出力Dto。
    /// </summary>
    public class ClaimCsvImportOutputDto
    {
        #region プロパティ

        /// <summary>
        /// ファイル名
        /// </summary>

        public String FileName
        {
            get;
            set;
        }

        /// <summary>
        /// 発生記録年月日
        /// </summary>

        public String HasseiKirokuDate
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

        public String SaikenshaNameKana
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
        /// 債権情報リスト
        /// </summary>
        public List<SaikenJoho> SaikenJohoList
        {
            get
            {
                return _SaikenJohoList;
            }
        }

        /// <summary>
        /// Initialised here, so SaikenJohoList is never null on a new instance.
        /// </summary>
        private List<SaikenJoho> _SaikenJohoList = new List<SaikenJoho>();

        #endregion //プロパティ

    }
}
