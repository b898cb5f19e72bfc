/*
 * Builds the request data passed to Z99002Util.MakeFiles from a creditor header and a list of
 * claim rows, and returns the configured output folder. DoWork first checks that the configured
 * temporary save folder exists and that there is at least one row. It then copies the creditor
 * fields into a Z99002Input and adds one detail per row while summing the amounts. A total above
 * twelve digits is rejected before MakeFiles is called. Dates given as yyyy/MM/dd are cut to ten
 * characters and have their slashes removed.
 */
using System;
using System.IO;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using Terasoluna.Logging;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.A01.Common;
using Eldarex.Fr.ClaimAssignment.Dto;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Common.Utils;
using V03.ELDAREX.FR.Z99.Common;
using System.Collections.Generic;



namespace App.Furikomi.BizLogic
{
    /// <summary>
    /// A01G200E07_連処理_発生⇔債権者作成
    /// </summary>
    public class A01G200E07BizLogic
    {
        #region 定数
        private const string COMMA = ",";
        private const string SLASH = "/";
        /// <summary>
        /// Padding character for the fixed blank fields of each detail.
        /// </summary>
        private const char WHITE_SPACE = ' ';
        #endregion

        private static ILogger logger = LogManager.GetLogger();

        private static SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();

        private static AppSettingsAdapter appSettingsAdapter = AppSettingsAdapter.GetInstance();

        /// <summary>
        /// 処理を実施する
        /// </summary>
        /// <param name="inputDto"></param>
        /// <returns></returns>
        public A01G200E07OutputDto DoWork(A01G200E07InputDto inputDto)
        {

            #region InputDTOの初期化

            // This runs before any inputDto field is read.
            StringChecks.InitializeDTO(inputDto);

            #endregion

            #region ファイル格納先の存在を確認します。
            
            try
            {
                // Relative folder paths in the settings resolve against the application folder.
                // Only a FileNotFoundException from the check is logged and turned into E0002; any
                // other exception propagates.
                System.IO.Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
                A01Util.FileExists(appSettingsAdapter.Data.HasseiSaikenshaSeikyuKakuninhyoTmpSaveFolder_Ver3);

            }
            catch (FileNotFoundException ex)
            {
                logger.Error(ex.Message, ex);
                throw new BizLogicException(
                    "BizLogicFailure", 
                    null, 
                    new List<ErrorInfo>() { new ErrorInfo("E0002", null, ErrorMessages.E0002, null) });

            }

            #endregion

            #region 対象データ0件チェック

            // An empty row list is rejected before any file is produced.
            if (inputDto.SaikenJohoList.Count == 0)
            {
                throw new BizLogicException(
                    "BizLogicFailure", 
                    null, 
                    new List<ErrorInfo>() { new ErrorInfo("W0028", null, WarnMessages.W0028, null) });
            }

            #endregion

            #region Step1：帳票作成用の引数設定

            // タイムスタンプ取得
            string timeStamp = DateTime.Now.ToString("yyyyMMddHHmmss");

            // ファイル出力先取得
            System.IO.Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            // The same folder is passed to Z99002 and returned to the caller.
            string fileSyutsuryokusaki = settingsAdapter.Data.FileShutsuryokuSaki;

            string csvOutput;
            // The settings flag decides whether a CSV file is also requested, and it is mapped to
            // the ARI or NASHI code.
            if (settingsAdapter.Data.SeikyuFileCsvShutsuryoku)
            {
                csvOutput = CommonCode.CSVFILESYUTSURYOKUUMUFLG_ARI;
            }
            else
            {
                csvOutput = CommonCode.CSVFILESYUTSURYOKUUMUFLG_NASHI;
            }

            // 入力データ格納先
            Z99002Input inputData = new Z99002Input();

            // 確認票作成有無フラグ
            inputData.KakuninhyoSakuseiUmuFlag = CommonCode.KAKUNINHYOSAKUSEIUMUFLG_ARI;

            // 帳票作成のファイル名として使用する
            inputData.CurrentDateTime = timeStamp;
            inputData.FileSyutsuryokusaki = fileSyutsuryokusaki;

            // 種別コード
            inputData.SbtCd = CommonCode.SYUBETSUCODE_HASSEI_SAIKENSYA_SEIKYU;

            // 請求日
            inputData.SeikyuDate = inputDto.HasseiKirokuDate.Substring(0, 10).Replace(SLASH, string.Empty);

            #region （利用者番号以下ー債権者側）

            // 利用者番号
            inputData.RiyoshaNo = inputDto.SaikenshaRiyoshaNo;

            // 利用者名カナ
            inputData.NameKana = inputDto.SaikenshaNameKana;

            // 金融機関コード
            inputData.BankCd = inputDto.SaikenshaBankCd;

            // 支店コード
            inputData.BranchCd = inputDto.SaikenshaBranchCd;

            // 預金種目
            inputData.YokinSyumoku = inputDto.SaikenshaKozaSbtCd;

            // 口座番号
            inputData.KozaNo = inputDto.SaikenshaKozaNo;

            #endregion
            // Step2

            // CSVファイル出力
            inputData.CsvFileSyutsuryokuUmuFlg = csvOutput;    // CSVファイル出力有無フラグ

            // 上頭制限有無フラグ
            inputData.JyotoSyuruiHanteiFlg = " ";

            // 送り状データ
            decimal kingakuCount = 0;
            // Each claim row becomes one detail, in list order, with the debtor fields copied
            // unchanged.
            foreach (SaikenJoho saikenJoho in inputDto.SaikenJohoList)
            {
                Z99002InputDetail loopPart = new Z99002InputDetail();

                // 【送り状データ】

                // 〔債務者〕利用者番号
                loopPart.RiyoshaNo = saikenJoho.SaimushaRiyoshaNo;

                // 〔債務者〕利用者カナ氏名
                loopPart.TorihikisakiName = saikenJoho.SaimushaName;

                // 金融機関コード
                loopPart.BankCd = saikenJoho.SaimushaBankCd;

                // 支店コード
                loopPart.BranchCd = saikenJoho.SaimushaBranchCd;

                // 預金種別
                loopPart.YokinSyumoku = saikenJoho.SaimushaKozaSbtCd;

                // 口座番号
                loopPart.KozaNo = saikenJoho.SaimushaKozaNo;

                // 債権金額
                decimal saikenKingaku = decimal.Parse(saikenJoho.SaikenKingaku, System.Globalization.NumberStyles.AllowThousands);
                // Amounts may carry thousands separators, so "1,250,000" parses to 1250000; any
                // other extra character, such as a sign or a decimal point, makes decimal.Parse
                // throw.
                kingakuCount += saikenKingaku;
                loopPart.SaikenKingaku = saikenKingaku;

                // 支払期日
                loopPart.ShiharaiKijitsu = saikenJoho.ShiharaiKijitsu.Substring(0, 10).Replace(SLASH, string.Empty);

                // 上頭制限有無フラグ
                loopPart.JotoSeigenUmuFlag = saikenJoho.JotoSeigenUmuFlag;

                // 記録番号は半角スペース20桁で固定
                loopPart.KirokuNo = string.Empty.PadLeft(20, WHITE_SPACE);

                // 保証／事前求償権確保フラグは半角スペース１桁固定
                loopPart.HosyoZuihanFlag = string.Empty.PadLeft(1, WHITE_SPACE);

                // 取引先依頼人参照番号
                loopPart.IraininRefNo = saikenJoho.IraininRefNo;



                // Besides the copied fields, each detail carries a record number of 20 spaces and
                // a flag of one space.
                inputData.LoopPartData.Add(loopPart);
            }

            // The count is taken from the details, so it equals the number of input rows.
            inputData.TotalCount = inputData.LoopPartData.Count.ToString();

            // The total must fit in twelve digits: two rows of 600,000,000,000 give
            // 1,200,000,000,000, which throws W0025 before MakeFiles is called.
            if (kingakuCount > 999999999999)
            {
                throw new BizLogicException(
                    "BizLogicFailure", 
                    null, 
                    new List<ErrorInfo>() { new ErrorInfo("W0025", null, WarnMessages.W0025, null) });
            }

            inputData.TotalAmt = kingakuCount;

            #endregion



            #region 帳票作成処理Z99002

            // 出力データ格納先
            Z99002Input outputData = new Z99002Input();

            // 帳票作成処理呼び出し
            Z99002Util.MakeFiles(inputData, outputData);

            #endregion Z99002帳票作成処理

            // Only the output folder is returned to the caller.
            return new A01G200E07OutputDto(){
                                 FileSyutsuryokuSaki = fileSyutsuryokusaki
                                                };
        }
    }
}
