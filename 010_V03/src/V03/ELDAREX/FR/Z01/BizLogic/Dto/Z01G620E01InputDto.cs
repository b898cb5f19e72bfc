/*
 * Carries three string inputs for one business-logic event and has no behavior.
 */
namespace V03.ELDAREX.FR.Z01.BizLogic.Dto
{
    public class Z01G620E01InputDto
    {
        public string FormatNo { get; set; }

        public string HeaderRecordUmu { get; set; }

        public string CSVFormatFileSyubetsuCode { get; set; }
    }
}
