/*
 * Returns a single FormatNo string as output.
 */
namespace V03.ELDAREX.FR.Z01.Dto
{
    public class CsvFormatCreateOutputDto
    {
        public string FormatNo { set; get; }
    }
}
