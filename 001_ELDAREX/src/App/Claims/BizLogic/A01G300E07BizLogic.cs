/*
 * Turns a list of receivable rows into the two request payloads passed to Z99002Util.MakeFiles.
 * DoWork first checks the environment and the input. It then splits each row by its transfer
 * category into a partial-transfer list or a full-transfer list, keeping a running total for each,
 * and rejects totals over the cap. Each non-empty list goes to SetParam with one shared timestamp
 * and output folder. SetParam builds the header from the creditor fields of the input DTO and
 * attaches the details. The output DTO carries only the output folder back to the caller.
 */
#region Imports

using ELDAREX.FR.A01.Common;
using ELDAREX.FR.IkkatsuSeikyu.Dto;
using ELDAREX.FR.Common.Messages;
using ELDAREX.FR.Common.Utils;
using ELDAREX.FR.Common.Settings;
using ELDAREX.FR.Common.Code;
using ELDAREX.FR.Z99.Common;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using Terasoluna.Utilities;
using Terasoluna.Logging;
using Terasoluna.Dao.WhereClause;
using Terasoluna.Dao.Ex;
using System.IO;
using ELDAREX.FR.SettingsLoad.Dto;
using App.Claims.BizLogic;
using ELDAREX.FR.Common.Settings;

#endregion

namespace App.Claims.BizLogic
{
    /// <summary>
    /// A01G300E07 経理業務メニュー ビジネスロジッククラス
    /// </summary>
    /// <remarks>
    /// A01G300E07 経理業務メニュー ビジネスロジック クラスです。
    /// </remarks>
    public class A01G300E07BizLogic
    {
        /// <summary>
        /// A01G300E07 経理業務メニュー ロガー
        /// </summary>
        private static ILogger logger = LogManager.GetLogger();
        /// <summary>
        /// Settings singletons used on each call: settingsAdapter supplies the output folder, and
        /// appSettingsAdapter supplies the confirmation-sheet temp folder that is checked first.
        /// </summary>
        private static SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();
        private static AppSettingsAdapter appSettingsAdapter = AppSettingsAdapter.GetInstance();

        /// <summary>
        /// スラッシュ
        /// </summary>
        private const string SLASH = "/";

        /// <summary>
        /// 半角スペース
        /// </summary>
        private const string WHITE_SPACE = " ";

        /// <summary>
        /// 半角スペース（char）
        /// </summary>
        private const char WHITE_SPACE_CHAR = ' ';

        /// <summary>
        /// A01G300E07 経理業務メニュー 処理
        /// </summary>
        /// <param name="inputDto">入力Dto</param>
        /// <returns>経理業務メニュー Dto</returns>
        /// <remarks>
        /// A01G300E07 経理業務メニュー 処理を実行します。
        /// </remarks>
        public A01G300E07OutputDto DoWork(A01G300E07InputDto inputDto)
        {
            // 初期化
            StringChecks.InitializeDTO(inputDto);

            
            // Setting the working directory to the application base makes any relative folder path
            // resolve from there. A missing folder arrives as FileNotFoundException, which is
            // logged with its stack trace and turned into error E0002 before any work is done.
            try
            {
                System.IO.Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
                // 確認票保存フォルダの有無確認
                A01Util.FileExists(appSettingsAdapter.Data.JyotoSeikyuKakuninhyoTmpSaveFolder);
            }
            catch (FileNotFoundException e)
            {
                // ログ出力（スタックトレース出力）
                logger.Error(e.Message, e);

                // エラーメッセージ設定
                throw new BizLogicException("BizLogicFailure", null,
                    new List<ErrorInfo>() { new ErrorInfo("E0002", null, ErrorMessages.E0002) });
            }


            // An empty receivable list is rejected with warning W0028 before the timestamp or
            // output folder is read.
            if (inputDto.SaikenJohoList.Count == 0)
            {
                throw new BizLogicException("BizLogicFailure", null,
                    new List<ErrorInfo>() { new ErrorInfo("W0028", null, WarnMessages.W0028) });
            }
            // The timestamp is taken once and shared by both payloads built below, so they carry
            // the same yyyyMMddHHmmss value.
            string currentDateTime = DateTime.Now.ToString("yyyyMMddHHmmss");
            
            System.IO.Directory.SetCurrentDirectory(System.AppDomain.CurrentDomain.BaseDirectory);
            // The directory is reset just above so this configured output folder also resolves
            // against the application base.
            string hozonsakidirectory = settingsAdapter.Data.FileShutsuryokuSaki;

            // Rows are split by JotoKubun: partial-transfer rows go to the first list and
            // full-transfer rows to the second. A row with any other category value is skipped and
            // counted in neither total.
            IList<Z99002InputDetail> inputBunkatsuDetailList = new List<Z99002InputDetail>();
            IList<Z99002InputDetail> inputJotoDetailList = new List<Z99002InputDetail>();
            decimal totalBunkatsu = 0;
            decimal totalJoto = 0;

            foreach (var row in inputDto.SaikenJohoList)
            {
                //一部譲渡
                if (CommonCode.JYOTOKBN_ICHIBU.Equals(row.JotoKubun))
                {
                    // Each detail takes the transferee's number, name and bank account from the
                    // input DTO. Only the amount, record number and requester reference come from
                    // the row.
                    Z99002InputDetail inputDetail = new Z99002InputDetail();
                    inputDetail.RiyoshaNo = inputDto.JotoRiyoshaNo;
                    inputDetail.TorihikisakiName = inputDto.JotosakiMei;
                    inputDetail.BankCd = inputDto.JotoGinkoCode;
                    inputDetail.BranchCd = inputDto.JotoShitenCode;
                    inputDetail.YokinSyumoku = inputDto.JotoShubetsu;
                    inputDetail.KozaNo = inputDto.JotoKozaBango;
                    // The amount is parsed with group separators as the only allowance, so
                    // "1,500,000" gives 1500000, while a sign, decimal point or surrounding space
                    // raises FormatException.
                    inputDetail.SaikenKingaku = decimal.Parse(row.JotoKingaku, System.Globalization.NumberStyles.AllowThousands);
                    // The payment date is eight blanks and the transfer-restriction flag is a
                    // single blank.
                    inputDetail.ShiharaiKijitsu = string.Empty.PadLeft(8, WHITE_SPACE_CHAR);
                    inputDetail.JotoSeigenUmuFlag = WHITE_SPACE;
                    inputDetail.KirokuNo = row.KirokuNo;
                    inputDetail.HosyoZuihanFlag = inputDto.HoshoZuihanUmu;
                    inputDetail.IraininRefNo = row.IraininRefNo;
                    inputBunkatsuDetailList.Add(inputDetail);
                    totalBunkatsu += inputDetail.SaikenKingaku;
                }
                //全部譲渡
                else if (CommonCode.JYOTOKBN_ZENGAKU.Equals(row.JotoKubun))
                {
                    // Same mapping as the partial branch; only the target list and the running
                    // total differ.
                    Z99002InputDetail inputDetail = new Z99002InputDetail();
                    inputDetail.RiyoshaNo = inputDto.JotoRiyoshaNo;
                    inputDetail.TorihikisakiName = inputDto.JotosakiMei;
                    inputDetail.BankCd = inputDto.JotoGinkoCode;
                    inputDetail.BranchCd = inputDto.JotoShitenCode;
                    inputDetail.YokinSyumoku = inputDto.JotoShubetsu;
                    inputDetail.KozaNo = inputDto.JotoKozaBango;
                    inputDetail.SaikenKingaku = decimal.Parse(row.JotoKingaku, System.Globalization.NumberStyles.AllowThousands);
                    inputDetail.ShiharaiKijitsu = string.Empty.PadLeft(8, WHITE_SPACE_CHAR);
                    inputDetail.JotoSeigenUmuFlag = WHITE_SPACE;
                    inputDetail.KirokuNo = row.KirokuNo;
                    inputDetail.HosyoZuihanFlag = inputDto.HoshoZuihanUmu;
                    inputDetail.IraininRefNo = row.IraininRefNo;
                    inputJotoDetailList.Add(inputDetail);
                    totalJoto += inputDetail.SaikenKingaku;
                }
            }
            Z99002Input param = new Z99002Input();
            // Either total above 999,999,999,999 raises W0025 before any payload is built. For
            // example, two rows of 600,000,000,000 in one list sum to 1,200,000,000,000 and fail.
            if ((999999999999) < totalBunkatsu || (999999999999) < totalJoto)
            {
                throw new BizLogicException("BizLogicFailure", null,
                                            new List<ErrorInfo>() { new ErrorInfo("W0025", null, WarnMessages.W0025) });
            }

            // Both payloads start as empty instances. When only one category is present it always
            // goes into param, so a full-transfer-only input arrives in the first argument and
            // jotoParam stays empty. If neither list has rows, both stay empty and are still
            // passed on.
            Z99002Input jotoParam = new Z99002Input();
            if (0 < inputBunkatsuDetailList.Count && 0 == inputJotoDetailList.Count)
            {
                SetParam(inputDto, currentDateTime, hozonsakidirectory, CommonCode.SYUBETSUCODE_BUNKATSU_SEIKYU, inputBunkatsuDetailList, totalBunkatsu, out param);
            }
            else if (0 == inputBunkatsuDetailList.Count && 0 < inputJotoDetailList.Count)
            {
                SetParam(inputDto, currentDateTime, hozonsakidirectory, CommonCode.SYUBETSUCODE_JYOTO_SEIKYU, inputJotoDetailList, totalJoto, out param);
            }
            else if (0 < inputBunkatsuDetailList.Count && 0 < inputJotoDetailList.Count)
            {
                // With both categories present, partial-transfer data fills param and
                // full-transfer data fills jotoParam.
                SetParam(inputDto, currentDateTime, hozonsakidirectory, CommonCode.SYUBETSUCODE_BUNKATSU_SEIKYU, inputBunkatsuDetailList, totalBunkatsu, out param);
                SetParam(inputDto, currentDateTime, hozonsakidirectory, CommonCode.SYUBETSUCODE_JYOTO_SEIKYU, inputJotoDetailList, totalJoto, out jotoParam);
            }
            Z99002Util.MakeFiles(param, jotoParam);
            A01G300E07OutputDto outputDto = new A01G300E07OutputDto();
            // The caller gets back the configured output folder, not the names of any produced
            // files.
            outputDto.FileSyutsuryokuSaki = hozonsakidirectory;
            return outputDto;
        }

        
        /// <summary>
        /// 入力パラメータの設定
        /// </summary>
        private static void SetParam(A01G300E07InputDto inputDto, string currentDateTime, string hozonsakiDirectory, string sbtCd, IList<Z99002InputDetail> list, decimal totalAmt,  out Z99002Input param)
        {
            // The out parameter is replaced by a fresh instance. Header fields describe the
            // creditor side, while each detail in the list already carries the transferee side set
            // in DoWork.
            param = new Z99002Input();
            param.KakuninhyoSakuseiUmuFlag = CommonCode.KAKUNINHYOSAKUSEIUMUFLG_ARI;
            param.CurrentDateTime = currentDateTime;
            param.FileSyutsuryokusaki = hozonsakiDirectory;
            // The record date has its slashes removed, so a yyyy/MM/dd value becomes yyyyMMdd.
            param.SeikyuDate = inputDto.JotoKirokuDate.Replace(SLASH, string.Empty);
            param.RiyoshaNo = inputDto.SaikenshaRiyoshaNo;
            param.NameKana = inputDto.SaikenshaMeiKana;
            param.BankCd = inputDto.SaikenshaGinkoCode;
            param.BranchCd = inputDto.SaikenshaShitenCode;
            param.YokinSyumoku = inputDto.SaikenshaShubetsu;
            param.KozaNo = inputDto.SaikenshaKozaBango;
            param.SbtCd = sbtCd;
            param.TotalAmt = totalAmt;
            // TotalCount is the detail count as text and TotalAmt is the precomputed sum. Both
            // must come from the same list for the header to match the details, which are appended
            // below in list order.
            param.TotalCount = list.Count.ToString();
            foreach (Z99002InputDetail detail in list)
            {
                param.LoopPartData.Add(detail);
            }
        }

    }
}
