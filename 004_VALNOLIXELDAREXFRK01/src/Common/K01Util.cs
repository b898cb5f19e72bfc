/*
 * Static helpers that loosen file-system restrictions on a path. Two methods add an Allow rule
 * giving FullControl to the "Users" account, one on a directory and one on a file. The third
 * clears a file's read-only attribute. The two ACL methods return without changing anything when
 * running on Mono.
 */
using System.IO;
using System.Security.AccessControl;

namespace VALNOLIX.ELDAREX.FR.K01.Common
{
    /// <summary>
    ///原本展開	一括請求Ver2.1科目フォーマット対応 Excel操作（原本ファイルコピー）のクラスです
    /// </summary>
    public static class K01Util
    {
        /// <summary>
        /// 原本展開	一括請求Ver2.1科目フォーマット対応
        /// ディレクトリに全権限を付与する処理を実施する
        /// </summary>
        /// <param name="directoryPath">ディレクトリパス</param>
        public static void AddDirectoryFullControlPermissionForUsers(string directoryPath)
        {
            // ディレクトリに対する変更
            DirectoryInfo di = new DirectoryInfo(directoryPath);
            // Looking up the Mono.Runtime type gives non-null only under the Mono runtime, so the
            // directory is left as it was there.
            if (System.Type.GetType("Mono.Runtime") != null) return; // Mono にはファイルの ACL がない
            DirectorySecurity ds = di.GetAccessControl();
            // The rule is added only to the descriptor held in memory; the directory on disk keeps
            // its old ACL until SetAccessControl writes the descriptor back.
            ds.AddAccessRule(
                new FileSystemAccessRule("Users",
                                         FileSystemRights.FullControl,
                                         AccessControlType.Allow));
            di.SetAccessControl(ds);
        }

        /// <summary>
        /// 原本展開	一括請求Ver2.1科目フォーマット対応
        /// ファイルに対して全権限を付与する処理を実施する
        /// </summary>
        /// <param name="filePath">ファイルパス</param>
        public static void AddFileFullControlPermissonForUsers(string filePath)
        {
            // ファイルに対する変更
            FileInfo di = new FileInfo(filePath);
            if (System.Type.GetType("Mono.Runtime") != null) return; // Mono にはファイルの ACL がない
            FileSecurity ds = di.GetAccessControl();
            // As in the directory version, this rule changes nothing on disk until
            // SetAccessControl below applies it to the file.
            ds.AddAccessRule(
                new FileSystemAccessRule("Users",
                                         FileSystemRights.FullControl,
                                         AccessControlType.Allow));
            di.SetAccessControl(ds);
        }

        /// <summary>
        /// 原本展開	一括請求Ver2.1科目フォーマット対応
        /// ファイルの読み取り専用属性を除去する処理を実施する
        /// </summary>
        /// <param name="filePath">ファイルパス</param>
        public static void CheckFileReadOnlyAttr(string filePath)
        {
            FileAttributes fileAttribute = File.GetAttributes(filePath);

            // The mask below clears only the ReadOnly bit and keeps the rest. For example,
            // ReadOnly|Archive becomes Archive, and a file without ReadOnly is not touched.
            if ((fileAttribute & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
            {
                //読み取り専用属性を除去
                File.SetAttributes(filePath, fileAttribute & ~FileAttributes.ReadOnly);
            }
        }
    }
}
