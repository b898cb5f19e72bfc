namespace ELDAREX.FR.IkkatsuSeikyu.Dto
{
    /// <summary>
    /// 送付依頼ファイル読込 ImportTmpFileInputDto クラス
    /// </summary>
    public class ImportTmpFileInputDto
    {
        /// <summary>
        /// ファイル名
        /// </summary>
        public string TmpFileName { get; set; }
    }
}
