/*
 * Checks whether a financial institution code matches any license key held in the master settings.
 * For each key, the hyphens are removed, Z99003Util.SortLicenseKey reorders the characters, and
 * the characters at positions 8, 9, 10 and 3 of the result are read together as one hexadecimal
 * number. That number, less 1591 and lifted by 10000 when negative, is compared with the parsed
 * input code. The first match returns true.
 */
using System;
using System.Text;
using Terasoluna.Logging;
using VALNOLIX.ELDAREX.FR.Common.Util;
using V01.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Common.Utils;

namespace V01.ELDAREX.FR.Z99.Common
{
    /// <summary>
    /// ZID健全性チェック処理のユーティリティクラス
    /// </summary>
    public static class Z99001Util
    {
        private static ILogger logger = LogManager.GetLogger();

        /// <summary>
        /// 金融機関コードチェックメソッド
        /// </summary>
        /// <param name="kinyuuKikanCode">金融機関コード</param>
        /// <returns>true：ライセンスキーに含まれる場合　false：含まれない場合</returns>
        public static bool KinyuuKikanCheck(string kinyuuKikanCode)
        {
            // The culture is used only to turn single characters into strings.
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("ja-JP");

            // An empty key list skips the loop and returns false.
            foreach (string licenseKey in MasterSettingsAdapter.GetInstance().Data.Licenses)
            {

                //ライセンスキーからハイフンを削除
                string workLicense = licenseKey.Replace("-", "");
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("並び替え前ライセンスキー:" + workLicense);
                }
                //並び替え
                workLicense = Z99003Util.SortLicenseKey(workLicense);
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("並び替え後ライセンスキー:" + workLicense);
                }
                //ライセンスキーを1文字毎に区切る
                char[] licenseKeyCharList = workLicense.ToCharArray();

                //金融機関コード算出(3文字→4文字)
                StringBuilder workString = new StringBuilder();
                // The order is 8, 9, 10, then 3. A non-hex character here makes Convert.ToInt32
                // throw a FormatException instead of returning false.
                workString.Append(System.Convert.ToString(licenseKeyCharList[8], ci));
                workString.Append(System.Convert.ToString(licenseKeyCharList[9], ci));
                workString.Append(System.Convert.ToString(licenseKeyCharList[10], ci));
                workString.Append(System.Convert.ToString(licenseKeyCharList[3], ci));

                //ライセンスキーから算出した値とlicense.propertiesに設定した金融機関を比較する
                int w1_Int_bankCode = System.Convert.ToInt32(System.Convert.ToString(workString, ci), 16);
                // Example: hex "1000" is 4096, and 4096 − 1591 = 2505. Hex "0100" is 256, giving
                // −1335, which the next step lifts to 8665.
                w1_Int_bankCode = w1_Int_bankCode - 1591;
                if (w1_Int_bankCode < 0)
                {
                    //残数に加算する
                    w1_Int_bankCode = w1_Int_bankCode + 10000;
                }
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("ライセンスキーから抽出した金融機関コード（10進数）:" + w1_Int_bankCode);
                }
                int taisyouKinyuuKikanCode;
                // An input that does not parse can never match, so the result is false. Leading
                // zeros are accepted because "0123" parses to 123.
                if (int.TryParse(kinyuuKikanCode, out taisyouKinyuuKikanCode))
                {
                    if (w1_Int_bankCode == taisyouKinyuuKikanCode)
                    {
                        // The remaining keys are not examined once one key matches.
                        return true;
                    }
                }
            }
            return false;
        }

    }


}
