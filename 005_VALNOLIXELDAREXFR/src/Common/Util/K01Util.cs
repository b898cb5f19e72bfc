/*
 * Static helpers for three jobs: granting the account named Users full control of a file or
 * directory, clearing a file's read-only attribute, and checking or formatting CSV field text. The
 * validators share one rule: a null or empty string passes, so callers that need a value present
 * must test for it themselves, as the CSV readers do before calling them. IsMaxAlphaNumeric,
 * IsMaxNumeric and IsMaxCapAlphaNumeric each pair CheckMaxLength with a CaseCheckUtil test, and
 * IsAccount pairs CheckLength with a match against three CommonCode constants.
 */
using System.IO;
using System.Security.AccessControl;
using System.Text;
using System.Text.RegularExpressions;
using Terasoluna.Logging;
using Terasoluna.Validation;
using VALNOLIX.ELDAREX.FR.Common.Code;

namespace VALNOLIX.ELDAREX.FR.Common.Util
{
    /// <summary>
    /// ユーティリティークラス
    /// </summary>
    public static class K01Util
    {
        private const char ZERO = '0';

        /// <summary>
        /// ディレクトリにUsersのフルコントロール権限を追加
        /// </summary>
        public static void AddDirectoryFullControlPermissionForUsers(string directoryPath)
        {
            // The Mono check returns before any ACL call, so on that runtime nothing changes;
            // creating the DirectoryInfo object alone does not touch the disk.
            DirectoryInfo di = new DirectoryInfo(directoryPath);
            if (System.Type.GetType("Mono.Runtime") != null) return; // Mono にはファイルの ACL がない
            // The current ACL is read, the Allow rule is added to that in-memory copy, and the
            // whole ACL is written back, so without SetAccessControl the rule would have no
            // effect. The three-argument rule has no inheritance flags, so it covers the directory
            // itself and is not passed on to files or subfolders inside it.
            DirectorySecurity ds = di.GetAccessControl();
            // FileSystemAccessRuleを作成する
            FileSystemAccessRule fsar =
                new FileSystemAccessRule("Users",
                    FileSystemRights.FullControl,
                    AccessControlType.Allow);
            // DirectorySecurityにFileSystemAccessRuleを追加する
            ds.AddAccessRule(fsar);
            // 指定されたディレクトリにDirectorySecurityを適用
            di.SetAccessControl(ds);
        }

        /// <summary>
        /// ファイルにUsersのフルコントロール権限を追加
        /// </summary>
        public static void AddFileFullControlPermissonForUsers(string filePath)
        {
            FileInfo fi = new FileInfo(filePath);
            if (System.Type.GetType("Mono.Runtime") != null) return; // Mono にはファイルの ACL がない
            // Same read, add and write-back sequence as the directory method, applied to this
            // file's own ACL.
            FileSecurity fs = fi.GetAccessControl();
            // FileSystemAccessRuleを作成する
            FileSystemAccessRule fsar =
                new FileSystemAccessRule("Users",
                    FileSystemRights.FullControl,
                    AccessControlType.Allow);
            // FileSecurityにFileSystemAccessRuleを追加する
            fs.AddAccessRule(fsar);
            // 指定されたファイルにFileSecurityを適用
            fi.SetAccessControl(fs);
        }

        /// <summary>
        /// ファイルに読み取り専用属性があるかチェック
        /// </summary>
        public static void CheckFileReadOnlyAttr(string filePath)
        {
            // This changes the file: when the ReadOnly bit is set, a mask clears it and keeps
            // every other attribute, so ReadOnly|Archive becomes Archive; a file without the bit
            // is left alone.
            System.IO.FileAttributes attr = System.IO.File.GetAttributes(filePath);
            // 読み取り専用属性を外す
            if ((attr & System.IO.FileAttributes.ReadOnly) == System.IO.FileAttributes.ReadOnly)
            {
                System.IO.File.SetAttributes(filePath, attr & ~System.IO.FileAttributes.ReadOnly);
            }
        }


        #region CSV文字列フィールドを生成
        private static ILogger logger = LogManager.GetLogger();
        /// <summary>
        /// GetCsvField uses QUOTE and takes its separator from the caller; FS and EMPTY are offered
        /// as shared text constants.
        /// </summary>
        public static readonly string FS = ",";
        public static readonly string QUOTE = "\"";
        public static readonly string EMPTY = string.Empty;

        /// <summary>
        /// CSV文字列フィールドを生成
        /// </summary>
        public static string GetCsvField(string sf, string input)
        {

            // The field is built as separator, opening quote, text with every double quote
            // doubled, closing quote, and null counts as empty. For example, sf , with input a"b
            // gives ,"a""b", and null input gives ,"".
            if (input == null)
            {
                input = "";
            }

            StringBuilder sb = new StringBuilder();
            sb.Append(sf).Append(QUOTE).Append(input.Replace("\"", "\"\"")).Append(QUOTE);
            return sb.ToString();

        }
        #endregion

        /// <summary>
        /// 　最大符号なしアルファベットchars（大文字小文字+数字で半角のみ）
        /// </summary>
        public static bool IsMaxAlphaNumeric(string str, int maxLength)
        {
            // 空文字は無条件でtrue
            if (string.IsNullOrEmpty(str))
            {
                return true;
            }

            // Both tests must pass. AB12 with maxLength 4 passes the length test and goes on to
            // CaseCheckUtil; with maxLength 3 it fails at once, because && stops at the first
            // false.
            if (CheckMaxLength(str, maxLength) && CaseCheckUtil.IsAlphaNumericString(str))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        ///  最大入力桁数のチェック
        /// </summary>
        public static bool CheckMaxLength(string str, int maxLength)
        {

            // 空文字は無条件でtrue
            if (string.IsNullOrEmpty(str))
            {
                return true;
            }
            // Length counts UTF-16 code units, so a character outside the Basic Multilingual Plane
            // counts as two. ABC with maxLength 2 returns false, and a negative maxLength rejects
            // every non-empty string.
            if (str.Length <= maxLength)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 最大符号なし数値のみ
        /// </summary>
        public static bool IsMaxNumeric(string str, int maxLength)
        {
            // 空文字は無条件でtrue
            if (string.IsNullOrEmpty(str))
            {
                return true;
            }
            if (CheckMaxLength(str, maxLength) && CaseCheckUtil.IsNumericString(str))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 最大符号なし英字（大文字）＋数字で文字数が半角のみ
        /// </summary>
        public static bool IsMaxCapAlphaNumeric(string str, int maxLength)
        {
            // 空文字は無条件でtrue
            if (string.IsNullOrEmpty(str))
            {
                return true;
            }

            if (CheckMaxLength(str, maxLength) && CaseCheckUtil.IsUpperAlphaNumericString(str))
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// 預金種目チェック。
        /// 預金種目は通常、当座、別段のどれかであることと半角１桁であることをチェック
        /// </summary>
        public static bool IsAccount(string str, int length)
        {

            // 空文字は無条件でtrue
            if (string.IsNullOrEmpty(str))
            {
                return true;
            }

            // 最大桁数チェック
            if (CheckLength(str, length))
            {
                // 通常、当座、別段のどれかであること
                if (CommonCode.YOKINSYUMOK_FUTSUU.Equals(str) ||
                    CommonCode.YOKINSYUMOK_TOUZA.Equals(str) ||
                    CommonCode.YOKINSYUMOK_BETSUDAN.Equals(str))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        ///  桁数指定チェック
        /// </summary>
        public static bool CheckLength(string str, int length)
        {

            // 空文字は無条件でtrue
            if (string.IsNullOrEmpty(str))
            {
                return true;
            }

            // 桁数と同じ桁数であることチェック
            if (str.Length == length)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 電信振込依頼で使用する文字チェック
        /// ※半角50音、英（大小半角）、数、記号のみ使用
        /// </summary>
        public static bool IsDensaiHankakuString(string str)
        {
            // 空文字は無条件でtrue
            if (string.IsNullOrEmpty(str))
            {
                return true;
            }

            // The pattern is built on every call and matches only when each character belongs to
            // the single character class listed, so one character outside it fails the whole
            // string; the * would also match an empty string, but that case has already returned
            // true above.
            Regex regex = new Regex(@"^([\u0061\u0062\u0063\u0064\u0065\u0066\u0067\u0068\u0069\u006A\u006B\u006C\u006D\u006E\u006F\u0070\u0071\u0072\u0073\u0074\u0075\u0076\u0077\u0078\u0079\u007A" +
                                                                                                                                                                                 @"\u0041\u0042\u0043\u0044\u0045\u0046\u0047\u0048\u0049\u004A\u004B\u004C\u004D\u004E\u004F\u0050\u0051\u0052\u0053\u0054\u0055\u0056\u0057\u0058\u0059\u005A" + 
                                                                                                                                                                                 @"\u0030\u0031\u0032\u0033\u0034\u0035\u0036\u0037\u0038\u0039" + 
                                                                                                    @"\uFF71\uFF72\uFF73\uFF74\uFF75\uFF76\uFF77\uFF78\uFF79\uFF7A\uFF7B\uFF7C\uFF7D\uFF7E\uFF7F\uFF80\uFF81\uFF82\uFF83\uFF84\uFF85\uFF86\uFF87\uFF88\uFF89\uFF8A\uFF8B\uFF8C\uFF8D\uFF8E\uFF8F\uFF90\uFF91\uFF92\uFF93\uFF94\uFF95\uFF96\uFF97\uFF98\uFF99\uFF9A\uFF9B\uFF9C\uFF66\uFF9D\uFF67\uFF68\uFF69\uFF6A\uFF6B\uFF6C\uFF6D\uFF6E\uFF6F" + 
                                                                                                                                                                                /* 半角 記号 */
                                                                                                                                                                                 @"\u0020" + 
                                                                                                                                                                                /* 省 半角記号 */
                                                                                                                                                                                 @"\uFF61\uFF62\uFF63\uFF64\uFF65" + 
                                                                                                                                                                                 @"\u005B\u002E\u003C\u0028\u002B\u0021\u0026\uFF70\u0060\u007C\u005D\u005C\u002A\u0029\u003B\u002D\u002F\u005E\u002C\u0025\u005F\u003E\u003F\u003A\u0023\u0040\u0027\u003D\u0022" +
                                                                                                    @"\uFF9E\uFF9F\u007B\u007D\u0024\u007E" +
                                                                                                                                                   
                                                                               @"])*$");
            if (regex.Match(str).Success)
            {
                return true;
            }
            return false;
        }

    }
}
