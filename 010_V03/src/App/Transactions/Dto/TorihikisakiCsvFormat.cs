/*
 * Holds one row of the format-definition file as twelve string properties.
 * TorihikisakiCsvFormatFile fills them by column index on read and writes them back in the same
 * order on save, so the column order depends on that class and not on the order of declaration
 * here.
 */
namespace App.Transactions.Dto
{
    /// <summary>
    /// CSVフォーマット
    /// </summary>
    public class TorihikisakiCsvFormat
    {
        public string No { get; set; }
        public string FormatName { get; set; }
        public string ItemNoRiyoushaNo { get; set; }
        public string ItemNoTorihikisakiName { get; set; }
        public string ItemNoBankCd { get; set; }
        public string ItemNoBranchCd { get; set; }
        public string ItemNoKouzaShubetsu { get; set; }
        public string ItemNoKouzaBangou { get; set; }
        public string ItemNoTorihikisakiId { get; set; }
        public string OutputType { get; set; }
        public string SkipLineNoStart { get; set; }
        public string SkipLineNoEnd { get; set; }
    }

}
