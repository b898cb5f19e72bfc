namespace Eldarex.Fr.ClaimAssignment.Dto
{
    /// <summary>
    /// A01_G400 E04専用Dto-Input
    /// </summary>
    public class A01G400E04InputDto
    {
        /// <summary>
        /// TEXT送出ファイル情報（メッセージ系）
        /// </summary>
        public string FilePathText { get; set; }
    }
    /// <summary>
    /// A01_G400 E04専用Dto-Output
    /// </summary>
    public class A01G400E04OutputDto
    {
        /// <summary>
        /// TEXT送出ファイル情報（メッセージ系）
        /// </summary>
        public string FilePathText { get; set; }
    }
}
