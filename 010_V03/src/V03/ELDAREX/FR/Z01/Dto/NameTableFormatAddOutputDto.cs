/*
 * Returns a single NewFormatBango string as output.
 */
namespace V03.ELDAREX.FR.Z01.Dto
{
    public class NameTableFormatAddOutputDto
    {
        public string NewFormatBango { get; set; }
    }
}
