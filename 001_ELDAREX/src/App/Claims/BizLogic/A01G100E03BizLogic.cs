/*
 * Reads an uploaded comma-separated file whose first line is a debtor header and whose remaining
 * lines are claim rows, checks it, and fills an A01G100E03OutputDto. DoWork drives the flow. It
 * reads the header and passes it through CheckHeader (which calls IsValidHeader) and then
 * SetHeaderInfo. For each later line it calls CheckDataInfo (which calls IsValidData) before
 * SetDataInfo appends a SaikenJoho. Each check must run before its matching Set method, because
 * the Set methods index fields without any length test. The first bad line or field raises a
 * BizLogicException carrying one ErrorInfo, so the DTO is returned only for a file that passes
 * completely.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using Microsoft.VisualBasic.FileIO;
using Terasoluna.Logging;
using ELDAREX.FR.Common.Messages;
using ELDAREX.FR.Common.Code;
using ELDAREX.FR.Common.Settings;
using ELDAREX.FR.Common.Utils;
using ELDAREX.FR.IkkatsuSeikyu.Dto;
using ELDAREX.FR.A01.Common;

namespace App.Claims.BizLogic
{
    /// <summary>
    /// A01G100E03で使用するビジネスロジッククラス。
    /// </summary>
    public class A01G100E03BizLogic
    {
        // ロガー定義
        private static ILogger logger = LogManager.GetLogger();

        // 設定アダプタ
        private static SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();

        /// <summary>
        /// ビジネスロジックを実行。
        /// </summary>
        /// <param name="inputDto">入力データDto</param>
        /// <returns>出力データDto</returns>
        public A01G100E03OutputDto DoWork(A01G100E03InputDto inputDto)
        {
            // Created before parsing so the Set methods can fill it in file order; it leaves this
            // method only through the return after every line has passed.
            A01G100E03OutputDto a01Dto = new A01G100E03OutputDto();

            string fileName = inputDto.TmpFileName;
            // The file is decoded with the code page given to Encoding.GetEncoding, so the kana
            // and digit checks see the characters as that encoding reads them; the using block
            // closes the file on the success path and on every exception path.
            using (TextFieldParser parser = new TextFieldParser(fileName, Encoding.GetEncoding(932)))
            {
                parser.TextFieldType = FieldType.Delimited;
                parser.SetDelimiters(new string[] { "," });
                // A quoted field may contain commas without being split into extra fields.
                parser.HasFieldsEnclosedInQuotes = true;
                // Spaces are kept, so padding counts towards the length limits below; for example
                // " 123" is four characters and fails the three-character branch code limit.
                parser.TrimWhiteSpace = false;

                try
                {
                    // Starting from an empty array instead of null means an empty file reaches
                    // CheckHeader with zero fields and fails its field count check, rather than
                    // failing with a null reference.
                    string[] headerFields = new string[] {};
                    // CSVファイルから１行読み取る
                    if (!parser.EndOfData)
                    {
                        headerFields = parser.ReadFields();
                    }
                    // ヘッダ項目数チェック
                    CheckHeader(headerFields);
                    // ファイル情報とヘッダ情報を読み込む
                    SetHeaderInfo(a01Dto, fileName, headerFields);

                    // Zero-based count of data lines read so far; it feeds the line limit in
                    // CheckDataInfo and shows afterwards whether any claim line existed.
                    int rowNum = 0;
                    while (!parser.EndOfData)
                    {
                        // ReadFields throws MalformedLineException for a line it cannot parse,
                        // such as one with an unclosed quote; the catch below turns that into the
                        // W0012 error.
                        string[] dataFields = parser.ReadFields();
                        // ボディ項目数チェック
                        CheckDataInfo(dataFields, rowNum);
                        // Runs only after CheckDataInfo has returned, so SetDataInfo can rely on
                        // the line having 9 or 10 fields.
                        SetDataInfo(a01Dto, dataFields);

                        // Incremented after the line is stored, so here rowNum equals the number
                        // of claims in SaikenJohoList.
                        rowNum++;
                    }

                    //データが読込まれなかった場合
                    if (rowNum < 1)
                    {
                        // A file with only a header line ends here, after its header has already
                        // been checked and stored in the DTO.
                        ErrorInfo errInfo = new ErrorInfo("W0024", null, WarnMessages.W0024, null);
                        List<ErrorInfo> errInfoList = new List<ErrorInfo>();
                        errInfoList.Add(errInfo);
                        throw new BizLogicException("BizLogicFailure", null, errInfoList);
                    }
                    
                    // 発生記録日を日付形式(yyyy/mm/dd)に変換
                    a01Dto.HasseiKirokuDate = A01Util.FormatDateStr(a01Dto.HasseiKirokuDate);
                    // 債権情報Dtoリスト（SaikenJohoList内のインスタンス）から情報を読み込んで加工
                    foreach (SaikenJoho saikenJoho in a01Dto.SaikenJohoList)
                    {
                        // Amounts and dates are reformatted only after every line has been
                        // checked, so a failing file never reaches these A01Util formatters.
                        saikenJoho.SaikenKingaku = A01Util.FormatKingakuStr(saikenJoho.SaikenKingaku);
                        // The payment date has already gone through A01Util.SetDate in
                        // SetDataInfo; it is formatted here the same way as the header date above.
                        saikenJoho.ShiharaiKijitsu = A01Util.FormatDateStr(saikenJoho.ShiharaiKijitsu);
                    }
                    return a01Dto;
                }
                catch (MalformedLineException)
                {
                    // Only the parser's MalformedLineException is caught; the BizLogicExceptions
                    // thrown by the checks pass through this catch unchanged.
                    ErrorInfo errInfo = new ErrorInfo("W0012", null, WarnMessages.W0012, null);
                    List<ErrorInfo> errInfoList = new List<ErrorInfo>();
                    errInfoList.Add(errInfo);
                    throw new BizLogicException("BizLogicFailure", null, errInfoList);
                }
            }
        }

        /// <summary>
        /// ヘッダ項目をチェック
        /// </summary>
        /// <param name="headerFields"></param>
        private void CheckHeader(string[] headerFields)
        {
            // 項目が８個未満ならErrorInfo返却
            if (headerFields.Length < 8)
            {
                // Fewer than eight fields includes the empty-file case, where headerFields has
                // length zero; the line number in the message is 1 because the header is always
                // the first line.
                ErrorInfo errInfo = new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, "項目数", 1), null);
                List<ErrorInfo> errInfoList = new List<ErrorInfo>();
                errInfoList.Add(errInfo);
                throw new BizLogicException("BizLogicFailure", null, errInfoList);
            }

            // 項目が９個以上で、９個目以降に空白でない値があれば、ErrorInfo返却
            for (int i = 8; i < headerFields.Length; i++)
            {
                // Extra header columns are accepted only while empty, so a header ending in two
                // trailing commas gives ten fields, the last two empty, and still passes.
                if (!string.IsNullOrEmpty(headerFields[i]))
                {
                    ErrorInfo errInfo = new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, "項目数", 1), null);
                    List<ErrorInfo> errInfoList = new List<ErrorInfo>();
                    errInfoList.Add(errInfo);
                    throw new BizLogicException("BizLogicFailure", null, errInfoList);
                }
            }
            // ヘッダ８項目のフォーマットチェック
            string errorItemName = null;
            // Reached only with at least eight fields, which IsValidHeader needs because it reads
            // indexes 0 to 7.
            if (!IsValidHeader(headerFields, out errorItemName))
            {
                ErrorInfo errInfo = new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, errorItemName, 1), null);
                List<ErrorInfo> errInfoList = new List<ErrorInfo>();
                errInfoList.Add(errInfo);
                throw new BizLogicException("BizLogicFailure", null, errInfoList);
            }
        }

        /// <summary>
        /// ヘッダ情報のフォーマットチェック
        /// </summary>
        /// <param name="headerFields">ヘッダ情報の配列</param>
        /// <param name="errorItemName">エラー項目名</param>
        /// <returns>true:フォーマットチェックOK、false:フォーマットチェックNG</returns>
        private bool IsValidHeader(string[] headerFields, out string errorItemName)
        {
            // 各項目値取得
            string shubetsuCode = headerFields[0];
            // Indexes 0 to 7 are read with no length test; CheckHeader has already guaranteed at
            // least eight fields.
            string hasseiKirokuDate = headerFields[1];
            string saimushaRiyoshaNo = headerFields[2];
            string saimushaNameKana = headerFields[3];
            string saimushaBankCd = headerFields[4];
            string saimushaBranchCd = headerFields[5];
            string saimushaKozaSbtCd = headerFields[6];
            string saimushaKozaNo = headerFields[7];
            // Stays null unless a branch below sets it; the else-if chain stops at the first
            // failing item, so only one item name is reported even when several are wrong.
            errorItemName = null;

            // 種別コード ：半角英数
            if (!shubetsuCode.Equals(CommonCode.CSVFILESYUBETSUCODE_HASSEI_SAIMUSYA_SEIKYU))
            {
                // The type code must match the CommonCode constant exactly, including case and
                // spacing, because string.Equals(string) compares ordinally.
                errorItemName = "種別コード";
            }
            // 発生記録(予定)日 ： 半角数字
            else if (hasseiKirokuDate.Length > 8
                || !StringChecks.IsNumericString(hasseiKirokuDate))
            {
                // Each limit is an upper bound only; for example "123456789" has nine characters
                // and is rejected here although every character is a digit.
                errorItemName = "発生記録（予定）日";
            }
            // 債務者利用者番号 ：半角英数
            else if (saimushaRiyoshaNo.Length > 9
                    || !StringChecks.IsAlphaNumericString(saimushaRiyoshaNo))
            {
                errorItemName = "利用者番号";
            }
            // 債務者名カナ ：電文文字チェック
            else if (saimushaNameKana.Length > 30
                    || !StringChecks.IsDensaiHankakuString(saimushaNameKana))
            {
                errorItemName = "債務者名ｶﾅ";
            }
            // 債務者指定金融機関コード ：半角数字
            else if (saimushaBankCd.Length > 4
                    || !StringChecks.IsNumericString(saimushaBankCd))
            {
                errorItemName = "金融機関コード";
            }
            // 債務者支店コード ：半角数字
            else if (saimushaBranchCd.Length > 3
                    || !StringChecks.IsNumericString(saimushaBranchCd))
            {
                errorItemName = "支店コード";
            }
            // 債務者口座種別 ：半角数字
            else if (saimushaKozaSbtCd.Length > 1
                    || !StringChecks.IsNumericString(saimushaKozaSbtCd))
            {
                errorItemName = "口座種別";
            }
            // 債務者口座番号 ：半角数字
            else if (saimushaKozaNo.Length > 7
                    || !StringChecks.IsNumericString(saimushaKozaNo))
            {
                errorItemName = "口座番号";
            }

            // True only when no branch assigned an item name.
            return string.IsNullOrEmpty(errorItemName);
        }
        
        /// <summary>
        /// ヘッダ情報を、A01G100E03ODtoに読込む
        /// </summary>
        /// <param name="outputDto">A01G100E03Dto</param>
        /// <param name="fileName">ファイル名</param>
        /// <param name="headerFields">ヘッダー情報</param>
        private void SetHeaderInfo(A01G100E03OutputDto outputDto, string fileName, string[] headerFields)
        {
            // Only the file name, the date (field 1) and the account type (field 6) pass through
            // A01Util; fields 2 to 5 and 7 are stored as read, and field 0, the type code, is
            // checked but never stored.
            outputDto.FileName = A01Util.SetFileName(fileName);
            outputDto.HasseiKirokuDate = A01Util.SetDate(headerFields[1]);
            outputDto.SaimushaRiyoshaNo = headerFields[2];
            outputDto.SaimushaNameKana = headerFields[3];
            outputDto.SaimushaBankCd = headerFields[4];
            outputDto.SaimushaBranchCd = headerFields[5];
            outputDto.SaimushaKozaSbtCd = A01Util.SetKozaSbtCd(headerFields[6]);
            outputDto.SaimushaKozaNo = headerFields[7];
        }

        /// <summary>
        /// 債権情報（ボディ）の件数と項目数をチェック
        /// </summary>
        /// <param name="dataFields">債権情報の一行分</param>
        /// <param name="rowNum">債権情報のデータ行数</param>
        private void CheckDataInfo(string[] dataFields, int rowNum)
        {
            // ヘッダを含めたCSVファイルの行数を求める
            int csvFileRowNum = rowNum + 2;
            // 行数が正当範囲内かチェック[0, SeikyuMaxRow-1]
            if (rowNum < 0 || rowNum > AppSettingsAdapter.GetInstance().Data.SeikyuMaxRow-1)
            {
                // The allowed range [0, SeikyuMaxRow-1] caps the data lines at SeikyuMaxRow, and
                // the setting is read again for every line; with SeikyuMaxRow 3, rowNum 0, 1 and 2
                // pass and the fourth data line (rowNum 3) fails. This test comes before the field
                // count test, so an over-limit line reports W0016 whatever its fields hold.
                ErrorInfo errInfo = new ErrorInfo("W0016", null, WarnMessages.W0016, null);
                List<ErrorInfo> errInfoList = new List<ErrorInfo>();
                errInfoList.Add(errInfo);
                throw new BizLogicException("BizLogicFailure", null, errInfoList);
            }

            // 項目数が９個でも１０個でもなければErrorInfo返却
            if (!(dataFields.Length == 9 ||
                dataFields.Length == 10))
            {
                ErrorInfo errInfo = new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, "項目数", csvFileRowNum), null);
                List<ErrorInfo> errInfoList = new List<ErrorInfo>();
                errInfoList.Add(errInfo);
                throw new BizLogicException("BizLogicFailure", null, errInfoList);
            }

            // ボディ項目のフォーマットチェック
            string errorItemName = null;
            // Reached only with 9 or 10 fields, which IsValidData needs for its fixed indexes 0 to
            // 8.
            if (!IsValidData(dataFields, out errorItemName))
            {
                ErrorInfo errInfo = new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, errorItemName, csvFileRowNum), null);
                List<ErrorInfo> errInfoList = new List<ErrorInfo>();
                errInfoList.Add(errInfo);
                throw new BizLogicException("BizLogicFailure", null, errInfoList);
            }
        }

        /// <summary>
        /// データ情報のフォーマットチェック
        /// </summary>
        /// <param name="dataFields">データ情報の配列</param>
        /// <param name="errorItemName">エラー項目名</param>
        /// <returns>true:フォーマットチェックOK、false:フォーマットチェックNG</returns>
        private bool IsValidData(string[] dataFields, out string errorItemName)
        {
            // 各項目値取得
            string saikenshaRiyoshaNo = dataFields[0];
            // Nine fixed indexes are read with no length test, relying on CheckDataInfo having
            // allowed only 9 or 10 fields.
            string saikenshaMeiKanji = dataFields[1];
            string saikenshaBankCd = dataFields[2];
            string saikenshaBranchCd = dataFields[3];
            string saikenshaKozaSbtCd = dataFields[4];
            string saikenshaKozaNo = dataFields[5];
            string saikenKingaku = dataFields[6];
            string saikenShiharaiKijitsu = dataFields[7];
            string joutoSeigenUmuFlag = dataFields[8];
            // 依頼人Ref.No.は項目数が１０個の場合のみ取得する
            string irainninRefNo = dataFields.Length == 10 ? dataFields[9] : string.Empty;
            // As in IsValidHeader, the chain records only the first failing item.
            errorItemName = null;

            // 債権者利用者番号 ：半角英数字
            if (saikenshaRiyoshaNo.Length > 9
                || !StringChecks.IsAlphaNumericString(saikenshaRiyoshaNo))
            {
                errorItemName = "利用者番号";
            }
            // 債権者名(漢字) ：桁数のみ
            else if (saikenshaMeiKanji.Length > 15)
            {
                // The kanji name gets a length test only and no character test, so any characters
                // pass up to fifteen.
                errorItemName = "債権者名";
            }
            // 債権者指定金融機関コード ：半角数字
            else if (saikenshaBankCd.Length > 4
                    || !StringChecks.IsNumericString(saikenshaBankCd))
            {
                errorItemName = "金融機関コード";
            }
            // 債権者支店コード ：半角数字
            else if (saikenshaBranchCd.Length > 3
                    || !StringChecks.IsNumericString(saikenshaBranchCd))
            {
                errorItemName = "支店コード";
            }
            // 債権者口座種別 ：半角数字
            else if (saikenshaKozaSbtCd.Length > 1
                    || !StringChecks.IsNumericString(saikenshaKozaSbtCd))
            {
                errorItemName = "口座種別";
            }
            // 債権者口座番号 ：半角数字
            else if (saikenshaKozaNo.Length > 7
                    || !StringChecks.IsNumericString(saikenshaKozaNo))
            {
                errorItemName = "口座番号";
            }
            // 債権金額 ：半角数字
            else if (saikenKingaku.Length > 10
                    || !StringChecks.IsNumericString(saikenKingaku))
            {
                // The amount is tested as a string of up to ten digits, so no numeric conversion
                // happens here; formatting is left to A01Util.FormatKingakuStr after all lines
                // pass.
                errorItemName = "債権金額";
            }
            // 支払期日 ：半角数字
            else if (saikenShiharaiKijitsu.Length > 8
                    || !StringChecks.IsNumericString(saikenShiharaiKijitsu))
            {
                errorItemName = "支払期日";
            }
            // 譲渡制限有無フラグ ：半角数字
            else if (joutoSeigenUmuFlag.Length > 1
                    || !StringChecks.IsNumericString(joutoSeigenUmuFlag))
            {
                errorItemName = "譲渡制限有無";
            }
            // 依頼人Ref.No. ：電文文字チェック
            else if (irainninRefNo.Length > 40
                    || !StringChecks.IsDensaiHankakuString(irainninRefNo))
            {
                // When the line has only nine fields the reference number is the empty string, so
                // whether that passes here depends on how IsDensaiHankakuString treats an empty
                // value.
                errorItemName = "依頼人Ref.No.";
            }
            return string.IsNullOrEmpty(errorItemName);
        }

        /// <summary>
        /// 債権情報を、Dtoに読込む
        /// </summary>
        /// <param name="outputDto">A01G100E03Dto</param>
        /// <param name="dataFields">データ情報</param>
        private void SetDataInfo(A01G100E03OutputDto outputDto, string[] dataFields)
        {
            // YomikomiNo is the list count plus one, as a string, so claims are numbered from 1 in
            // read order; the third stored line gets "3".
            SaikenJoho saikenJoho = new SaikenJoho();
            // 読込順
            saikenJoho.YomikomiNo = (outputDto.SaikenJohoList.Count + 1).ToString();
            // 債権者利用者番号
            saikenJoho.SaikenshaRiyoshaNo = dataFields[0];
            // 債権者名
            saikenJoho.SaikenshaName = dataFields[1];
            // 債権者指定金融機関コード
            saikenJoho.SaikenshaBankCd = dataFields[2];
            // 債権者支店コード
            saikenJoho.SaikenshaBranchCd = dataFields[3];
            // 債権者口座種別
            saikenJoho.SaikenshaKozaSbtCd = A01Util.SetKozaSbtCd(dataFields[4]);
            // 債権者口座番号
            saikenJoho.SaikenshaKozaNo = dataFields[5];
            // 債権金額 
            saikenJoho.SaikenKingaku = dataFields[6];
            // 支払期日
            saikenJoho.ShiharaiKijitsu = A01Util.SetDate(dataFields[7]);
            // 譲渡制限有無
            saikenJoho.JotoSeigenUmuFlag = A01Util.SetJotoSeigenUmuFlag(dataFields[8]);
            // 依頼人Ref.No.
            saikenJoho.IraininRefNo = dataFields.Length == 10 ? dataFields[9] : string.Empty;
            // リストに追加
            outputDto.SaikenJohoList.Add(saikenJoho);
        }
    }
}
