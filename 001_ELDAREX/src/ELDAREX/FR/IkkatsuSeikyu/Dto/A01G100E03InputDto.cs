namespace ELDAREX.FR.IkkatsuSeikyu.Dto
{
    /// <summary>
    /// 取込ファイル入力データクラス
    /// </summary>
    public class A01G100E03InputDto
    {
        /// <summary>
        /// 取込対象ファイル名
        /// </summary>
        public string TmpFileName { get; set; }
    }
}
