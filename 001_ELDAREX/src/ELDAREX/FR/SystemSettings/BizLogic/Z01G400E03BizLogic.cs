/*
 * Validates a four-part license key and, if every check passes, adds it to the master settings and
 * saves them. The parts are joined and rejected if already registered, then reordered by
 * Z99003Util.SortLicenseKey. Later checks read characters by position from the reordered key:
 * character classes, a hex value offset against key2 and re-encoded in base 34, a two-character
 * checksum over ten positions, and a final decimal digit. A duplicate throws BizLogicException
 * with W0013, and every other failing check throws it with W0014. Z99001Util.KinyuuKikanCheck
 * reads the same positions 8, 9, 10 and 3 to recover the code it compares.
 */
using System;
using System.Text;
using System.Collections.Generic;
using ELDAREX.FR.Common.Utils;
using ELDAREX.FR.Common.Messages;
using ELDAREX.FR.Common.Settings;
using Terasoluna.ExceptionHandling;
using Terasoluna.BizLogic;
using ELDAREX.FR.Z99.Common;
using ELDAREX.FR.SettingsLoad.Dto;

namespace ELDAREX.FR.SystemSettings.BizLogic
{
    public class Z01G400E03BizLogic
    {
        static Terasoluna.Logging.ILogger logger = Terasoluna.Logging.LogManager.GetLogger();

        private SettingsAdapter _settingAdapter = SettingsAdapter.GetInstance();

        #region キー
        /// <summary>
        /// Subtracted from the hex value of positions 8, 9, 10 and 3 to get the four-digit code
        /// range-checked below.
        /// </summary>
        private readonly int key1 = 1521;

        /// <summary>
        /// key2 minus that same hex value must not be negative. Encoded in base 34, it must equal
        /// positions 2, 1 and 0 of the reordered key.
        /// </summary>
        private readonly int key2 = 19931;
        #endregion

        /// <summary>
        /// Fixed culture for every single-character Convert.ToString below.
        /// </summary>
        private System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("ja-JP");

        /// <summary>
        /// ライセンスキー登録処理
        /// </summary>
        /// <param name="input">入力Dto</param>
        public void Execute(Z01G400E03InputDto input)
        {

            // ライセンスキーチェック
            if (4 != input.LicenseKey1.Length ||
                4 != input.LicenseKey2.Length ||
                4 != input.LicenseKey3.Length ||
                4 != input.LicenseKey4.Length)
            {
                // チェックエラー
                string logicId = "BizLogicFailure";
                // Reached when any part is not exactly four characters. The 16-character total is
                // what lets later code index positions 0 to 15.
                List<ErrorInfo> errorList = new List<ErrorInfo>();
                errorList.Add(new ErrorInfo("W0014", null, WarnMessages.W0014, null));
                throw new BizLogicException(logicId, null, errorList);
            }

            // Joins the parts without separators; this unsorted string is what the duplicate check
            // compares and what gets stored.
            String licenseKey = String.Format("{0}{1}{2}{3}", input.LicenseKey1, input.LicenseKey2, input.LicenseKey3, input.LicenseKey4);

            // 同じライセンスキーが登録済みでないかチェック
            MasterSettingsAdapter masterSettingsAdapter = MasterSettingsAdapter.GetInstance();

            // List.Contains uses default string equality, so a key differing only in letter case
            // is not treated as a duplicate.
            if (masterSettingsAdapter.Data.Licenses.Contains(licenseKey))
            {
                // チェックエラー
                string logicId = "BizLogicFailure";
                List<ErrorInfo> errorList = new List<ErrorInfo>();
                errorList.Add(new ErrorInfo("W0013", null, WarnMessages.W0013, null));
                throw new BizLogicException(logicId, null, errorList);
            }

            // Only the first character of the unsorted key is checked before reordering; every
            // other check uses the reordered key.
            char[] dekigaku = licenseKey.ToCharArray();

            // ----------------
            // 10のケタチェック
            // ----------------
            if (false == StringChecks.Is34BaseString(Convert.ToString(dekigaku[0], ci)))
            {
                // チェックエラー
                string logicId = "BizLogicFailure";
                List<ErrorInfo> errorList = new List<ErrorInfo>();
                errorList.Add(new ErrorInfo("W0014", null, WarnMessages.W0014, null));
                throw new BizLogicException(logicId, null, errorList);
            }

            // ライセンスキーを並び替える
            String sortLicense = Z99003Util.SortLicenseKey(licenseKey);

            // From here on, positions refer to the reordered key.
            char[] sortLicenses = sortLicense.ToCharArray();

            // --------------------------
            // 金融機関コード1～4けたチェック
            // --------------------------
            // 4ケタ切り出し
            StringBuilder sbKinyuuKikanCode = new StringBuilder();
            // Positions 3 and 5 to 10 must be hex digits. This guarantees that the later hex
            // conversions of positions 8, 9, 10, 3 and 5, 6, 7 cannot fail on format.
            sbKinyuuKikanCode.Append(Convert.ToString(sortLicenses[3], ci));
            sbKinyuuKikanCode.Append(Convert.ToString(sortLicenses[5], ci));
            sbKinyuuKikanCode.Append(Convert.ToString(sortLicenses[6], ci));
            sbKinyuuKikanCode.Append(Convert.ToString(sortLicenses[7], ci));
            sbKinyuuKikanCode.Append(Convert.ToString(sortLicenses[8], ci));
            sbKinyuuKikanCode.Append(Convert.ToString(sortLicenses[9], ci));
            sbKinyuuKikanCode.Append(Convert.ToString(sortLicenses[10], ci));
            if (false == StringChecks.Is16BaseString(sbKinyuuKikanCode.ToString()))
            {
                // チェックエラー
                string logicId = "BizLogicFailure";
                List<ErrorInfo> errorList = new List<ErrorInfo>();
                errorList.Add(new ErrorInfo("W0014", null, WarnMessages.W0014, null));
                throw new BizLogicException(logicId, null, errorList);
            }
            // ----------------
            // 10のケタチェック
            // ----------------
            // 10ケタ切り出し
            sbKinyuuKikanCode.Length = 0;
            // Positions 0 to 2 and 11 to 15 must pass Is34BaseString. Together with the hex
            // positions and position 4, this covers all 16 characters.
            sbKinyuuKikanCode.Append(Convert.ToString(sortLicenses[0], ci));
            sbKinyuuKikanCode.Append(Convert.ToString(sortLicenses[1], ci));
            sbKinyuuKikanCode.Append(Convert.ToString(sortLicenses[2], ci));
            sbKinyuuKikanCode.Append(Convert.ToString(sortLicenses[11], ci));
            sbKinyuuKikanCode.Append(Convert.ToString(sortLicenses[12], ci));
            sbKinyuuKikanCode.Append(Convert.ToString(sortLicenses[13], ci));
            sbKinyuuKikanCode.Append(Convert.ToString(sortLicenses[14], ci));
            sbKinyuuKikanCode.Append(Convert.ToString(sortLicenses[15], ci));
            if (false == StringChecks.Is34BaseString(sbKinyuuKikanCode.ToString()))
            {
                // チェックエラー
                string logicId = "BizLogicFailure";
                List<ErrorInfo> errorList = new List<ErrorInfo>();
                errorList.Add(new ErrorInfo("W0014", null, WarnMessages.W0014, null));
                throw new BizLogicException(logicId, null, errorList);
            }
            // -------------------
            // 6のケタチェック
            // -------------------
            // 6ケタ切り出し
            sbKinyuuKikanCode.Length = 0;
            // Position 4 alone must be a decimal digit, because the final check compares it with
            // the last digit of a decimal sum.
            sbKinyuuKikanCode.Append(Convert.ToString(sortLicenses[4], ci));
            if (false == StringChecks.Is10BaseString(sbKinyuuKikanCode.ToString()))
            {
                // チェックエラー
                string logicId = "BizLogicFailure";
                List<ErrorInfo> errorList = new List<ErrorInfo>();
                errorList.Add(new ErrorInfo("W0014", null, WarnMessages.W0014, null));
                throw new BizLogicException(logicId, null, errorList);
            }

            // ---------------
            // 10から34への変換チェック
            // ---------------
            // 10,34変換値を切り出し
            sbKinyuuKikanCode.Length = 0;
            sbKinyuuKikanCode.Append(Convert.ToString(sortLicenses[8], ci));
            sbKinyuuKikanCode.Append(Convert.ToString(sortLicenses[9], ci));
            sbKinyuuKikanCode.Append(Convert.ToString(sortLicenses[10], ci));
            sbKinyuuKikanCode.Append(Convert.ToString(sortLicenses[3], ci));

            // Hex value built in the order 8, 9, 10, 3. For example, characters 1, A, 2, B give
            // 1A2B = 6699.
            String key_gen = sbKinyuuKikanCode.ToString();
            // 16進数から10進数へ変換
            int key10 = Convert.ToInt32(key_gen, 16);

            // With key2 19931 and 6699, this gives 13232. Any hex value above 19931 makes it
            // negative and fails.
            int keyWork_10 = key2 - key10;
            if (keyWork_10 < 0)
            {
                // チェックエラー
                string logicId = "BizLogicFailure";
                List<ErrorInfo> errorList = new List<ErrorInfo>();
                errorList.Add(new ErrorInfo("W0014", null, WarnMessages.W0014, null));
                throw new BizLogicException(logicId, null, errorList);
            }

            String keyWork_34 = Z99003Util.Change10To34(keyWork_10);

            // 10,34変換キー
            sbKinyuuKikanCode.Length = 0;
            // Reads positions 2, 1 and 0 in that reverse order. String.Compare with ignoreCase
            // false makes the match against the base-34 difference case-sensitive.
            sbKinyuuKikanCode.Append(Convert.ToString(sortLicenses[2], ci));
            sbKinyuuKikanCode.Append(Convert.ToString(sortLicenses[1], ci));
            sbKinyuuKikanCode.Append(Convert.ToString(sortLicenses[0], ci));
            String key10_34 = sbKinyuuKikanCode.ToString();
            if (String.Compare(keyWork_34, key10_34, false) != 0)
            {
                // チェックエラー
                string logicId = "BizLogicFailure";
                List<ErrorInfo> errorList = new List<ErrorInfo>();
                errorList.Add(new ErrorInfo("W0014", null, WarnMessages.W0014, null));
                throw new BizLogicException(logicId, null, errorList);
            }
            // ---------------
            // 16進数関連
            // ---------------
            // 16進数の金融機関を16進数から10進数へ変換
            int kinyu16 = key10;
            // Continuing the example, 6699 - 1521 = 5178. A hex value below 1521 wraps by adding
            // 10000, so 1000 gives 9479.
            kinyu16 -= key1;
            if (kinyu16 < 0)
            {
                kinyu16 += 10000;
            }
            // 金融機関をチェック
            if (0 > kinyu16 || kinyu16 > 9999)
            {
                // チェックエラー
                string logicId = "BizLogicFailure";
                // Hit only when the hex value exceeds 11520, since 11521 - 1521 = 10000. After the
                // wrap, a negative result cannot occur.
                List<ErrorInfo> errorList = new List<ErrorInfo>();
                errorList.Add(new ErrorInfo("W0014", null, WarnMessages.W0014, null));
                throw new BizLogicException(logicId, null, errorList);
            }

            // Ten positions, 0 to 3 and 8 to 13, are decoded from base 34 and summed; positions 14
            // and 15 hold the check characters.
            int work1 = Z99003Util.Change34To10(Convert.ToString(sortLicenses[0], ci));
            int work2 = Z99003Util.Change34To10(Convert.ToString(sortLicenses[1], ci));
            int work3 = Z99003Util.Change34To10(Convert.ToString(sortLicenses[2], ci));
            int work4 = Z99003Util.Change34To10(Convert.ToString(sortLicenses[3], ci));
            int work5 = Z99003Util.Change34To10(Convert.ToString(sortLicenses[8], ci));
            int work6 = Z99003Util.Change34To10(Convert.ToString(sortLicenses[9], ci));
            int work7 = Z99003Util.Change34To10(Convert.ToString(sortLicenses[10], ci));
            int work8 = Z99003Util.Change34To10(Convert.ToString(sortLicenses[11], ci));
            int work9 = Z99003Util.Change34To10(Convert.ToString(sortLicenses[12], ci));
            int work10 = Z99003Util.Change34To10(Convert.ToString(sortLicenses[13], ci));

            // 計算用に10進数に

            int hensu = work1 + work2 + work3 + work4 +
                        work5 + work6 + work7 + work8 + work9 + work10;
            // hensuCheck takes the two characters starting at index 1 of the base-34 sum.
            string hensu34 = Z99003Util.Change10To34(hensu);
            // 2桁のみ抽出
            string hensuCheck = hensu34.Substring(1, 2);
            // 実際のチェック部分
            sbKinyuuKikanCode.Length = 0;
            // The checksum is compared against position 15 followed by position 14,
            // case-sensitively.
            sbKinyuuKikanCode.Append(Convert.ToString(sortLicenses[15], ci));
            sbKinyuuKikanCode.Append(Convert.ToString(sortLicenses[14], ci));
            String checkKey = sbKinyuuKikanCode.ToString();

            if (String.Compare(hensuCheck, checkKey, false) != 0)
            {
                // チェックエラー
                string logicId = "BizLogicFailure";
                List<ErrorInfo> errorList = new List<ErrorInfo>();
                errorList.Add(new ErrorInfo("W0014", null, WarnMessages.W0014, null));
                throw new BizLogicException(logicId, null, errorList);
            }
            // ----------------------------
            // 最終計算式
            // ----------------------------
            String digit43 = Convert.ToString(sortLicenses[4], ci);
            String digit42 = Convert.ToString(sortLicenses[5], ci);
            String digit41 = Convert.ToString(sortLicenses[6], ci);
            String digit40 = Convert.ToString(sortLicenses[7], ci);
            // The last decimal digit of the sum of hex positions 5, 6 and 7 must equal position 4.
            // For example, A, 3, F gives 10 + 3 + 15 = 28, so position 4 must be 8.
            int saisho1 = Convert.ToInt32(digit42, 16) + Convert.ToInt32(digit41, 16) + Convert.ToInt32(digit40, 16);
            string hensu10 = saisho1.ToString();
            hensu10 = hensu10.Substring(hensu10.Length - 1, 1);

            if (String.Compare(digit43, hensu10, false) != 0)
            {
                // チェックエラー
                string logicId = "BizLogicFailure";
                List<ErrorInfo> errorList = new List<ErrorInfo>();
                errorList.Add(new ErrorInfo("W0014", null, WarnMessages.W0014, null));
                throw new BizLogicException(logicId, null, errorList);
            }

            // ライセンスキー登録
            masterSettingsAdapter.Data.Licenses.Add(licenseKey);

            // The stored form is the unsorted joined key, which Z99001Util strips of hyphens and
            // reorders again before reading positions.
            masterSettingsAdapter.Save();

            if (logger.IsDebugEnabled)
            {
                foreach (String license in masterSettingsAdapter.Data.Licenses)
                {
                    // Writes only asterisks matching each key's length, so key text never reaches
                    // the debug log.
                    logger.Debug(String.Format("登録ライセンス:{0}", new String('*', license.Length)));
                }
            }

        }
    }
}
