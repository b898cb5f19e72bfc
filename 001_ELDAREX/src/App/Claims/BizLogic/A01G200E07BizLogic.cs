/*
 * Turns a list of claim rows into output files through Z99002Util.MakeFiles and returns the output
 * folder read from settings. DoWork first confirms that a temporary save folder named in app
 * settings exists, then rejects an empty claim list with W0028. It then fills one Z99002Input with
 * header fields from the creditor side of the input and one detail per claim, summing the parsed
 * amounts. If the total is above the limit it throws W0025 before any files are made. The static
 * logger and settings adapters are shared by every call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using Terasoluna.Logging;
using ELDAREX.FR.A01.Common;
using ELDAREX.FR.IkkatsuSeikyu.Dto;
using ELDAREX.FR.Common.Code;
using ELDAREX.FR.Common.Messages;
using ELDAREX.FR.Common.Settings;
using ELDAREX.FR.Common.Utils;
using ELDAREX.FR.Z99.Common;
using System.Globalization;

namespace App.Claims.BizLogic
{
    /// <summary>
    /// 債権譲渡通知作成(E07)処理のビジネスロジッククラス。
    /// </summary>
    public class A01G200E07BizLogic
    {

        #region 定数の定義

        private const String COMMA = ",";
        private const String SLASH = "/";
        private const char WHITE_SPACE = ' ';

        #endregion

        #region フィールド

        private static ILogger logger = LogManager.GetLogger();

        private static SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();

        private static AppSettingsAdapter appSettingsAdapter = AppSettingsAdapter.GetInstance();

        #endregion

        #region 実行処理メソッド

        /// <summary>
        /// 債権譲渡通知作成(E07)処理を行います。
        /// </summary>
        /// <param name="inputDto">パラメタを構築しているDTOクラス</param>
        /// <returns>API戻り値のDTOクラス</returns>
        public ExportFileOutputDto DoWork(A01G200E07InputDto inputDto)
        {
            StringChecks.InitializeDTO(inputDto);

            //確認表一時保存先フォルダの存在チェック
            try
            {
                // The working directory is reset to the application base directory before the
                // check, so a relative folder path from settings resolves there rather than in
                // wherever the process was started.
                Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
                A01Util.FileExists(appSettingsAdapter.Data.HasseiSaikenshaSeikyuKakuninhyoTmpSaveFolder);
            }
            catch (FileNotFoundException e)
            {
                // The missing-folder exception is logged with its stack, then replaced by a
                // BizLogicException carrying E0002, so callers see a business error rather than an
                // I/O exception.
                logger.Error(e.Message, e);
                throw new BizLogicException("BizLogicFailure", (string)null,
                    new List<ErrorInfo> 
                    {
                        new ErrorInfo("E0002", null, ErrorMessages.E0002, null),
                    }
                );
            }

            #region 債権情報チェック
            // An empty claim list stops the work before any output properties are built.
            if (inputDto.SaikenJohoList.Count == 0)
            {
                throw new BizLogicException("BizLogicFailure", (string)null,
                    new List<ErrorInfo> 
                    {
                        new ErrorInfo("W0028", null, WarnMessages.W0028, null),
                    }
                );
            }

            #endregion チェック

            #region 出力ファイルプロパティ作成

            // The timestamp is taken once, as 14 digits from year down to second, so the whole
            // header shares one value.
            String strCurrentDateTime = DateTime.Now.ToString("yyyyMMddHHmmss");

            // The directory is reset again before the output folder setting is read.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            String fileSyutsuryokusaki = settingsAdapter.Data.FileShutsuryokuSaki;

            /* 出力ファイル用DTOにセット */
            Z99002Input fileMakeDto = new Z99002Input();
            fileMakeDto.KakuninhyoSakuseiUmuFlag = CommonCode.KAKUNINHYOSAKUSEIUMUFLG_ARI;
            fileMakeDto.CurrentDateTime = strCurrentDateTime;
            fileMakeDto.FileSyutsuryokusaki = fileSyutsuryokusaki;
            fileMakeDto.SbtCd = CommonCode.SYUBETSUCODE_HASSEI_SAIKENSYA_SEIKYU;
            // Substring(0, 10) needs at least ten characters or it throws
            // ArgumentOutOfRangeException; removing the slashes turns yyyy/MM/dd into an
            // eight-digit yyyyMMdd.
            fileMakeDto.SeikyuDate = inputDto.HasseiKirokuDate.Substring(0, 10).Replace(SLASH, String.Empty);
            fileMakeDto.RiyoshaNo = inputDto.SaikenshaRiyoshaNo;
            fileMakeDto.NameKana = inputDto.SaikenshaNameKana;
            fileMakeDto.BankCd = inputDto.SaikenshaBankCd;
            fileMakeDto.BranchCd = inputDto.SaikenshaBranchCd;
            fileMakeDto.YokinSyumoku = inputDto.SaikenshaKozaSbtCd;
            fileMakeDto.KozaNo = inputDto.SaikenshaKozaNo;

            //固有部の作成↓↓↓
            Decimal totalSaikenKingaku = new Decimal(0);
            foreach (SaikenJoho saikenJoho in inputDto.SaikenJohoList)
            {
                Z99002InputDetail detailInfo = new Z99002InputDetail();
                detailInfo.RiyoshaNo = saikenJoho.SaimushaRiyoshaNo;
                detailInfo.TorihikisakiName = saikenJoho.SaimushaName;
                detailInfo.BankCd = saikenJoho.SaimushaBankCd;
                detailInfo.BranchCd = saikenJoho.SaimushaBranchCd;
                detailInfo.YokinSyumoku = saikenJoho.SaimushaKozaSbtCd;
                detailInfo.KozaNo = saikenJoho.SaimushaKozaNo;
                // AllowThousands alone accepts group separators, so "1,234,567" parses to 1234567,
                // but a sign, decimal point or surrounding space makes Parse throw
                // FormatException.
                Decimal decSaikenKingaku = Decimal.Parse(saikenJoho.SaikenKingaku, NumberStyles.AllowThousands);
                // The running total covers every claim and is checked only after the loop.
                totalSaikenKingaku += decSaikenKingaku;
                detailInfo.SaikenKingaku = decSaikenKingaku;
                detailInfo.ShiharaiKijitsu = saikenJoho.ShiharaiKijitsu.Substring(0, 10).Replace(SLASH, String.Empty);
                detailInfo.JotoSeigenUmuFlag = saikenJoho.JotoSeigenUmuFlag;
                // KirokuNo gets 20 spaces and HosyoZuihanFlag one space, since this input has no
                // values for them.
                detailInfo.KirokuNo = String.Empty.PadLeft(20, WHITE_SPACE);
                detailInfo.HosyoZuihanFlag = String.Empty.PadLeft(1, WHITE_SPACE);
                detailInfo.IraininRefNo = saikenJoho.IraininRefNo;
                fileMakeDto.LoopPartData.Add(detailInfo);
            }
            // The count comes from the details just added, so three claims give "3".
            fileMakeDto.TotalCount = fileMakeDto.LoopPartData.Count.ToString();
            //↑↑↑固有部の作成

            #region 100 債権金額合計超過エラーチェック

            if (totalSaikenKingaku > 999999999999m)
            {
                // The limit is twelve nines, inclusive; two claims of 9,999,999,999 total
                // 19,999,999,998 and pass. Throwing here means MakeFiles is never reached.
                throw new BizLogicException("BizLogicFailure", (string)null,
                    new List<ErrorInfo> 
                    {
                        new ErrorInfo("W0025", null, WarnMessages.W0025, null),
                    }
                );
            }

            #endregion 100 債権金額合計超過エラーチェック

            // TotalAmt is set only once the total has passed the limit check.
            fileMakeDto.TotalAmt = totalSaikenKingaku;

            Z99002Input fileInfo = new Z99002Input();
            // A fresh, empty Z99002Input goes in as the second argument, and nothing in it is read
            // after the call.
            Z99002Util.MakeFiles(fileMakeDto, fileInfo);

            // Only the configured folder is returned, not the name of any file that was made.
            ExportFileOutputDto outputDto = new ExportFileOutputDto()
            {
                FileSyutsuryokuSaki = fileSyutsuryokusaki
            };
            return outputDto;
            
            #endregion
        }
        #endregion
    }
}
