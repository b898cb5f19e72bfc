/*
 * Validates a list of license keys and collects the four-digit financial institution code each one
 * encodes. Each key has its hyphens removed and is reordered with Z99003Util.SortLicenseKey. It is
 * then checked for the allowed character class at each position and for three consistency rules.
 * First, the base-34 form of 19931 minus a hexadecimal field must equal three reversed leading
 * characters. Second, a base-34 sum over ten positions must end in two reversed trailing
 * characters. Third, one digit position must match a hex-digit sum. The first failing key returns
 * false, and codes already derived stay in bankCdList.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Globalization;

using Terasoluna.Logging;
using VALNOLIX.ELDAREX.FR.Common.Util;
using V03.ELDAREX.FR.Common.Utils;

namespace V01.ELDAREX.FR.Z99.Common
{
    /// <summary>
    /// ライセンスキー検証処理のユーティリティクラス
    /// </summary>
    public static class Z99004Util
    {
        /// <summary>
        /// ログ出力
        /// </summary>
        private static ILogger logger = LogManager.GetLogger();
        //レイヤ1（レイヤ2以降の算出に使用する値）
        private static readonly int key1 = 1591;
        //レイヤ2（端末識別に使用する値）
        private static readonly int key2 = 19931;

        /// <summary>
        /// 金融機関コードチェックメソッド
        /// </summary>
        /// <param name="licenseKeyList">ライセンスキーリスト</param>
        public static bool LicenseCheck(List<string> licenseKeyList)
        {
            List<string> bankCdList = new List<string>();
            // The throwaway list lets callers that need only the verdict ignore the derived codes.
            return LicenseCheck(licenseKeyList, ref bankCdList);
        }


        /// <summary>
        /// 金融機関コードチェックメソッド
        /// </summary>
        /// <param name="licenseKeyList">ライセンスキーリスト</param>
        /// <param name="bankCdList">変換した金融機関コードのリスト（returnパラメータ）</param>
        /// <returns>true：OK  false：エラー</returns>
        public static bool LicenseCheck(List<string> licenseKeyList, ref List<string> bankCdList)
        {
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("ja-JP");

            //レイヤ1から算出した値の配列
            int[] thisLayer1 = new int[10];

            // An empty list returns true because nothing is checked. thisLayer1 is reused across
            // keys, and every entry is overwritten before being summed.
            foreach (string licensekey in licenseKeyList)
            {
                //ライセンスキーからハイフンを削除
                string workLicense = licensekey.Replace("-", "");

                //先頭の文字がHEX文字かチェック
                if (!StringChecks.Is34BaseString(Convert.ToString(workLicense.ToCharArray()[0], ci)))
                {
                    // The first character must be in the base-34 alphabet before sorting, because
                    // SortLicenseKey derives its rotation from it.
                    return false;
                }
                //並び替え
                workLicense = Z99003Util.SortLicenseKey(workLicense);
                //ライセンスキーを1文字毎に区切る
                char[] licenseKeyCharList = workLicense.ToCharArray();

                //3桁目・6~12桁目がHEX文字かチェック
                StringBuilder sb = new StringBuilder();
                // Positions 3 and 8 to 10 must be hex because they are parsed as one hex field
                // below. Positions 5 to 7 must be hex because they are parsed as hex in the final
                // digit-sum check.
                sb.Append(Convert.ToString(licenseKeyCharList[3], ci));
                sb.Append(Convert.ToString(licenseKeyCharList[5], ci));
                sb.Append(Convert.ToString(licenseKeyCharList[6], ci));
                sb.Append(Convert.ToString(licenseKeyCharList[7], ci));
                sb.Append(Convert.ToString(licenseKeyCharList[8], ci));
                sb.Append(Convert.ToString(licenseKeyCharList[9], ci));
                sb.Append(Convert.ToString(licenseKeyCharList[10], ci));
                if (!StringChecks.Is16BaseString(sb.ToString()))
                {
                    return false;
                }
                sb.Length = 0;

                //1~3桁目、12~16桁目がHEX文字かチェック
                sb.Append(Convert.ToString(licenseKeyCharList[0], ci));
                sb.Append(Convert.ToString(licenseKeyCharList[1], ci));
                sb.Append(Convert.ToString(licenseKeyCharList[2], ci));
                sb.Append(Convert.ToString(licenseKeyCharList[11], ci));
                sb.Append(Convert.ToString(licenseKeyCharList[12], ci));
                sb.Append(Convert.ToString(licenseKeyCharList[13], ci));
                sb.Append(Convert.ToString(licenseKeyCharList[14], ci));
                sb.Append(Convert.ToString(licenseKeyCharList[15], ci));
                // Positions 0 to 2 and 11 to 15 need only be in the base-34 alphabet, since they
                // feed Change34To10 and comparisons with Change10To34 output.
                if (!StringChecks.Is34BaseString(sb.ToString()))
                {
                    return false;
                }
                sb.Length = 0;

                //4桁目が数字チェック
                sb.Append(Convert.ToString(licenseKeyCharList[4], ci));
                // Position 4 must be a decimal digit because it is compared with the last digit of
                // a decimal sum at the end.
                if (!StringChecks.Is10BaseString(sb.ToString()))
                {
                    return false;
                }
                sb.Length = 0;

                //比較条件用
                //ライセンスキーから値を算出
                sb.Append(Convert.ToString(licenseKeyCharList[8], ci));
                sb.Append(Convert.ToString(licenseKeyCharList[9], ci));
                sb.Append(Convert.ToString(licenseKeyCharList[10], ci));
                sb.Append(Convert.ToString(licenseKeyCharList[3], ci));

                // This is the same field in the same order as Z99001Util reads: positions 8, 9,
                // 10, then 3.
                int layer2thisLayerInt = System.Convert.ToInt32(System.Convert.ToString(sb, ci), 16);
                // Example: field "1000" is 4096, and 19931 − 4096 = 15835. A field worth more than
                // 19931 fails here.
                int layer2Int = key2 - layer2thisLayerInt;
                if (layer2Int < 0)
                {
                    return false;
                }
                // Continuing the example, 15835 becomes "DPR" (13·1156 + 23·34 + 25).
                string layer2hexCode = Z99003Util.Change10To34(layer2Int);

                //14桁目～16桁目と1桁～3桁目を比較する
                sb.Length = 0;
                //14桁目～16桁目と1桁～3桁目を比較する
                sb.Append(Convert.ToString(licenseKeyCharList[2], ci));
                sb.Append(Convert.ToString(licenseKeyCharList[1], ci));
                sb.Append(Convert.ToString(licenseKeyCharList[0], ci));
                string respectiveHex = sb.ToString();

                // The comparison is case-sensitive, and positions 2, 1, 0 are compared in that
                // reversed order.
                if (string.Compare(layer2hexCode, respectiveHex, false) != 0)
                {
                    return false;
                }

                // Example: 4096 − 1591 = 2505, giving code "2505". A field of 256 gives −1335,
                // which wraps to 8665.
                int thisLayer1Int = layer2thisLayerInt - key1;
                if (thisLayer1Int < 0)
                {
                    //残数に加算する
                    thisLayer1Int = thisLayer1Int + 10000;
                }
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("ライセンスキーから抽出した金融機関コード（10進数）:" + thisLayer1Int);
                }
                // The code is recorded before the range check, so a rejected key still leaves its
                // code in bankCdList. Example: a field of 15000 gives 13409, which is recorded and
                // then rejected. Values below 1000 are zero-padded, so 5 becomes "0005".
                bankCdList.Add(thisLayer1Int.ToString().PadLeft(4, '0'));

                if (!(0 <= thisLayer1Int && thisLayer1Int <= 9999))
                {
                    return false;
                }

                // Positions 0 to 3 and 8 to 13 become digit values. Earlier checks keep each one
                // in 0 to 33.
                thisLayer1[0] = Z99003Util.Change34To10(Convert.ToString(licenseKeyCharList[0]));
                thisLayer1[1] = Z99003Util.Change34To10(Convert.ToString(licenseKeyCharList[1]));
                thisLayer1[2] = Z99003Util.Change34To10(Convert.ToString(licenseKeyCharList[2]));
                thisLayer1[3] = Z99003Util.Change34To10(Convert.ToString(licenseKeyCharList[3]));
                thisLayer1[4] = Z99003Util.Change34To10(Convert.ToString(licenseKeyCharList[8]));
                thisLayer1[5] = Z99003Util.Change34To10(Convert.ToString(licenseKeyCharList[9]));
                thisLayer1[6] = Z99003Util.Change34To10(Convert.ToString(licenseKeyCharList[10]));
                thisLayer1[7] = Z99003Util.Change34To10(Convert.ToString(licenseKeyCharList[11]));
                thisLayer1[8] = Z99003Util.Change34To10(Convert.ToString(licenseKeyCharList[12]));
                thisLayer1[9] = Z99003Util.Change34To10(Convert.ToString(licenseKeyCharList[13]));

                //0番目から9番目（先頭の11桁）の値を足し（10進数）それを16進数に
                int layer3int = 0;
                for (int i = 0; i < 10; i++)
                {
                    layer3int = layer3int + thisLayer1[i];
                }
                // The sum is at most 330, so the base-34 result always has three characters.
                // Example: a sum of 100 gives "02Y", whose last two characters "2Y" must equal
                // position 15 followed by position 14.
                string layer3hex = Z99003Util.Change10To34(layer3int).ToString();
                //足し算の結果（16進数）の下2桁
                int workInt = layer3hex.Length;
                string layer3hexSplit = layer3hex.Substring(workInt - 2);

                sb.Length = 0;
                sb.Append(Convert.ToString(licenseKeyCharList[15]));
                sb.Append(Convert.ToString(licenseKeyCharList[14]));
                string layer3Hex = sb.ToString();

                if (string.Compare(layer3hexSplit, layer3Hex, false) != 0)
                {

                    return false;
                }

                string licenseHex = licenseKeyCharList[4].ToString();
                string licenseDec = licenseKeyCharList[5].ToString();
                string subAddHex1 = licenseKeyCharList[6].ToString();
                string subAddHex2 = licenseKeyCharList[7].ToString();

                //16進数の文字列を10進数に
                int intTemp1 = Convert.ToInt32(licenseDec, 16);
                int intTemp2 = Convert.ToInt32(subAddHex1, 16);
                int intTemp3 = Convert.ToInt32(subAddHex2, 16);

                // Positions 5, 6 and 7 as hex digits sum to 0 to 45. The decimal form without its
                // first character must equal position 4. Example: 7 + 9 + 4 = 20, so position 4
                // must be "0". Sums below 10 leave an empty string and never match.
                string licenseSum = (intTemp1 + intTemp2 + intTemp3).ToString();

                //先頭1桁を切り捨てる
                licenseSum = licenseSum.Substring(1);

                if (string.Compare(licenseHex, licenseSum, false) != 0)
                {
                    return false;
                }
            }
            // Reached only when every key passed all checks.
            return true;
        }
    }

}
