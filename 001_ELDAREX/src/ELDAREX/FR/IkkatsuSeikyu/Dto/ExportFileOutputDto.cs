namespace ELDAREX.FR.IkkatsuSeikyu.Dto
{
    /// <summary>
    /// 送付依頼ファイル出力 ExportFileOutputDto クラス
    /// </summary>
    public class ExportFileOutputDto
    {
        /// <summary>
        /// ファイル出力先
        /// </summary>
        public string FileSyutsuryokuSaki { get; set; }
    }
}
