/*
 * Static helpers for the B01 code: length and character-class checks used to validate imported CSV
 * fields, path and CSV-field formatting, account-type codes and combo box items, and file
 * attribute and ACL changes. The static fields are set once when the type initializes, so the
 * display strings and combo items call CommonCodeUtils.GetYokinSyumok at that moment. The "Max"
 * validators and CheckMaxLength treat null or empty input as valid. IsAlphaNumeric, IsNumeric and
 * IsAccount have no such shortcut and leave the length rule to StringChecks.IsStringLength.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.AccessControl;
using System.Text;

using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Common.Utils;
using ELDAREX.FR.Controls;

namespace V01.ELDAREX.FR.B01.Common
{
    /// <summary>
    /// 共通ユーティリティクラス
    /// </summary>
    public static class B01Util
    {
        /// <summary>
        /// 設定情報のAdapter
        /// </summary>
        static SettingsAdapter _settingsAdapter = SettingsAdapter.GetInstance();


        /// <summary>
        /// yyyyMMddHHmmss
        /// </summary>
        public static readonly string YYYYMMDDHHMMSS = "yyyyMMddHHmmss";

        /// <summary>
        /// コンボボックス用アイテム(用途:普通)
        /// </summary>
        public static string FUTSUU = new StringBuilder(CommonCode.YOKINSYUMOK_FUTSUU).Append("：").Append(CommonCodeUtils.GetYokinSyumok(CommonCode.YOKINSYUMOK_FUTSUU)).ToString();
        /// <summary>
        /// コンボボックス用アイテム(用途:当座)
        /// </summary>
        public static string TOUZA = new StringBuilder(CommonCode.YOKINSYUMOK_TOUZA).Append("：").Append(CommonCodeUtils.GetYokinSyumok(CommonCode.YOKINSYUMOK_TOUZA)).ToString();
        /// <summary>
        /// コンボボックス用アイテム(用途:別段)
        /// </summary>
        public static string BETSUDAN = new StringBuilder(CommonCode.YOKINSYUMOK_BETSUDAN).Append("：").Append(CommonCodeUtils.GetYokinSyumok(CommonCode.YOKINSYUMOK_BETSUDAN)).ToString();

        /// <summary>
        /// コンボボックス用アイテム : 空文字
        /// </summary>
        public static PAssistComboItem COMBO_EMPTY = new PAssistComboItem(string.Empty, string.Empty);

        /// <summary>
        /// コンボボックス用アイテム : 用途:普通
        /// </summary>
        public static PAssistComboItem COMBO_FUTSUU = new PAssistComboItem(CommonCode.YOKINSYUMOK_FUTSUU, CommonCodeUtils.GetYokinSyumok(CommonCode.YOKINSYUMOK_FUTSUU));

        /// <summary>
        /// コンボボックス用アイテム : 用途:当座
        /// </summary>
        public static PAssistComboItem COMBO_TOUZA = new PAssistComboItem(CommonCode.YOKINSYUMOK_TOUZA, CommonCodeUtils.GetYokinSyumok(CommonCode.YOKINSYUMOK_TOUZA));

        /// <summary>
        /// コンボボックス用アイテム : 用途:別段
        /// </summary>
        public static PAssistComboItem COMBO_BETSUDAN = new PAssistComboItem(CommonCode.YOKINSYUMOK_BETSUDAN, CommonCodeUtils.GetYokinSyumok(CommonCode.YOKINSYUMOK_BETSUDAN));

        /// <summary>
        /// Field Sepalator
        /// </summary>
        public static readonly string FS = ",";

        /// <summary>
        /// Quote
        /// </summary>
        public static readonly string QUOTE = "\"";

        /// <summary>
        /// EMPTY(StringBuilder.ToString)
        /// </summary>
        public static readonly string EMPTY = string.Empty;


        /// <summary>
        /// 入力値が空かどうかをチェックする
        /// nullを空文字と判定する
        /// </summary>
        /// <param name="str">入力値</param>
        /// <returns>true=空文字, false=空文字でない</returns>
        public static bool IsEmpty(string str)
        {
            // Both null and "" count as empty; a string of spaces does not.
            return string.IsNullOrEmpty(str);
        }

        /// <summary>
        /// 文字列の末尾に\が存在しなければ付与して返す
        /// 空文字が入力された場合は空文字をそのまま返す
        /// </summary>
        /// <param name="dir">文字列</param>
        /// <returns>加工後文字列</returns>
        public static string GetDir(string dir)
        {
            if (IsEmpty(dir))
            {
                // A null input also yields an empty string, never null.
                return EMPTY;
            }

            // Only a trailing backslash counts: "C:\data" becomes "C:\data\", "C:\data\" is
            // returned as is, and a path ending in "/" still gets a backslash appended.
            if (!dir.EndsWith("\\"))
            {
                return new StringBuilder(dir).Append("\\").ToString();
            }
            return dir;
        }

        /// <summary>
        /// ファイルパスからディレクトリ部分を取得する
        /// </summary>
        /// <param name="dir">ファイルパス</param>
        /// <returns>ディレクトリ部分</returns>
        public static string GetDirFromFilePath(string dir)
        {
            if (IsEmpty(dir))
            {
                return EMPTY;
            }
            // The path is split on backslash only and the last segment is dropped. "C:\a\b.csv"
            // gives "C:\a\", "C:\a\" gives itself (the split ends with an empty segment), and a
            // name with no backslash gives "".
            string[] path = dir.Split('\\');
            StringBuilder dirBuilder = new StringBuilder();
            for (int i = 0; i < path.Length - 1; i++)
            {
                dirBuilder.Append(path[i]);
                dirBuilder.Append("\\");
            }
            return dirBuilder.ToString();
        }

        /// <summary>
        /// CSV用に、対象の文字列を「("+対象文字列+")」の形式で整形して返す
        /// </summary>
        /// <param name="sf">先頭に付与する文字列</param>
        /// <param name="input">変換対象文字列</param>
        /// <returns>CSV用に整形した文字列</returns>
        public static string GetCsvField(string sf, string input)
        {
            // On null the prefix sf is not written either, so a caller building a line loses the
            // separator for this field.
            if (input == null)
            {
                return EMPTY;
            }

            StringBuilder builder = new StringBuilder();
            // Embedded quotes are doubled, CSV style: sf "," with input a"b gives ,"a""b". An
            // empty input still yields an empty quoted pair.
            builder.Append(sf).Append(QUOTE).
                Append(input.Replace(@"""", @"""""")).
                Append(QUOTE);
            return builder.ToString();
        }

        /// <summary>
        /// 文字列が半角英数字かつ文字列長が最大文字列以内であるかどうかを判定する
        /// </summary>
        /// <param name="str">入力値</param>
        /// <param name="maxLength">文字列長</param>
        /// <returns>true=入力長以下文字長かつ英数字である, false=満たない</returns>
        public static bool IsMaxAlphaNumeric(string str, int maxLength)
        {
            // Null or empty passes whatever maxLength is, which lets a blank optional field
            // through.
            if (IsEmpty(str))
            {
                return true;
            }
            // 文字列が最大文字列以内であるかどうかを判定し、 かつ、文字列が英数字であるかどうかを判定する
            if (CheckMaxLength(str, maxLength) && StringChecks.IsAlphaNumericString(str))
            {
                // Both the length limit and StringChecks.IsAlphaNumericString must hold; for
                // example, a 10-character value with a maximum of 9 fails on length alone.
                return true;
            }
            return false;
        }

        /// <summary>
        /// 文字列が半角数字かつ文字列長が最大文字列以内であるかどうかを判定する
        /// </summary>
        /// <param name="str">入力値</param>
        /// <param name="maxLength">文字列長</param>
        /// <returns>true=入力長以下文字長かつ数字である, false=満たない</returns>
        public static bool IsMaxNumeric(string str, int maxLength)
        {
            if (IsEmpty(str))
            {
                // Same rule as IsMaxAlphaNumeric, but the character test is
                // StringChecks.IsNumericString.
                return true;
            }
            // 文字列が最大文字列以内であるかどうかを判定し、 かつ、文字列が数字であるかどうかを判定する
            if (CheckMaxLength(str, maxLength) && StringChecks.IsNumericString(str))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 文字列が最大文字列以内であるかどうかを判定する
        /// </summary>
        /// <param name="str">入力値</param>
        /// <param name="maxLength">文字列長</param>
        /// <returns>true=入力長以下文字長である, false=満たない</returns>
        public static bool CheckMaxLength(string str, int maxLength)
        {
            // Length counts UTF-16 characters, not bytes, so 15 full-width characters pass a
            // maximum of 15.
            if (IsEmpty(str) || str.Length <= maxLength)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 文字列が半角英数字かつ文字列長であるかどうかを判定する
        /// </summary>
        /// <param name="str">入力値</param>
        /// <param name="maxLength">文字列長</param>
        /// <returns>true=入力長以下文字長かつ英数字である, false=満たない</returns>
        public static bool IsAlphaNumeric(string str, int maxLength)
        {
            // There is no empty-input shortcut here, so how null or "" fares depends on
            // StringChecks.IsStringLength, which also receives maxLength as its length argument.
            if (CheckLength(str, maxLength) && StringChecks.IsAlphaNumericString(str))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 文字列が半角数字かつ文字列長であるかどうかを判定する
        /// </summary>
        /// <param name="str">入力値</param>
        /// <param name="maxLength">文字列長</param>
        /// <returns>true=入力長以下文字長かつ数字である, false=満たない</returns>
        public static bool IsNumeric(string str, int maxLength)
        {
            if (CheckLength(str, maxLength) && StringChecks.IsNumericString(str))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 文字列が口座種別かつ指定文字数であるかを判定する
        /// </summary>
        /// <param name="str">入力値</param>
        /// <param name="maxLength">指定文字数</param>
        /// <returns>true=口座種別かつ指定文字数, false=口座種別以外</returns>
        public static bool IsAccount(string str, int maxLength)
        {
            // The length check comes first, then the value must equal one of the three
            // account-type codes exactly; any other value returns false.
            if (CheckLength(str, maxLength))
            {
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
        /// 文字列の長さを判定する
        /// </summary>
        /// <param name="str">入力値</param>
        /// <param name="maxLength">文字列長</param>
        /// <returns>true=入力長文字長である, false=満たない</returns>
        public static bool CheckLength(string str, int maxLength)
        {
            // The whole result comes from StringChecks.IsStringLength with the same two arguments.
            return StringChecks.IsStringLength(str, maxLength);
        }

        /// <summary>
        /// 用途のIDを画面表示用に設定する
        /// </summary>
        /// <param name="kozaSbtCd">取引先情報口座種別</param>
        /// <returns>画面表示用に設定した用途のID</returns>
        public static string SetKozaSbtCd(string kozaSbtCd)
        {
            // Null or empty maps to null, not to an empty string.
            if (string.IsNullOrEmpty(kozaSbtCd))
            {
                return null;
            }
            else if (CommonCode.YOKINSYUMOK_FUTSUU.Equals(kozaSbtCd) ||
                CommonCode.YOKINSYUMOK_TOUZA.Equals(kozaSbtCd) ||
                (CommonCode.YOKINSYUMOK_BETSUDAN.Equals(kozaSbtCd) &&
                _settingsAdapter.Data.KouzaShubetsuKubun))
            {
                // The FUTSUU and TOUZA codes are returned unchanged. The BETSUDAN code is returned
                // only while the KouzaShubetsuKubun setting is true and otherwise falls through to
                // null.
                return kozaSbtCd;
            }
            else
            {
                // Also covers any code outside the three account types.
                return null;
            }
        }

        /// <summary>
        /// ファイルの読み取り専用属性のチェック、解除を行う
        /// </summary>
        /// <param name="filePath">ファイルパス</param>
        public static void CheckFileReadOnlyAttr(string filePath)
        {
            // ファイル属性取得
            FileAttributes attr = File.GetAttributes(filePath);

            // 読み取り専用属性がセットされている場合は属性情報から
            // 読み取り専用属性を外す
            if ((attr & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
            {
                // Only the ReadOnly bit is cleared and the other attributes are written back as
                // they were. A file without that bit is left untouched.
                File.SetAttributes(filePath, attr & ~FileAttributes.ReadOnly);
            }

        }

        /// <summary>
        /// ファイルのアクセス制御に「Users」グループのフルコントロール権限を付与する
        /// </summary>
        /// <param name="filePath">ファイルパス</param>
        public static void AddFileFullControlPermissonForUsers(string filePath)
        {
            FileInfo file = new FileInfo(filePath);
            // On Mono the method returns before reading or writing any ACL; constructing the
            // FileInfo above does not touch the file.
            if (System.Type.GetType("Mono.Runtime") != null) return; // Mono にはファイルの ACL がない
            FileSecurity fileSec = file.GetAccessControl();
            // An allow rule for the account name "Users" is added to the ACL read above. It takes
            // effect only once SetAccessControl writes the modified ACL back.
            fileSec.AddAccessRule(new FileSystemAccessRule(@"Users",
                                                        FileSystemRights.FullControl,
                                                        AccessControlType.Allow));
            file.SetAccessControl(fileSec);
        }


    }
}
