/*
 * Carries csvTransitionZipFilePath and CsvFormatYomikomiShuturyokuKubun as input.
 */
namespace V03.ELDAREX.FR.Z01.Dto
{
    public class CsvFormatCreateInputDto
    {
        public string csvTransitionZipFilePath { get; set; }
        public string CsvFormatYomikomiShuturyokuKubun { get; set; }
    }
}
