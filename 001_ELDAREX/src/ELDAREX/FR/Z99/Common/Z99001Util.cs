/*
 * Decides whether any registered license covers a given code. Each stored license has its hyphens
 * removed and matches at once if it equals wiledKey. Otherwise it is reordered with
 * Z99003Util.SortLicenseKey, positions 8, 9, 10 and 3 are read as a hex number, 1591 is subtracted
 * with a wrap of 10000 when the result is negative, and the outcome is compared with
 * kinyuuKikanCode parsed as an integer. The first match returns true; an empty list or no match
 * returns false.
 */
using System;
using System.Text;
using System.Collections.Generic;
using ELDAREX.FR.Common.Settings;
using System.Globalization;
using Terasoluna.Logging;

namespace ELDAREX.FR.Z99.Common
{
    public static class Z99001Util
    {
        static Terasoluna.Logging.ILogger logger = Terasoluna.Logging.LogManager.GetLogger();

        /// <summary>
        /// A stored license equal to this string after hyphen removal passes for any code.
        /// </summary>
        private const string wiledKey = "WILDCARD_LICENSE_KEY_PLACEHOLDER";

        public static bool KinyuuKikanCheck(string kinyuuKikanCode)
        {
            CultureInfo ci = new CultureInfo("ja-JP");

            MasterSettingsData masterSettingsData = MasterSettingsAdapter.GetInstance().Data;

            List<String> licenseList = masterSettingsData.Licenses;

            foreach (String license in licenseList)
            {

                // ハイフンを除去
                String licenseNext = license.Replace("-", "");
                if (wiledKey.Equals(licenseNext))
                {
                    return true;
                }

                // ライセンスキーを並び替える
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("並び替え前ライセンスキー:" + new String('*', licenseNext.Length));
                }
                licenseNext = Z99003Util.SortLicenseKey(licenseNext);
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("並び替え後ライセンスキー:" + new String('*', licenseNext.Length));
                }

                // ライセンスキーから金融機関を10進数化して抽出する
                char[] cutLicenses = licenseNext.ToCharArray();
                StringBuilder licenseWork = new StringBuilder();
                licenseWork.Append(Convert.ToString(cutLicenses[8], ci));
                licenseWork.Append(Convert.ToString(cutLicenses[9], ci));
                licenseWork.Append(Convert.ToString(cutLicenses[10], ci));
                licenseWork.Append(Convert.ToString(cutLicenses[3], ci));
                // Text of positions 8, 9, 10 and 3 of the reordered key, the same positions
                // Z01G400E03BizLogic uses for its hex value.
                String license16 = Convert.ToString(licenseWork, ci);
                // 16進数から10進数へ変換
                int license10 = Convert.ToInt32(license16, 16);
                // For example, hex 1A2B = 6699 gives 6699 - 1591 = 5108. A value below 1591 wraps,
                // so 1000 gives 9409.
                license10 -= 1591;
                if (license10 < 0)
                {
                    license10 += 10000;
                }

                if (logger.IsDebugEnabled)
                {
                    logger.Debug("ライセンスキーから抽出した金融機関コード（10進数）:" + license10);
                }
                int refKinyuuCode;


                // Because the requested code is parsed as an integer, 0123 and 123 both match 123.
                // A non-numeric code never matches here, so only the wildcard entry can return
                // true for it.
                if (Int32.TryParse(kinyuuKikanCode, out refKinyuuCode)
                  && license10 == refKinyuuCode)
                {
                    return true;
                }
            }
            // チェックエラー
            return false;
        }
    }
}
