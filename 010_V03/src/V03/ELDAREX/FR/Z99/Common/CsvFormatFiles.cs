/*
 * Holds a CSV settings file and a CSV format file together; both stay null until set.
 */
using V03.ELDAREX.FR.Z01.Common;

namespace V03.ELDAREX.FR.Z99.Common
{
    class CsvFormatFiles
    {
        public CsvSettingsFile CsvSettingsFile { get; set; }
        public CsvFormatFile CsvFormatFile { get; set; }
    }
}
