/*
 * Returns three bool flags, each false until set.
 */
using V03.ELDAREX.FR.Z01.ViewData;

namespace V03.ELDAREX.FR.Z01.Dto
{
    public class Z01G100E01OutputDto
    {
        public bool IsSettingsLoadSuccess { get; set; }

        public bool IsSettingsChanged { get; set; }

        public bool CsvFormatFileSakuseiFlag { get; set; }

    }
}
