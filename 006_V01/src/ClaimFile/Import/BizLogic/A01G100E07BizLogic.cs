/*
 * Turns the confirmed claim list from the screen into confirmation output files. It first checks
 * that the temporary save folder exists and that the list is not empty. It then copies the debtor
 * header fields and each creditor row into a Z99002Input, adds up the amounts, rejects totals
 * above 999,999,999,999, and hands the result to Z99002Util.MakeFiles. The folder check and the
 * output step both run with the current directory set to the application base directory, so
 * relative paths resolve against it, and the configured output folder is returned.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using Terasoluna.Logging;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V01.ELDAREX.FR.A01.Common;
using V01.ELDAREX.FR.Saiken.Dto;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Common.Utils;
using V01.ELDAREX.FR.Z99.Common;

namespace ClaimFile.Import.BizLogic
{
    /// <summary>
    /// A01G100_Dのビジネスロジッククラスです。
    /// </summary>
    public class A01G100E07BizLogic
    {
        /// <summary>
        /// ロガー。
        /// </summary>
        private static ILogger logger = LogManager.GetLogger();

        /// <summary>
        /// システム設定情報(ファイル出力先)
        /// </summary>
        private static SettingsAdapter settingAdapter = SettingsAdapter.GetInstance();

        /// <summary>
        /// システム設定情報
        /// </summary>
        private static AppSettingsAdapter appSettingsAdapter = AppSettingsAdapter.GetInstance();

        /// <summary>
        /// コンマ
        /// </summary>
        private const string COMMA = ",";

        /// <summary>
        /// スラッシュ
        /// </summary>
        private const string SLASH = "/";

        /// <summary>
        /// 空白
        /// </summary>
        private const char WHITE_SPACE = ' ';



        /// <summary>
        /// 処理開始
        /// </summary>
        /// <returns>ファイル出力先</returns>
        public A01G100E07OutputDto DoWork(A01G100E07InputDto inputDto)
        {
            // 入力DTOの初期化
            StringChecks.InitializeDTO(inputDto);

            // 中間ファイルが存在するか
            try
            {
                // The current directory is pointed at the application base before the temp folder
                // setting is checked, because a relative setting value is resolved against it.
                System.IO.Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
                A01Util.FileExists(appSettingsAdapter.Data.HasseiSaimushaSeikyuKakuninhyoTmpSaveFolder);

            }
            catch (FileNotFoundException fe)
            {
                // A missing temp folder is logged with its exception and then reported to the
                // screen as E0002.
                logger.Error(fe.Message, fe);
                ErrorInfo eMsg = new ErrorInfo("E0002", null, ErrorMessages.E0002, null);
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { eMsg });
            }

            // 債権者情報リストにデータが存在するか
            if (inputDto.SaikenJohoList.Count == 0)
            {
                // An empty creditor list is rejected with W0028 before any output object is built.
                ErrorInfo wMsg = new ErrorInfo("W0028", null, WarnMessages.W0028, null);
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { wMsg });
            }


            // 現在時刻（yyyyMMddHHmmss）
            string currentDateTime = DateTime.Now.ToString("yyyyMMddHHmmss");

            // デフォルトフォルダに移動
            System.IO.Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);

            string fileShutsuryokuSaki = settingAdapter.Data.FileShutsuryokuSaki;

            // 出力ファイルに出力する情報
            Z99002Input forOutputAng = new Z99002Input();
            forOutputAng.KakuninhyoSakuseiUmuFlag = CommonCode.KAKUNINHYOSAKUSEIUMUFLG_ARI;
            forOutputAng.CurrentDateTime = currentDateTime;
            forOutputAng.FileSyutsuryokusaki = fileShutsuryokuSaki;

            // 確認表情報出力
            forOutputAng.TypeCode = CommonCode.SYUBETSUCODE_HASSEI_SAIMUSYA_SEIKYU;
            // Dates arrive in display form. The first 10 characters, in the yyyy/MM/dd layout,
            // lose their slashes to give yyyyMMdd, so the string must be at least 10 characters
            // long.
            forOutputAng.SeikyuDate = inputDto.HasseiKirokuDate.Substring(0, 10).Replace(SLASH, string.Empty);
            forOutputAng.RiyoshaNo = inputDto.SaimushaRiyoshaNo;
            forOutputAng.NameKana = inputDto.SaimushaNameKana;
            forOutputAng.BankCd = inputDto.SaimushaBankCd;
            forOutputAng.BranchCd = inputDto.SaimushaBranchCd;
            forOutputAng.YokinSyumoku = inputDto.SaimushaKozaSbtCd;
            forOutputAng.AccountNo = inputDto.SaimushaKozaNo;


            decimal totalAmt = 0;

            //  出力ファイル－請求情報出力
            foreach (SaikenJoho saikenJoho in inputDto.SaikenJohoList)
            {
                Z99002InputDetail forOutputDetailData = new Z99002InputDetail();
                forOutputDetailData.RiyoshaNo = saikenJoho.SaikenshaRiyoshaNo;
                forOutputDetailData.TorihikisakiName = saikenJoho.SaikenshaName;
                forOutputDetailData.BankCd = saikenJoho.SaikenshaBankCd;
                forOutputDetailData.BranchCd = saikenJoho.SaikenshaBranchCd;
                forOutputDetailData.YokinSyumoku = saikenJoho.SaikenshaKozaSbtCd;
                forOutputDetailData.AccountNo = saikenJoho.SaikenshaKozaNo;

                // Amounts arrive in display form with thousands separators. AllowThousands on its
                // own accepts digits and group separators, so "1,234,567" parses to 1234567, while
                // a sign, decimal point or surrounding spaces raise a FormatException.
                decimal saikenKingaku = decimal.Parse(saikenJoho.SaikenKingaku, System.Globalization.NumberStyles.AllowThousands);

                // Each row is added to the running total before the limit is checked, and the
                // check happens only once the loop is done.
                totalAmt += saikenKingaku;

                forOutputDetailData.SaikenKingaku = saikenKingaku;
                // This takes the same ten-character slice as the header date, so each payment date
                // must also be at least 10 characters long.
                forOutputDetailData.ShiharaiKijitsu = saikenJoho.ShiharaiKijitsu.Substring(0, 10).Replace(SLASH, string.Empty);
                forOutputDetailData.JotoSeigenUmuFlag = saikenJoho.JotoSeigenUmuFlag;
                // RecordNo and HosyoZuihanFlag have no source on the screen, so fixed blanks of 20
                // spaces and 1 space are sent.
                forOutputDetailData.RecordNo = string.Empty.PadLeft(20, WHITE_SPACE);
                forOutputDetailData.HosyoZuihanFlag = string.Empty.PadLeft(1, WHITE_SPACE);
                forOutputDetailData.IraininRefNo = saikenJoho.IraininRefNo;

                forOutputAng.LoopPartData.Add(forOutputDetailData);
            }

            // The row count is taken from the detail list after the loop, so it always matches the
            // number of rows added.
            forOutputAng.TotalCount = forOutputAng.LoopPartData.Count.ToString();

            // 請求総額が999,999,999,999を超えるとき、エラーにする
            if (totalAmt > 999999999999)
            {
                // A total of exactly 999,999,999,999 is still accepted, and only a larger sum
                // raises W0025, before any file is made.
                ErrorInfo wMsg = new ErrorInfo("W0025", null, WarnMessages.W0025, null);
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { wMsg });
            }

            forOutputAng.TotalAmt = totalAmt;

            // 確認表、確認表（CSV）出力
            Z99002Input forKakuninoheyKakuninhyoCsv = new Z99002Input();
            // A second, newly created Z99002Input is passed along with the filled one, and this
            // method reads nothing back from it.
            Z99002Util.MakeFiles(forOutputAng, forKakuninoheyKakuninhyoCsv);

            // The caller receives the configured output folder setting, not a file name built from
            // currentDateTime.
            return new A01G100E07OutputDto { FileSyutsuryokuSaki = fileShutsuryokuSaki };
        }
    }
}
