/*
 * Returns two NameTableDto lists, null until assigned, plus two bool flags.
 */
using System.Collections.Generic;

namespace V03.ELDAREX.FR.Z01.Dto
{
    public class Z01G200E12OutputDto
    {
        public List<NameTableDto> YomikomiCSVFormatName { get; set; }

        public List<NameTableDto> ShutsuryokuCSVFormatName { get; set; }

        public bool IsSettingsLoadSuccess { get; set; }

        public bool IsSettingsChanged { get; set; }
    }
}
