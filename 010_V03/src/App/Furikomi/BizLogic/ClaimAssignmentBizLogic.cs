/*
 * Builds the inputs for the transfer-request file creation from the claims chosen on the
 * multi-inquiry claim list screen, then hands them to Z99002Util.MakeFiles. DoWork first checks
 * the temporary save folder and rejects an empty claim list. It then sorts each claim by its
 * transfer kind into a partial-transfer list or a full-transfer list, summing each list's amounts
 * and rejecting either total above the 12-digit maximum. SetParam copies the creditor fields
 * shared by every claim, the processing kind and one list into a Z99002Input, at most twice, one
 * per kind. The returned DTO carries only the output folder path.
 */
using System;
using System.Collections.Generic;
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
using System.IO;

namespace App.Furikomi.BizLogic
{
    /// <summary>
    /// 複数照会債権一覧画面-CSVファイル作成ビジネスロジック
    /// </summary>
    public class ClaimAssignmentBizLogic
    {
        /// <summary>
        /// ロガー
        /// </summary>
        private static ILogger logger = LogManager.GetLogger();

        /// <summary>
        /// 設定
        /// </summary>
        private static SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();

        /// <summary>
        /// アプリケーション設定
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

        /// <summary>
        /// 半角スペース文字
        /// </summary>
        private const char WHITE_SPACE_CHAR = ' ';

        /// <summary>
        /// 0
        /// </summary>
        private const string ZERO = "0";

        /// <summary>
        /// 複数照会債権一覧画面-CSVファイル作成ビジネスロジック処理
        /// </summary>
        /// <param name="inputDto">入力パラメータDto</param>
        /// <returns>戻り値Dto</returns>
        public ClaimAssignmentOutputDto DoWork(ClaimAssignmentInputDto inputDto)
        {
            // Runs before any field of inputDto is read, so every later access sees the DTO after
            // this step.
            StringChecks.InitializeDTO(inputDto);

            // 譲渡請求複数確認票の一時保存フォルダが存在するかチェックします
            try
            {
                // フォルダを絶対パスで指定するために、カレントディレクトリを実行ファイルと同じ場所に設定
                System.IO.Directory.SetCurrentDirectory(System.AppDomain.CurrentDomain.BaseDirectory);

                // The current directory is process-wide state, and it is set again below before
                // the output folder setting is read. Only a FileNotFoundException from this check
                // becomes error E0002; any other exception passes up unchanged.
                A01Util.FileExists(appSettingsAdapter.Data.JyotoSeikyuFukusuKakuninhyoTmpSaveFolder_Ver3);
            }
            catch (FileNotFoundException ex)
            {
                // The original exception is logged with its stack before it is replaced, because
                // the thrown BizLogicException carries only the error code and message.
                logger.Error(ex.Message, ex);
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("E0002", null, ErrorMessages.E0002, null) });
            }

            // Runs after the folder check, so a missing folder is reported ahead of an empty
            // selection.
            if (inputDto.SaikenJohoList.Count == 0)
            {
                // Warning W0028 is raised when no claims were passed, so no files are attempted.
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0028", null, WarnMessages.W0028, null) });
            }

            // 現在日時
            string currentDateTime = System.DateTime.Now.ToString("yyyyMMddHHmmss");

            // フォルダを絶対パスで指定するために、カレントディレクトリを実行ファイルと同じ場所に設定
            System.IO.Directory.SetCurrentDirectory(System.AppDomain.CurrentDomain.BaseDirectory);

            // 出力ファイル保存先
            string hozonsakiDirectory = settingsAdapter.Data.FileShutsuryokuSaki;

            // 照（様式４４）CSVファイル出力有無フラグ
            string CsvFileSyutsuryokuUmuFlg;
            // The setting chooses between the "present" and "absent" CSV output flags, and that
            // one flag value goes into every Z99002Input built below.
            if (settingsAdapter.Data.SeikyuFileCsvShutsuryoku)
            {
                // 有り
                CsvFileSyutsuryokuUmuFlg = CommonCode.CSVFILESYUTSURYOKUUMUFLG_ARI;
            }
            else
            {
                // 無し
                CsvFileSyutsuryokuUmuFlg = CommonCode.CSVFILESYUTSURYOKUUMUFLG_NASHI;
            }            

            // Claims whose JotoKubun matches neither the partial nor the full transfer code go
            // into neither list and are left out of the totals.
            List<Z99002InputDetail> partSaikenList = new List<Z99002InputDetail>();
            List<Z99002InputDetail> zengakuSaikenList = new List<Z99002InputDetail>();

            // Separate running totals per kind, so each kind is checked against the maximum on its
            // own and passed to SetParam as that request's TotalAmt.
            decimal allPartSaikenTotalAmt = 0;
            decimal allZengakuSaikenTotalAmt = 0;

            foreach (var item in inputDto.SaikenJohoList)
            {
                if (CommonCode.JYOTOKBN_ICHIBU.Equals(item.JotoKubun))
                {
                    Z99002InputDetail detail = new Z99002InputDetail();

                    detail.RiyoshaNo = item.JotoRiyoshaNo;
                    detail.TorihikisakiName = item.JotosakiMei;
                    detail.BankCd = item.JotoGinkoCode;
                    detail.BranchCd = item.JotoShitenCode;
                    detail.YokinSyumoku = item.JotoShubetsu;
                    detail.KozaNo = item.JotoKozaBango;
                    // AllowThousands accepts digits with comma group separators, so "1,234,567"
                    // becomes 1234567. A sign, decimal point or surrounding space in the amount
                    // text makes Parse throw.
                    detail.SaikenKingaku = decimal.Parse(item.JotoKingaku, System.Globalization.NumberStyles.AllowThousands);
                    // Payment date and transfer-restriction flag get fixed blank values, eight
                    // half-width spaces and one space, for every detail of either kind.
                    detail.ShiharaiKijitsu = string.Empty.PadLeft(8, WHITE_SPACE_CHAR);
                    detail.JotoSeigenUmuFlag = WHITE_SPACE;
                    detail.KirokuNo = item.KirokuNo;
                    detail.HosyoZuihanFlag = inputDto.HoshoZuihanUmu;
                    detail.IraininRefNo = item.IraininRefNo;

                    partSaikenList.Add(detail);

                    allPartSaikenTotalAmt += detail.SaikenKingaku;
                }
                else if (CommonCode.JYOTOKBN_ZENGAKU.Equals(item.JotoKubun))
                {
                    Z99002InputDetail detail = new Z99002InputDetail();

                    detail.RiyoshaNo = item.JotoRiyoshaNo;
                    detail.TorihikisakiName = item.JotosakiMei;
                    detail.BankCd = item.JotoGinkoCode;
                    detail.BranchCd = item.JotoShitenCode;
                    detail.YokinSyumoku = item.JotoShubetsu;
                    detail.KozaNo = item.JotoKozaBango;

                    // Only in the full-transfer branch is a null or empty amount accepted, as
                    // zero.
                    if(item.JotoKingaku == string.Empty || item.JotoKingaku == null)
                    {
                        // A blank amount adds 0 to allZengakuSaikenTotalAmt, so the claim still
                        // counts in TotalCount without changing the total.
                        detail.SaikenKingaku = decimal.Parse(ZERO);
                    }
                    else
                    {
                        detail.SaikenKingaku = decimal.Parse(item.JotoKingaku, System.Globalization.NumberStyles.AllowThousands);
                    }
                    
                    detail.ShiharaiKijitsu = string.Empty.PadLeft(8, WHITE_SPACE_CHAR);
                    detail.JotoSeigenUmuFlag = WHITE_SPACE;
                    detail.KirokuNo = item.KirokuNo;
                    detail.HosyoZuihanFlag = inputDto.HoshoZuihanUmu;
                    detail.IraininRefNo = item.IraininRefNo;

                    zengakuSaikenList.Add(detail);

                    allZengakuSaikenTotalAmt += detail.SaikenKingaku;
                }
            }

            // 一部譲渡・全額譲渡それぞれの債権金額合計が999999999999を超えている場合はエラー
            decimal maxAmt = new decimal(999999999999);
            // The limit is tested only after every claim is summed, and per kind. A partial total
            // of 999,999,999,999 passes, while 1,000,000,000,000 raises W0025 even when the other
            // total is small.
            if (maxAmt < allPartSaikenTotalAmt || maxAmt < allZengakuSaikenTotalAmt)
            {
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0025", null, WarnMessages.W0025, null) });
            }            

            // When only full-transfer claims exist, they go into partZ99002Input with the
            // transfer-request code, and zengakuZ99002Input stays as constructed here. When claims
            // of neither kind exist, both objects reach MakeFiles as constructed here.
            Z99002Input partZ99002Input = new Z99002Input();
            Z99002Input zengakuZ99002Input = new Z99002Input();

            // 出力パラメータ：部分_処理種別(請求)
            if (0 < partSaikenList.Count && zengakuSaikenList.Count == 0)
            {
                // 部分譲渡通知(請求)
                SetParam(inputDto, currentDateTime, hozonsakiDirectory, CommonCode.SYUBETSUCODE_BUNKATSU_SEIKYU, partSaikenList, allPartSaikenTotalAmt, out partZ99002Input, CsvFileSyutsuryokuUmuFlg);
            }
            else if(partSaikenList.Count == 0 && 0 < zengakuSaikenList.Count)
            {
                // 譲渡通知(請求)
                SetParam(inputDto, currentDateTime, hozonsakiDirectory, CommonCode.SYUBETSUCODE_JYOTO_SEIKYU, zengakuSaikenList, allZengakuSaikenTotalAmt, out partZ99002Input, CsvFileSyutsuryokuUmuFlg);
            }
            else if (0 < partSaikenList.Count && 0 < zengakuSaikenList.Count)
            {
                // 部分譲渡通知(請求)
                SetParam(inputDto, currentDateTime, hozonsakiDirectory, CommonCode.SYUBETSUCODE_BUNKATSU_SEIKYU, partSaikenList, allPartSaikenTotalAmt, out partZ99002Input, CsvFileSyutsuryokuUmuFlg);
                // 譲渡通知(請求)
                SetParam(inputDto, currentDateTime, hozonsakiDirectory, CommonCode.SYUBETSUCODE_JYOTO_SEIKYU, zengakuSaikenList, allZengakuSaikenTotalAmt, out zengakuZ99002Input, CsvFileSyutsuryokuUmuFlg);
            }

            // ファイル作成（譲渡通知請求書・部分譲渡通知請求書）
            // 確認票pdf・照（様式44）csvの作成判定
            Z99002Util.MakeFiles(partZ99002Input, zengakuZ99002Input);

            //戻り値
            var outputDto = new ClaimAssignmentOutputDto()
            {
                // 出力ファイル保存先
                FileSyutsuryokuSaki = hozonsakiDirectory
            };

            // The caller gets back only the configured destination folder. File names and results
            // of MakeFiles are not returned.
            return outputDto;
        }
        
        /// <summary>
        /// Z99002：ファイル作成（譲渡通知請求書・部分譲渡通知請求書）入力パラメータセット処理
        /// </summary>
        /// <param name="inputDto">入力パラメータDto</param>
        /// <param name="currentDateTime">現在日時</param>
        /// <param name="hozonsakiDirectory">ファイル作成場所</param>
        /// <param name="sbtCd">処理種別</param>
        /// <param name="list">入力パラメータ明細</param>
        /// <param name="totalAmt">債権金額合計</param>
        /// <param name="param">ファイル作成（譲渡通知請求書・部分譲渡通知請求書）入力パラメータ</param>
        /// <param name="CsvFileSyutsuryokuUmuFlg">CSVファイル出力有無フラグ</param>
        private static void SetParam(
    		ClaimAssignmentInputDto inputDto,
            string currentDateTime,
    		string hozonsakiDirectory,
    		string sbtCd,
    		IList<Z99002InputDetail> list,
            decimal totalAmt,
    		out Z99002Input param, 
            string CsvFileSyutsuryokuUmuFlg)
        {
            // The out parameter is always replaced with a new object, so whatever the caller held
            // before the call is discarded.
            param = new Z99002Input();

            param.KakuninhyoSakuseiUmuFlag = CommonCode.KAKUNINHYOSAKUSEIUMUFLG_ARI;
            param.CurrentDateTime = currentDateTime;
            param.FileSyutsuryokusaki = hozonsakiDirectory;    // ファイル出力先（ボタン）選択パス
            // Every slash is removed, so a YYYY/MM/DD value becomes YYYYMMDD. The creditor fields
            // below come from the screen-level DTO and are the same for both requests.
            param.SeikyuDate = inputDto.JotoKirokuDate.Replace(SLASH, string.Empty);  // 譲渡記録日（スラッシュを除去したYYYYMMDD）
            param.RiyoshaNo = inputDto.SaikenshaRiyoshaNo;          // 利用者番号
            param.NameKana = inputDto.SaikenshaNameKana;         // 口座名義人（カナ）
            param.BankCd = inputDto.SaikenshaBankCd;            // 金融機関コード
            param.BranchCd = inputDto.SaikenshaBranchCd;          // 支店コード
            param.YokinSyumoku = inputDto.SaikenshaShubetsu;          // 預金種目
            param.KozaNo = inputDto.SaikenshaKozaNo;    // 債権口座番号
            param.SbtCd = sbtCd;
            param.TotalAmt = totalAmt;
            // The count is stored as text, for example "3" for three details, and equals the
            // number of entries added to LoopPartData below.
            param.TotalCount = list.Count.ToString();
            param.CsvFileSyutsuryokuUmuFlg = CsvFileSyutsuryokuUmuFlg;
            param.JyotoSyuruiHanteiFlg = CommonCode.JYOTOSYURUIHANTEIFLAG_FUKUSU;

            // Details are appended in the order the claims appeared in SaikenJohoList. Each one
            // belongs to exactly one request, since a claim enters only one of the two lists.
            foreach (Z99002InputDetail tmpItem in list)
            {
                param.LoopPartData.Add(tmpItem);
            }
        }
    }
}
