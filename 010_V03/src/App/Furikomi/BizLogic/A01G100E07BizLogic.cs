/*
 * Builds the input for Z99002Util.MakeFiles from a bulk-claim screen's payer fields and claim
 * rows, then returns the output folder setting. It first checks a configured save folder and
 * rejects an empty row list. It then fills the header part and adds one detail per row while
 * summing the amounts. The summed amount must fit in twelve digits, and a setting decides whether
 * a CSV is also requested.
 */
using System;
using System.Collections.Generic;
using Terasoluna;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using Terasoluna.Logging;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.A01.Common;
using Eldarex.Fr.ClaimAssignment.Dto;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Z99.Common;
using V03.ELDAREX.FR.Common.Utils;

namespace App.Furikomi.BizLogic
{
    /// <summary>
    /// DoWorkメソッド以外もサーバ側から呼ぶことがあるビジネスロジッククラスです。
    /// </summary>
    public class A01G100E07BizLogic
    {
        private static ILogger logger = LogManager.GetLogger();
        private static SettingsAdapter settingAdapter = SettingsAdapter.GetInstance();
        private static AppSettingsAdapter appSettingsAdapter = AppSettingsAdapter.GetInstance();

        private const string COMMA = ",";
        private const string SLASH = "/";
        private const char WHITE_SPACE = ' ';

        /// <summary>
        /// ファイル作成処理処理を行います。
        /// </summary>
        /// <param name="inputDto">ファイル作成処理処理の入力Dtoクラス</param>
        /// <returns>ファイル作成処理処理の出力Dtoクラス</returns>
        public A01G100E07OutputDto DoWork(A01G100E07InputDto inputDto)
        {
            StringChecks.InitializeDTO(inputDto);

            // 発生記録保存用Ｆｏｌｄｅｒチェック       
            try
            {
                //必須
                System.IO.Directory.SetCurrentDirectory(System.AppDomain.CurrentDomain.BaseDirectory);

                //システム内設定(パス)　<発生記録保存用Ｆｏｌｄｅｒ>の存在チェック
                string saikenKakuninTsuchsoTmpSaveFolder
                    = appSettingsAdapter.Data.HasseiSaimushaSeikyuKakuninhyoTmpSaveFolder_Ver3;

                // The working directory is set first so a relative folder path in settings
                // resolves against the application base; a FileNotFoundException from this check
                // is logged and turned into E0002.
                A01Util.FileExists(saikenKakuninTsuchsoTmpSaveFolder);

            }
            catch (System.IO.FileNotFoundException ex)
            {
                //File.Exists判定でFalseの場合
                logger.Error(ex.Message, ex);
                throw new BizLogicException(
                    "BizLogicFailure",
                    null,
                    new List<ErrorInfo>() { new ErrorInfo("E0002", null, ErrorMessages.E0002) });
            }


            // An empty row list is refused with W0028 before anything is built.
            if (inputDto.SaikenJohoList.Count == 0)
            {
                throw new BizLogicException(
                    "BizLogicFailure",
                    null,
                    new List<ErrorInfo>() { new ErrorInfo("W0028", null, WarnMessages.W0028) });
            }

            // One timestamp, down to the second, is handed to MakeFiles for this run.
            string currentDateTime = DateTime.Now.ToString("yyyyMMddHHmmss");

            //必須
            System.IO.Directory.SetCurrentDirectory(System.AppDomain.CurrentDomain.BaseDirectory);

            // ファイル出力先
            string fileShutsuryokuSaki = settingAdapter.Data.FileShutsuryokuSaki;

            string csvFileOutFlag;
            if (settingAdapter.Data.SeikyuFileCsvShutsuryoku)
            {
                 csvFileOutFlag = CommonCode.CSVFILESYUTSURYOKUUMUFLG_ARI;
            }
            else
            {
                 csvFileOutFlag = CommonCode.CSVFILESYUTSURYOKUUMUFLG_NASHI;
            }

            Z99002Input Z99002Inputpara = new Z99002Input();
            Z99002Inputpara.KakuninhyoSakuseiUmuFlag
                = CommonCode.KAKUNINHYOSAKUSEIUMUFLG_ARI;
            Z99002Inputpara.CurrentDateTime = currentDateTime;
            Z99002Inputpara.FileSyutsuryokusaki = fileShutsuryokuSaki;
            Z99002Inputpara.SbtCd
                = CommonCode.SYUBETSUCODE_HASSEI_SAIMUSYA_SEIKYU;
            // Keeps the first ten characters and drops slashes, turning yyyy/MM/dd into yyyyMMdd;
            // each payment date below is converted the same way.
            Z99002Inputpara.SeikyuDate
                = inputDto.HasseiKirokuDate.Substring(0, 10).Replace(SLASH, string.Empty);
            Z99002Inputpara.RiyoshaNo = inputDto.SaimushaRiyoshaNo;
            Z99002Inputpara.NameKana = inputDto.SaimushaNameKana;
            Z99002Inputpara.BankCd = inputDto.SaimushaBankCd;
            Z99002Inputpara.BranchCd = inputDto.SaimushaBranchCd;
            Z99002Inputpara.YokinSyumoku = inputDto.SaimushaKozaSbtCd;
            Z99002Inputpara.KozaNo = inputDto.SaimushaKozaNo;
            Z99002Inputpara.CsvFileSyutsuryokuUmuFlg = csvFileOutFlag;
            Z99002Inputpara.JyotoSyuruiHanteiFlg = " ";

            decimal kingakuTotal = 0;
            foreach (var saikenJoho in inputDto.SaikenJohoList)
            {
                Z99002InputDetail detail = new Z99002InputDetail();
                detail.RiyoshaNo = saikenJoho.SaikenshaRiyoshaNo;
                detail.TorihikisakiName = saikenJoho.SaikenshaName;
                detail.BankCd = saikenJoho.SaikenshaBankCd;
                detail.BranchCd = saikenJoho.SaikenshaBranchCd;
                detail.YokinSyumoku = saikenJoho.SaikenshaKozaSbtCd;
                detail.KozaNo = saikenJoho.SaikenshaKozaNo;

                // The display amount may carry thousands separators, e.g. "1,234,567" parses to
                // 1234567; decimal.Parse throws on text it cannot read as a number.
                decimal krkn = decimal.Parse(saikenJoho.SaikenKingaku, System.Globalization.NumberStyles.AllowThousands);

                kingakuTotal += krkn;

                detail.SaikenKingaku = krkn;

                detail.ShiharaiKijitsu = saikenJoho.ShiharaiKijitsu.Substring(0, 10)
                                            .Replace(SLASH, string.Empty);
                detail.JotoSeigenUmuFlag = saikenJoho.JotoSeigenUmuFlag;

                // 使用しない項目リセット => 空白
                detail.KirokuNo = string.Empty.PadLeft(20, WHITE_SPACE);
                // These fields are filled with blanks of fixed width, 20 and 1 spaces, rather than
                // left empty.
                detail.HosyoZuihanFlag = string.Empty.PadLeft(1, WHITE_SPACE);
                // 依頼人参照番号
                detail.IraininRefNo = saikenJoho.IraininRefNo;

                Z99002Inputpara.LoopPartData.Add(detail);

            }

            //件数設定
            Z99002Inputpara.TotalCount = Z99002Inputpara.LoopPartData.Count.ToString();

            //合計金額設定
            if (kingakuTotal > 999999999999)
            {
                // 999999999999 is the largest twelve-digit amount; a larger total throws W0025
                // before MakeFiles is called.
                throw new BizLogicException(
                        "BizLogicFailure",
                        null,
                        new List<ErrorInfo>() { new ErrorInfo("W0025", null, WarnMessages.W0025) });
            }

            Z99002Inputpara.TotalAmt = kingakuTotal;

            //請求書出力
            Z99002Input Z99002OutputPara = new Z99002Input();
            // MakeFiles receives the built input and a second, new Z99002Input instance; the
            // returned DTO carries only the output folder.
            Z99002Util.MakeFiles(Z99002Inputpara, Z99002OutputPara);

            var outputDto = new A01G100E07OutputDto() { FileSyutsuryokuSaki = fileShutsuryokuSaki };
            return outputDto;
        }
    }
}
