using V03.ELDAREX.FR.Z01.Common;

namespace V02.ELDAREX.FR.Z99.Common
{
    /// <summary>
    /// CSV形式情報を含むファイル情報を保持する。
    /// </summary>
    class CsvFormatFiles
    {
        /// <summary>
        /// CSV設定ファイル
        /// </summary>
        public CsvSettingsFile CsvSettingsFile { get; set; }

        /// <summary>
        /// CSV形式フォーマットファイル
        /// </summary>
        public CsvFormatFile CsvFormatFile { get; set; }
    }
}
