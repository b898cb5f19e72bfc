/*
 * Holds four strings; CreateDate is kept as text, so any date parsing falls to the caller.
 */
using System;

namespace V03.ELDAREX.FR.Z01.Dto
{
    public class CsvTransitionSettingsDto
    {
        public string CSVFormatYomikomiShuturyokuKbn { get; set; }

        public string CSVFormatName { get; set; }

        public string Version { get; set; }

        public string CreateDate { get; set; }
    }
}
