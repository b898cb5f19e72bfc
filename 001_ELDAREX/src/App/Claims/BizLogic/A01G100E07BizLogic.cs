/*
 * Builds a payment-request input from one debtor's entry and a list of claim rows, then passes it
 * to Z99002Util.MakeFiles and returns the configured output folder. The steps run in a fixed
 * order: check the temporary save folder, reject an empty claim list, and fill the header from the
 * debtor fields. Each claim row is then converted to a detail line while the amounts are summed.
 * Finally the sum is capped before anything is handed on for file creation. Every rejection is
 * raised as a BizLogicException carrying a single ErrorInfo code.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ELDAREX.FR.A01.Common;
using ELDAREX.FR.IkkatsuSeikyu.Dto;
using Terasoluna.BizLogic;
using ELDAREX.FR.Common.Messages;
using Terasoluna.ExceptionHandling;
using ELDAREX.FR.Common.Utils;
using ELDAREX.FR.Common.Settings;
using ELDAREX.FR.Common.Code;
using ELDAREX.FR.Z99.Common;
using System.Globalization;

namespace App.Claims.BizLogic
{
    /// <summary>
    /// 証券情報の入力内容を基に、支払依頼ファイル、エラーリスト出力用ファイル及び依頼書を作成し、
    /// 委託者情報入力画面Aに遷移するビジネスロジック
    ///</summary>
    public class A01G100E07BizLogic
    {
        /// <summary>
        /// カンマ
        /// </summary>
        private const string COMMA = ",";

        /// <summary>
        /// 半角スラッシュ
        /// </summary>
        private const string SLASH = "/";

        /// <summary>
        /// fill white space char
        /// </summary>
        private const char WHITE_SPACE = ' ';

        /// <summary>
        /// ログクラスのインスタンスを取得
        /// </summary>
        private static Terasoluna.Logging.ILogger logger = Terasoluna.Logging.LogManager.GetLogger();

        /// <summary>アプリケーション設定ファイルのAdapter</summary>
        private static SettingsAdapter settingAdapter = SettingsAdapter.GetInstance();
        /// <summary>
        /// Two settings sources are used: this one supplies the temporary save folder checked
        /// first, while settingAdapter supplies the output destination placed in the request and
        /// returned.
        /// </summary>
        private static AppSettingsAdapter appSettingsAdapter = AppSettingsAdapter.GetInstance();

        /// <summary>
        /// 請求ファイルを作成し、出力先を格納したDtoを生成
        /// </summary>
        /// <param name="inputDto">SaikenImportInputDto</param>
        /// <returns></returns>
        public A01G100E07OutputDto DoWork(SaikenImportInputDto inputDto)
        {
            // 半角スペースのみの入力データをnullに変換
            StringChecks.InitializeDTO(inputDto);

            // The working directory is reset to the application base first, so any relative folder
            // path in the settings resolves against the application folder rather than wherever
            // the process started.
            try
            {
                //保存場所(フォルダ)が存在しなければ、作成する
                Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
                A01Util.FileExists(appSettingsAdapter.Data.HasseiSaimushaSeikyuKakuninhyoTmpSaveFolder);
            }
            catch (FileNotFoundException ex)
            {
                // Only FileNotFoundException is converted, into E0002, after being logged; any
                // other exception from the folder check propagates unchanged.
                logger.Error(ex.Message, ex);
                throw new BizLogicException(
                    "BizLogicFailure",
                    null,
                    new List<ErrorInfo>() { new ErrorInfo("E0002", null, ErrorMessages.E0002) });
            }

            // The folder check runs before this test, so an empty list yields W0028 only once the
            // folder is known to be usable; the list itself must be non-null.
            if (inputDto.SaikenJohoList.Count == 0)
            {
                throw new BizLogicException(
                    "BizLogicFailure",
                    null,
                    new List<ErrorInfo>() { new ErrorInfo("W0028", null, WarnMessages.W0028) });
            }

            // 作成日付
            var createdDateTime = DateTime.Now.ToString("yyyyMMddHHmmss");

            // Temp保存場所
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            // The same setting value goes both into the request and into the returned DTO, so the
            // caller learns where the files were directed.
            var outFolderConfigSetting = settingAdapter.Data.FileShutsuryokuSaki;

            // 発行記録情報明細部
            Z99002Input z99002Input = new Z99002Input();

            z99002Input.KakuninhyoSakuseiUmuFlag = CommonCode.KAKUNINHYOSAKUSEIUMUFLG_ARI; //確認票作成有無
            z99002Input.CurrentDateTime = createdDateTime;//作成日時
            z99002Input.FileSyutsuryokusaki = outFolderConfigSetting;

            // ヘッダー情報
            z99002Input.SbtCd = CommonCode.SYUBETSUCODE_HASSEI_SAIMUSYA_SEIKYU;// 種別コード
            // The first ten characters are taken and the slashes are stripped, so a value shaped
            // "yyyy/MM/dd..." becomes the eight-digit "yyyyMMdd". A value shorter than ten
            // characters throws ArgumentOutOfRangeException.
            z99002Input.SeikyuDate = inputDto.HasseiKirokuDate.Substring(0, 10).Replace(SLASH, string.Empty);// 請求日
            z99002Input.RiyoshaNo = inputDto.SaimushaRiyoshaNo;// 利用者番号
            z99002Input.NameKana = inputDto.SaimushaNameKana; // 振込依頼人名
            z99002Input.BankCd = inputDto.SaimushaBankCd; // 委託者　銀行コード
            z99002Input.BranchCd = inputDto.SaimushaBranchCd; // 委託者　支店コード
            z99002Input.YokinSyumoku = inputDto.SaimushaKozaSbtCd; // 預金種目コード
            z99002Input.KozaNo = inputDto.SaimushaKozaNo; // 口座番号

            decimal totalKingaku = 0;
            foreach (SaikenJoho saikenJoho in inputDto.SaikenJohoList)
            {
                //--- 発行記録情報明細部情報を作成
                Z99002InputDetail inputDetail = new Z99002InputDetail();

                inputDetail.RiyoshaNo = saikenJoho.SaikenshaRiyoshaNo; // 1-4：債権者：利用者番号
                inputDetail.TorihikisakiName = saikenJoho.SaikenshaName; // 5-54：債権者：取引先名
                inputDetail.BankCd = saikenJoho.SaikenshaBankCd; // 55-57：債権者：委託者銀行
                inputDetail.BranchCd = saikenJoho.SaikenshaBranchCd; // 58-61：債権者：委託者支店
                inputDetail.YokinSyumoku = saikenJoho.SaikenshaKozaSbtCd; // 62-62：債権者：預金科目
                inputDetail.KozaNo = saikenJoho.SaikenshaKozaNo; // 63-69：債権者：口座番号        
                // Only thousands separators of the current culture are allowed, so "1,234,000"
                // parses to 1234000. A sign, decimal point or surrounding whitespace makes
                // decimal.Parse throw FormatException, which is not caught here.
                var kingaku = decimal.Parse(saikenJoho.SaikenKingaku, NumberStyles.AllowThousands);

                totalKingaku += kingaku;
                inputDetail.SaikenKingaku = kingaku; // 70-81：債権金額
                inputDetail.ShiharaiKijitsu = saikenJoho.ShiharaiKijitsu.Substring(0, 10).Replace(SLASH, string.Empty);// 82-89：支払期日
                inputDetail.JotoSeigenUmuFlag = saikenJoho.JotoSeigenUmuFlag; // 90-90：譲渡制限フラグ
                // Record number and guarantee flag are filled with spaces of exactly their column
                // widths (20 and 1), matching positions 91-110 and 111.
                inputDetail.KirokuNo = string.Empty.PadLeft(20, WHITE_SPACE);// 91-110：記録番号
                inputDetail.HosyoZuihanFlag = string.Empty.PadLeft(1, WHITE_SPACE);// 111-111：保証随伴フラグ
                inputDetail.IraininRefNo = saikenJoho.IraininRefNo; //112～151：依頼人Ｒｅｆ．Ｎｏ．

                z99002Input.LoopPartData.Add(inputDetail);
            }

            // The count comes from the detail list after the loop, so it equals the number of
            // claim rows.
            z99002Input.TotalCount = z99002Input.LoopPartData.Count.ToString();

            // The cap 999,999,999,999 is the largest twelve-digit value, matching the
            // twelve-character total field. It is checked only after every row has been parsed, so
            // no files are made when it is exceeded.
            if (totalKingaku > 999999999999)
            {
                throw new BizLogicException(
                        "BizLogicFailure",
                        null,
                        new List<ErrorInfo>() { new ErrorInfo("W0025", null, WarnMessages.W0025) });
            }
            z99002Input.TotalAmt = totalKingaku; // 61-72：合計金額

            // ここから処理
            Z99002Input z99002InputTemp = new Z99002Input();
            // A freshly created, empty Z99002Input is passed alongside the filled one.
            Z99002Util.MakeFiles(z99002Input, z99002InputTemp);

            return new A01G100E07OutputDto
            {
                FileSyutsuryokuSaki = outFolderConfigSetting
            };
        }
    }
}
