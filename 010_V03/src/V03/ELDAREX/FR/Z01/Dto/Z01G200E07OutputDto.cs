/*
 * Returns a FormatName string and a SyokikaFlag bool.
 */
namespace V03.ELDAREX.FR.Z01.Dto
{
    public class Z01G200E07OutputDto
    {
        public string FormatName { get; set; }

        public bool SyokikaFlag { get; set; }
    }
}
