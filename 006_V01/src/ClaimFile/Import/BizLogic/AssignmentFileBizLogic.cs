/*
 * Reads an uploaded comma-separated file in code page 932 (Shift_JIS) and turns it into a
 * ClaimImportOutputDto. The file has one header line with the transfer date, the creditor account
 * and the transferee account, followed by data lines that each describe one claim. DoWork drives
 * the parser: for every line, a Check method validates the field count and each field's length and
 * character class, and only then does the matching Set method copy the values into the DTO. A bad
 * line therefore stops the import before anything from it is stored. Every rejection is raised as
 * a BizLogicException holding a single ErrorInfo that names the bad item and its line. After all
 * lines are read, the stored date and each stored amount are reformatted.
 */
using System;
using System.Collections.Generic;
using VB = Microsoft.VisualBasic;
using Terasoluna.BizLogic;
using Terasoluna.Logging;
using Terasoluna.ExceptionHandling;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using VALNOLIX.ELDAREX.FR.Common.Code;
using V03.ELDAREX.FR.Common.Utils;
using V03.ELDAREX.FR.Common.Messages;
using V01.ELDAREX.FR.A01.Common;
using V01.ELDAREX.FR.Saiken.Dto;

namespace ClaimFile.Import.BizLogic
{
    /// <summary>
    /// データ取込処理
    /// </summary>
    public class AssignmentFileBizLogic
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
        /// CSV取込業務を実行します。
        /// </summary>
        /// <param name="inputDto"></param>
        /// <returns></returns>
        public ClaimImportOutputDto DoWork(ClaimImportInputDto inputDto)
        {
            // Starts empty; SetHeaderInfo fills the header properties and SetDataInfo appends one
            // SaikenJoho per data line, numbering each from the list's current count.
            ClaimImportOutputDto outputDto = new ClaimImportOutputDto();

            // 一時ファイルパスを保持
            string tmpFileName = inputDto.TmpFileName;

            // CSVファイル（複写式DB帳票）を読込む
            using (VB.FileIO.TextFieldParser csvParser = new VB.FileIO.TextFieldParser(tmpFileName, System.Text.Encoding.GetEncoding(932)))
            {
                // Only MalformedLineException is translated here; the BizLogicExceptions thrown by
                // the checks below pass straight out, and the using block disposes the parser on
                // every exit path.
                try
                {
                    // CSVパーサの各種設定
                    csvParser.TextFieldType = VB.FileIO.FieldType.Delimited;
                    // Fields are comma-delimited and may be quoted, so a quoted value can contain
                    // commas; whitespace is kept as read, so leading or trailing spaces count
                    // toward the length limits checked later.
                    csvParser.SetDelimiters(",");
                    csvParser.HasFieldsEnclosedInQuotes = true;
                    csvParser.TrimWhiteSpace = false;

                    // ヘッダ行を読込む
                    var headerFields = new string[]{};
                    // On an empty file the header stays a zero-length array, which CheckHeader
                    // rejects as a field-count error instead of failing on indexing.
                    if (!csvParser.EndOfData)
                    {
                        headerFields = csvParser.ReadFields();
                    }
                    // Validation must run before SetHeaderInfo, which reads indexes 1 through 14
                    // without bounds checks.
                    CheckHeader(headerFields);
                    SetHeaderInfo(outputDto, tmpFileName, headerFields);

                    // データ行を読込む
                    var dataNum = 0;
                    while (!csvParser.EndOfData)
                    {
                        // 項目を配列に代入
                        var dataFields = csvParser.ReadFields();
                        // The row is checked before it is stored, so a failing row never reaches
                        // the DTO and the whole import stops at the first bad row.
                        CheckDataInfo(dataFields, dataNum);
                        SetDataInfo(outputDto, dataFields);
                        ++dataNum;
                    }

                    // 取込可能データがない場合
                    if (dataNum < 1)
                    {
                        // Reached when the file holds a valid header but no data rows at all.
                        ErrorInfo errorInfo = new ErrorInfo("W0024", null, WarnMessages.W0024);
                        IList<ErrorInfo> errorInfos = new List<ErrorInfo>();
                        errorInfos.Add(errorInfo);
                        throw new BizLogicException("BizLogicFailure", null, errorInfos);
                    }

                    // DBに登録しやすい形式に整形
                    outputDto.JotoKirokuDate = A01Util.FormatDateStr(outputDto.JotoKirokuDate);
                    foreach (var item in outputDto.SaikenJohoList)
                    {
                        item.JotoKingaku = A01Util.FormatKingakuStr(item.JotoKingaku);
                    }

                    return outputDto;
                }
                catch (VB.FileIO.MalformedLineException)
                {
                    // ファイルフォーマット異常時
                    ErrorInfo errorInfo = new ErrorInfo("W0012", null, WarnMessages.W0012);
                    IList<ErrorInfo> errorInfos = new List<ErrorInfo>();
                    errorInfos.Add(errorInfo);
                    throw new BizLogicException("BizLogicFailure", null, errorInfos);                
                }
            }
        }

        /// <summary>
        /// ヘッダのチェック
        ///   項目数
        /// </summary>
        /// <param name="headerFields"></param>
        private void CheckHeader(string[] headerFields)
        {
            /** 項目数チェック **/
            if (headerFields.Length < 15)
            {
                // The header needs at least the 15 columns indexed 0 to 14; the trailing 1 in the
                // message is the header's line number.
                ErrorInfo errorInfo = new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, "項目数", 1));
                IList<ErrorInfo> errorInfos = new List<ErrorInfo>();
                errorInfos.Add(errorInfo);
                throw new BizLogicException("BizLogicFailure", null, errorInfos);
            }
            // 16項目以上ある場合
            for(var i = 15; i < headerFields.Length; i++)
            {
                // 空白以外の場合
                if(!string.IsNullOrEmpty(headerFields[i]))
                {
                    ErrorInfo errorInfo1 = new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, "項目数", 1));
                    IList<ErrorInfo> errorInfos1 = new List<ErrorInfo>();
                    errorInfos1.Add(errorInfo1);
                    throw new BizLogicException("BizLogicFailure", null, errorInfos1);
                }
            }

            /** 不正チェック **/
            // ヘッダの項目名
            string errorItemName = null;

            // IsValidHeader stops at the first failing column, so only that column's name is
            // reported, even if later columns are also bad.
            if (!IsValidHeader(headerFields, out errorItemName))
            {
              ErrorInfo errorInfo = new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, errorItemName, 1));
              IList<ErrorInfo> errorInfos = new List<ErrorInfo>();
              errorInfos.Add(errorInfo);
              throw new BizLogicException("BizLogicFailure", null, errorInfos);
            }
        }

        /// <summary>
        /// ヘッダの不正チェック
        /// </summary>
        /// <param name="headerFields">ヘッダ行の配列</param>
        /// <param name="errorItemName">エラー項目名</param>
        /// <returns></returns>
        private bool IsValidHeader(string[] headerFields, out string errorItemName)
        {
            // The 15 header columns are checked in order. Each check combines a maximum length
            // with a character class from StringChecks, and the first failure sets errorItemName
            // and returns false.
            errorItemName = null;

            // Indexing up to 14 is safe only because CheckHeader has already required at least 15
            // fields.
            string headerSybetsuCode = headerFields[0];
            string headerJotoKirokuDate = headerFields[1];
            string headerSaikenshaRiyoshaNo = headerFields[2];
            string headerSaikenshaMeiKana = headerFields[3];
            string headerSaikenshaGinkoCode = headerFields[4];
            string headerSaikenshaShitenCode = headerFields[5];
            string headerSaikenshaShubetsu = headerFields[6];
            string headerSaikenshaKozaBango = headerFields[7];
            string headerJotoRiyoshaNo = headerFields[8];
            string headerJotosakiMei = headerFields[9];
            string headerJotoGinkoCode = headerFields[10];
            string headerJotoShitenCode = headerFields[11];
            string headerJotoShubetsu = headerFields[12];
            string headerJotoKozaBango = headerFields[13];
            string headerHoshoZuihanUmu = headerFields[14];

            // 種別コードチェック
            if (!(headerSybetsuCode.Equals(CommonCode.CSVFILESYUBETSUCODE_JYOTO_BUNKATSU_SEIKYU)))
            {
                // The type code must equal the single constant accepted for this file kind; any
                // other value rejects the file.
                errorItemName = "種別コード";
                return false;
            }

            // 譲渡記録（予定日）
            if (headerJotoKirokuDate.Length > 8 || !StringChecks.IsNumericString(headerJotoKirokuDate))
            {
                // The date column allows up to 8 digit characters; it is converted later, first in
                // SetHeaderInfo and again in DoWork.
                errorItemName = "譲渡記録（予定）日";
                return false;
            }

            // 債権者情報 利用者番号
            if (headerSaikenshaRiyoshaNo.Length > 9 || !StringChecks.IsAlphaNumericString(headerSaikenshaRiyoshaNo))
            {
                errorItemName = "債権者情報．利用者番号";
                return false;
            }

            // 債権者情報 債権者名カナ
            if (headerSaikenshaMeiKana.Length > 30 || !StringChecks.IsDensaiHankakuString(headerSaikenshaMeiKana))
            {
                // The creditor kana name is limited to 30 characters and checked with
                // IsDensaiHankakuString, unlike the numeric and alphanumeric columns.
                errorItemName = "債権者情報．債権者名ｶﾅ";
                return false;
            }

            // 債権者情報 金融機関コード
            if (headerSaikenshaGinkoCode.Length > 4 || !StringChecks.IsNumericString(headerSaikenshaGinkoCode))
            {
                errorItemName = "債権者情報．金融機関コード";
                return false;
            }

            // 債権者情報 支店コード
            if (headerSaikenshaShitenCode.Length > 3 || !StringChecks.IsNumericString(headerSaikenshaShitenCode))
            {
                errorItemName = "債権者情報．支店コード";
                return false;
            }

            // 債権者情報 預金種別
            if (headerSaikenshaShubetsu.Length > 1 || !StringChecks.IsNumericString(headerSaikenshaShubetsu))
            {
                // Account type columns allow one digit; SetHeaderInfo later turns the code into
                // its wording through A01Util.SetKozaSbtCd.
                errorItemName = "債権者情報．口座種別";
                return false;
            }

            // 債権者情報 口座番号
            if (headerSaikenshaKozaBango.Length > 7 || !StringChecks.IsNumericString(headerSaikenshaKozaBango))
            {
                errorItemName = "債権者情報．口座番号";
                return false;
            }

            // 譲渡先情報 利用者番号
            if (headerJotoRiyoshaNo.Length > 9 || !StringChecks.IsAlphaNumericString(headerJotoRiyoshaNo))
            {
                errorItemName = "譲渡先情報．利用者番号";
                return false;
            }

            // 譲渡先情報 譲渡先名
            if (headerJotosakiMei.Length > 15)
            {
                // The transferee name has only a 15-character limit and no character-class check.
                errorItemName = "譲渡先情報．譲渡先名";
                return false;
            }

            // 譲渡先情報 金融機関コード
            if (headerJotoGinkoCode.Length > 4 || !StringChecks.IsNumericString(headerJotoGinkoCode))
            {
                errorItemName = "譲渡先情報．金融機関コード";
                return false;
            }

            // 譲渡先情報 支店コード
            if (headerJotoShitenCode.Length > 3 || !StringChecks.IsNumericString(headerJotoShitenCode))
            {
                errorItemName = "譲渡先情報．支店コード";
                return false;
            }

            // 譲渡先情報 預金種別
            if (headerJotoShubetsu.Length > 1 || !StringChecks.IsNumericString(headerJotoShubetsu))
            {
                errorItemName = "譲渡先情報．口座種別";
                return false;
            }

            // 譲渡先情報 口座番号
            if (headerJotoKozaBango.Length > 7 || !StringChecks.IsNumericString(headerJotoKozaBango))
            {
                errorItemName = "譲渡先情報．口座番号";
                return false;
            }

            // 保証随伴有無
            if (headerHoshoZuihanUmu.Length > 1 || !StringChecks.IsNumericString(headerHoshoZuihanUmu))
            {
                errorItemName = "保証随伴有無";
                return false;
            }
            // Every failing branch returns early, so reaching here means errorItemName is still
            // null and the header is accepted.
            return string.IsNullOrEmpty(errorItemName);
        }

        /// <summary>
        /// ヘッダ行のDTOへの設定
        /// </summary>
        /// <param name="outputDto">出力用DTO</param>
        /// <param name="fileName">ファイル名</param>
        /// <param name="headerFields">ヘッダ行の配列</param>
        private void SetHeaderInfo(ClaimImportOutputDto outputDto, string fileName, string[] headerFields)
        {
            // ファイル名
            outputDto.FileName = A01Util.SetFileName(fileName);

            // 譲渡記録（予定日）
            outputDto.JotoKirokuDate = A01Util.SetDate(headerFields[1]);

            // 債権者情報 利用者番号
            outputDto.SaikenshaRiyoshaNo = headerFields[2];

            // 債権者情報 債権者名カナ
            outputDto.SaikenshaMeiKana = headerFields[3];

            // 債権者情報 金融機関コード
            outputDto.SaikenshaGinkoCode = headerFields[4];

            // 債権者情報 支店コード
            outputDto.SaikenshaShitenCode = headerFields[5];

            // 債権者情報 預金種別(文言への変換を行う)
            outputDto.SaikenshaShubetsu = A01Util.SetKozaSbtCd(headerFields[6]);

            // 債権者情報 口座番号
            outputDto.SaikenshaKozaBango = headerFields[7];

            // 譲渡先情報 利用者番号
            outputDto.JotoRiyoshaNo = headerFields[8];

            // 譲渡先情報 譲渡先名
            outputDto.JotosakiMei = headerFields[9];

            // 譲渡先情報 金融機関コード
            outputDto.JotoGinkoCode = headerFields[10];

            // 譲渡先情報 支店コード
            outputDto.JotoShitenCode = headerFields[11];

            // 譲渡先情報 預金種別(文言への変換を行う)
            outputDto.JotoShubetsu = A01Util.SetKozaSbtCd(headerFields[12]);

            // 譲渡先情報 口座番号
            outputDto.JotoKozaBango = headerFields[13];

            // 保証随伴有無(文言への変換を行う)
            outputDto.HoshoZuihanUmu = A01Util.SetHoshoZuihanUmuFlg(headerFields[14]);
        }

        /// <summary>
        /// データ行のチェック
        ///   行数
        /// </summary>
        /// <param name="dataFields">CSVデータ行</param>
        /// <param name="rowNum">データ行数</param>
        private void CheckDataInfo(string[] dataFields, int rowNum)
        {
            // エラーメッセージ用の行番号（ヘッダ行分を加算）
            int koumokuGyo = rowNum + 2;

            // 行数の上限チェック
            if (rowNum < 0 || rowNum >= AppSettingsAdapter.GetInstance().Data.SeikyuMaxRow)
            {
                // rowNum is zero-based, so with SeikyuMaxRow set to 100, rows 0 to 99 are accepted
                // and the 101st data row (rowNum 100) raises W0016; the limit is read from
                // application settings on each call.
                ErrorInfo errorInfo = new ErrorInfo("W0016", null, WarnMessages.W0016);
                IList<ErrorInfo> errorInfos = new List<ErrorInfo>();
                errorInfos.Add(errorInfo);
                throw new BizLogicException("BizLogicFailure", null, errorInfos);
            }

            /** 項目数チェック **/
            // 3項目未満の場合
            if (dataFields.Length < 3)
            {
                ErrorInfo errorInfo = new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, "項目数", koumokuGyo));
                IList<ErrorInfo> errorInfos = new List<ErrorInfo>();
                errorInfos.Add(errorInfo);
                throw new BizLogicException("BizLogicFailure", null, errorInfos);
            }

            // 5項目以上ある場合
            for (var i = 4; i < dataFields.Length; i++)
            {
                // 空白以外の場合
                if (!string.IsNullOrEmpty(dataFields[i]))
                {
                    // The fourth field is optional, and fields from the fifth on are accepted only
                    // when empty, so a row such as A1,1,500,,, still passes.
                    ErrorInfo errorInfo = new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, "項目数", koumokuGyo));
                    IList<ErrorInfo> errorInfos = new List<ErrorInfo>();
                    errorInfos.Add(errorInfo);
                    throw new BizLogicException("BizLogicFailure", null, errorInfos);
                }
            }

            /** 不正チェック **/
            string errorItemName = null;
            // As with the header, only the first invalid field of the row is named.
            if (!IsValidData(dataFields, out errorItemName))
            {
                ErrorInfo errorInfo = new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, errorItemName, koumokuGyo));
                IList<ErrorInfo> errorInfos = new List<ErrorInfo>();
                errorInfos.Add(errorInfo);
                throw new BizLogicException("BizLogicFailure", null, errorInfos);
            }
        }

        /// <summary>
        /// データ行の不正チェック
        /// </summary>
        /// <param name="dataFields">CSVデータ行</param>
        /// <param name="errorItemName">不正項目名</param>
        /// <returns></returns>
        private bool IsValidData(string[] dataFields, out string errorItemName)
        {
            // Indexes 0 to 2 are safe because CheckDataInfo rejected rows with fewer than 3
            // fields; index 3 may be absent.
            string dataKirokuNo = dataFields[0];
            string dataJotoKubun = dataFields[1];
            string dataJotoKingaku = dataFields[2];

            // 依頼人ref.no. 項目不足分はstring.Empty前提
            string dataIraininRefNo = dataFields.Length > 3 ? dataFields[3] : string.Empty;

            errorItemName = null;

            // 記録番号
            if (dataKirokuNo.Length > 20 || !StringChecks.IsAlphaNumericString(dataKirokuNo))
            {
                errorItemName = "記録番号";
                return false;
            }

            // 譲渡区分
            if (dataJotoKubun.Length > 1 || !StringChecks.IsNumericString(dataJotoKubun))
            {
                // The transfer kind is one digit; SetDataInfo later maps it to wording with
                // A01Util.SetJotoKbn.
                errorItemName = "譲渡区分";
                return false;
            }

            // 譲渡金額
            if (dataJotoKingaku.Length > 10 || !StringChecks.IsNumericString(dataJotoKingaku))
            {
                // The amount allows up to 10 digit characters and is stored unformatted; DoWork
                // applies FormatKingakuStr once all rows are read.
                errorItemName = "譲渡金額";
                return false;
            }

            // 依頼人Ref.No.
            if (dataIraininRefNo.Length > 40 || !StringChecks.IsDensaiHankakuString(dataIraininRefNo))
            {
                // A missing fourth field arrives here as string.Empty and goes through the same
                // 40-character and IsDensaiHankakuString checks as a supplied one.
                errorItemName = "依頼人Ref.No.";
                return false;
            }
            // Reached only when all four checks passed, leaving errorItemName null.
            return string.IsNullOrEmpty(errorItemName);
        }

        /// <summary>
        /// データ行のDTOへの設定
        /// </summary>
        /// <param name="outputDto">出力用DTO</param>
        /// <param name="dataFields">データ行の配列</param>
        private void SetDataInfo(ClaimImportOutputDto outputDto, string[] dataFields)
        {
            // データを出力用DTOに追加
            SaikenJoho saikenJoho = new SaikenJoho();

            // 読込番号は自動採番
            saikenJoho.YomikomiNo = (outputDto.SaikenJohoList.Count + 1).ToString();

            // 記録番号
            saikenJoho.KirokuNo = dataFields[0];

            // 譲渡区分(文言への変換を行う)
            saikenJoho.JotoKubun = A01Util.SetJotoKbn(dataFields[1]);

            // 譲渡金額(整形はbizの最後にている)
            saikenJoho.JotoKingaku = dataFields[2];

            // 依頼人Ref.No. 項目不足分はstring.Empty前提
            saikenJoho.IraininRefNo = dataFields.Length> 3 ? dataFields[3] : string.Empty;

            // YomikomiNo was taken from the list count before this add, giving 1, 2, 3 and so on
            // in file order; the amount goes in raw, and the reference defaults to string.Empty
            // when the field is absent.
            outputDto.SaikenJohoList.Add(saikenJoho);
        }
    }
}
