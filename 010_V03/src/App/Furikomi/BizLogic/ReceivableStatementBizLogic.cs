/*
 * Builds the input for the claim confirmation statement files from the claim records the user
 * selected, then hands it to Z99002Util.MakeFiles. It first sets the working folder and checks
 * that the temporary save folder exists, and it rejects an empty selection. It sorts each record
 * by its transfer kind into a partial list or a full list and keeps a running total for each.
 * SetParam then wraps each non-empty list in its own Z99002Input header. DoWork returns the
 * configured output folder to the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using Terasoluna.Logging;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using VALNOLIX.ELDAREX.FR.Common.Util;
using V03.ELDAREX.FR.A01.Common;
using Eldarex.Fr.ClaimAssignment.Dto;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Common.Utils;
using V03.ELDAREX.FR.Z99.Common;
namespace App.Furikomi.BizLogic
{
    /// <summary>
    /// 振分請求確認書ビジネスロジック
    /// </summary>
    public class ReceivableStatementBizLogic
    {
        #region 定数
        /// <summary>
        /// 半角スラッシュ
        /// </summary>
        private const string SLASH = "/";

        /// <summary>
        /// 半角スペース
        /// </summary>
        private const string WHITE_SPACE = " ";

        /// <summary>
        /// 半角スペースchar
        /// </summary>
        private const char WHITE_SPACE_CHAR = ' ';

        /// <summary>
        /// "0"
        /// </summary>
        private const string ZERO = "0";
        #endregion

        #region フィールド
        /// <summary>
        /// ロガー
        /// </summary>
        private static ILogger logger = LogManager.GetLogger();

        /// <summary>
        /// 設定アダプタ
        /// </summary>
        private static SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();

        /// <summary>
        /// アプリ設定アダプタ
        /// </summary>
        private static AppSettingsAdapter appSettingsAdapter = AppSettingsAdapter.GetInstance();
        #endregion

        #region public メソッド
        /// <summary>
        /// 振分請求確認書作成処理
        /// </summary>
        /// <param name="inputDto">画面表示DTOクラス</param>
        /// <returns>出力DTO</returns>
        public ReceivableStatementOutput DoWork(ReceivableStatementInput inputDto)
        {
            // null文字をトリム
            StringChecks.InitializeDTO(inputDto);

            // The working folder is set to the executable's folder before the existence check, so
            // a relative path in the setting resolves against the application rather than the
            // process's previous folder.
            try
            {
                //カレントフォルダを実行ファイルのあるフォルダに
                Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
                // ファイル入出力先があるか
                A01Util.FileExists(appSettingsAdapter.Data.JyotoSeikyuKakuninhyoTmpSaveFolder_Ver3);
            }
            catch (FileNotFoundException e)
            {
                // The missing-folder exception is logged with its stack here, because the caller
                // only receives error E0002.
                logger.Error(e.Message, e);
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("E0002", null, ErrorMessages.E0002, null) });
            }

            #region チェック処理

            // 選択レコードの0件判定(想定外のため、エラーメッセージID)
            if (inputDto.SaikenJohoList.Count == 0)
            {
                // An empty selection stops here with W0028, before any amount is parsed or any
                // file is requested.
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0028", null, WarnMessages.W0028, null) });
            }
            #endregion

            #region ユーティリティクラスを呼び出す準備

            #region 時刻取得
            // The timestamp is taken once and passed to both headers, so a partial file and a full
            // file made in one call carry the same 14-digit value.
            string currentDateTime = DateTime.Now.ToString("yyyyMMddHHmmss");
            #endregion

            #region ファイル格納先候補を求める

            // 現在からみてファイルを置いてあるはずのところに移動
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            // The working folder is reset before this setting is read, and the same value is
            // returned in the output DTO.
            string hozonsakiDirectory = settingsAdapter.Data.FileShutsuryokuSaki;

            //CSVファイルフラグ情報取得
            string CsvFileSyutsuryokuUmuFlg = "";
            // The boolean setting becomes one of two CommonCode flag values, which SetParam copies
            // into every header.
            if (settingsAdapter.Data.SeikyuFileCsvShutsuryoku)
            {
                CsvFileSyutsuryokuUmuFlg = CommonCode.CSVFILESYUTSURYOKUUMUFLG_ARI;
            }
            else
            {
                CsvFileSyutsuryokuUmuFlg = CommonCode.CSVFILESYUTSURYOKUUMUFLG_NASHI;
            }
            #endregion

            #region ユーティリティに渡すパラメータを作る

            #region 処理区分の列部分を作る
            // Partial-transfer records (JYOTOKBN_ICHIBU) go to the Bunkatsu list and sum, and
            // full-transfer records (JYOTOKBN_ZENGAKU) go to the Jyoto list and sum.
            IList<Z99002InputDetail> dataList_Bunkatsu = new List<Z99002InputDetail>();
            IList<Z99002InputDetail> dataList_Jyoto = new List<Z99002InputDetail>();
            decimal sum_Bunkatsu = 0;
            decimal sum_Jyoto = 0;

            // A record whose JotoKubun matches neither code is skipped, so it adds no detail and
            // nothing to either total.
            foreach (var param_saiken in inputDto.SaikenJohoList)
            {
                //処理区分判定
                if (CommonCode.JYOTOKBN_ICHIBU.Equals(param_saiken.JotoKubun))
                {
                    // Each detail takes the transferee's account fields from the screen DTO, and
                    // only the amount, record number and reference number come from the record
                    // itself.
                    Z99002InputDetail param = new Z99002InputDetail();
                    param.RiyoshaNo = inputDto.JotoRiyoshaNo;                           //利用者番号
                    param.TorihikisakiName = inputDto.JotosakiMei;                      //取引先名
                    param.BankCd = inputDto.JotoGinkoCode;                              //金融機関コード
                    param.BranchCd = inputDto.JotoShitenCode;                           //支店コード
                    param.YokinSyumoku = inputDto.JotoShubetsu;                         //預金種目
                    param.KozaNo = inputDto.JotoKozaBango;                              //口座番号
                    // Only thousands separators are allowed, so "1,234,567" parses to 1234567,
                    // while a sign, a decimal point, surrounding spaces, an empty string or null
                    // throw.
                    param.SaikenKingaku = decimal.Parse(param_saiken.JotoKingaku, System.Globalization.NumberStyles.AllowThousands);   //債権金額
                    // The due date is eight spaces and the restriction flag is one space, so these
                    // columns are blank-filled rather than empty.
                    param.ShiharaiKijitsu = string.Empty.PadLeft(8, WHITE_SPACE_CHAR); //支払期日
                    param.JotoSeigenUmuFlag = WHITE_SPACE;                              //譲渡制限の有無
                    param.KirokuNo = param_saiken.KirokuNo;                             //記録番号
                    param.HosyoZuihanFlag = inputDto.HoshoZuihanUmu;                    //保証随伴フラグ
                    param.IraininRefNo = param_saiken.IraininRefNo;                     //依頼人Ref.番号
                    dataList_Bunkatsu.Add(param);
                    sum_Bunkatsu += param.SaikenKingaku;
                }
                else if (CommonCode.JYOTOKBN_ZENGAKU.Equals(param_saiken.JotoKubun))
                {
                    Z99002InputDetail param = new Z99002InputDetail();
                    param.RiyoshaNo = inputDto.JotoRiyoshaNo;                              //利用者番号
                    param.TorihikisakiName = inputDto.JotosakiMei;                         //取引先名
                    param.BankCd = inputDto.JotoGinkoCode;                                 //金融機関コード
                    param.BranchCd = inputDto.JotoShitenCode;                              //支店コード
                    param.YokinSyumoku = inputDto.JotoShubetsu;                            //預金種目
                    param.KozaNo = inputDto.JotoKozaBango;                                 //口座番号
                    // Unlike the partial branch, a full-transfer record with an empty or null
                    // amount counts as 0 instead of failing to parse.
                    if (param_saiken.JotoKingaku == string.Empty || param_saiken.JotoKingaku == null)
                    {
                        param.SaikenKingaku = decimal.Parse(ZERO);                         //債権金額
                    }
                    else
                    {
                        param.SaikenKingaku = decimal.Parse(param_saiken.JotoKingaku, System.Globalization.NumberStyles.AllowThousands);
                    }
                    param.ShiharaiKijitsu = string.Empty.PadLeft(8, WHITE_SPACE_CHAR);    //支払期日
                    param.JotoSeigenUmuFlag = WHITE_SPACE;                                 //譲渡制限の有無
                    param.KirokuNo = param_saiken.KirokuNo;                                //記録番号
                    param.HosyoZuihanFlag = inputDto.HoshoZuihanUmu;                       //保証随伴フラグ
                    param.IraininRefNo = param_saiken.IraininRefNo;                        //依頼人Ref.番号
                    dataList_Jyoto.Add(param);
                    sum_Jyoto += param.SaikenKingaku;
                }
            }

            // The limit of 999,999,999,999 applies to each total on its own, so partial
            // 600,000,000,000 plus full 500,000,000,000 passes even though their sum is over it.
            if (new decimal(999999999999) < sum_Bunkatsu || new decimal(999999999999) < sum_Jyoto)
            {
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0025", null, WarnMessages.W0025, null) });
            }
            #endregion

            // Both headers start as new objects, so whichever one the branches below leave
            // unassigned is still a default Z99002Input and not null.
            Z99002Input param1 = new Z99002Input();
            Z99002Input param2 = new Z99002Input();

            //請求種類ごとにパラメータを作る
            if (0 < dataList_Bunkatsu.Count && dataList_Jyoto.Count == 0)
            {
                SetParam(inputDto, currentDateTime, hozonsakiDirectory, CommonCode.SYUBETSUCODE_BUNKATSU_SEIKYU, dataList_Bunkatsu, sum_Bunkatsu, out param1, CsvFileSyutsuryokuUmuFlg);
            }
            else if (dataList_Bunkatsu.Count == 0 && 0 < dataList_Jyoto.Count)
            {
                SetParam(inputDto, currentDateTime, hozonsakiDirectory, CommonCode.SYUBETSUCODE_JYOTO_SEIKYU, dataList_Jyoto, sum_Jyoto, out param1, CsvFileSyutsuryokuUmuFlg);
            }
            else if (0 < dataList_Bunkatsu.Count && 0 < dataList_Jyoto.Count)
            {
                // With both kinds present, param1 holds the partial claim and param2 the full
                // claim, each with its own total and count.
                SetParam(inputDto, currentDateTime, hozonsakiDirectory, CommonCode.SYUBETSUCODE_BUNKATSU_SEIKYU, dataList_Bunkatsu, sum_Bunkatsu, out param1, CsvFileSyutsuryokuUmuFlg);
                SetParam(inputDto, currentDateTime, hozonsakiDirectory, CommonCode.SYUBETSUCODE_JYOTO_SEIKYU, dataList_Jyoto, sum_Jyoto, out param2, CsvFileSyutsuryokuUmuFlg);
            }
            #endregion

            //ユーティリティに渡す
            Z99002Util.MakeFiles(param1, param2);

            #endregion

            // The output DTO carries only the folder the files were directed to, not the file
            // names or counts.
            ReceivableStatementOutput outputDto = new ReceivableStatementOutput();
            outputDto.FileSyutsuryokuSaki = hozonsakiDirectory;

            return outputDto;

        }

        /// <summary>
        /// SetParam builds one header per claim kind, and the out parameter replaces whatever
        /// object the caller passed in.
        /// </summary>
        private static void SetParam(ReceivableStatementInput inputDto, string currentDateTime, string hozonsakiDirectory, string sbtCd, IList<Z99002InputDetail> list, decimal totalAmt, out Z99002Input param, string CsvFileSyutsuryokuUmuFlg)
        {
            #region 定数を用意する

            #region 請求種類のCSVの列部分を作る

            // The header is created fresh here, so earlier values in the caller's variable do not
            // carry over.
            param = new Z99002Input();

            // The flag requesting the confirmation document is set on every header this method
            // builds.
            param.KakuninhyoSakuseiUmuFlag = CommonCode.KAKUNINHYOSAKUSEIUMUFLG_ARI;         //確認書作成有無フラグ
            #endregion

            //ユーティリティ
            param.CurrentDateTime = currentDateTime;                                        //現在時刻
            param.FileSyutsuryokusaki = hozonsakiDirectory;                                 //ファイル出力先
            // Slashes are stripped, so a date entered as yyyy/MM/dd becomes yyyyMMdd, and a null
            // value would throw here.
            param.SeikyuDate = inputDto.JotoKirokuDate.Replace(SLASH, string.Empty);        //請求日
            // The header takes the claimant's fields (Saikensha), while each detail carries the
            // transferee's fields (Joto).
            param.RiyoshaNo = inputDto.SaikenshaRiyoshaNo;                                  //利用者番号
            param.NameKana = inputDto.SaikenshaMeiKana;                                     //依頼会社名
            param.BankCd = inputDto.SaikenshaGinkoCode;                                     //金融機関コード
            param.BranchCd = inputDto.SaikenshaShitenCode;                                  //支店コード
            param.YokinSyumoku = inputDto.SaikenshaShubetsu;                                //預金種目
            param.KozaNo = inputDto.SaikenshaKozaBango;                                     //口座番号
            param.SbtCd = sbtCd;                                                            //請求種類
            param.TotalAmt = totalAmt;                                                      //請求金額
            // The count is passed as text, so a list of three records gives "3".
            param.TotalCount = list.Count.ToString();                                       //件数
            param.CsvFileSyutsuryokuUmuFlg = CsvFileSyutsuryokuUmuFlg;                      //CSVファイル出力有無
            // Each header holds only one claim kind, so the single-kind flag is set even when
            // DoWork builds two headers.
            param.JyotoSyuruiHanteiFlg = CommonCode.JYOTOSYURUIHANTEIFLAG_TANITSU;          //譲渡種類判定フラグ
            foreach (var i in list)
            {
                // Details are appended in the order they appeared in the selection, and that order
                // is what MakeFiles receives.
                param.LoopPartData.Add(i);
            }
            #endregion
        }
        #endregion
    }
}
