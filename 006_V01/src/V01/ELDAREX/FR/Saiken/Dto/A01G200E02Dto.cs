using System.Collections.Generic;

namespace V01.ELDAREX.FR.Saiken.Dto
{
    /// <summary>
    /// 取込一括請求ファイル_入力Dto
    /// </summary>
    public class DebtorImportInputDto
    {
        ///<summary>一時保存フォルダのパス(パス含む)</summary>
        public string TmpFileName { get; set; }
    }

    /// <summary>
    /// 更新ボタン 取込発生記録ファイル_出力Dto
    /// </summary>
    public class DebtorImportOutputDto
    {
        /// <summary>
        /// ファイル名
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// 発生記録日
        /// </summary>
        public string HasseiKirokuDate { get; set; }
        /// <summary>
        /// 請求者利用者番号
        /// </summary>
        public string SaikenshaRiyoshaNo { get; set; }
        /// <summary>
        /// 請求者名カナ
        /// </summary>
        public string SaikenshaNameKana { get; set; }
        /// <summary>
        /// 請求者銀行コード
        /// </summary>
        public string SaikenshaBankCd { get; set; }
        /// <summary>
        /// 請求者支店コード
        /// </summary>
        public string SaikenshaBranchCd { get; set; }
        /// <summary>
        /// 請求者口座種別コード
        /// </summary>
        public string SaikenshaKozaSbtCd { get; set; }
        /// <summary>
        /// 請求者口座番号
        /// </summary>
        public string SaikenshaKozaNo { get; set; }
        /// <summary>請求債権情報</summary>
        public List<SaikenJoho> SaikenJohoList
        {
            get { return this._SaikenJohoList; }
        }
        private List<SaikenJoho> _SaikenJohoList = new List<SaikenJoho>();
    }

    /// <summary>
    /// 取込発生記録ファイル_入力Dto
    /// </summary>
    public class DebtorTempInputDto
    {
        /// <summary>一時保存フォルダのパス(パス含む)</summary>
        public string TmpFileName { get; set; }
    }

    /// <summary>
    /// 更新ボタン 取込発生記録ファイル_出力Dto
    /// </summary>
    public class DebtorExportOutputDto
    {
        /// <summary>
        /// ファイル名
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// 発生記録日
        /// </summary>
        public string HasseiKirokuDate { get; set; }
        /// <summary>
        /// 請求者利用者番号
        /// </summary>
        public string SaikenshaRiyoshaNo { get; set; }
        /// <summary>
        /// 請求者名カナ
        /// </summary>
        public string SaikenshaNameKana { get; set; }
        /// <summary>
        /// 請求者銀行コード
        /// </summary>
        public string SaikenshaBankCd { get; set; }
        /// <summary>
        /// 請求者支店コード
        /// </summary>
        public string SaikenshaBranchCd { get; set; }
        /// <summary>
        /// 請求者口座種別コード
        /// </summary>
        public string SaikenshaKozaSbtCd { get; set; }
        /// <summary>
        /// 請求者口座番号
        /// </summary>
        public string SaikenshaKozaNo { get; set; }
        /// <summary>請求債権情報</summary>
        public List<SaikenJoho> SaikenJohoList
        {
            get { return this._SaikenJohoList; }
        }
        private List<SaikenJoho> _SaikenJohoList = new List<SaikenJoho>();
    }

    /// <summary>
    /// ファイル作成ボタン 取込発生記録_入力Dto
    /// </summary>
    public class DebtorRegisterInputDto
    {
        /// <summary>
        /// 発生記録日
        /// </summary>
        public string HasseiKirokuDate { get; set; }
        /// <summary>
        /// 請求者利用者番号
        /// </summary>
        public string SaikenshaRiyoshaNo { get; set; }
        /// <summary>
        /// 請求者名カナ
        /// </summary>
        public string SaikenshaNameKana { get; set; }
        /// <summary>
        /// 請求者銀行コード
        /// </summary>
        public string SaikenshaBankCd { get; set; }
        /// <summary>
        /// 請求者支店コード
        /// </summary>
        public string SaikenshaBranchCd { get; set; }
        /// <summary>
        /// 請求者口座種別コード
        /// </summary>
        public string SaikenshaKozaSbtCd { get; set; }
        /// <summary>
        /// 請求者口座番号
        /// </summary>
        public string SaikenshaKozaNo { get; set; }
        /// <summary>請求債権情報</summary>
        public List<SaikenJoho> SaikenJohoList
        {
            get { return this._SaikenJohoList; }
        }
        private List<SaikenJoho> _SaikenJohoList = new List<SaikenJoho>();
    }

    /// <summary>
    /// ファイル作成ボタン 取込発生記録_出力Dto
    /// </summary>
    public class DebtorRegisterOutputDto
    {
        /// <summary>
        /// 連携ファイルの保存先ディレクトリ
        /// </summary>
        public string FileSyutsuryokuSaki { get; set; }
    }
}
