/*
 * Decides whether a bank code appears among the codes held in the configured license keys. Each
 * key from the master settings is decoded on its own by Z99004Util.LicenseCheck, and the search
 * ends with true at the first decoded code equal to the given one as an integer.
 */
using System.Collections.Generic;
using V03.ELDAREX.FR.Common.Settings;

namespace V03.ELDAREX.FR.Z99.Common
{
    /// <summary>
    /// ZID健全性チェック処理のユーティリティクラス
    /// </summary>
    public static class Z99001Util
    {
        /// <summary>
        /// 金融機関コードチェックメソッド
        /// </summary>
        /// <param name="kinyuuKikanCode">金融機関コード</param>
        /// <returns>true：ライセンスキーに含まれる場合　false：含まれない場合</returns>
        public static bool KinyuuKikanCheck(string kinyuuKikanCode)
        {
            int taisyouKinyuuKikanCode;
            // Codes are compared as integers, so "0005" matches a decoded "5". A null, empty or
            // non-numeric code gives false before any license is read.
            if (!int.TryParse(kinyuuKikanCode, out taisyouKinyuuKikanCode))
            {
                return false;
            }

            foreach (string licenseKey in MasterSettingsAdapter.GetInstance().Data.Licenses)
            {
                // ライセンスキーから金融機関コードを求める（Z99004Utilの復元処理）
                List<string> bankCdList = new List<string>();
                // A key's decoded codes are looked at only when LicenseCheck returns true for that
                // key.
                if (Z99004Util.LicenseCheck(new List<string>() { licenseKey }, ref bankCdList)
                    && bankCdList.Exists(bankCd => int.Parse(bankCd) == taisyouKinyuuKikanCode))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
