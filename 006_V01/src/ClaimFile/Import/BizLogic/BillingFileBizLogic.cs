/*
 * Turns a confirmed claim list into input for Z99002Util.MakeFiles. DoWork first requires the
 * configured temporary folder to exist and the claim list to be non-empty. It then splits claims
 * by JotoKubun into a partial-transfer list and a full-transfer list, building one detail record
 * per claim from the transferee fields and summing each list's amounts. After a ceiling check on
 * both totals, SetParam wraps each non-empty list, together with the creditor fields, a type code
 * and its total, into a Z99002Input. Both inputs are passed to MakeFiles together, and the output
 * directory from settings is returned.
 */
using System;
using System.IO;
using Terasoluna.BizLogic;
using Terasoluna.Logging;
using Terasoluna.ExceptionHandling;
using System.Collections.Generic;
using System.Windows.Forms;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V01.ELDAREX.FR.Z99.Common;
using V01.ELDAREX.FR.A01.Common;
using V03.ELDAREX.FR.Common.Utils;
using V03.ELDAREX.FR.Common.Messages;
using V01.ELDAREX.FR.Saiken.Dto;

/// <summary>
/// 新規作成処理
/// </summary>
namespace ClaimFile.Import.BizLogic
{
    public class BillingFileBizLogic
    {

        /// <summary>
        /// ロガー
        /// </summary>
        private static ILogger logger = LogManager.GetLogger();

        /// <summary>
        /// 設定値アダプター
        /// </summary>
        private static SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();

        /// <summary>
        /// 設定値アダプター
        /// </summary>
        private static AppSettingsAdapter appSettingsAdapter = AppSettingsAdapter.GetInstance();

        /// <summary>
        /// スラッシュ
        /// </summary>
        private const string SLASH = "/";

        /// <summary>
        /// 半角スペース
        /// </summary>
        private const string WHITE_SPACE = " ";
        private const char WHITE_SPACE_CHAR = ' ';

        /// <summary>
        /// 新規作成を実行します。
        /// </summary>
        /// <param name="inputDto"></param>
        /// <returns></returns>
        public ClaimRegisterOutputDto DoWork(ClaimRegisterInputDto inputDto)
        {
            // DTOの初期化を実施
            StringChecks.InitializeDTO(inputDto);

            // A FileNotFoundException from this block is logged and reported as E0002; other
            // exceptions pass through unchanged.
            try
            {
                // 譲渡請求確認表一時フォルダが存在するか確認
                Directory.SetCurrentDirectory(System.AppDomain.CurrentDomain.BaseDirectory);

                string jyotoSeikyuKakuninhyoTmpSaveFolder = appSettingsAdapter.Data.JyotoSeikyuKakuninhyoTmpSaveFolder;
                A01Util.FileExists(jyotoSeikyuKakuninhyoTmpSaveFolder);
            }
            catch (FileNotFoundException ex)
            {
                logger.Error(ex.Message, ex);
                ErrorInfo errorInfo = new ErrorInfo("E0002", null, ErrorMessages.E0002);
                IList<ErrorInfo> errorInfos = new List<ErrorInfo>();
                errorInfos.Add(errorInfo);
                throw new BizLogicException("BizLogicFailure", null, errorInfos);
            }

            // An empty claim list is rejected before any timestamp or detail record is produced.
            if (inputDto.SaikenJohoList.Count == 0)
            {
                ErrorInfo errorInfo = new ErrorInfo("W0028", null, WarnMessages.W0028);
                IList<ErrorInfo> errorInfos = new List<ErrorInfo>();
                errorInfos.Add(errorInfo);
                throw new BizLogicException("BizLogicFailure", null, errorInfos);
            }

            // Captured once, so both inputs built below carry the same timestamp.
            string currentDateTime = DateTime.Now.ToString("yyyyMMddHHmmss");
            Directory.SetCurrentDirectory(System.AppDomain.CurrentDomain.BaseDirectory);
            string hozonsakiDirectory = settingsAdapter.Data.FileShutsuryokuSaki;

            // Partial transfers (JYOTOKBN_ICHIBU) go to tmpOutputList and full transfers
            // (JYOTOKBN_ZENGAKU) go to tmpTuijiOutputList, each with its own running total.
            var tmpOutputList = new List<V01.ELDAREX.FR.Z99.Common.Z99002InputDetail>();
            var tmpTuijiOutputList = new List<V01.ELDAREX.FR.Z99.Common.Z99002InputDetail>();
            decimal sumJotoAmt = 0;
            decimal sumTuijiSeikyuHoshoAri = 0;

            // A claim whose JotoKubun matches neither code is skipped and adds to neither list nor
            // total.
            foreach (var item in inputDto.SaikenJohoList)
            {
                if (CommonCode.JYOTOKBN_ICHIBU.Equals(item.JotoKubun))
                {
                    // データを出力用DTOに追加
                    V01.ELDAREX.FR.Z99.Common.Z99002InputDetail dataParam = new V01.ELDAREX.FR.Z99.Common.Z99002InputDetail();
                    dataParam.RiyoshaNo = inputDto.JotoRiyoshaNo;
                    dataParam.TorihikisakiName = inputDto.JotosakiMei;
                    dataParam.BankCd = inputDto.JotoGinkoCode;
                    dataParam.BranchCd = inputDto.JotoShitenCode;
                    dataParam.YokinSyumoku = inputDto.JotoShubetsu;
                    dataParam.AccountNo = inputDto.JotoKozaBango;
                    // AllowThousands accepts group separators but no sign, decimal point or
                    // surrounding spaces, so "1,234,567" parses to 1234567; a value it cannot
                    // parse throws FormatException out of DoWork.
                    dataParam.SaikenKingaku = decimal.Parse(item.JotoKingaku, System.Globalization.NumberStyles.AllowThousands);
                    // The due date is left as eight spaces and the restriction flag as one space.
                    // Each claim supplies only its amount, record number and reference; the other
                    // fields come from the transferee header data.
                    dataParam.ShiharaiKijitsu = string.Empty.PadLeft(8);
                    dataParam.JotoSeigenUmuFlag = WHITE_SPACE;
                    dataParam.RecordNo = item.KirokuNo;
                    dataParam.HosyoZuihanFlag = inputDto.HoshoZuihanUmu;
                    dataParam.IraininRefNo = item.IraininRefNo;

                    tmpOutputList.Add(dataParam);
                    sumJotoAmt = sumJotoAmt + dataParam.SaikenKingaku;
                }
                else if (CommonCode.JYOTOKBN_ZENGAKU.Equals(item.JotoKubun))
                {
                    // データを出力用DTOに追加
                    V01.ELDAREX.FR.Z99.Common.Z99002InputDetail dataParam = new V01.ELDAREX.FR.Z99.Common.Z99002InputDetail();
                    // Built the same way as in the partial branch; only the target list and total
                    // differ.
                    dataParam.RiyoshaNo = inputDto.JotoRiyoshaNo;
                    dataParam.TorihikisakiName = inputDto.JotosakiMei;
                    dataParam.BankCd = inputDto.JotoGinkoCode;
                    dataParam.BranchCd = inputDto.JotoShitenCode;
                    dataParam.YokinSyumoku = inputDto.JotoShubetsu;
                    dataParam.AccountNo = inputDto.JotoKozaBango;
                    dataParam.SaikenKingaku = decimal.Parse(item.JotoKingaku, System.Globalization.NumberStyles.AllowThousands);
                    dataParam.ShiharaiKijitsu = string.Empty.PadLeft(8);
                    dataParam.JotoSeigenUmuFlag = WHITE_SPACE;
                    dataParam.RecordNo = item.KirokuNo;
                    dataParam.HosyoZuihanFlag = inputDto.HoshoZuihanUmu;
                    dataParam.IraininRefNo = item.IraininRefNo;

                    tmpTuijiOutputList.Add(dataParam);
                    sumTuijiSeikyuHoshoAri = sumTuijiSeikyuHoshoAri + dataParam.SaikenKingaku;
                }
            }

            // 合計金額チェック
            if (999999999999m < sumJotoAmt || 999999999999m < sumTuijiSeikyuHoshoAri)
            {
                // Each total is checked on its own against 999,999,999,999. For example, two
                // partial claims of 600,000,000,000 give 1,200,000,000,000 and raise W0025, even
                // when the full-transfer total is small.
                ErrorInfo errorInfo = new ErrorInfo("W0025", null, WarnMessages.W0025);
                IList<ErrorInfo> errorInfos = new List<ErrorInfo>();
                errorInfos.Add(errorInfo);
                throw new BizLogicException("BizLogicFailure", null, errorInfos);
            }

            // Both start as empty inputs, so MakeFiles always receives two objects; when only one
            // list has claims, param1 carries it and param2 stays empty.
            Z99002Input param1 = new V01.ELDAREX.FR.Z99.Common.Z99002Input();
            Z99002Input param2 = new V01.ELDAREX.FR.Z99.Common.Z99002Input();

            if (0 < tmpOutputList.Count && tmpTuijiOutputList.Count == 0)
            {
                SetParam(inputDto, currentDateTime, hozonsakiDirectory, CommonCode.SYUBETSUCODE_BUNKATSU_SEIKYU, tmpOutputList, sumJotoAmt, out param1);
            }
            else if (tmpOutputList.Count == 0 && 0 < tmpTuijiOutputList.Count)
            {
                SetParam(inputDto, currentDateTime, hozonsakiDirectory, CommonCode.SYUBETSUCODE_JYOTO_SEIKYU, tmpTuijiOutputList, sumTuijiSeikyuHoshoAri, out param1);
            }
            else if(0 < tmpOutputList.Count && 0 < tmpTuijiOutputList.Count)
            {
                // With both lists filled, partial claims go to param1 and full claims to param2;
                // if neither list has claims, both inputs stay empty.
                SetParam(inputDto, currentDateTime, hozonsakiDirectory, CommonCode.SYUBETSUCODE_BUNKATSU_SEIKYU, tmpOutputList, sumJotoAmt, out param1);
                SetParam(inputDto, currentDateTime, hozonsakiDirectory, CommonCode.SYUBETSUCODE_JYOTO_SEIKYU, tmpTuijiOutputList, sumTuijiSeikyuHoshoAri, out param2);
            }

            Z99002Util.MakeFiles(param1, param2);
            // Returns the directory read from settings earlier, not the path of any file.
            return new ClaimRegisterOutputDto() { FileSyutsuryokuSaki = hozonsakiDirectory };
        }
        /// <summary>
        /// パラメータを設定します。
        /// </summary>
        /// <param name="inputDto"></param>
        /// <param name="currentDateTime"></param>
        /// <param name="hozonsakiDirectory"></param>
        /// <param name="sbtCd"></param>
        /// <param name="list"></param>
        /// <param name="totalAmt"></param>
        /// <param name="param"></param>
        private static void SetParam(ClaimRegisterInputDto inputDto, string currentDateTime, string hozonsakiDirectory, string sbtCd, IList<V01.ELDAREX.FR.Z99.Common.Z99002InputDetail> list, decimal totalAmt, out Z99002Input param)
        {
            // Z99002Input セット
            param = new Z99002Input();

            // Header-level values come from the creditor fields of the input, while the transferee
            // data is already inside each detail record.
            param.KakuninhyoSakuseiUmuFlag = CommonCode.KAKUNINHYOSAKUSEIUMUFLG_ARI;
            param.CurrentDateTime = currentDateTime;
            param.FileSyutsuryokusaki = hozonsakiDirectory;
            // Every slash is removed, so a slash-separated date becomes digits only.
            param.SeikyuDate = inputDto.JotoKirokuDate.Replace(SLASH, string.Empty);
            param.RiyoshaNo = inputDto.SaikenshaRiyoshaNo;
            param.NameKana = inputDto.SaikenshaMeiKana;
            param.BankCd = inputDto.SaikenshaGinkoCode;
            param.BranchCd = inputDto.SaikenshaShitenCode;
            param.YokinSyumoku = inputDto.SaikenshaShubetsu;
            param.AccountNo = inputDto.SaikenshaKozaBango;
            param.TypeCode = sbtCd;
            param.TotalAmt = totalAmt;
            // TotalCount is the number of detail records as a string, matching the items copied
            // into LoopPartData below.
            param.TotalCount = list.Count.ToString();
            foreach (var item in list)
            {
                // Detail records are appended in the order they appeared in the claim list.
                param.LoopPartData.Add(item);
            }
        }
    }

}
