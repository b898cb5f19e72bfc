/*
 * Internal input holding one string, YomikomiSettingFilePath.
 */
using V03.ELDAREX.FR.Z01.ViewData;

namespace V03.ELDAREX.FR.Z01.Dto
{
    class SettingInfoInputDto
    {
        public string YomikomiSettingFilePath { get; set; }
    }
}
