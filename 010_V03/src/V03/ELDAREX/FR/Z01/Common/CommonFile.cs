/*
 * Holds one file path and runs existence checks, deletion and directory handling on it through
 * System.IO. The directory methods act on the path's parent directory rather than on the file
 * itself. createDirectory also grants users full control on that directory through B01Util.
 */
using System.IO;
using Terasoluna.BizLogic;
using V03.ELDAREX.FR.B01.Common;

namespace V03.ELDAREX.FR.Z01.Common
{
    class CommonFile
    {
        /// <summary>
        /// Set once by the constructor and read directly by subclasses such as CsvFormatFile.
        /// </summary>
        protected string filePath;

        public bool checkFileExist()
        {
            return File.Exists(filePath);
        }

        public void deleteFile()
        {
            File.Delete(filePath);
        }

        public CommonFile(string inputFilePath)
        {
            filePath = inputFilePath;
        }

        public string getDirectoryPath()
        {
            if (string.IsNullOrEmpty(filePath) == false)
            {
                return Path.GetDirectoryName(filePath);
            }

            return null;
        }

        public string getFilePath()
        {
            if (string.IsNullOrEmpty(filePath) == false)
            {
                return filePath;
            }

            return null;
        }

        public bool checkDirectoryExist()
        {
            return Directory.Exists(Path.GetDirectoryName(filePath));
        }

        public void deleteDirectory(bool recursiveFlag)
        {
            Directory.Delete(getDirectoryPath(), recursiveFlag);
        }

        public void createDirectory()
        {
            // Directory.CreateDirectory does nothing if the directory already exists, so the
            // permission call runs for both new and existing directories.
            Directory.CreateDirectory(getDirectoryPath());

            B01Util.AddDirectoryFullControlPermissionForUsers(getDirectoryPath());
        }
    }
}
