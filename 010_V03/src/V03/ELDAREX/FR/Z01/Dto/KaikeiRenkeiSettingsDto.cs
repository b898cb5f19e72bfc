/*
 * Holds KaikeiRenkeiFlag and RenkeiKaikeiSoftName as strings.
 */
namespace V03.ELDAREX.FR.Z01.Dto
{
    public class KaikeiRenkeiSettingsDto
    {
        public string KaikeiRenkeiFlag { get; set; }

        public string RenkeiKaikeiSoftName { get; set; }
    }
}
