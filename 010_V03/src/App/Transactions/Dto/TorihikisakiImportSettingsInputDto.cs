using Terasoluna.Utilities;
using Terasoluna.ComponentModel;


namespace App.Transactions.Dto
{
    /// <summary>
    /// TorihikisakiImportSettingsInputDto
    /// gameID   =B01G100
    /// eventID   = B01G100E17
    /// E16_取引先登録データリスト作成ver3
    /// リクエスト引数：出力CSVフォーマット定義、読込先ファイル
    /// 戻り値：取引先データリスト
    /// </summary>
    class TorihikisakiImportSettingsInputDto
    {
        /// <summary>
        /// スキップ行数（開始）
        /// </summary>
        public string SkipLineNoStart { get; set; }
        /// <summary>
        /// スキップ行数（終了）
        /// </summary>
        public string SkipLineNoEnd { get; set; }
        /// <summary>
        /// 出力値フォーマット
        /// </summary>
        public string OutputType { get; set; }
        /// <summary>
        /// 項目No.（利用者番号）
        /// </summary>
        public string ItemNoRiyoushaNo { get; set; }
        /// <summary>
        /// 項目No.（取引先名）
        /// </summary>
        public string ItemNoTorihikisakiName { get; set; }
        /// <summary>
        /// 項目No.（金融機関コード）
        /// </summary>
        public string ItemNoBankCd { get; set; }
        /// <summary>
        /// 項目No.（支店コード）
        /// </summary>
        public string ItemNoBranchCd { get; set; }
        /// <summary>
        /// 項目No.（口座種別）
        /// </summary>
        public string ItemNoKouzaShubetsu { get; set; }
        /// <summary>
        /// 項目No.（口座番号）
        /// </summary>
        public string ItemNoKouzaBangou { get; set; }
        /// <summary>
        /// 項目No.（取引先ID）
        /// </summary>
        public string ItemNoTorihikisakiId { get; set; }
        /// <summary>
        /// 読込先ファイルパス
        /// </summary>
        public string YomikomiFilePath { get; set; }
    }

}
