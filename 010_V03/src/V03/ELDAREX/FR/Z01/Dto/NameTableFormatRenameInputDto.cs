/*
 * Carries FormatName and FormatNo as input for renaming.
 */
namespace V03.ELDAREX.FR.Z01.Dto
{
    public class NameTableFormatRenameInputDto
    {
        public string FormatName { get; set; }
        public string FormatNo { get; set; }
    }
}
