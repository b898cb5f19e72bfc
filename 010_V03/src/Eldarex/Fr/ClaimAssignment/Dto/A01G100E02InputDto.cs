namespace Eldarex.Fr.ClaimAssignment.Dto
{
    /// <summary>
    /// A01_G100 E02専用Dto-Input
    /// </summary>
    public class A01G100E02InputDto
    {
        /// <summary>
        /// テンポラリファイル名
        /// </summary>
        public string TmpFileName { get; set; }
    }
}
