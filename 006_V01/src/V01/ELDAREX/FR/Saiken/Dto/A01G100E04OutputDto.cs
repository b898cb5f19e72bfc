namespace V01.ELDAREX.FR.Saiken.Dto
{
    /// <summary>
    /// A01_G200Extend.cs G200E04メソッドの出力用Dto
    /// </summary>
    public class A01G100E04OutputDto
    {
        /// <summary>
        /// An int that reads zero until something assigns it.
        /// </summary>
        public int MyProperty { get; set; }
    }
}
