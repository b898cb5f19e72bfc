/*
 * Rebuilds the list of bank codes held by the registered licenses, for display as choices. Each
 * stored license has its hyphens removed and is reordered by Z99003Util.SortLicenseKey. Four of
 * its characters are then read as one hexadecimal number, offset by key1 and wrapped into a
 * four-digit code. Each code is kept once, the codes are sorted, and each is paired with a running
 * four-digit sequence number. The master settings are read on every call, and an empty license
 * list gives an empty result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Terasoluna.Logging;
using Terasoluna.SelectableValues;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V01.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Z01.Dto;
using V01.ELDAREX.FR.Z99.Common;

namespace App.Setup.BizLogic
{
    /// <summary>
    /// 登録済金融機関コード画面のビジネスロジック(Display)
    /// </summary>
    public class BankCodeBizLogic
    {
        /// <summary>
        /// ロガー
        /// </summary>
        private static ILogger logger = LogManager.GetLogger();
        //定数１
        private readonly int key1 = 1591;


        #region 登録済金融機関コード抽出

        /// <summary>
        /// 登録済ライセンスから金融機関コードを抽出します。
        /// </summary>
        /// <returns>登録済金融機関コード抽出の出力情報</returns>
        public IList<SelectableValue> TourokuzumiBankCdCheck()
        {
            // 文化情報取得
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("ja-JP");

            // Holds each distinct bank code once, in the order first found, until it is sorted
            // after the loop.
            List<string> listkey = new List<string>(); //リストの作成
        
            //マスタ設定からライセンス取得を行います。
            MasterSettingsAdapter setting = MasterSettingsAdapter.GetInstance();

            foreach (string license in setting.Data.Licenses)
            {

                // Stored keys may contain hyphens, so they are stripped to get the plain key that
                // SortLicenseKey expects.
                string targetLicense = license.Replace("-", "");
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("並び替え前ライセンスキー:" + targetLicense);
                }
                //ライセンスの並び替えを行います
                targetLicense  = Z99003Util.SortLicenseKey(targetLicense);
                // Index 10 is read below, so the reordered key must have at least eleven
                // characters.
                var cHarray = targetLicense.ToCharArray();

                if (logger.IsDebugEnabled)
                {
                    logger.Debug("並び替え後ライセンスキー:" + targetLicense);
                }

                
                // 金融機関コードの抽出
                var subStringFinancial = new System.Text.StringBuilder()
                    .Append(Convert.ToString(cHarray[8], ci))
                    .Append(Convert.ToString(cHarray[9], ci))
                    .Append(Convert.ToString(cHarray[10], ci))
                    .Append(Convert.ToString(cHarray[3], ci))
                    .ToString();

                // 抽出した金融機関コードを10進数(int)へ変換
                int targetNumber = Convert.ToInt32(Convert.ToString(subStringFinancial, ci), 16);

                // 金融機関コードの検算
                targetNumber -= key1;
                // Wraps a negative difference into the 0 to 9999 range. For example, hex "0500" is
                // 1280, and 1280 - 1591 = -311, which becomes 9689; hex "1000" is 4096, which
                // gives 2505 with no wrap.
                if (targetNumber < 0)
                {
                    targetNumber += 10000;
                }
                // D4 pads to at least four digits, so 42 becomes "0042", and the codes compare
                // correctly as strings when sorted.
                string bankcd = string.Format("{0:D4}", targetNumber);

                if (logger.IsDebugEnabled)
                {
                    logger.Debug("ライセンスキーから抽出した金融機関コード（10進数）:" + bankcd);
                }

                //ここで金融機関コードの取得終わり


                //リストに登録済みかを示すフラグ
                bool chcklist = false;

                //リストに登録済金融機関コードがないかチェック
                for (int s = 0; s < listkey.Count(); s++)
                {
                    // Linear search; two licenses of the same bank give the same code, and only
                    // the first is added.
                    if (listkey[s] == bankcd)
                    {

                        chcklist = true;
                        break;
                    }

                }

                //リストに登録済金融機関コードがないときリストに追加
                if (!chcklist)
                {
                    listkey.Add(bankcd);
                }

            }

            //並び替え
            listkey.Sort();

            //返却用リストの作成
            List<SelectableValue> getBank = new List<SelectableValue>();

            // After the sort the codes are in ascending order, and cnt numbers them from 1, so the
            // first entry gets "0001".
            int cnt = 1;
            foreach (string key in listkey)
            {
                string seq = string.Format("{0:D4}", cnt);
                // The code is the first argument and the padded sequence number the second.
                getBank.Add(new SelectableValue(key, seq));
                cnt += 1;
            }

            return getBank;

        }
        #endregion
    }
}
