/*
 * Input holder carrying a temporary file name string and an integer property.
 */
namespace V01.ELDAREX.FR.Saiken.Dto
{
    public class A01G300E02InputDto
    {
        public int MyProperty { get; set; }

        /// <summary>
        /// 一時ファイル名
        /// </summary>
        public string TmpFileName { get; set; }
    }
}
