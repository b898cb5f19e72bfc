namespace V01.ELDAREX.FR.Saiken.Dto
{
    /// <summary>
    /// A01_G200Extend.cs G200E07メソッドの出力用Dto
    /// </summary>
    public class A01G100E07OutputDto
    {
        /// <summary>
        /// ファイル出力先
        /// </summary>
        public string FileSyutsuryokuSaki { get; set; }
    }
}
