/*
 * Builds a sorted list of distinct four-digit codes from the license keys stored in master
 * settings and returns it as selectable values. Each stored key has its hyphens removed and is
 * reordered by Z99003Util.SortLicenseKey. The characters at positions 9, 10, 11 and 4 of the
 * reordered key are read as one hexadecimal number, key1 is subtracted, and a negative result is
 * wrapped by adding 10000. Each distinct code is then paired with a four-digit sequence number
 * that follows its place in the ascending list.
 */
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Z99.Common;
using Terasoluna.Logging;
using Terasoluna.SelectableValues;
using System.Globalization;
using System;
using System.Collections.Generic;

namespace CsvFormat.BizLogic {
    public class BankCodeListBizLogic {

        private static ILogger logger = LogManager.GetLogger();

        /// <summary>
        /// LicenseRegistrationBizLogic subtracts the same value, 3951, in its own key1 step, so the
        /// code computed here matches the one checked when a key is registered.
        /// </summary>
        private readonly int key1 = 3951; //ライセンスキー1

        public IList<SelectableValue> TourokuzumiBankCdCheck() {

            //カルチャ情報
            CultureInfo ci = new CultureInfo("ja-JP");
            //登録済みの金融機関コードを保持するリスト
            List<string> tourokuzumiCodeList = new List<string>();
            //登録済みのライセンスキーを1つずつ取ってくる
            foreach (var registeredKey in ((V03.ELDAREX.FR.Common.Settings.MasterSettingsAdapter.GetInstance()).Data.Licenses)){
                //-（ハイフン)を取り除く
                var licenseKey = registeredKey.Replace("-", "");
                // The key is logged before and after reordering, and only when debug logging is
                // on.
                if (logger.IsDebugEnabled) {
                    logger.Debug("並び替え前ライセンスキー:" + licenseKey);
                }
                //ライセンスキーを並び替える
                licenseKey = Z99003Util.SortLicenseKey(licenseKey);
                if (logger.IsDebugEnabled) {
                    logger.Debug("並び替え後ライセンスキー:" + licenseKey);
                }
                //並び替えたライセンスキーを１文字ずつ配列に格納
                var key = licenseKey.ToCharArray();
                // The reordered key needs at least 11 characters for the indexing below. A
                // character that is not hexadecimal makes Convert.ToInt32 throw a FormatException.
                var stringBuilder = new System.Text.StringBuilder();
                //9,10,11,4桁目を抜き出す
                stringBuilder.Append(Convert.ToString(key[8], ci));
                stringBuilder.Append(Convert.ToString(key[9], ci));
                stringBuilder.Append(Convert.ToString(key[10], ci));
                stringBuilder.Append(Convert.ToString(key[3], ci));
                // Worked example: the characters "1F40" give 8000, and 8000 - 3951 = 4049, so the
                // code is "4049". The characters "0100" give 256, and 256 - 3951 = -3695, which
                // wraps to 6305.
                var key2 = Convert.ToInt32(Convert.ToString(stringBuilder, ci), 16);
                //key1との差を取り、負の場合は10000を加算する
                key2 -= key1;
                if (key2 < 0) {
                    key2 += 10000;
                }
                //4桁の文字列に変換する
                var key3 = String.Format("{0:D4}", key2);
                if (logger.IsDebugEnabled) {
                    logger.Debug("ライセンスキーから抽出した金融機関コード（10進数）:" + key3);
                }
                //登録済みのリストに無い場合は追加する
                bool tourokuzumiCodeListFlg = false;
                // A linear scan with ordinal string equality, so duplicate codes from different
                // keys appear only once.
                for (int codeListCount = 0; codeListCount < System.Linq.Enumerable.Count(tourokuzumiCodeList); codeListCount++) {
                    if (tourokuzumiCodeList[codeListCount] == key3) {
                        tourokuzumiCodeListFlg = true;
                        break;
                    }
                }
                    
                if (!tourokuzumiCodeListFlg) {
                    tourokuzumiCodeList.Add(key3);
                }
            }

            //登録済み金融機関コードを昇順で並び替える
            tourokuzumiCodeList.Sort();

            // If Licenses is empty, the method returns an empty list.
            var selectableValues = new List<SelectableValue>();
            var index = 1;
            foreach (var tourokuzumiCode in tourokuzumiCodeList) {
                //リストの表示順とライセンスキー（金融機関コード）を紐づける連番を作成
                var connectNumber = string.Format("{0:D4}", index);
                
                // The code is the first argument and the position is the second, for example
                // ("4049", "0001") for the first entry.
                selectableValues.Add(new SelectableValue(tourokuzumiCode, connectNumber));
                index++;
            }

            return selectableValues;
        }
    }
}
