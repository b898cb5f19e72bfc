namespace V03.ELDAREX.FR.C01.Dto
{
    /// <summary>
    /// C01_G100 E04専用Dto-Input
    /// </summary>
    public class C01G100E04InputDto
    {
        /// <summary>
        /// 対象ファイル
        /// </summary>
        public string FilePathText { get; set; }

        /// <summary>
        /// 作成対象
        /// </summary>
        public string SakuseiTaishou { get; set; }
    }
}
