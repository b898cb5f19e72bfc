/*
 * Carries the same three strings as FormatInputDto: FormatNo, HeaderRecordUmu and
 * CSVFormatFileSyubetsuCode.
 */
using V03.ELDAREX.FR.Z01.ViewData;


namespace V03.ELDAREX.FR.Z01.Dto
{
    public class Z01G520E01InputDto
    {
        public string FormatNo { get; set; }

        public string HeaderRecordUmu { get; set; }

        public string CSVFormatFileSyubetsuCode { get; set; }
    }
}
