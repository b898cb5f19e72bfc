/*
 * Builds the input for Z99002Util.MakeFiles from claim records already held in a DTO. DoWork first
 * checks that the confirmation sheet temp folder exists and that the record list is not empty. It
 * then copies the creditor fields into a header object and each record into a detail row, summing
 * the amounts as it goes. The sum is checked against a twelve-digit ceiling only after every row
 * is built. The caller gets back only the output folder.
 */
using System;
using System.Collections.Generic;
using Terasoluna.Logging;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using V01.ELDAREX.FR.Saiken.Dto;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V01.ELDAREX.FR.A01.Common;
using VALNOLIX.ELDAREX.FR.Common.Code;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Common.Utils;
using System.Windows.Forms;

using V01.ELDAREX.FR.Z99.Common;
using System.Globalization;
using System.IO;

namespace ClaimFile.Import.BizLogic
{
    /// <summary>
    /// 発生記録請求情報データ作成
    /// </summary>
    public class SeikyuConfirmationFileBizLogic
    {
        private const string COMMA = ",";

        /// <summary>
        /// Removed from dates so that a yyyy/MM/dd prefix becomes yyyyMMdd.
        /// </summary>
        private const string SLASH = "/";

        /// <summary>
        /// Pad character for RecordNo and HosyoZuihanFlag, which are written as blanks of fixed
        /// width.
        /// </summary>
        private const char WHITE_SPACE = ' ';

        private static ILogger logger = LogManager.GetLogger();

        private static SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();

        private static AppSettingsAdapter appSettingsAdapter = AppSettingsAdapter.GetInstance();

        /// <summary>
        /// 発生記録請求情報データ作成処理を行います。
        /// </summary>
        /// <param name="inputDto">DTOオブジェクト</param>
        /// <returns>
        /// 請求情報データが存在しない場合はエラーを返却する。<br/>
        /// 正常終了時は”OutputDto”を返却
        /// </returns>
        public DebtorRegisterOutputDto DoWork(DebtorRegisterInputDto inputDto)
        {
            // NULL対応
            StringChecks.InitializeDTO(inputDto);

            // 確認表一時保存フォルダの存在チェック
            try
            {
                // The folder setting may be a relative path, so the working directory is set to
                // the executable's folder before the check. A FileNotFoundException from the check
                // is logged and turned into E0002.
                Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
                A01Util.FileExists(appSettingsAdapter.Data.HasseiSaikenshaSeikyuKakuninhyoTmpSaveFolder);
            }
            catch (FileNotFoundException e)
            {
                logger.Error(e.Message, e);
                throw new BizLogicException(
                    "BizLogicFailure",
                    null,
                    new List<ErrorInfo>() { new ErrorInfo("E0002", null, ErrorMessages.E0002, null) });
            }
            // 請求情報データ0件チェック
            if (inputDto.SaikenJohoList.Count == 0)
            {
                // An empty list stops here with W0028, before any output data is prepared.
                throw new BizLogicException(
                    "BizLogicFailure",
                    null,
                    new List<ErrorInfo>() { new ErrorInfo("W0028", null, WarnMessages.W0028, null) }
                    );
            }


            // 現在日時を取得
            string dateNow = DateTime.Now.ToString("yyyyMMddHHmmss");

            // カレントディレクトリを実行ファイルのディレクトリに変更する
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            // ファイル出力先（設定ファイルより取得）
            string fileShutsuryokuSaki = settingsAdapter.Data.FileShutsuryokuSaki;

            // ファイル作成用の入力データ作成

            Z99002Input input = new Z99002Input();
            // These fixed values request the confirmation sheet, stamp the whole output with one
            // timestamp and set the same type code that the import side accepts in its header.
            input.KakuninhyoSakuseiUmuFlag = CommonCode.KAKUNINHYOSAKUSEIUMUFLG_ARI;
            input.CurrentDateTime = dateNow;
            input.FileSyutsuryokusaki = fileShutsuryokuSaki;
            input.TypeCode = CommonCode.SYUBETSUCODE_HASSEI_SAIKENSYA_SEIKYU;

            // 請求日
            input.SeikyuDate = inputDto.HasseiKirokuDate.Substring(0, 10).Replace(SLASH, string.Empty);

            // 債権者利用者番号
            input.RiyoshaNo = inputDto.SaikenshaRiyoshaNo;

            // 債権者氏名カナ
            input.NameKana = inputDto.SaikenshaNameKana;

            // 債権者金融機関コード
            input.BankCd = inputDto.SaikenshaBankCd;

            // 債権者店番
            input.BranchCd = inputDto.SaikenshaBranchCd;

            // 債権者預金種目
            input.YokinSyumoku = inputDto.SaikenshaKozaSbtCd;

            // 債権者口座番号
            input.AccountNo = inputDto.SaikenshaKozaNo;

            // 債権金額合計チェック用
            decimal totalAmt = 0;

            // 請求情報明細部
            foreach (SaikenJoho saikenJoho in inputDto.SaikenJohoList)
            {
                // Each record becomes one detail row, in list order.
                Z99002InputDetail detailData = new Z99002InputDetail();

                // 債務者利用者番号
                detailData.RiyoshaNo = saikenJoho.SaimushaRiyoshaNo;

                // 取引先名
                detailData.TorihikisakiName = saikenJoho.SaimushaName;

                // 債務者金融機関コード
                detailData.BankCd = saikenJoho.SaimushaBankCd;

                // 債務者店番
                detailData.BranchCd = saikenJoho.SaimushaBranchCd;

                // 債務者預金種目
                detailData.YokinSyumoku = saikenJoho.SaimushaKozaSbtCd;
                // 債務者口座番号
                detailData.AccountNo = saikenJoho.SaimushaKozaNo;

                // 債権金額
                decimal saikenAmt = decimal.Parse(saikenJoho.SaikenKingaku, NumberStyles.AllowThousands);
                // The amount was parsed just above with NumberStyles.AllowThousands, which accepts
                // digits with comma separators: "1,234,567" gives 1234567. A sign, decimal point
                // or surrounding space makes decimal.Parse throw.
                totalAmt = totalAmt + saikenAmt;
                // Below, the due date keeps only its first ten characters with slashes removed, so
                // a value shorter than ten characters throws.
                detailData.SaikenKingaku = saikenAmt;

                // 支払期日
                detailData.ShiharaiKijitsu = saikenJoho.ShiharaiKijitsu.Substring(0, 10).Replace(SLASH, string.Empty);

                // 譲渡制限有無フラグ
                detailData.JotoSeigenUmuFlag = saikenJoho.JotoSeigenUmuFlag;

                // 記録番号
                detailData.RecordNo = string.Empty.PadLeft(20, WHITE_SPACE);

                // 保証随伴フラグ
                detailData.HosyoZuihanFlag = string.Empty.PadLeft(1, WHITE_SPACE);

                // 依頼人参照番号
                detailData.IraininRefNo = saikenJoho.IraininRefNo;

                // TotalCount is taken from the size of this list once the loop ends.
                input.LoopPartData.Add(detailData);

            }
            // 債権合計件数
            input.TotalCount = input.LoopPartData.Count.ToString();

            // 債権金額合計
            // 合計金額チェック
            if (totalAmt > 999999999999)
            {
                // The total is checked only after every row is built. Anything above
                // 999,999,999,999 raises W0025, and MakeFiles is never called.
                throw new BizLogicException(
                    "BizLogicFailure",
                    null,
                    new List<ErrorInfo>() { new ErrorInfo("W0025", null, WarnMessages.W0025, null) }
                    );
            }
            input.TotalAmt = totalAmt;

            // MakeFiles receives an empty Z99002Input as its second argument, next to the filled
            // one.
            Z99002Input inputDtoTmp = new Z99002Input();

            // ファイル作成
            Z99002Util.MakeFiles(input, inputDtoTmp);

            // The output DTO gets only the output folder taken from the settings.
            DebtorRegisterOutputDto outputDto = new DebtorRegisterOutputDto();
            outputDto.FileSyutsuryokuSaki = fileShutsuryokuSaki;

            return outputDto;
        }


    }
}
