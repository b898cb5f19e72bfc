/*
 * Shared static helpers for the account screens: path normalisation, CSV value quoting,
 * account-type labels and combo items, string length and character checks, and file attribute and
 * permission changes. The validators differ on empty input. IsMaxAlphaNumeric and IsMaxNumeric
 * accept null or empty outright, while IsAlphaNumeric, IsNumeric and IsAccount leave that to
 * StringChecks.IsStringLength. The label and combo fields call CommonCodeUtils when the class is
 * first initialised, so an exception there surfaces as a type initialisation error on first use.
 * SetKozaSbtCd reads the shared settings instance to decide whether the BETSUDAN code is kept.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using ELDAREX.FR.Common.Utils;
using ELDAREX.FR.Common.Code;
using ELDAREX.FR.Common.Settings;
using ELDAREX.FR.Controls;
using ELDAREX.FR.Accounts.Dto;
using System.Security.AccessControl;

namespace ELDAREX.FR.B01.Common
{
    public static class B01Util
    {
        /// <summary>
        /// Settings instance obtained once during class initialisation and read by SetKozaSbtCd.
        /// </summary>
        private static SettingsAdapter _settingsAdapter = SettingsAdapter.GetInstance();

        public static bool IsEmpty(string str)
        {
            return string.IsNullOrEmpty(str);
        }

        /// <summary>
        /// Ensures a trailing backslash so a file name can be appended directly: C:\work becomes
        /// C:\work\, and C:\work\ is returned unchanged. Null or empty returns EMPTY rather than a
        /// lone backslash.
        /// </summary>
        public static string GetDir(string dir)
        {
            if (IsEmpty(dir))
            {
                return EMPTY;
            }
            else if (!dir.EndsWith("\\"))
            {
                return new StringBuilder(dir).Append("\\").ToString();
            }
            return dir;
        }

        /// <summary>
        /// Keeps everything before the last backslash, including that backslash. C:\a\b.csv splits
        /// into C:, a and b.csv, and the loop drops the last piece, giving C:\a\. A path with no
        /// backslash yields an empty string, and a path ending in a backslash comes back unchanged.
        /// </summary>
        public static string GetDirFromFilePath(string dir)
        {
            if (IsEmpty(dir))
            {
                return EMPTY;
            }
            string[] pathArray = dir.Split('\\');
            StringBuilder path = new StringBuilder();
            for (int i = 0; i < pathArray.Length - 1; i++)
            {
                path.Append(pathArray[i]);
                path.Append("\\");
            }
            return path.ToString();
        }

        public static readonly String YYYYMMDDHHMMSS = "yyyyMMddHHmmss";

        public static readonly String FS = ",";

        public static readonly String QUOTE = "\"";

        public static readonly String EMPTY = string.Empty;

        /// <summary>
        /// Builds one quoted CSV value preceded by sf, doubling any embedded quotes. With sf ","
        /// and input a"b, the result is ,"a""b". Null input returns EMPTY without sf.
        /// </summary>
        public static String GetCsvField(String sf, String input)
        {
            if (input == null)
            {
                return EMPTY;
            }
            StringBuilder builder = new StringBuilder();
            builder.Append(sf).Append(QUOTE).Append(input.Replace("\"", "\"\"")).Append(QUOTE);
            return builder.ToString();
        }

        /// <summary>
        /// Label in the form code：name, built from CommonCode.YOKINSYUMOK_FUTSUU and
        /// CommonCodeUtils.GetYokinSyumok and joined with a full-width colon. TOUZA and BETSUDAN
        /// below follow the same pattern.
        /// </summary>
        public static string FUTSUU = new StringBuilder(ELDAREX.FR.Common.Code.CommonCode.YOKINSYUMOK_FUTSUU).Append("：").Append(ELDAREX.FR.Common.Code.CommonCodeUtils.GetYokinSyumok(ELDAREX.FR.Common.Code.CommonCode.YOKINSYUMOK_FUTSUU)).ToString();

        public static string TOUZA = new StringBuilder(ELDAREX.FR.Common.Code.CommonCode.YOKINSYUMOK_TOUZA).Append("：").Append(ELDAREX.FR.Common.Code.CommonCodeUtils.GetYokinSyumok(ELDAREX.FR.Common.Code.CommonCode.YOKINSYUMOK_TOUZA)).ToString();

        public static string BETSUDAN = new StringBuilder(ELDAREX.FR.Common.Code.CommonCode.YOKINSYUMOK_BETSUDAN).Append("：").Append(ELDAREX.FR.Common.Code.CommonCodeUtils.GetYokinSyumok(ELDAREX.FR.Common.Code.CommonCode.YOKINSYUMOK_BETSUDAN)).ToString();

        /// <summary>
        /// Blank item, so a combo can offer no selection next to the three code items below.
        /// </summary>
        public static PAssistComboItem COMBO_EMPTY = new PAssistComboItem(String.Empty, String.Empty);

        public static PAssistComboItem COMBO_FUTSUU = new PAssistComboItem(ELDAREX.FR.Common.Code.CommonCode.YOKINSYUMOK_FUTSUU, ELDAREX.FR.Common.Code.CommonCodeUtils.GetYokinSyumok(ELDAREX.FR.Common.Code.CommonCode.YOKINSYUMOK_FUTSUU));

        public static PAssistComboItem COMBO_TOUZA = new PAssistComboItem(ELDAREX.FR.Common.Code.CommonCode.YOKINSYUMOK_TOUZA, ELDAREX.FR.Common.Code.CommonCodeUtils.GetYokinSyumok(ELDAREX.FR.Common.Code.CommonCode.YOKINSYUMOK_TOUZA));

        public static PAssistComboItem COMBO_BETSUDAN = new PAssistComboItem(ELDAREX.FR.Common.Code.CommonCode.YOKINSYUMOK_BETSUDAN, ELDAREX.FR.Common.Code.CommonCodeUtils.GetYokinSyumok(ELDAREX.FR.Common.Code.CommonCode.YOKINSYUMOK_BETSUDAN));

        /// <summary>
        /// Optional-field check: null or empty passes. Otherwise the value must be at most
        /// maxLength characters and pass StringChecks.IsAlphaNumericString.
        /// </summary>
        public static bool IsMaxAlphaNumeric(String str, Int32 maxLength)
        {
            if (IsEmpty(str))
            {
                return true;
            }
            if (CheckMaxLength(str, maxLength)
                && StringChecks.IsAlphaNumericString(str))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Numeric counterpart of IsMaxAlphaNumeric, with the same pass on null or empty.
        /// </summary>
        public static bool IsMaxNumeric(String str, Int32 maxLength)
        {
            if (IsEmpty(str))
            {
                return true;
            }
            if (CheckMaxLength(str, maxLength)
                && StringChecks.IsNumericString(str))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Passes for null, empty, or length up to maxLength. For example, "12345" with maxLength 4
        /// fails.
        /// </summary>
        public static bool CheckMaxLength(String str, Int32 maxLength)
        {
            if (IsEmpty(str) || str.Length <= maxLength)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// There is no empty short-circuit here, so whether empty passes rests on
        /// StringChecks.IsStringLength and IsAlphaNumericString.
        /// </summary>
        public static bool IsAlphaNumeric(String str, Int32 maxLength)
        {
            if (CheckLength(str, maxLength)
                && StringChecks.IsAlphaNumericString(str))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public static bool IsNumeric(String str, Int32 maxLength)
        {
            if (CheckLength(str, maxLength)
                && StringChecks.IsNumericString(str))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// After the length check, only the three account-type codes are accepted. Unlike
        /// SetKozaSbtCd, BETSUDAN is accepted regardless of settings.
        /// </summary>
        public static bool IsAccount(String str, Int32 maxLength)
        {
            if (CheckLength(str, maxLength)
                && ((ELDAREX.FR.Common.Code.CommonCode.YOKINSYUMOK_FUTSUU.Equals(str)
                      || ELDAREX.FR.Common.Code.CommonCode.YOKINSYUMOK_TOUZA.Equals(str)
                      || ELDAREX.FR.Common.Code.CommonCode.YOKINSYUMOK_BETSUDAN.Equals(str))))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public static bool CheckLength(String str, Int32 maxLength)
        {
            return StringChecks.IsStringLength(str, maxLength);
        }

        /// <summary>
        /// FUTSUU and TOUZA codes pass through. BETSUDAN passes only when KouzaShubetsuKubun is
        /// set, and anything else, including null or empty, becomes null.
        /// </summary>
        public static String SetKozaSbtCd(String kozaSbtCd)
        {
            if (String.IsNullOrEmpty(kozaSbtCd))
            {
                return null;
            }
            else if (ELDAREX.FR.Common.Code.CommonCode.YOKINSYUMOK_FUTSUU.Equals(kozaSbtCd)
                             || ELDAREX.FR.Common.Code.CommonCode.YOKINSYUMOK_TOUZA.Equals(kozaSbtCd)
                             || (ELDAREX.FR.Common.Code.CommonCode.YOKINSYUMOK_BETSUDAN.Equals(kozaSbtCd)
                     && _settingsAdapter.Data.KouzaShubetsuKubun))
            {
                return kozaSbtCd;
            }
            return null;
        }

        /// <summary>
        /// Clears only the read-only flag and keeps the other attributes. File.GetAttributes throws
        /// if the path does not exist.
        /// </summary>
        public static void CheckFileReadOnlyAttr(String filePath)
        {
            FileAttributes attributes = File.GetAttributes(filePath);
            if ((attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
            {
                File.SetAttributes(filePath, attributes & ~FileAttributes.ReadOnly);
            }
        }

        /// <summary>
        /// Grants the local Users group full control of the file. The FileInfo is created before
        /// the Mono check but is only used on the ACL path.
        /// </summary>
        public static void AddFileFullControlPermissonForUsers(String filePath)
        {
            FileInfo info = new FileInfo(filePath);
            if (System.Type.GetType("Mono.Runtime") != null) return; // Mono にはファイルの ACL がない
            FileSecurity accessControl = info.GetAccessControl();
            // ユーザーアクセス制限を解除し、フルコントロール権限を付与
            accessControl.AddAccessRule(new FileSystemAccessRule("Users",
                FileSystemRights.FullControl, AccessControlType.Allow));
            // The added rule takes effect only when the modified security object is written back
            // here.
            info.SetAccessControl(accessControl);
        }
    }
}
