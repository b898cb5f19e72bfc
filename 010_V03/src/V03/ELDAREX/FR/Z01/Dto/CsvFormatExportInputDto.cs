/*
 * Carries FormatNo and CsvFormatYomikomiShuturyokuKubun as input.
 */
namespace V03.ELDAREX.FR.Z01.Dto
{
    public class CsvFormatExportInputDto
    {
        public string FormatNo { get; set; }
        public string CsvFormatYomikomiShuturyokuKubun { get; set; }
    }
}
