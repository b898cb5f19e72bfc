/*
 * Returns a single NewFormatBango string as output.
 */
namespace V03.ELDAREX.FR.Z01.Dto
{
    public class Z01G600E03OutputDto
    {
        public string NewFormatBango { get; set; }
    }
}
