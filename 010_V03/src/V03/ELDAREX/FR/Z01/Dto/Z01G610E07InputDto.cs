/*
 * Carries five strings: FormatName, HeaderRecordUmu, DateKeishiki, KingakuKeishiki and FormatNo.
 */
namespace V03.ELDAREX.FR.Z01.Dto
{
    public class Z01G610E07InputDto
    {
        public string FormatName { get; set; }
        public string HeaderRecordUmu { get; set; }
        public string DateKeishiki { get; set; }
        public string KingakuKeishiki { get; set; }
        public string FormatNo { get; set; }
    }
}
