using Terasoluna.Utilities;
using Terasoluna.ComponentModel;
using VALNOLIX.ELDAREX.FR.Common.Code;
using App.Transactions.Dto;
using V03.ELDAREX.FR.B01.Common;
using Terasoluna.ExceptionHandling;
using Terasoluna.Resources;
using Terasoluna.Logging;
using Terasoluna.BizLogic;
using V03.ELDAREX.FR.Common.Utils;
using V03.ELDAREX.FR.Common.Messages;
using Ionic.Zip;

namespace App.Transactions.Dto
{
    /// <summary>
    /// TorihikisakiFormatSettingsOutputDto
    /// gamenID   = B01G120     
    /// eventID   = B01G120E01
    /// output    = B01G120E01
    /// E15_取引先CSVフォーマット解除ver3
    /// リクエスト引数：なし
    /// 戻り値：出力CSVフォーマット定義 .スキップ行数（開始）、.スキップ行数（終了）、.出力値フォーマット、
    ///         .項目No.（利用者番号）、.項目No.（取引先名）、.項目No.（金融機関コード）、.項目No.（支店コード）、
    ///         .項目No.（口座種別）、.項目No.（口座番号）、.項目No.（取引先ID）
    /// </summary>
    public class TorihikisakiFormatSettingsOutputDto
    {
        /// <summary>
        /// .スキップ行数（開始）
        /// </summary>
        public string SkipLineNoStart { get; set; }
        /// <summary>
        /// .スキップ行数（終了）
        /// </summary>
        public string SkipLineNoEnd { get; set; }
        /// <summary>
        /// .出力値フォーマット
        /// </summary>
        public string OutputType { get; set; }
        /// <summary>
        /// .項目No.（利用者番号）
        /// </summary>
        public string ItemNoRiyoushaNo { get; set; }
        /// <summary>
        /// .項目No.（取引先名）
        /// </summary>
        public string ItemNoTorihikisakiName { get; set; }
        /// <summary>
        /// .項目No.（金融機関コード）
        /// </summary>
        public string ItemNoBankCd { get; set; }
        /// <summary>
        /// .項目No.（支店コード）
        /// </summary>
        public string ItemNoBranchCd { get; set; }
        /// <summary>
        /// .項目No.（口座種別）
        /// </summary>
        public string ItemNoKouzaShubetsu { get; set; }
        /// <summary>
        /// .項目No.（口座番号）
        /// </summary>
        public string ItemNoKouzaBangou { get; set; }
        /// <summary>
        /// .項目No.（取引先ID)
        /// </summary>
        public string ItemNoTorihikisakiId { get; set; }
    }
}
