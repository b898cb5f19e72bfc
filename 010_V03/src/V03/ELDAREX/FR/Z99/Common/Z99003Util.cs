using System;
using System.Globalization;
using Terasoluna.Logging;

namespace V03.ELDAREX.FR.Z99.Common
{

    /// <summary>
    /// ライセンスチェック用静的クラス（変換処理）
    /// </summary>
    public static class Z99003Util
    {

        /// <summary>
        /// ライセンスキーソート
        /// </summary>
        /// <param name="inputLicenseKey">入力ライセンスキー</param>
        /// <returns>ライセンスキー</returns>
        public static string SortLicenseKey(string inputLicenseKey)
        {

            // Indices up to 15 are read, so input shorter than 16 characters throws
            // IndexOutOfRangeException. Extra characters survive only when the rotation is 0,
            // because outputChar is then the input array itself; otherwise the result is exactly
            // 16 characters.
            char[] inputChar = inputLicenseKey.ToCharArray();
            // 操作用配列
            char[] outputChar;

            // 先頭文字（34進数から10進数に変換する）
            int convertKey = Change34To10(Convert.ToString(inputChar[0], ci));
            // For a character in the table, the digit value 0–33 becomes a rotation of 0–14; for
            // example, 'Z' is 33 and 33 % 15 = 3.
            convertKey = convertKey % 15;

            // ソート処理（文字の入れ替え）
            char wkBuffer = inputChar[0];
            // One cyclic chain covering all 16 positions, so no character is lost: position 0
            // takes from 8, 8 from 12, and so on, until 11 receives the saved old position 0.
            inputChar[0] = inputChar[8];
            inputChar[8] = inputChar[12];
            inputChar[12] = inputChar[6];
            inputChar[6] = inputChar[10];
            inputChar[10] = inputChar[2];
            inputChar[2] = inputChar[4];
            inputChar[4] = inputChar[1];
            inputChar[1] = inputChar[7];
            inputChar[7] = inputChar[5];
            inputChar[5] = inputChar[13];
            inputChar[13] = inputChar[15];
            inputChar[15] = inputChar[9];
            inputChar[9] = inputChar[14];
            inputChar[14] = inputChar[3];
            inputChar[3] = inputChar[11];
            inputChar[11] = wkBuffer;

            int n = 0;
            // A rotation of 0 leaves the permuted array as the result.
            if (convertKey == 0)
            {
                outputChar = inputChar;
            }
            else
            {
                outputChar = new char[16];
                
                // シフト数以降の位置に、先頭からの値を詰めて格納する（12文字目は固定）
                if (convertKey >= 11)
                {
                    // The rotation runs over the 15 positions other than 11. A start index at or
                    // past 11 must therefore move up by one to skip the fixed slot. For example, k
                    // = 11 puts input 0 at output 12, and input 4 at output 0.
                    convertKey++;
                }
                // With k = 3, outputs 3..10 take inputs 0..7 and outputs 12..14 take inputs 8..10.
                // Output 15 takes input 12, because source 11 is skipped.
                for (int i = convertKey; i < 16; i++)
                {
                    if (i == 11)
                    {
                        outputChar[i] = inputChar[i];
                    }
                    else
                    {
                        if (n == 11)
                        {
                            n++;
                        }
                        outputChar[i] = inputChar[n];
                        n++;
                    }
                }

                // シフトした文字の値は、残りの値を格納する
                for (int i = 0; i < convertKey; i++)
                {
                    if (i == 11)
                    {
                        outputChar[i] = inputChar[i];
                    }
                    else
                    {
                        if (n == 11)
                        {
                            n++;
                        }
                        if (n <= 15)
                        {
                            outputChar[i] = inputChar[n];
                            n++;
                        }
                    }
                }
            }
            return new string(outputChar);
        }

        /// <summary>
        /// 10進数から34進数変換
        /// </summary>
        /// <param name="workInt">変換する10進数</param>
        /// <returns>34進数文字列</returns>
        public static string Change10To34(int workInt)
        {
            
            // 左から1桁目の数値取得 0-33
            int figure = 34;
            // Always produces exactly three digits. Values of 34³ = 39304 or more wrap through the
            // modulo. Negative input gives a negative index and throws.
            int figure2 = figure * figure;
            int figure3 = figure * figure * figure;
            // Example: 1000 gives int1 = 1000 / 1156 = 0, int2 = 1000 / 34 = 29 ('V') and int3 =
            // 1000 % 34 = 14 ('E'), which is "0VE".
            int int1 = workInt % figure3 / figure2;

            int int2 = (workInt % figure3 % figure2) / figure;
            int int3 = (workInt % figure3 % figure2) % figure;
            
            // 数値を文字列に変換
            System.Text.StringBuilder workStr = new System.Text.StringBuilder();
            workStr.Append(dictionary10To34[int1]);
            workStr.Append(dictionary10To34[int2]);
            workStr.Append(dictionary10To34[int3]);

            return workStr.ToString();
        }

        /// <summary>
        /// 34進数から10進数変換
        /// </summary>
        /// <param name="workString">変換する34進数</param>
        /// <returns>変換後整数</returns>
        public static int Change34To10(string workString)
        {
            
            // 34進数
            int verInt = 34;
            char[] workChar = workString.ToCharArray();

            int workStrCnt = workString.Length;
            int retInt = 0;
            for (int pos = 0; pos < workStrCnt; pos++)
            {
                // １文字取得 
                string verStr = Convert.ToString(workChar[pos], ci);
                // The leftmost character is most significant; for example, "1A" is 1·34 + 10 = 44.
                // A character not in the table gives IndexOf -1 and subtracts its place value
                // instead of failing. An empty string returns 0.
                retInt += (dictionary34To10.IndexOf(verStr) * Convert.ToInt32(Math.Pow((double)verInt, (double)(workStrCnt - 1 - pos)), ci));
            }
            return retInt;
        }

        /// <summary>
        /// CultureInfo情報
        /// </summary>
        private static System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("ja-JP");

        /// <summary>
        /// 10進数から34進数変換用変換テーブル（リスト）
        /// </summary>
        private static char[] dictionary10To34 ={
            '0','1','2','3','4','5','6','7','8','9',
            'A','B','C','D','E','F','G','H','J','K',
            'L','M','N','P','Q','R','S','T','U','V',
            'W','X','Y','Z'
        };

        /// <summary>
        /// 34進数から10進数変換テーブル文字列
        /// </summary>
        private static string dictionary34To10 = new string(dictionary10To34);

        /// <summary>
        /// ロガー
        /// </summary>
        private static ILogger logger = LogManager.GetLogger();

    }
}
