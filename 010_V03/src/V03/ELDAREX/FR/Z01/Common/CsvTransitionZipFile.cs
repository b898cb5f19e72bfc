/*
 * Packs a folder into a password-protected zip at filePath, and unpacks such a zip into a folder.
 * Both methods use code page 932 for entry names and set the same constant password before working
 * on entries.
 */
using System.Text;
using Ionic.Zip;

namespace V03.ELDAREX.FR.Z01.Common
{
    /// <summary>
    /// CSVトランジションファイル（パスワード付きzip）
    /// </summary>
    class CsvTransitionZipFile : CommonFile
    {
        /// <summary>
        /// zipのパスワード（設定情報読込 SettingInfoBizLogic と同じ値）
        /// </summary>
        private const string ZIP_COMPRESS_PASSWORD = "<ZIP_PASSWORD>";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="inputFilePath"></param>
        public CsvTransitionZipFile(string inputFilePath) : base(inputFilePath)
        {
        }

        /// <summary>
        /// 指定フォルダの中身をパスワード付きで圧縮する
        /// </summary>
        /// <param name="directoryPath">圧縮するフォルダ</param>
        public void compressWithPassword(string directoryPath)
        {
            using (ZipFile zip = new ZipFile(Encoding.GetEncoding(932)))
            {
                zip.Password = ZIP_COMPRESS_PASSWORD;
                // AddDirectory adds the folder's contents, and Save then writes the whole archive
                // to filePath.
                zip.AddDirectory(directoryPath);
                zip.Save(filePath);
            }
        }

        /// <summary>
        /// パスワード付きzipを指定フォルダに展開する
        /// </summary>
        /// <param name="directoryPath">展開先フォルダ（zipとして読めないファイルなら空のまま: 呼び出し元が W0070 を返す）</param>
        public void extractWithPassword(string directoryPath)
        {
            // Only ZipException is caught and dropped. A file that is not a readable zip therefore
            // leaves the target folder as it was, while any other exception still reaches the
            // caller.
            try
            {
                using (ZipFile zip = new ZipFile(filePath, Encoding.GetEncoding(932)))
                {
                    zip.Password = ZIP_COMPRESS_PASSWORD;
                    // Existing files in the target folder are overwritten without prompting.
                    zip.ExtractAll(directoryPath, ExtractExistingFileAction.OverwriteSilently);
                }
            }
            catch (ZipException)
            {
            }
        }
    }
}
