/*
 * Internal holder of three strings: a version and two format names.
 */
namespace V03.ELDAREX.FR.Z01.Dto
{
    class SettingInfoManagementDto
    {
        public string Version_Ver3 { get; set; }

        public string YomikomiCSVFormatName { get; set; }

        public string ShutsuryokuCSVFormatName { get; set; }
    }
}
