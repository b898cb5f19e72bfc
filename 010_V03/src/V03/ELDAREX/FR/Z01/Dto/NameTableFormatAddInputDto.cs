/*
 * Carries FormatName and HeaderRecordUmu as input for adding a format.
 */
namespace V03.ELDAREX.FR.Z01.Dto
{
    public class NameTableFormatAddInputDto
    {
        public string FormatName { get; set; }
        public string HeaderRecordUmu { get; set; }
    }
}
