/*
 * Checks a license key typed as four 4-character parts and, only after every check passes, adds it
 * to the license list in master settings and saves the settings. A duplicate key is rejected with
 * W0013, and every other failure throws BizLogicException with W0014. The checks run in this
 * order: part lengths, duplicates, and the first character as base 34. Then, on the key reordered
 * by Z99003Util.SortLicenseKey, come a character-class check for each position, a cross-check
 * between key2 and the first three characters, a base-34 sum checksum on the last two characters,
 * and a hex-digit checksum on the fifth character.
 */
using System.Text;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Common.Utils;
using V03.ELDAREX.FR.Z01.Dto;
using V03.ELDAREX.FR.Z99.Common;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using Terasoluna.Logging;
using System.Globalization;
using System;
using System.Collections.Generic;

namespace CsvFormat.BizLogic {
    public class LicenseRegistrationBizLogic {

        private static ILogger logger = LogManager.GetLogger();

        private VALNOLIX.ELDAREX.FR.Common.Settings.SettingsAdapter _settingAdapter = VALNOLIX.ELDAREX.FR.Common.Settings.SettingsAdapter.GetInstance();

        /// <summary>
        /// This is the same value BankCodeListBizLogic subtracts, so an accepted key yields a code
        /// in 0–9999 there.
        /// </summary>
        private readonly int key1 = 3951; //ライセンスキー1

        /// <summary>
        /// The upper bound for the hex value taken from positions 9, 10, 11 and 4. It also feeds
        /// the cross-check against positions 3, 2 and 1.
        /// </summary>
        private readonly int key2 = 10541; //ライセンスキー2

        /// <summary>
        /// Used for every char-to-string conversion in Execute.
        /// </summary>
        private CultureInfo ci = new CultureInfo("ja-JP"); //カルチャ情報

        public void Execute(Z01G400E03InputDto input) {

            //各ライセンスキーが4文字でない場合は誤り
            if (input.LicenseKey1.Length != 4 || input.LicenseKey2.Length != 4
                || input.LicenseKey3.Length != 4 || input.LicenseKey4.Length != 4) {
                // Only the lengths are checked here; the character contents are checked later,
                // after reordering.
                throw new BizLogicException("BizLogicFailure", new List<ErrorInfo>() { new ErrorInfo("W0014", null, WarnMessages.W0014) });
            }
            //ライセンスキーを作る
            string tmpKey = string.Format("{0}{1}{2}{3}", input.LicenseKey1, input.LicenseKey2, input.LicenseKey3, input.LicenseKey4);
            //設定を取得
            var settingsAdapter = V03.ELDAREX.FR.Common.Settings.MasterSettingsAdapter.GetInstance();
            //登録済みライセンスキーにあった場合は誤り
            if (settingsAdapter.Data.Licenses.Contains(tmpKey)) {
                // The match is exact on the concatenated 16 characters, with no hyphens, because
                // that is the form stored at the end of Execute.
                throw new BizLogicException("BizLogicFailure", new List<ErrorInfo>() { new ErrorInfo("W0013", null, WarnMessages.W0013) });
            }
            //1桁目の文字が34進数でない場合は誤り
            if (!StringChecks.Is34BaseString(Convert.ToString(tmpKey.ToCharArray()[0], ci))) {
                // This check runs on the key as typed, before reordering; every later check
                // indexes the reordered key.
                throw new BizLogicException("BizLogicFailure", new List<ErrorInfo>() { new ErrorInfo("W0014", null, WarnMessages.W0014) });
            }
            //ライセンスキーを並び替える
            var key = Z99003Util.SortLicenseKey(tmpKey).ToCharArray();
            // One builder is reused for each extraction and cleared with Length = 0 before the
            // next one.
            var stringBuilder = new StringBuilder();
            //4,6,7,8,9,10,11桁目を抜き出す
            stringBuilder.Append(Convert.ToString(key[3], ci));
            stringBuilder.Append(Convert.ToString(key[5], ci));
            stringBuilder.Append(Convert.ToString(key[6], ci));
            stringBuilder.Append(Convert.ToString(key[7], ci));
            stringBuilder.Append(Convert.ToString(key[8], ci));
            stringBuilder.Append(Convert.ToString(key[9], ci));
            stringBuilder.Append(Convert.ToString(key[10], ci));
            //抽出した文字が16進数でない場合は誤り
            if (!StringChecks.Is16BaseString(stringBuilder.ToString())) {
                throw new BizLogicException("BizLogicFailure", new List<ErrorInfo>() { new ErrorInfo("W0014", null, WarnMessages.W0014) });
            }
            stringBuilder.Length = 0;
            //1,2,3,12,13,14,15,16桁目を抜き出す
            stringBuilder.Append(Convert.ToString(key[0], ci));
            stringBuilder.Append(Convert.ToString(key[1], ci));
            stringBuilder.Append(Convert.ToString(key[2], ci));
            stringBuilder.Append(Convert.ToString(key[11], ci));
            stringBuilder.Append(Convert.ToString(key[12], ci));
            stringBuilder.Append(Convert.ToString(key[13], ci));
            stringBuilder.Append(Convert.ToString(key[14], ci));
            stringBuilder.Append(Convert.ToString(key[15], ci));
            //抽出した文字が0-zの範囲でない場合は誤り
            if (!StringChecks.Is34BaseString(stringBuilder.ToString())) {
                throw new BizLogicException("BizLogicFailure", new List<ErrorInfo>() { new ErrorInfo("W0014", null, WarnMessages.W0014) });
            }
            stringBuilder.Length = 0;
            //5桁目を抜き出す
            stringBuilder.Append(Convert.ToString(key[4], ci));
            //抽出した文字が0-9の範囲でない場合は誤り
            if (!StringChecks.Is10BaseString(stringBuilder.ToString())) {
                throw new BizLogicException("BizLogicFailure", new List<ErrorInfo>() { new ErrorInfo("W0014", null, WarnMessages.W0014) });
            }
            stringBuilder.Length = 0;
            //9,10,11,4桁目を抜き出す
            stringBuilder.Append(Convert.ToString(key[8], ci));
            stringBuilder.Append(Convert.ToString(key[9], ci));
            stringBuilder.Append(Convert.ToString(key[10], ci));
            stringBuilder.Append(Convert.ToString(key[3], ci));
            //抽出した文字を16進数として数値に変換する
            int tmpKey2 = Convert.ToInt32(stringBuilder.ToString(), 16);
            //key2より大きい場合は誤り
            int k3 = key2 - tmpKey2;
            // Any value above key2 is rejected here. For example, 8000 gives k3 = 10541 - 8000 =
            // 2541, which is then converted to base 34.
            if (k3 < 0) {
                throw new BizLogicException("BizLogicFailure", new List<ErrorInfo>() { new ErrorInfo("W0014", null, WarnMessages.W0014) });
            }
            //34進数に変換してforwardKey2に格納
            string forwardKey2 = Z99003Util.Change10To34(k3);
            stringBuilder.Length = 0;
            //3,2,1桁目を抜き出す
            stringBuilder.Append(Convert.ToString(key[2], ci));
            stringBuilder.Append(Convert.ToString(key[1], ci));
            stringBuilder.Append(Convert.ToString(key[0], ci));
            //抜き出したものをrearKey2に格納
            string rearKey2 = stringBuilder.ToString();
            //forwardKey2とrearKey2を比較する
            if (String.Compare(forwardKey2, rearKey2, false) != 0) {
                throw new BizLogicException("BizLogicFailure", new List<ErrorInfo>() { new ErrorInfo("W0014", null, WarnMessages.W0014) });
            }
            //抽出した数値とkey1の差を取る
            tmpKey2 = tmpKey2 - key1;
            if (tmpKey2 < 0) {
                tmpKey2 = 10000 + tmpKey2;
            }
            //差が0-9999の範囲でない場合は誤り
            if (tmpKey2 < 0 || 9999 < tmpKey2) {
                throw new BizLogicException("BizLogicFailure", new List<ErrorInfo>() { new ErrorInfo("W0014", null, WarnMessages.W0014) });
            }
            //1,2,3,4,9,10,11,12,13,14桁目を10進数に変換して合計し
            //34進数に変換した2,3文字目をbackKey2に格納
            string backKey2 = Z99003Util.Change10To34(Z99003Util.Change34To10(Convert.ToString(key[0], ci)) +
                        Z99003Util.Change34To10(Convert.ToString(key[1], ci)) + Z99003Util.Change34To10(Convert.ToString(key[2], ci)) +
                        Z99003Util.Change34To10(Convert.ToString(key[3], ci)) + Z99003Util.Change34To10(Convert.ToString(key[8], ci)) +
                        Z99003Util.Change34To10(Convert.ToString(key[9], ci)) + Z99003Util.Change34To10(Convert.ToString(key[10], ci)) +
                        Z99003Util.Change34To10(Convert.ToString(key[11], ci)) + Z99003Util.Change34To10(Convert.ToString(key[12], ci)) +
                        Z99003Util.Change34To10(Convert.ToString(key[13], ci))).Substring(1, 2);
            //16,15桁目を抜き出す
            stringBuilder.Length = 0;
            // The characters are taken in reverse order, position 16 first, to compare with
            // characters 2 and 3 of the base-34 sum.
            stringBuilder.Append(Convert.ToString(key[15], ci));
            stringBuilder.Append(Convert.ToString(key[14], ci));
            //抜き出したものをrearBackKey2に格納
            string rearBackKey2 = stringBuilder.ToString();
            //backKey2とrearBackKey2を比較する
            if (string.Compare(backKey2, rearBackKey2, false) != 0) {
                throw new BizLogicException("BizLogicFailure", new List<ErrorInfo>() { new ErrorInfo("W0014", null, WarnMessages.W0014) });
            }
            //5桁目の文字をk4に格納
            string k4 = Convert.ToString(key[4], ci);
            //6桁目の文字をk5に格納
            string k5 = Convert.ToString(key[5], ci);
            //7桁目の文字をk6に格納
            string k6 = Convert.ToString(key[6], ci);
            //8桁目の文字をk7に格納
            string k7 = Convert.ToString(key[7], ci);
            //k5、k6、k7を16進数として数値にそれぞれ変換して合計
            int kTotal = Convert.ToInt32(k5, 16) + Convert.ToInt32(k6, 16) + Convert.ToInt32(k7, 16);
            //10で割った余りをkTotalに格納
            kTotal = kTotal % 10;
            //k4とkTotalを比較
            if (String.Compare(k4, kTotal.ToString(), false) != 0) {
                // Positions 6–8 were already checked as hex. Worked example: 'A', '3' and 'F' give
                // 10 + 3 + 15 = 28, and 28 % 10 = 8, so position 5 must be '8'.
                throw new BizLogicException("BizLogicFailure", new List<ErrorInfo>() { new ErrorInfo("W0014", null, WarnMessages.W0014) });
            }
            // This is reached only when every check above has passed, so a rejected key never
            // changes the settings.
            settingsAdapter.Data.Licenses.Add(tmpKey);
            settingsAdapter.Save();

            if (logger.IsDebugEnabled) {
                // Every registered key is written to the debug log, including the one just added.
                foreach (var data in settingsAdapter.Data.Licenses) {
                    logger.Debug(string.Format("登録ライセンス:{0}", data));
                }
            }
         }
    }
}
