using System.IO;

namespace VALNOLIX.ELDAREX.FR.Common.Files
{
    /// <summary>
    /// ファイル　共通クラス
    /// </summary>
    public class CommonFile
    {
        protected string filePath;

        /// <summary>
        /// 指定したファイルパスの存在有無を取得をする
        /// </summary>
        /// <remarks>
        /// true、flase
        /// <para> true：存在する場合</para>
        /// <para>flase：ファイルが存在しない場合（無効なパスやファイルパスの指定がおかしい場合を含む）</para>
        /// </remarks>
        public bool checkFileExist()
        {
            return File.Exists(this.filePath);
        }

        /// <summary>
        /// 指定したファイルパスのファイルを削除
        /// </summary>
        /// <remarks>
        /// なし
        /// </remarks>
        public void deleteFile()
        {
            File.Delete(this.filePath);
        }

        /// <summary>
        /// インスタンス時にファイルパスを設定
        /// </summary>
        public CommonFile(string inputFilePath)
        {
            filePath = inputFilePath;
        }
        
        /// <summary>
        /// 指定ファイルのディレクトリパスを返す
        /// </summary>
        /// <remarks>
        /// string(ディレクトリパス)、null（ファイルパスが未指定の場合）
        /// </remarks>
        public string getDirectoryPath()
        {
            if (string.IsNullOrEmpty(this.filePath)==false)
            {
                return Path.GetDirectoryName(this.filePath);
            }
            return null;
        }        

        /// <summary>
        /// 指定ファイルのファイルパスを返す
        /// </summary>
        /// <remarks>
        /// string(ファイルパス)、null（ファイルパスが未指定の場合）
        /// </remarks>
        public string getFilePath()
        {
            if (string.IsNullOrEmpty(this.filePath) == false)
            {
                return filePath;
            }
            return null;
        }

        /// <summary>
        /// 指定したディレクトリパスの存在有無を取得をする
        /// </summary>
        /// <remarks>
        /// true、flase
        /// <para> true：存在する場合</para>
        /// <para>flase：ディレクトリが存在しない場合（無効なパスやファイルパスの指定がおかしい場合を含む）</para>
        /// </remarks>
        public bool checkDirectoryExist()
        {
            return Directory.Exists(Path.GetDirectoryName(this.filePath));
        }

        /// <summary>
        /// 指定したディレクトリパスのディレクトリを削除
        /// </summary>
        /// <remarks>
        /// なし
        /// </remarks>
        public void deleteDirectory(bool recursiveFlag)
        {
            Directory.Delete(this.getDirectoryPath(),recursiveFlag);
        }
        

        /// <summary>
        /// 指定したファイルパスのディレクトリを作成
        /// </summary>
        /// <remarks>
        /// なし
        /// </remarks>
        public void createDirectory()
        {
            Directory.CreateDirectory(this.getDirectoryPath());
        }
    }
}
