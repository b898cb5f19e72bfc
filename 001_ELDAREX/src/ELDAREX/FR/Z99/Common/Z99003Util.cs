/*
 * Scrambles a 16-character license key and converts between int values and a base-34 notation,
 * using one shared symbol table. SortLicenseKey reads the first character as a base-34 digit
 * through Change34To10 and applies a fixed 16-position cycle. It then rotates every position
 * except index 11 by an amount derived from that digit. Change10To34 and Change34To10 map a digit
 * value to its table symbol and back, so a three-digit result from one converts back with the
 * other.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Globalization;

using Terasoluna.Utilities;
using Terasoluna.Logging;
using System.Linq;
using Terasoluna.Dao.Ex;

namespace ELDAREX.FR.Z99.Common
{
    /// <summary>
    /// 保証契約書出力支援ライセンス機能ユーティリティクラス
    /// </summary>
    public static class Z99003Util
    {
        /// <summary>
        /// Culture passed to the Convert calls below.
        /// </summary>
        private static CultureInfo ci = new CultureInfo("ja-JP");
        /// <summary>
        /// 10進数を34進数に変換するための変換テーブル
        /// </summary>
        private static char[] dictionary10To34 =
           { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9',
            'A', 'B', 'C', 'D', 'E', 'F', 'G', 'H', 'J', 'K',
            'L', 'M', 'N', 'P', 'Q', 'R', 'S', 'T', 'U', 'V',
            'W', 'X', 'Y', 'Z' };
        
        /// <summary>
        /// Same symbols as a string, so IndexOf on a character yields its digit value; both
        /// conversions rely on the two keeping the same order.
        /// </summary>
        private static string dictionary34To10 = new string(dictionary10To34);

        /// <summary>
        /// ロガー
        /// </summary>
        private static ILogger logger = LogManager.GetLogger();

        /// <summary>
        /// ライセンスキーをソートします。
        /// </summary>
        /// <returns></returns>
        public static string SortLicenseKey(string inputLicenseKey)
        {
            // The key needs at least 16 characters, since indices 0 to 15 are read and written.
            char[] workChar = inputLicenseKey.ToCharArray();
            char[] workChar2;

            string workString = Convert.ToString(workChar[0], ci);
            // The shift comes from the original first character, read before the cycle moves it.
            // Its base-34 value mod 15 gives 0 to 14; for example, 'H' at index 17 gives 2.
            int workInt = Change34To10(workString);

            workInt = workInt % 15;

            // 回転処理
            char tmpChar = workChar[0];
            // Each position takes the character of another position along one cycle through all 16
            // indices, and index 11 receives the old first character.
            workChar[0] = workChar[8];
            workChar[8] = workChar[12];
            workChar[12] = workChar[6];
            workChar[6] = workChar[10];
            workChar[10] = workChar[2];
            workChar[2] = workChar[4];
            workChar[4] = workChar[1];
            workChar[1] = workChar[7];
            workChar[7] = workChar[5];
            workChar[5] = workChar[13];
            workChar[13] = workChar[15];
            workChar[15] = workChar[9];
            workChar[9] = workChar[14];
            workChar[14] = workChar[3];
            workChar[3] = workChar[11];
            workChar[11] = tmpChar;

            int workIndex = 0;
            // 並び替え処理
            if (workInt == 0)
            {
                // A shift of 0 returns the cycled array itself as the result.
                workChar2 = workChar;
            }
            else
            {
                workChar2 = new char[16];

                // Index 11 never moves, so the shift counts only the other 15 positions; a shift
                // of 11 to 14 starts at 12 to 15 to step over it.
                if (workInt >= 11)
                {
                    workInt++;
                }

                // Source characters are taken from index 0 upward, skipping 11, and written from
                // the shift position to the end, then wrapped to the front. With shift 3: outputs
                // 3..10 get sources 0..7, 11 keeps itself, 12..14 get 8..10, 15 gets 12, and 0..2
                // get 13..15.
                for (int i = workInt; i < 16; i++)
                {
                    
                    if (i == 11)
                    {
                        workChar2[i] = workChar[i];
                    }
                    else
                    {
                        if (workIndex == 11)
                        {
                            workIndex++;
                        }
                        workChar2[i] = workChar[workIndex];
                        workIndex++;
                    }
                }

                for (int i = 0; i < workInt; i++)
                {
                    if (i == 11)
                    {
                        workChar2[i] = workChar[i];
                    }
                    else
                    {
                        if (workIndex == 11)
                        {
                            workIndex++;
                        }
                        // workIndex runs past 15 only once all 15 movable sources are placed, so
                        // this check stops further reads in the front fill.
                        if (workIndex <= 15)
                        {
                            workChar2[i] = workChar[workIndex];
                            workIndex++;
                        }
                    }
                }
            }
            return new string(workChar2);
        }

        /// <summary>
        /// 10進数を34進数に変換します。
        /// </summary>
        /// <param name="workInt"></param>
        /// <returns></returns>
        public static string Change10To34(int workInt)
        {
            // Only the value mod 34^3 (39304) is encoded, as three digits with leading zeros. For
            // example, 1234 gives digits 1, 2 and 10, i.e. "12A", and 34 gives "010".
            int base34 = 34;
            int base34Pow2 = base34 * base34;
            int base34Pow3 = base34 * base34 * base34;

            int a = workInt % base34Pow3 / base34Pow2;
            int b = (workInt % base34Pow3) % base34Pow2 / base34;
            int c = ((workInt % base34Pow3) % base34Pow2) % base34;

            StringBuilder result = new StringBuilder();
            result.Append(dictionary10To34[a]);
            result.Append(dictionary10To34[b]);
            result.Append(dictionary10To34[c]);

            string retString = result.ToString();
            return retString;
        }

        /// <summary>
        /// 34進数を10進数に変換します。
        /// </summary>
        /// <param name="workString"></param>
        /// <returns></returns>
        public static int Change34To10(string workString)
        {
            int base34 = 34;
            // Each character adds its table index times 34 raised to its place from the right. For
            // example, "12A" is 1*1156 + 2*34 + 10 = 1234; an empty string gives 0.
            char[] tmpChar = workString.ToCharArray();

            int length = workString.Length;
            int ret = 0;

            for (int i = 0; i < length; i++)
            {
                string tmpString = Convert.ToString(tmpChar[i], ci);
                ret += dictionary34To10.IndexOf(tmpString) * Convert.ToInt32(Math.Pow(base34, length - 1 - i), ci);
            }
            return ret;
        }
    }
}
