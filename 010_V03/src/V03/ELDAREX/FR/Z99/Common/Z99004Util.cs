/*
 * Validates each license key in a list and collects the four-digit bank code recovered from each
 * key. For every key, hyphens are removed and the first character is checked, since it drives the
 * rotation in Z99003Util.SortLicenseKey. The key is then unscrambled, and groups of positions are
 * checked as hex, base-34 or decimal characters. Three consistency checks follow on the
 * unscrambled key. A hex value built from four positions must match a base-34 serial in positions
 * 0–2. A two-character sum check must match positions 15 and 14. A one-digit check built from
 * three hex digits must match position 4. The first failure returns false. Any codes already
 * appended to bankCdList stay there.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Terasoluna.Logging;
using V03.ELDAREX.FR.Common.Utils;

namespace V03.ELDAREX.FR.Z99.Common
{
    /// <summary>
    /// ライセンスチェック用静的クラス
    /// </summary>
    public static class Z99004Util
    {
        /// <summary>
        /// ロガー
        /// </summary>
        private static ILogger logger = LogManager.GetLogger();

        // ライセンスキー定数

        /// <summary>
        /// key1定数
        /// </summary>
        private static readonly int key1 = 3951;

        /// <summary>
        /// key2定数
        /// </summary>
        private static readonly int key2 = 10541;

        /// <summary>
        /// ライセンスチェック
        /// </summary>
        /// <param name="licenseKeyList">ライセンスキーリスト</param>
        /// <returns>true:OK、false：NG</returns>
        public static bool LicenseCheck(List<string> licenseKeyList)
        {
            // The one-argument overload runs the same checks and throws the collected codes away.
            List<string> bankCdList = new List<string>();
            return LicenseCheck(licenseKeyList, ref bankCdList);
        }

        /// <summary>
        /// ライセンスチェック（オーバーロード）
        /// </summary>
        /// <param name="licenseKeyList">ライセンスキーリスト</param>
        /// <param name="bankCdList">金融機関コードリスト</param>
        /// <returns>true:OK、false：NG</returns>
        public static bool LicenseCheck(List<string> licenseKeyList, ref List<string> bankCdList)
        {
            // カルチャ情報
            CultureInfo ci = new System.Globalization.CultureInfo("ja-JP");

            // 変換した数値格納
            int[] rmnData = new int[10];

            // ライセンスキーを１つずつチェック
            foreach (string inputLicenseKey in licenseKeyList)
            {
                //ハイフンは削除する
                string licenseKey = inputLicenseKey.Replace("-", "");

                // 検査用文字列 
                if (!V03.ELDAREX.FR.Common.Utils.StringChecks.Is34BaseString(Convert.ToString(licenseKey.ToCharArray()[0], ci)))
                {
                    // 入力値不正時(False)
                    return false;
                }

                // ライセンスキーを並び替える
                string sortKey = Z99003Util.SortLicenseKey(licenseKey);
                // After SortLicenseKey this holds 16 characters; all indices below assume that
                // length.
                char[] sortKeyArr = sortKey.ToCharArray();

                // 「検証用（文字列）」の16進数チェック"
                System.Text.StringBuilder workStr = new System.Text.StringBuilder();
                // Positions 3 and 5–10 are the only ones later parsed with Convert.ToInt32(...,
                // 16), so they are checked here before any parse.
                workStr.Append(Convert.ToString(sortKeyArr[3], ci));
                workStr.Append(Convert.ToString(sortKeyArr[5], ci));
                workStr.Append(Convert.ToString(sortKeyArr[6], ci));
                workStr.Append(Convert.ToString(sortKeyArr[7], ci));
                workStr.Append(Convert.ToString(sortKeyArr[8], ci));
                workStr.Append(Convert.ToString(sortKeyArr[9], ci));
                workStr.Append(Convert.ToString(sortKeyArr[10], ci));
                if (!V03.ELDAREX.FR.Common.Utils.StringChecks.Is16BaseString(workStr.ToString()))
                {
                    // 入力値不正時(False)
                    return false;
                }

                // 検証用値のチェック"
                workStr.Length = 0;
                // The remaining positions, apart from 4, are checked against the base-34 alphabet.
                // The sum check later converts them with Change34To10.
                workStr.Append(Convert.ToString(sortKeyArr[0], ci));
                workStr.Append(Convert.ToString(sortKeyArr[1], ci));
                workStr.Append(Convert.ToString(sortKeyArr[2], ci));
                workStr.Append(Convert.ToString(sortKeyArr[11], ci));
                workStr.Append(Convert.ToString(sortKeyArr[12], ci));
                workStr.Append(Convert.ToString(sortKeyArr[13], ci));
                workStr.Append(Convert.ToString(sortKeyArr[14], ci));
                workStr.Append(Convert.ToString(sortKeyArr[15], ci));
                if (!V03.ELDAREX.FR.Common.Utils.StringChecks.Is34BaseString(workStr.ToString()))
                {
                    // 入力値不正時(False)
                    return false;
                }

                // 検証用値のチェック"
                workStr.Length = 0;
                workStr.Append(Convert.ToString(sortKeyArr[4], ci));
                if (!V03.ELDAREX.FR.Common.Utils.StringChecks.Is10BaseString(workStr.ToString()))
                {
                    // 入力値不正時(False)
                    return false;
                }

                // 検証文字列　生成"
                workStr.Length = 0;
                // The hex string is taken from positions 8, 9, 10 and 3, in that order, so its
                // value is 0–65535.
                workStr.Append(Convert.ToString(sortKeyArr[8], ci));
                workStr.Append(Convert.ToString(sortKeyArr[9], ci));
                workStr.Append(Convert.ToString(sortKeyArr[10], ci));
                workStr.Append(Convert.ToString(sortKeyArr[3], ci));

                // 16進数 to 10進数"
                int verInputDataNumber = Convert.ToInt32(workStr.ToString(), 16);

                // 検証シリアルNo=検証文字列"
                int verSerialNo = key2 - (int)verInputDataNumber;
                // The hex value must not exceed key2; otherwise the serial would be negative, and
                // Change10To34 cannot encode a negative number.
                if (verSerialNo < 0)
                {
                    // 不正時（False）
                    return false;
                }

                // 10進数 to 34進数"

                string verSerialNoStr = Z99003Util.Change10To34((int)verSerialNo);
                workStr.Length = 0;

                // Positions 2, 1 and 0 are read in reverse and must equal the three-character
                // base-34 form of the serial.
                workStr.Append(Convert.ToString(sortKeyArr[2], ci));
                workStr.Append(Convert.ToString(sortKeyArr[1], ci));
                workStr.Append(Convert.ToString(sortKeyArr[0], ci));
                string verSortedLicenseNo = workStr.ToString();

                // 検証用データが違う場合,"
                if (String.Compare(verSerialNoStr, verSortedLicenseNo, false) != 0)
                {
                    return false;
                }
                
                // シリアルNoから金融機関コードを求める（復元）"
                int verBankCd = (int)verInputDataNumber - key1;
                if (verBankCd < 0)
                {
                    verBankCd += 10000;
                }
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("ライセンスキーから抽出した金融機関コード（10進数）:" + verBankCd);
                }

                // PadLeft keeps codes at four digits; for example, 51 becomes "0051". The add
                // happens before any later check on this key, so a key that fails afterwards still
                // leaves its code in the list.
                bankCdList.Add(verBankCd.ToString().PadLeft(4, '0'));

                // 金融機関コードの値チェック
                if (verBankCd < 0 || verBankCd > 9999)
                {
                    return false;
                }

                // 「検証用（２文字）」の生成"
                rmnData[0] = Z99003Util.Change34To10(sortKeyArr[0].ToString());
                rmnData[1] = Z99003Util.Change34To10(sortKeyArr[1].ToString());
                rmnData[2] = Z99003Util.Change34To10(sortKeyArr[2].ToString());
                rmnData[3] = Z99003Util.Change34To10(sortKeyArr[3].ToString());
                rmnData[4] = Z99003Util.Change34To10(sortKeyArr[8].ToString());
                rmnData[5] = Z99003Util.Change34To10(sortKeyArr[9].ToString());
                rmnData[6] = Z99003Util.Change34To10(sortKeyArr[10].ToString());
                rmnData[7] = Z99003Util.Change34To10(sortKeyArr[11].ToString());
                rmnData[8] = Z99003Util.Change34To10(sortKeyArr[12].ToString());
                rmnData[9] = Z99003Util.Change34To10(sortKeyArr[13].ToString());

                int total = 0;
                for (int cnt = 0; cnt < 10; cnt++)
                {
                    total = total + rmnData[cnt];
                }
                string verNo = Z99003Util.Change10To34(total).ToString();
                int nanL = verNo.Length;
                // Example: a total of 100 gives "02Y" (100 / 34 = 2, 100 % 34 = 32 = 'Y'), and
                // "2Y" is kept.
                string trimNo = verNo.Substring(nanL - 2);

                // 「検証用（２文字）」のチェック"

                workStr.Length = 0;
                // The sum characters are read reversed: position 15 first, then 14.
                workStr.Append(Convert.ToString(sortKeyArr[15], ci));
                workStr.Append(Convert.ToString(sortKeyArr[14], ci));
                string hikakuSourceSterr = workStr.ToString();

                if (String.Compare(trimNo, hikakuSourceSterr, false) != 0)
                {
                    return false;
                }

                // 「検証用（1文字）」のチェック
                string hikakuKey360 = sortKeyArr[4].ToString();

                // 対象：シリアル6文字目
                string tmpStr5 = sortKeyArr[5].ToString();

                // 対象：シリアル7文字目
                string tmpStr61Sft = sortKeyArr[6].ToString();

                // 対象：シリアル8文字目
                string tmpStr7Shift = sortKeyArr[7].ToString();

                // 16進数 to 10進数"
                int sumInt = Convert.ToInt32(tmpStr5, 16)
                    + Convert.ToInt32(tmpStr61Sft, 16)
                    + Convert.ToInt32(tmpStr7Shift, 16);

                // 先頭桁を除いた値を取得
                string hikakuStr360 = sumInt.ToString();
                // Drops the first decimal digit; for example, 7 + 8 + A gives 25, which leaves
                // "5". A sum below 10 leaves "", which never matches the one character at position
                // 4.
                hikakuStr360 = hikakuStr360.Substring(1);

                if (String.Compare(hikakuKey360, hikakuStr360, false) != 0)
                {
                    return false;
                }
            }

            // Reached only when every key passed; an empty list returns true and adds no codes.
            return true;
        }
    }
}
