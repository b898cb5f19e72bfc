/*
 * Carries FormatNo, HeaderRecordUmu and CSVFormatFileSyubetsuCode as input.
 */
namespace V03.ELDAREX.FR.Z01.Dto
{
    public class FormatInputDto
    {
        public string FormatNo { get; set; }

        public string HeaderRecordUmu { get; set; }

        public string CSVFormatFileSyubetsuCode { get; set; }
    }
}
