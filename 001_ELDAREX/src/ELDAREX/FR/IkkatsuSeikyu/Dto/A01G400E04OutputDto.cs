namespace ELDAREX.FR.IkkatsuSeikyu.Dto
{
    /// <summary>
    /// ファイル出力先出力データクラス
    /// </summary>
    public class A01G400E04OutputDto
    {
        /// <summary>
        /// ファイル出力先パスText
        /// </summary>
        public string FilePathText { set; get; }
    }
}
