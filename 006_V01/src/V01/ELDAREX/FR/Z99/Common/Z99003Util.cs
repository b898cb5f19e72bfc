using System;
using System.Text;
using System.Globalization;
using Terasoluna.Logging;
using VALNOLIX.ELDAREX.FR.Common.Util;
using V03.ELDAREX.FR.Common.Utils;


namespace V01.ELDAREX.FR.Z99.Common
{
    /// <summary>
    /// ZDトランシーバユーティリティクラス
    /// </summary>
    public static class Z99003Util
    {
        /// <summary>
        /// ログ出力
        /// </summary>
        private static ILogger logger = LogManager.GetLogger();

        /// <summary>
        /// The culture is used for the char-to-string conversions in this class.
        /// </summary>
        private static CultureInfo ci = new CultureInfo("ja-JP");

        //数値から文字列に変換する際の辞書（ライセンスキーで使用可能な文字）
        private static char[] dictionary10To34 = {
                            '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'A', 'B', 'C', 'D', 'E', 'F', 'G', 'H', 
                            'J', 'K', 'L', 'M', 'N', 'P', 'Q', 'R', 'S', 'T', 'U', 'V', 'W', 'X', 'Y', 'Z'};
        //文字列から数値に変換する際の辞書
        private static string dictionary34To10 = new string(dictionary10To34);

        /// <summary>
        /// ライセンスキー並び替え処理
        /// </summary>
        /// <param name="inputLicenseKey">並び替え対象ライセンスキー</param>
        /// <returns>並び替え後ライセンスキー</returns>
        public static string SortLicenseKey(string inputLicenseKey)
        {
            //入力値(inputLicenseKey)を文字列化
            char[] licenseKeyChars = inputLicenseKey.ToCharArray();

            //並び順を決める為の34進数文字列から数値に変換
            int mode = Change34To10(Convert.ToString(licenseKeyChars[0], ci));
            //並び替え処理に渡す為の剰余
            mode %= 15;

            //並び替え
            char tmpCharArray = licenseKeyChars[0];
            // The rotation mode was read from the first character before this permutation moves
            // it. Each position takes the character of the next one in the chain
            // 0←8←12←6←10←2←4←1←7←5←13←15←9←14←3←11. Index 11 receives the old index 0 saved in
            // tmpCharArray. Input shorter than 16 characters throws IndexOutOfRangeException.
            licenseKeyChars[0] = licenseKeyChars[8];
            licenseKeyChars[8] = licenseKeyChars[12];
            licenseKeyChars[12] = licenseKeyChars[6];
            licenseKeyChars[6] = licenseKeyChars[10];
            licenseKeyChars[10] = licenseKeyChars[2];
            licenseKeyChars[2] = licenseKeyChars[4];
            licenseKeyChars[4] = licenseKeyChars[1];
            licenseKeyChars[1] = licenseKeyChars[7];
            licenseKeyChars[7] = licenseKeyChars[5];
            licenseKeyChars[5] = licenseKeyChars[13];
            licenseKeyChars[13] = licenseKeyChars[15];
            licenseKeyChars[15] = licenseKeyChars[9];
            licenseKeyChars[9] = licenseKeyChars[14];
            licenseKeyChars[14] = licenseKeyChars[3];
            licenseKeyChars[3] = licenseKeyChars[11];
            licenseKeyChars[11] = tmpCharArray;

            //並び順変更後のライセンスキーの格納文字列
            char[] returnLicenseKey;
            //並び替え元の位置
            int srcIndex = 0;
            //並び替えがない場合
            if (mode == 0)
            {
                // A mode of 0 happens when the first character has value 0, 15 or 30, and the
                // permuted key is returned unrotated.
                returnLicenseKey = licenseKeyChars;
            }
            else
            {
                returnLicenseKey = new char[16];
                //11文字目(HEX)は固定で格納する
                if (mode >= 11)
                {
                    // Index 11 is excluded from the rotation, so modes 11 to 14 shift to 12 to 15
                    // to keep the start off the fixed slot.
                    mode = mode + 1;
                }
                // Source characters from index 0 upward, skipping 11, fill output positions mode
                // to 15, then wrap into 0 to mode−1. Example with mode 3: output 3 to 10 take
                // sources 0 to 7, 11 stays, 12 to 15 take sources 8, 9, 10, 12, and outputs 0 to 2
                // take sources 13 to 15.
                int j = mode;
                for (; j < 16; j++)
                {
                    if (j == 11)
                    {
                        returnLicenseKey[j] = licenseKeyChars[j];
                    }
                    else
                    {
                        if (srcIndex == 11)
                        {
                            srcIndex = srcIndex + 1;
                        }
                        returnLicenseKey[j] = licenseKeyChars[srcIndex];
                        srcIndex = srcIndex + 1;
                    }
                }
                j = 0;
                for (; j < mode; j++)
                {
                    if (j == 11)
                    {
                        returnLicenseKey[j] = licenseKeyChars[j];
                    }
                    else
                    {
                        if (srcIndex == 11)
                        {
                            srcIndex = srcIndex + 1;
                        }
                        // This guard keeps the source index inside the 16-character input while
                        // the wrapped positions are filled.
                        if (srcIndex <= 15)
                        {
                            returnLicenseKey[j] = licenseKeyChars[srcIndex];
                            srcIndex = srcIndex + 1;
                        }
                    }
                }
            }
            return new string(returnLicenseKey);
        }

        /// <summary>
        /// 数値から文字列に変換する処理(10→34)
        /// </summary>
        /// <param name="workInt">変換する値</param>
        /// <returns>変換後文字列</returns>
        public static string Change10To34(int workInt)
        {
            //変換テーブルの上限値
            int tableMax = 34;
            //上限値の累乗
            int tableMax2 = tableMax * tableMax;
            // Only the lowest three base-34 digits are produced, because the value is first
            // reduced modulo 34³ (39304). Example: 1200 gives 1200/1156 = 1, remainder 44, then
            // 44/34 = 1, remainder 10, so the result is "11A".
            int tableMax3 = tableMax * tableMax * tableMax;

            //最上位桁用変換値はを代入
            int hatena1 = workInt % tableMax3 / tableMax2;
            //2番目の桁用の変換値を代入
            int hatena2 = workInt % tableMax3 % tableMax2 / tableMax;
            //最下位桁用の残余を代入
            int hatena3 = workInt % tableMax3 % tableMax2 % tableMax;

            StringBuilder returnStr = new StringBuilder();

            // The output is always three characters with leading '0's kept. A negative input
            // yields a negative index and throws IndexOutOfRangeException.
            returnStr.Append(dictionary10To34[hatena1]);
            returnStr.Append(dictionary10To34[hatena2]);
            returnStr.Append(dictionary10To34[hatena3]);

            return returnStr.ToString();
        }
        /// <summary>
        /// 下位桁を含めた値に変換する処理（34→10）
        /// </summary>
        /// <param name="workString">変換する文字</param>
        /// <returns>変換後文字列</returns>
        public static int Change34To10(string workString)
        {
            //変換テーブルの上限値
            int tableMax = 34;

            char[] works = workString.ToCharArray();
            //stringの長さ文ループ
            int workStrLength = workString.Length;
            int sum = 0;
            // Each character's index in the alphabet is weighted by 34 to the power of its
            // distance from the right end. Example: "1A" gives 1·34 + 10 = 44.
            for (int i = 0; i < workStrLength; i++)
            {
                string workStr = Convert.ToString(works[i], ci);
                // A character outside the alphabet gets index −1 and subtracts its weight. An
                // empty string returns 0.
                sum += dictionary34To10.IndexOf(workStr) * Convert.ToInt32(Math.Pow(tableMax, (workStrLength - 1) - i), ci);
            }
            return sum;
        }
    }
}
