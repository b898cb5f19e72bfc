namespace ELDAREX.FR.IkkatsuSeikyu.Dto
{
    /// <summary>
    /// 送付依頼ファイル入力 ExportTmpFileInputDto クラス
    /// </summary>
    public class ExportTmpFileInputDto
    {
        /// <summary>
        /// ファイル名
        /// </summary>
        public string TmpFileName { get; set; }
    }
}
