/*
 * Validates a sixteen-character license key entered as four four-character parts and, when every
 * check passes, adds it to the master settings licenses and saves them. The key is reordered by
 * Z99003Util.SortLicenseKey, and groups of its positions are checked for hexadecimal,
 * Is34BaseString and single-digit characters. Three check values are then recomputed from the
 * reordered characters and compared with other positions. A failed check throws BizLogicException
 * with W0014, and an already registered key throws W0013; in both cases nothing is saved. The
 * hexadecimal check covers exactly the positions later parsed with base 16, so it must run before
 * those parses.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using Terasoluna.Logging;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Common.Messages;
using V01.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Common.Utils;
using V03.ELDAREX.FR.Z01.Dto;
using V01.ELDAREX.FR.Z99.Common;

namespace App.Setup.BizLogic
{
    /// <summary>
    /// ライセンス登録のビジネスロジック(Decide)
    /// </summary>
    public class LicenseRegistrationBizLogic
    {
        /// <summary>
        /// Settingsアダプタ
        /// </summary>
        private SettingsAdapter _settingAdapter = SettingsAdapter.GetInstance();

        //定数１
        private readonly int key1 = 1521;

        //定数２
        private readonly int key2 = 19931;

        /// <summary>
        /// ロガー
        /// </summary>
        private static ILogger logger = LogManager.GetLogger();

        /// <summary>
        /// システム設定で使用する文化情報
        /// </summary>
        CultureInfo ci = new CultureInfo("ja-JP");


        #region 保存ボタン押下処理
        /// <summary>
        /// 保存ボタン押下時の処理を行います。ライセンスキーを検証して登録します。
        /// </summary>
        /// <param name="input">ライセンス登録の入力情報</param>
        public void Execute(Z01G400E03InputDto input)
        {

            // The non-short-circuit | evaluates all four lengths; each part must be exactly four
            // characters, so the joined key is always sixteen long.
            if (input.LicenseKey1.Length != 4 | input.LicenseKey2.Length != 4 |
                input.LicenseKey3.Length != 4 | input.LicenseKey4.Length != 4)
            {
                
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0014", null, WarnMessages.W0014, null) });
            }

            //ライセンスキーを取得
            string  licenseKey = string.Format("{0}{1}{2}{3}", input.LicenseKey1, input.LicenseKey2,
                input.LicenseKey3, input.LicenseKey4);

            //マスタ設定に登録済ライセンスキーがあったときエラー
            MasterSettingsAdapter settings = MasterSettingsAdapter.GetInstance();
            
            // An exact string match against the stored list; a key already present is rejected
            // before any check runs.
            if (settings.Data.Licenses.Contains(licenseKey))
            {
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0013", null, WarnMessages.W0013, null) });

            }


            // 入力文字チェック
            if (!StringChecks.Is34BaseString(Convert.ToString(licenseKey.ToCharArray()[0], ci)))
            {
                // The first character of the unsorted key is tested on its own, before reordering.
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0014", null, WarnMessages.W0014, null) });

            }

            // ライセンスキーを並び変える
            var cHarray = Z99003Util.SortLicenseKey(licenseKey).ToCharArray();

            // ライセンスキー16進数文字チェック
            if (!StringChecks.Is16BaseString(new StringBuilder()
                .Append(Convert.ToString(cHarray[3], ci))
                .Append(Convert.ToString(cHarray[5], ci))
                .Append(Convert.ToString(cHarray[6], ci))
                .Append(Convert.ToString(cHarray[7], ci))
                .Append(Convert.ToString(cHarray[8], ci))
                .Append(Convert.ToString(cHarray[9], ci))
                .Append(Convert.ToString(cHarray[10], ci))
                .ToString()))
            {
                // Positions 3 and 5 to 10 of the reordered key must pass Is16BaseString. These are
                // the characters parsed as hex for the bank-code number and for the digit check.
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0014", null, WarnMessages.W0014, null) });

            }

            // ライセンスキー34進数文字チェック
            if (!StringChecks.Is34BaseString(new StringBuilder()
                .Append(Convert.ToString(cHarray[0], ci))
                .Append(Convert.ToString(cHarray[1], ci))
                .Append(Convert.ToString(cHarray[2], ci))
                .Append(Convert.ToString(cHarray[11], ci))
                .Append(Convert.ToString(cHarray[12], ci))
                .Append(Convert.ToString(cHarray[13], ci))
                .Append(Convert.ToString(cHarray[14], ci))
                .Append(Convert.ToString(cHarray[15], ci))
                .ToString()))
            {
                // Positions 0 to 2 and 11 to 15 must pass Is34BaseString. Positions 0 to 2 are
                // later compared with the Change10To34 result.
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0014", null, WarnMessages.W0014, null) });

            }

            // ライセンスキー検算対象文字数値チェック
            if (!StringChecks.Is10BaseString(new StringBuilder().Append(Convert.ToString(cHarray[4], ci)).ToString()))
            {
                // Position 4 must be a decimal digit, because it is compared later with the last
                // digit of a sum.
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0014", null, WarnMessages.W0014, null) });

            }

            // ライセンスキーから検算用の数値を作成
            int targetNumber = Convert.ToInt32(new StringBuilder()
                .Append(Convert.ToString(cHarray[8], ci))
                .Append(Convert.ToString(cHarray[9], ci))
                .Append(Convert.ToString(cHarray[10], ci))
                .Append(Convert.ToString(cHarray[3], ci))
                .ToString(), 16);

            // Four hex digits can reach 65535, so any number above key2 (19931) makes diff
            // negative and is rejected. For example, hex "1000" = 4096 gives diff 15835.
            int diff = key2 - targetNumber;
            if (diff < 0)
            {
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0014", null, WarnMessages.W0014, null) });

            }

            string limitDate = Z99003Util.Change10To34(diff);

            // 検算処理
            string scheckedDate = new StringBuilder()
                .Append(Convert.ToString(cHarray[2], ci))
                .Append(Convert.ToString(cHarray[1], ci))
                .Append(Convert.ToString(cHarray[0], ci))
                .ToString();
            // The Change10To34 form of diff must equal positions 2, 1 and 0 read in reverse,
            // including its length, because the comparison is ordinal and case-sensitive.
            if (String.Compare(limitDate, scheckedDate, false) != 0)
            {
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0014", null, WarnMessages.W0014, null) });

            }

            // 金融機関コードの検算
            targetNumber -= key1;

            // The same offset and wrap as the bank-code extraction. A value from 0 to 1520 becomes
            // 8479 to 9999, and one above 11520 stays above 9999 and is rejected below.
            if (targetNumber < 0)
            {
                targetNumber += 10000;
            }
            if (targetNumber < 0 | 9999 < targetNumber)
            {
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0014", null, WarnMessages.W0014, null) });

            }

            // Sums the Change34To10 values of ten positions, converts the total with Change10To34,
            // and takes its second and third characters, so that result needs at least three
            // characters.
            string strnumFinancial = Z99003Util.Change10To34(Z99003Util.Change34To10(Convert.ToString(cHarray[0], ci))
                                      + Z99003Util.Change34To10(Convert.ToString(cHarray[1], ci))
                                      + Z99003Util.Change34To10(Convert.ToString(cHarray[2], ci))
                                      + Z99003Util.Change34To10(Convert.ToString(cHarray[3], ci))
                                      + Z99003Util.Change34To10(Convert.ToString(cHarray[8], ci))
                                      + Z99003Util.Change34To10(Convert.ToString(cHarray[9], ci))
                                      + Z99003Util.Change34To10(Convert.ToString(cHarray[10], ci))
                                      + Z99003Util.Change34To10(Convert.ToString(cHarray[11], ci))
                                      + Z99003Util.Change34To10(Convert.ToString(cHarray[12], ci))
                                      + Z99003Util.Change34To10(Convert.ToString(cHarray[13], ci)))
                                      .Substring(
                                          1, // 開始位置
                                          2// 取得文字数
                                     );

            // 金融機関コードの検算処理
            var scheckedfinancial = new StringBuilder()
                .Append(Convert.ToString(cHarray[15], ci))
                .Append(Convert.ToString(cHarray[14], ci))
                .ToString();
            // The two characters must equal positions 15 and 14 in reverse order.
            if (String.Compare(strnumFinancial, scheckedfinancial, false) != 0)
            {
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0014", null, WarnMessages.W0014, null) });

            }

            //検査数字
            string schckNumberRight = Convert.ToString(cHarray[4], ci);

            //3文字を16進数として足し合わせた値の1の位を求めます。
            string schckNumberLeft = Convert.ToString(cHarray[5], ci);
            string chckKaraMin = Convert.ToString(cHarray[6], ci);
            string chckKaraHour = Convert.ToString(cHarray[7], ci);

            // Positions 5, 6 and 7 are summed as hex digits, up to 45, and only the ones digit is
            // kept. For example, A, 5 and 3 give 10 + 5 + 3 = 18, so position 4 must be "8".
            int checkedecImege2 = Convert.ToInt32(schckNumberLeft, 16)
                                        + Convert.ToInt32(chckKaraMin, 16)
                                        + Convert.ToInt32(chckKaraHour, 16);

            // 1の位取得
            checkedecImege2 %= 10;

            if (String.Compare(schckNumberRight, checkedecImege2.ToString(), false) != 0)
            {
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0014", null, WarnMessages.W0014, null) });

            }

            #region 保存
            //処理成功なのでライセンスを登録します。
            settings.Data.Licenses.Add(licenseKey);
              
            // The key is added to the shared in-memory list before Save, so it stays in that list
            // even if Save fails.
            settings.Save();

            // At debug level, every registered license is logged, including earlier ones.
            if (logger.IsDebugEnabled)
            {
                foreach (String mLicense in settings.Data.Licenses)
                {
                    logger.Debug(string.Format("登録ライセンス:{0}", mLicense));
                }
            }
            #endregion
        }
        #endregion
    }
}
