/*
 * Carries FormatName and HeaderRecordUmu as input.
 */
namespace V03.ELDAREX.FR.Z01.Dto
{
    public class Z01G600E03InputDto
    {
        public string FormatName { get; set; }
        public string HeaderRecordUmu { get; set; }
    }
}
