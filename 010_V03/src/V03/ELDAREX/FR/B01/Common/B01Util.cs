/*
 * Provides shared static helpers for account data: labels and combo items built from the
 * deposit-type codes, emptiness, length and character checks, CSV field quoting, path helpers,
 * left zero padding, and file attribute and ACL changes. The static fields are computed once, when
 * the class is first used, so the CommonCodeUtils and SettingsAdapter lookups run during type
 * initialization, and a failure there surfaces on any member as a type-initialization error. The
 * Max validators and the IsCapAlphaNumeric check treat null or empty as passing, so a
 * required-field check has to be made separately. IsAlphaNumeric, IsNumeric, IsAccount and
 * CheckLength instead leave that case to StringChecks.IsStringLength.
 */
using Microsoft.VisualBasic.FileIO;
using System;
using System.Security.AccessControl;
using System.IO;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using Terasoluna.Logging;
using Terasoluna.Resources;
using System.Text;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Common.Utils;
using V03.ELDAREX.FR.Common.Messages;
using System.Linq;

namespace V03.ELDAREX.FR.B01.Common
{
    /// <summary>
    /// B01共通クラス
    /// </summary>
    public static class B01Util
    {
        /// <summary>日時フォーマット</summary>
        public static readonly string YYYYMMDDHHMMSS = "yyyyMMddHHmmss";

        /// <summary>
        /// 共通設定
        /// </summary>
        private static SettingsAdapter _settingsAdapter = SettingsAdapter.GetInstance();

        /// <summary>
        /// Builds a label as code, a full-width colon, then the name GetYokinSyumok returns for
        /// that code. The value is fixed at type initialization, and because the field is public
        /// and not readonly, an assignment anywhere changes it for every later reader.
        /// </summary>
        public static string FUTSUU = new StringBuilder(CommonCode.YOKINSYUMOK_FUTSUU).Append("：").Append(CommonCodeUtils.GetYokinSyumok(CommonCode.YOKINSYUMOK_FUTSUU)).ToString();
        /// <summary>
        /// Same label pattern for the TOUZA code.
        /// </summary>
        public static string TOUZA = new StringBuilder(CommonCode.YOKINSYUMOK_TOUZA).Append("：").Append(CommonCodeUtils.GetYokinSyumok(CommonCode.YOKINSYUMOK_TOUZA)).ToString();
        /// <summary>
        /// Same label pattern for the BETSUDAN code.
        /// </summary>
        public static string BETSUDAN = new StringBuilder(CommonCode.YOKINSYUMOK_BETSUDAN).Append("：").Append(CommonCodeUtils.GetYokinSyumok(CommonCode.YOKINSYUMOK_BETSUDAN)).ToString();

        /// <summary>
        /// FSC(,)
        /// </summary>
        public static readonly string FS = ",";

        /// <summary>
        /// QUOTE(")
        /// </summary>
        public static readonly string QUOTE = "\"";
        /// <summary>
        /// EMPTY(string.Empty)
        /// </summary>
        public static readonly string EMPTY = string.Empty;

        /// <summary>利用者番号の桁数</summary>
        public static readonly int RIYOUSHA_BANGOU_COLUMN_LENGTH = 9;
        /// <summary>金融機関コードの桁数</summary>
        public static readonly int BANK_CODE_COLUMN_LENGTH = 4;
        /// <summary>支店コードの桁数</summary>
        public static readonly int SHITEN_CODE_COLUMN_LENGTH = 3;
        /// <summary>口座番号の桁数</summary>
        public static readonly int KOUZA_BANGOU_COLUMN_LENGTH = 7;

        /// <summary>
        /// 空白のコンボボックスを用意しておく
        /// </summary>
        public static V03.ELDAREX.FR.Controls.PAssistComboItem COMBO_EMPTY = new V03.ELDAREX.FR.Controls.PAssistComboItem(string.Empty, string.Empty);
        /// <summary>
        /// Pairs the FUTSUU code with its name as a combo item, without the colon label used by
        /// FUTSUU above. COMBO_EMPTY supplies a blank entry with empty strings for both values.
        /// </summary>
        public static V03.ELDAREX.FR.Controls.PAssistComboItem COMBO_FUTSUU = new V03.ELDAREX.FR.Controls.PAssistComboItem(CommonCode.YOKINSYUMOK_FUTSUU, CommonCodeUtils.GetYokinSyumok(CommonCode.YOKINSYUMOK_FUTSUU));
        public static V03.ELDAREX.FR.Controls.PAssistComboItem COMBO_TOUZA = new V03.ELDAREX.FR.Controls.PAssistComboItem(CommonCode.YOKINSYUMOK_TOUZA, CommonCodeUtils.GetYokinSyumok(CommonCode.YOKINSYUMOK_TOUZA));
        public static V03.ELDAREX.FR.Controls.PAssistComboItem COMBO_BETSUDAN = new V03.ELDAREX.FR.Controls.PAssistComboItem(CommonCode.YOKINSYUMOK_BETSUDAN, CommonCodeUtils.GetYokinSyumok(CommonCode.YOKINSYUMOK_BETSUDAN));

        #region 空・英数チェック
        /// <summary>
        /// 文字列が空かどうかをチェックする
        /// </summary>
        /// <param name="str">チェック文字列</param>
        /// <returns>True=空文字</returns>
        public static bool IsEmpty(string str)
        {
            // A whitespace-only string is not empty here, so " " goes on to the length and
            // character checks in the validators below.
            return string.IsNullOrEmpty(str);
        }

        /// <summary>
        /// フォルダパスに「\」が付加されていなければ、付加したものを戻す
        /// </summary>
        /// <param name="dir">引数</param>
        /// <returns>返却値</returns>
        public static string GetDir(string dir)
        {
            // Null or empty gives an empty string rather than a lone backslash, so a missing
            // folder does not become a root-relative path.
            if (IsEmpty(dir))
            {
                return EMPTY;
            }

            // Only a trailing backslash counts: "C:\data" becomes "C:\data\", while "C:\data\" is
            // returned unchanged. A path ending in '/' still gets a backslash appended.
            if (!dir.EndsWith("\\"))
            {
                return new StringBuilder(dir).Append("\\").ToString();
            }
            return dir;
        }

        /// <summary>
        /// ファイルパスのフォルダパスを取得する
        /// </summary>
        /// <param name="dir">ファイルパス</param>
        /// <returns>フォルダパス</returns>
        public static string GetDirFromFilePath(string dir)
        {
            if (IsEmpty(dir))
            {
                return EMPTY;
            }
            // Splits on backslash only and rejoins every segment but the last, each followed by a
            // backslash. For example, "C:\a\b.csv" gives ["C:","a","b.csv"] and returns "C:\a\". A
            // path with no backslash returns an empty string, and one ending in a backslash
            // returns itself.
            var splitList = dir.Split(new char[] { '\\' });
            StringBuilder filepath = new StringBuilder();
            for (int i = 0; i < splitList.Length - 1; i++)
            {
                filepath.Append(splitList[i]);
                filepath.Append(@"\");
            }
            return filepath.ToString();
        }

        /// <summary>
        /// カンマで出力する文字列をCSVの形に整形する
        /// </summary>
        /// <param name="sf">出力文字の先頭に付ける文字</param>
        /// <param name="input">入力文字</param>
        /// <returns>項目値の文字列</returns>
        public static string GetCsvField(string sf, string input)
        {
            // Null gives nothing at all, not even the separator in sf, so the field and its comma
            // both disappear from the line. An empty string still yields sf followed by two quote
            // characters.
            if (input == null)
            {
                return EMPTY;
            }
            var str = new StringBuilder();
            // Wraps the value in quotes and doubles any inner quote, so a"b becomes "a""b". Commas
            // inside the value then stay within one field for a reader that honours quoted fields.
            str.Append(sf).Append(QUOTE).Append(input.Replace("\"", "\"\"")).Append(QUOTE);
            return str.ToString();
        }

        /// <summary>
        /// 文字列が空かどうかをチェックする
        /// 文字列が最大長以内かつ英数字(大文字or小文字)がどうかをチェックする
        /// True=空文字または以下の条件
        /// </summary>
        /// <param name="str">チェック文字列</param>
        /// <param name="maxLength">最大長</param>
        /// <returns>True チェック文字列が空文字または最大長以内かつ英数字(大文字or小文字)の場合</returns>
        public static bool IsMaxAlphaNumeric(string str, int maxLength)
        {
            //空白の場合は後続処理を実施しない
            if (IsEmpty(str))
            {
                // Blank input passes before the length and character tests run.
                return true;
            }

            // CheckMaxLength allows lengths up to and including maxLength. With maxLength 9, a
            // 10-character string fails whatever its characters are.
            if (CheckMaxLength(str, maxLength) && StringChecks.IsAlphaNumericString(str))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 文字列が空かどうかをチェックする
        /// 文字列が最大長以内かつ英数字大文字がどうかをチェックする
        /// True=空文字または以下の条件
        /// </summary>
        /// <param name="str">チェック文字列</param>
        /// <param name="maxLength">最大長</param>
        /// <returns>True チェック文字列が空文字または最大長以内かつ英数字大文字の場合</returns>
        public static bool IsMaxCapAlphaNumeric(string str, int maxLength)
        {
            //空白の場合は後続処理を実施しない
            if (IsEmpty(str))
            {
                return true;
            }

            // Same flow as IsMaxAlphaNumeric; only the character test differs, here
            // StringChecks.IsCapAlphaNumericString.
            if (CheckMaxLength(str, maxLength) && StringChecks.IsCapAlphaNumericString(str))
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// 文字列が英数字大文字であるかをチェックする
        /// </summary>
        /// <param name="str">チェック文字列</param>
        /// <param name="maxLength">最大長</param>
        /// <returns>True チェック文字列が空文字または英数字大文字の場合</returns>
        public static bool IsCapAlphaNumeric(string str, int maxLength)
        {
            //空白の場合は後続処理を実施しない
            if (IsEmpty(str))
            {
                return true;
            }

            // Unlike IsMaxCapAlphaNumeric, the length test goes through CheckLength, so the rule
            // applied to maxLength is whatever StringChecks.IsStringLength defines, not
            // CheckMaxLength's inclusive upper bound.
            if (CheckLength(str, maxLength) && StringChecks.IsCapAlphaNumericString(str))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 文字列が空かどうかをチェックする
        /// 文字列が最大長以内かつ全て数字かをチェックする
        /// True=空文字または以下の条件
        /// </summary>
        /// <param name="str">チェック文字列</param>
        /// <param name="maxLength">最大長</param>
        /// <returns>True チェック文字列が空文字または最大長以内かつ全て数字の場合</returns>
        public static bool IsMaxNumeric(string str, int maxLength)
        {
            //空白の場合は後続処理を実施しない
            if (IsEmpty(str))
            {
                return true;
            }

            // With maxLength 4 (BANK_CODE_COLUMN_LENGTH), "12345" fails on length before its
            // characters are examined.
            if (CheckMaxLength(str, maxLength) && StringChecks.IsNumericString(str))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 文字列が空かどうかをチェックする
        /// 文字列がMAXを超えているかどうかをチェックする
        /// True=空文字または以下の条件
        /// </summary>
        /// <param name="str">チェック文字列</param>
        /// <param name="maxLength">最大長</param>
        /// <returns>True チェック文字列が空文字または文字列がMAX以内の場合</returns>
        public static bool CheckMaxLength(string str, int maxLength)
        {
            //空白の場合は後続処理を実施しない
            if (IsEmpty(str) || str.Length <= maxLength)
            {
                // Empty counts as within the limit. With maxLength 0 or a negative value, only an
                // empty or null string passes.
                return true;
            }

            return false;
        }

        /// <summary>
        /// 文字列の長さと英数字(大文字or小文字)であるかをチェックする
        /// </summary>
        /// <param name="str">チェック文字列</param>
        /// <param name="maxLength">最大長</param>
        /// <returns>True 長さのチェックを満たし、かつ英数字(大文字or小文字)の場合</returns>
        public static bool IsAlphaNumeric(string str, int maxLength)
        {
            // There is no empty short-circuit here, so whether null or empty passes depends
            // entirely on StringChecks.IsStringLength and IsAlphaNumericString.
            if (CheckLength(str, maxLength) && StringChecks.IsAlphaNumericString(str))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 文字列の長さと数字であるかをチェックする
        /// </summary>
        /// <param name="str">チェック文字列</param>
        /// <param name="maxLength">最大長</param>
        /// <returns>True 長さのチェックを満たし、かつ数字の場合</returns>
        public static bool IsNumeric(string str, int maxLength)
        {
            // Same shape as IsAlphaNumeric, with StringChecks.IsNumericString as the character
            // test.
            if (CheckLength(str, maxLength) && StringChecks.IsNumericString(str))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 預金種目が普通、当座、別段かをチェックする
        /// </summary>
        /// <param name="str">チェック文字列</param>
        /// <param name="maxLength">最大長</param>
        /// <returns>True　文字列が普通、当座、別段の場合</returns>
        public static bool IsAccount(string str, int maxLength)
        {
            // The length check runs first. After it, the value must equal one of the three
            // CommonCode deposit-type codes exactly, using ordinal, case-sensitive equality.
            if (CheckLength(str, maxLength))
            {
                if (CommonCode.YOKINSYUMOK_FUTSUU.Equals(str) || CommonCode.YOKINSYUMOK_TOUZA.Equals(str) || CommonCode.YOKINSYUMOK_BETSUDAN.Equals(str))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 文字列の長さをチェックする
        /// </summary>
        /// <param name="str">チェック文字列</param>
        /// <param name="maxLength">最大長</param>
        /// <returns>True 長さのチェックを満たす場合</returns>
        public static bool CheckLength(string str, int maxLength)
        {
            // IsCapAlphaNumeric, IsAlphaNumeric, IsNumeric and IsAccount all call this, so a
            // change to StringChecks.IsStringLength changes all four together.
            return StringChecks.IsStringLength(str, maxLength);
        }

        /// <summary>
        /// 預金種目が普通または当座の場合、または別段かつ共通設定の口座種別区分が有効な場合のみセットし、それ以外の場合はnull値を設定します
        /// </summary>
        /// <param name="kozaSbtCd">預金種目</param>
        /// <returns>口座種別区分および預金種目に設定する値</returns>
        public static string SetKozaSbtCd(string kozaSbtCd)
        {
            // Null or empty maps to null rather than an empty string.
            if (string.IsNullOrEmpty(kozaSbtCd))
            {
                return null;
            }

            // && binds tighter than ||, so the settings flag gates only BETSUDAN. FUTSUU and TOUZA
            // always pass, BETSUDAN passes only while KouzaShubetsuKubun is true, and any other
            // code returns null.
            if (CommonCode.YOKINSYUMOK_FUTSUU.Equals(kozaSbtCd) || CommonCode.YOKINSYUMOK_TOUZA.Equals(kozaSbtCd)
                || CommonCode.YOKINSYUMOK_BETSUDAN.Equals(kozaSbtCd) && _settingsAdapter.Data.KouzaShubetsuKubun)
            {
                return kozaSbtCd;
            }

            return null;
        }
        #endregion


        /// <summary>
        /// 指定したファイルの読取専用属性を解除する。
        /// </summary>
        /// <param name="filePath">ファイルパス</param>
        public static void CheckFileReadOnlyAttr(String filePath)
        {
            // 該当filepathの属性情報取得
            FileAttributes attributes = File.GetAttributes(filePath);

            // Only the ReadOnly bit is cleared, and the other attribute bits are written back
            // unchanged. File.GetAttributes throws if the path does not exist.
            if ((attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
            {
                // 読取専用属性を解除する
                File.SetAttributes(filePath, attributes & ~FileAttributes.ReadOnly);
            }
        }

        /// <summary>
        /// 指定したファイルパスのファイルにユーザーのフルコントロール許可を追加する
        /// </summary>
        /// <param name="filePath">ファイルのパス</param>
        public static void AddFileFullControlPermissonForUsers(String filePath)
        {
            // The FileInfo is built before the runtime check, so on Mono the method returns
            // without reading or changing any ACL.
            FileInfo fi = new FileInfo(filePath);
            if (System.Type.GetType("Mono.Runtime") != null) return; // Mono にはファイルの ACL がない
            FileSecurity fileSecurity = fi.GetAccessControl();
            // Adds an Allow FullControl rule for the account name "Users" to the existing rules
            // rather than replacing them. SetAccessControl then writes the modified descriptor
            // back to the file.
            fileSecurity.AddAccessRule(new FileSystemAccessRule("Users", FileSystemRights.FullControl, AccessControlType.Allow));
            fi.SetAccessControl(fileSecurity);
        }

        /// <summary>
        /// 指定したフォルダパスのフォルダにユーザーのフルコントロール許可を追加する
        /// </summary>
        /// <param name="directoryPath">フォルダのパス</param>
        public static void AddDirectoryFullControlPermissionForUsers(String directoryPath)
        {
            DirectoryInfo fi = new DirectoryInfo(directoryPath);
            if (System.Type.GetType("Mono.Runtime") != null) return; // Mono にはファイルの ACL がない
            DirectorySecurity directorySecurity = fi.GetAccessControl();
            // This rule uses the constructor without inheritance flags, so it applies to the
            // folder itself and is not inherited by files or subfolders created in it.
            directorySecurity.AddAccessRule(new FileSystemAccessRule("Users", FileSystemRights.FullControl, AccessControlType.Allow));
            fi.SetAccessControl(directorySecurity);
        }

        /// <summary>
        /// 文字列を左ゼロパディング3桁対応
        /// </summary>
        /// <param name="str">入力文字列</param>
        /// <returns>左に0を追加した文字列(string)</returns>
        public static string Left0Pad3Dig(string str)
        {
            // Three digits is the same width as SHITEN_CODE_COLUMN_LENGTH; "5" becomes "005".
            return Left0Pad(str, 3);
        }

        /// <summary>
        /// 文字列を左ゼロパディング4桁対応
        /// </summary>
        /// <param name="str">入力文字列</param>
        /// <returns>左に0を追加した文字列(string)</returns>
        public static string Left0Pad4Dig(string str)
        {
            // Four digits, the same width as BANK_CODE_COLUMN_LENGTH; "12" becomes "0012".
            return Left0Pad(str, 4);
        }

        /// <summary>
        /// 文字列を左ゼロパディング7桁対応
        /// </summary>
        /// <param name="str">入力文字列</param>
        /// <returns>左に0を追加した文字列</returns>
        public static string Left0Pad7Dig(string str)
        {
            // Seven digits, the same width as KOUZA_BANGOU_COLUMN_LENGTH; "123" becomes "0000123".
            return Left0Pad(str, 7);
        }

        /// <summary>
        /// 文字列を左ゼロパディング9桁対応
        /// </summary>
        /// <param name="str">入力文字列</param>
        /// <returns>左に0を追加した文字列</returns>
        public static string Left0Pad9Dig(string str)
        {
            // Nine digits, the same width as RIYOUSHA_BANGOU_COLUMN_LENGTH; "42" becomes
            // "000000042".
            return Left0Pad(str, 9);
        }

        /// <summary>
        /// 文字列の左側をゼロパディング
        /// </summary>
        /// <param name="str">入力文字列</param>
        /// <param name="digits">ゼロパディングする桁数</param>
        /// <returns>左に0を追加した文字列</returns>
        private static string Left0Pad(string str, int digits)
        {
            // Null or empty stays empty instead of becoming a string of zeros.
            if (String.IsNullOrEmpty(str))
            {
                return String.Empty;
            }
            else
            {
                // PadLeft only adds characters, so a string already at or above the target length
                // is returned unchanged; Left0Pad3Dig("1234") is "1234". Non-digit input is padded
                // too, so "A" becomes "00A".
                return str.PadLeft(digits, '0');
            }
        }

        private const char ZERO = '0';
    }
}
