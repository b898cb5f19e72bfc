/*
 * Reads a whole file as code page 932 (Shift_JIS) and returns its text with every CR, LF and
 * U+001A character removed, so lines are joined with nothing between them.
 */
using System.IO;

namespace V03.ELDAREX.FR.Z99.Common
{
    /// <summary>
    /// CRLF削除用の静的クラス
    /// </summary>
    public static class Z99005Util
    {
        /// <summary>
        /// ファイルからCRLFを削除する
        /// </summary>
        /// <param name="filePath">ファイルパス</param>
        /// <returns>CRLFを削除したファイルデータ</returns>
        public static string removeCRLF(string filePath)
        {
            string fileData;
            using (StreamReader sr = new StreamReader(filePath, System.Text.Encoding.GetEncoding(932)))
            {
                fileData = sr.ReadToEnd();
            }

            // CRLFの削除
            fileData = fileData.Replace("\r", "");
            fileData = fileData.Replace("\n", "");
            // U+001A (Ctrl-Z, a traditional end-of-file mark) is removed wherever it occurs, not
            // only at the end.
            fileData = fileData.Replace("\u001A", "");
            return fileData;
        }
    }
}
