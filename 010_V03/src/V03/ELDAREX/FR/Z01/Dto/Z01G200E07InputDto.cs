/*
 * Carries FormatNo and CsvFormatYomikomiShuturyokuKubun as input.
 */
namespace V03.ELDAREX.FR.Z01.Dto
{
    public class Z01G200E07InputDto
    {
        public string FormatNo { get; set; }
        public string CsvFormatYomikomiShuturyokuKubun { get; set; }
    }
}
