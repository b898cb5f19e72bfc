/*
 * Reads an uploaded comma-separated file in code page 932 (Shift_JIS) into an A01G300E03OutputDto.
 * The first record is a header of 15 fields describing the creditor and transferee accounts, and
 * each following record is one transfer line of three or four fields. DoWork drives the flow: it
 * validates and stores the header, then validates and appends each data record in file order. Only
 * after all records pass does it reformat the record date and every amount. Each validation
 * failure is raised as a BizLogicException carrying one ErrorInfo with a warning code, so the
 * first bad field stops the whole import and no partial result is returned.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using Microsoft.VisualBasic.FileIO;
using ELDAREX.FR.Common.Messages;
using ELDAREX.FR.Common.Utils;
using ELDAREX.FR.Common.Settings;
using ELDAREX.FR.Common.Code;
using ELDAREX.FR.IkkatsuSeikyu.Dto;
using ELDAREX.FR.A01.Common;


namespace App.Claims.BizLogic
{
    /// <summary>
    /// The class has no instance fields, so a new instance can run DoWork on any file; the current
    /// data row index is passed between methods as a parameter rather than kept as state.
    /// </summary>
    public class A01G300E03BizLogic
    {
        /// <summary>
        /// ロガー
        /// </summary>
        private static readonly Terasoluna.Logging.ILogger logger = Terasoluna.Logging.LogManager.GetLogger();

        /// <summary>
        /// AppSettings
        /// </summary>
        private static readonly SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();
        
        /// <summary>
        /// 一括譲渡データ取込ファイルの内容取込
        /// </summary>
        /// <param name="inputDto">取込ファイル入力クラス</param>
        /// <returns>譲渡情報画面取込ファイル情報格納クラス</returns>
        public A01G300E03OutputDto DoWork(A01G300E03InputDto inputDto)
        {
            // The DTO is filled in place, first by SetHeaderInfo and then by SetDataInfo for each
            // record, and is returned only when every check has passed.
            A01G300E03OutputDto outputDto = new A01G300E03OutputDto();
            //取込対象ファイル名取得
            string tmpFileName = inputDto.TmpFileName;

            // The using block disposes the parser on every exit path. That includes the
            // BizLogicExceptions thrown by the checks, which the MalformedLineException handler
            // below does not catch, so they reach the caller unchanged.
            using (TextFieldParser reader = new TextFieldParser(tmpFileName, Encoding.GetEncoding(932)))
            {
                try
                {
                    // Quoted fields may contain commas, and whitespace is kept as read. A value
                    // such as " 123" therefore keeps its leading space, which counts toward the
                    // length limit and the character checks that follow.
                    reader.TextFieldType = FieldType.Delimited;
                    reader.SetDelimiters(",");
                    reader.HasFieldsEnclosedInQuotes = true;
                    reader.TrimWhiteSpace = false;

                    // ヘッダレコードの取り込み
                    string[] headerFields = new string[0];
                    // On an empty file no header is read, and the zero-length array goes to
                    // CheckHeader, which rejects it with the item-count error for row 1.
                    if (!reader.EndOfData)
                    {
                        headerFields = reader.ReadFields();
                    }

                    CheckHeader(headerFields);
                    // SetHeaderInfo reads fields 1 to 14 by index, so it must run after
                    // CheckHeader has ensured there are at least 15 fields.
                    SetHeaderInfo(outputDto, tmpFileName, headerFields);

                    // データレコードの取り込み
                    int rowNum = 0;
                    // rowNum counts data records from 0. It is checked against the configured
                    // maximum before each record is stored, and after the loop it equals the
                    // number of records added.
                    while (!reader.EndOfData)
                    {
                        string[] dataFields = reader.ReadFields();
                        CheckDataInfo(dataFields, rowNum);
                        SetDataInfo(outputDto, dataFields);
                        rowNum++;
                    }

                    // データレコードが存在しない場合
                    if (rowNum < 1)
                    {
                        // A file with a valid header but no data records is rejected with W0024
                        // rather than returning an empty list.
                        var errorInfo = new List<ErrorInfo>();
                        errorInfo.Add(new ErrorInfo("W0024", null, WarnMessages.W0024, null));
                        throw new BizLogicException("BizLogicFailure", null, errorInfo);
                    }

                    //譲渡記録日・・・yyyy年MM月dd日に編集
                    outputDto.JotoKirokuDate = A01Util.FormatDateStr(outputDto.JotoKirokuDate);
                    //譲渡情報・・・金額編集
                    foreach (SaikenJoho sj in outputDto.SaikenJohoList)
                    {
                        // Amounts are reformatted only after every record has passed the numeric
                        // check in IsValidData, so FormatKingakuStr receives the digit strings as
                        // they were read from the file.
                        sj.JotoKingaku = A01Util.FormatKingakuStr(sj.JotoKingaku);
                    }

                    return outputDto;
                }
                catch (MalformedLineException)
                {
                    // 読込中にデータ構造のエラーが発生した場合は、独自エラーを発生させる
                    var errorInfo = new List<ErrorInfo>();
                    // A line the parser cannot split, such as one with an unclosed quote, ends the
                    // import with W0012 instead of the parser's own exception.
                    errorInfo.Add(new ErrorInfo("W0012", null, WarnMessages.W0012, null));
                    throw new BizLogicException("BizLogicFailure", null, errorInfo);
                }
            }
        }

        /// <summary>
        /// ヘッダ項目数と各項目のバリデーション
        /// </summary>
        /// <param name="headerFields">ヘッダフィールド</param>
        private void CheckHeader(string[] headerFields)
        {
            // 項目数
            if (headerFields.Length < 15)
            {
                // The header has fewer than 15 fields. The row number in the message is fixed at 1
                // because the header is the first line of the file.
                var errorInfo = new List<ErrorInfo>();
                errorInfo.Add(new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, "項目数", 1), null));
                throw new BizLogicException("BizLogicFailure", null, errorInfo);
            }
            else
            {
                // 余分な項目の値が空の場合は、チェックOKとする
                for (int i = 15; i < headerFields.Length; i++)
                {
                    // Columns after the 15th are tolerated only while they are empty. A header
                    // ending in extra commas still passes, but any value after column 15 fails.
                    if (!string.IsNullOrEmpty(headerFields[i]))
                    {
                        var errorInfo = new List<ErrorInfo>();
                        errorInfo.Add(new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, "項目数", 1), null));
                        throw new BizLogicException("BizLogicFailure", null, errorInfo);
                    }
                }
            }

            // 各項目の精査
            string errorItemName;
            // Field-level rules run only once the field count is known to be good, because
            // IsValidHeader indexes positions 0 to 14 directly.
            if (!IsValidHeader(headerFields, out errorItemName))
            {
                var errorInfo = new List<ErrorInfo>();
                errorInfo.Add(new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, errorItemName, 1), null));
                throw new BizLogicException("BizLogicFailure", null, errorInfo);
            }
        }

        /// <summary>
        /// ヘッダ項目の精査
        /// </summary>
        /// <param name="headerFields">ヘッダフィールド</param>
        /// <param name="errorItemName">エラー項目名</param>
        /// <returns>true:正常 false:異常</returns>
        private bool IsValidHeader(string[] headerFields, out string errorItemName)
        {
            // The else-if chain below stops at the first failing field in column order, so only
            // one item name is reported even when several fields are invalid; null means every
            // field passed.
            errorItemName = null;

            string dataKbn = headerFields[0];                       // 種別コード
            string saikenHasseiKirokuDate = headerFields[1];        // 譲渡記録（予定）日
            string saikenshaRiyoshaNo = headerFields[2];            // 債権者利用者番号
            string saikenshaMeiKana = headerFields[3];              // 債権者名カナ
            string saikenshaGinkoCode = headerFields[4];            // 債権者金融機関コード
            string saikenshaShitenCode = headerFields[5];           // 債権者支店コード
            string saikenshaShubetsu = headerFields[6];             // 債権者預金種目
            string saikenshaKozaBango = headerFields[7];            // 債権者口座番号
            string jotoRiyoshaNo = headerFields[8];                 // 譲渡先利用者番号
            string jotosakiMei = headerFields[9];                   // 譲渡先名
            string jotoGinkoCode = headerFields[10];                // 譲渡先金融機関コード
            string jotoShitenCode = headerFields[11];               // 譲渡先支店コード
            string jotoShubetsu = headerFields[12];                 // 譲渡先預金種目
            string jotoKozaBango = headerFields[13];                // 譲渡先口座番号
            string hoSyouzuihanumu = headerFields[14];              // 保証随伴有無

            // 種別コード
            if (!dataKbn.Equals(CommonCode.CSVFILESYUBETSUCODE_JYOTO_BUNKATSU_SEIKYU))
            {
                // The type code must equal the transfer constant exactly. Since whitespace is not
                // trimmed, a padded value fails here.
                errorItemName = "種別コード";
            }
            //譲渡記録予定日
            else if (saikenHasseiKirokuDate.Length > 8 || !StringChecks.IsNumericString(saikenHasseiKirokuDate))
            {
                errorItemName = "譲渡記録（予定）日";
            }
            //債権者情報．利用者番号
            else if (saikenshaRiyoshaNo.Length > 9 || !StringChecks.IsAlphaNumericString(saikenshaRiyoshaNo))
            {
                errorItemName = "債権者情報．利用者番号";
            }
            //債権者情報．債権者名ｶﾅ
            else if (saikenshaMeiKana.Length > 30 || !StringChecks.IsDensaiHankakuString(saikenshaMeiKana))
            {
                errorItemName = "債権者情報．債権者名ｶﾅ";
            }
            //債権者情報．金融機関コード
            else if (saikenshaGinkoCode.Length > 4 || !StringChecks.IsNumericString(saikenshaGinkoCode))
            {
                errorItemName = "債権者情報．金融機関コード";
            }
            //債権者情報．支店コード
            else if (saikenshaShitenCode.Length > 3 || !StringChecks.IsNumericString(saikenshaShitenCode))
            {
                errorItemName = "債権者情報．支店コード";
            }
            //債権者情報．口座種別
            else if (saikenshaShubetsu.Length > 1 || !StringChecks.IsNumericString(saikenshaShubetsu))
            {
                errorItemName = "債権者情報．口座種別";
            }
            //債権者情報．口座番号
            else if (saikenshaKozaBango.Length > 7 || !StringChecks.IsNumericString(saikenshaKozaBango))
            {
                errorItemName = "債権者情報．口座番号";
            }
            //譲渡先情報．利用者番号
            else if (jotoRiyoshaNo.Length > 9 || !StringChecks.IsAlphaNumericString(jotoRiyoshaNo))
            {
                errorItemName = "譲渡先情報．利用者番号";
            }
            //譲渡先情報．譲渡先名
            else if (jotosakiMei.Length > 15)
            {
                // The transferee name is only limited to 15 characters; unlike the creditor kana
                // name, no character-class check is applied.
                errorItemName = "譲渡先情報．譲渡先名";
            }
            //譲渡先情報．金融機関コード
            else if (jotoGinkoCode.Length > 4 || !StringChecks.IsNumericString(jotoGinkoCode))
            {
                errorItemName = "譲渡先情報．金融機関コード";
            }
            //譲渡先情報．支店コード
            else if (jotoShitenCode.Length > 3 || !StringChecks.IsNumericString(jotoShitenCode))
            {
                errorItemName = "譲渡先情報．支店コード";
            }
            //譲渡先情報．口座種別
            else if (jotoShubetsu.Length > 1 || !StringChecks.IsNumericString(jotoShubetsu))
            {
                errorItemName = "譲渡先情報．口座種別";
            }
            //譲渡先情報．口座番号
            else if (jotoKozaBango.Length > 7 || !StringChecks.IsNumericString(jotoKozaBango))
            {
                errorItemName = "譲渡先情報．口座番号";
            }
            //保証随伴有無
            else if (hoSyouzuihanumu.Length > 1 || !StringChecks.IsNumericString(hoSyouzuihanumu))
            {
                errorItemName = "保証随伴有無";
            }

            return string.IsNullOrEmpty(errorItemName);
        }

        /// <summary>
        /// ヘッダ項目をOutputDtoに格納
        /// </summary>
        /// <param name="outputDto">Outputデータ</param>
        /// <param name="fileName">取込ファイル名</param>
        /// <param name="headerFields">ヘッダフィールド</param>
        private void SetHeaderInfo(A01G300E03OutputDto outputDto, string fileName, string[] headerFields)
        {
            // Values are stored as read except the record date, both account-type codes and the
            // guarantee flag, which go through A01Util converters. The date is converted again by
            // FormatDateStr at the end of DoWork.
            outputDto.FileName = A01Util.SetFileName(fileName);
            outputDto.JotoKirokuDate = A01Util.SetDate(headerFields[1]);
            outputDto.SaikenshaRiyoshaNo = headerFields[2];
            outputDto.SaikenshaMeiKana = headerFields[3];
            outputDto.SaikenshaGinkoCode = headerFields[4];
            outputDto.SaikenshaShitenCode = headerFields[5];
            outputDto.SaikenshaShubetsu = A01Util.SetKozaSbtCd(headerFields[6]);
            outputDto.SaikenshaKozaBango = headerFields[7];
            outputDto.JotoRiyoshaNo = headerFields[8];
            outputDto.JotosakiMei = headerFields[9];
            outputDto.JotoGinkoCode = headerFields[10];
            outputDto.JotoShitenCode = headerFields[11];
            outputDto.JotoShubetsu = A01Util.SetKozaSbtCd(headerFields[12]);
            outputDto.JotoKozaBango = headerFields[13];
            outputDto.HoshoZuihanUmu = A01Util.SetHoshoZuihanUmuFlg(headerFields[14]);
        }

        /// <summary>
        /// データ項目数と各項目のバリデーション
        /// </summary>
        /// <param name="dataFields">項目部フィールド</param>
        /// <param name="rowNum">現在処理中の行数</param>
        private void CheckDataInfo(string[] dataFields, int rowNum)
        {
            // ファイル読込行位置
            int errRow = (rowNum + 2);

            // 最大行数チェック
            if (rowNum < 0 || AppSettingsAdapter.GetInstance().Data.SeikyuMaxRow <= rowNum)
            {
                // Rows at or beyond SeikyuMaxRow are rejected before any field check. With a limit
                // of 500, indexes 0 to 499 are accepted and the 501st data record raises W0016.
                var errorInfo = new List<ErrorInfo>();
                errorInfo.Add(new ErrorInfo("W0016", null, WarnMessages.W0016, null));
                throw new BizLogicException("BizLogicFailure", null, errorInfo);
            }

            // 項目数
            if (dataFields.Length < 3)
            {
                var errorInfo = new List<ErrorInfo>();
                errorInfo.Add(new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, "項目数", errRow), null));
                throw new BizLogicException("BizLogicFailure", null, errorInfo);
            }
            else
            {
                // 余分な項目の値が空の場合は、チェックOKとする
                for (int i = 4; i < dataFields.Length; i++)
                {
                    // The loop starts at index 4, leaving index 3 (the optional reference number)
                    // to IsValidData. A row of four values passes here, but a non-empty fifth
                    // value fails.
                    if (!string.IsNullOrEmpty(dataFields[i]))
                    {
                        var errorInfo = new List<ErrorInfo>();
                        errorInfo.Add(new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, "項目数", errRow), null));
                        throw new BizLogicException("BizLogicFailure", null, errorInfo);
                    }
                }
            }

            // 各項目の精査
            string errorItemName;
            // IsValidData names the first failing field, and the message pairs it with errRow so
            // the user can locate the line.
            if (!IsValidData(dataFields, out errorItemName))
            {
                var errorInfo = new List<ErrorInfo>();
                errorInfo.Add(new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, errorItemName, errRow), null));
                throw new BizLogicException("BizLogicFailure", null, errorInfo);
            }
        }

        /// <summary>
        /// 項目データの精査
        /// </summary>
        /// <param name="dataFields">項目部フィールド</param>
        /// <param name="errorItemName">エラー項目名</param>
        /// <returns>true:正常 false:異常</returns>
        private bool IsValidData(string[] dataFields, out string errorItemName)
        {
            string kirokuNo = dataFields[0];            // 記録番号
            string jotoKubun = dataFields[1];           // 譲渡区分
            string jotoKingaku = dataFields[2];         // 譲渡金額
            // A three-field row gets an empty reference number, which then goes through the same
            // length and character check as a supplied one.
            string iraininRefNo = (dataFields.Length > 3) ? dataFields[3] : string.Empty;     // 依頼人Ref.No.

            errorItemName = null;

            // 記録番号
            if (kirokuNo.Length > 20 || !StringChecks.IsAlphaNumericString(kirokuNo))
            {
                errorItemName = "記録番号";
            }
            //譲渡区分
            else if (jotoKubun.Length > 1 || !StringChecks.IsNumericString(jotoKubun))
            {
                errorItemName = "譲渡区分";
            }
            //譲渡金額
            else if (jotoKingaku.Length > 10 || !StringChecks.IsNumericString(jotoKingaku))
            {
                // Each rule is an upper length bound plus a character class. An amount of
                // 12345678901 has 11 digits and fails the 10-character limit even though it is
                // numeric.
                errorItemName = "譲渡金額";
            }
            //依頼人Ref.No.
            else if (iraininRefNo.Length > 40 || !StringChecks.IsDensaiHankakuString(iraininRefNo))
            {
                errorItemName = "依頼人Ref.No.";
            }

            return string.IsNullOrEmpty(errorItemName);
        }

        /// <summary>
        /// データ項目をOutputDtoに格納
        /// </summary>
        /// <param name="outputDto">一括譲渡データ取込データ情報格納クラス</param>
        /// <param name="dataFields">項目データフィールド</param>
        private void SetDataInfo(A01G300E03OutputDto outputDto, string[] dataFields)
        {
            SaikenJoho saikenJoho = new SaikenJoho();
            // YomikomiNo is the 1-based position in the list, derived from the count before
            // adding: the first stored record gets "1" and the third gets "3".
            saikenJoho.YomikomiNo = (outputDto.SaikenJohoList.Count + 1).ToString();
            saikenJoho.KirokuNo = dataFields[0];
            // Only the transfer type is converted here; the amount stays raw and is formatted in
            // DoWork after all rows are read.
            saikenJoho.JotoKubun = A01Util.SetJotoKbn(dataFields[1]);
            saikenJoho.JotoKingaku = dataFields[2];
            saikenJoho.IraininRefNo = (dataFields.Length > 3) ? dataFields[3] : string.Empty;

            outputDto.SaikenJohoList.Add(saikenJoho);
        }
    }
}
