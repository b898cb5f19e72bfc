/*
 * Carries a key split into four string parts, LicenseKey1 through LicenseKey4.
 */
using V03.ELDAREX.FR.Z01.ViewData;

namespace V03.ELDAREX.FR.Z01.Dto
{
    public class Z01G400E03InputDto
    {
        public string LicenseKey1 { get; set; }
        public string LicenseKey2 { get; set; }
        public string LicenseKey3 { get; set; }
        public string LicenseKey4 { get; set; }
    }
}
