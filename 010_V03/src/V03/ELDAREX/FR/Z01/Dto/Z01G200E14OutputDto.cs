/*
 * Holds a single int, MyProperty, which defaults to zero.
 */
namespace V03.ELDAREX.FR.Z01.Dto
{
    public class Z01G200E14OutputDto
    {
        public int MyProperty { get; set; }
    }
}
