/*
 * Builds the output DTO for the CSV output-format selection screen of the general invoice feature.
 * DoWork picks a format file name from app settings by the input's file type code and resolves its
 * path for the format number. If that file exists, SetFileData parses it with SetHeader and then
 * SetData, which check the header record and every item row and fill four item lists. When the
 * file is missing or a check fails, SyokigamenHyojishoriKomokukakunou rebuilds the result from
 * default counts in CommonCode. Checks that fail set the shared formatErrorFlag, which DoWork
 * reads last to show a warning; read errors become a BizLogicException carrying E0002.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using Microsoft.VisualBasic.FileIO;
using Terasoluna.BizLogic;
using Terasoluna.Logging;
using Terasoluna.Windows.Forms.MessageNotification;



using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Common.Messages;

using V03.ELDAREX.FR.Z01.Common;
using V03.ELDAREX.FR.Z01.Dto;

using V03.ELDAREX.FR.Z01.BizLogic.Dto;

namespace CsvFormat.BizLogic
{
    /// <summary>
    /// Z01「汎用請求書作成」
    /// [CSV出力形式選択(Z01G620E01)]
    /// </summary>
    public class Z01G620E01BizLogic
    {
        /// <summary>
        /// ロガー
        /// </summary>
        private static ILogger logger = Terasoluna.Logging.LogManager.GetLogger();

        /// <summary>
        /// 設定管理アダプタ
        /// </summary>
        private static SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();

        /// <summary>
        /// アプリケーション設定管理アダプタ
        /// </summary>
        private static AppSettingsAdapter appSettingsAdapter = AppSettingsAdapter.GetInstance();

        /// <summary>
        /// Appended to a file type code before parsing, so the code becomes a hundreds base for
        /// item values; for example, code "2" gives "200", which parses to 200.
        /// </summary>
        public static readonly string ZERO = "00";
        /// <summary>
        /// Passed as the second argument of the KomokuCodeUtils lookups and used to blank item
        /// number, fixed value and item count in the defaults.
        /// </summary>
        public static readonly string EMPTY = string.Empty;


        /// <summary>
        /// フォーマットエラーフラグ
        /// </summary>
        private bool formatErrorFlag;

        /// <summary>
        /// ビジネスロジック
        /// [CSV出力形式選択画面]
        /// </summary>
        public Z01G620E01OutputDto DoWork(Z01G620E01InputDto input)
        {
            // 出力パラメータ
            Z01G620E01OutputDto result = new Z01G620E01OutputDto();

            // Stays null when the type code matches neither known code; only the two known codes
            // choose a settings entry.
            string csvFormatFileName = null;

            if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_JYOTO_SEIKYU_KEKKA))
            {
                csvFormatFileName = appSettingsAdapter.Data.CSVFormatSeikyuKekkaFileName;
            }
            else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_TSUUCHI))
            {
                csvFormatFileName = appSettingsAdapter.Data.CSVFormatTsuuchiFileName;
            }

            // The resolved path depends on both the format number and the file name chosen above,
            // so each format number has its own file of each type.
            String csvFilePath = Z01Util.GetOutputCsvFormatFilePath(input.FormatNo, csvFormatFileName);

            // Stays false when the file is absent, so the default item layout is built instead.
            bool fileDataFlag = false;
            if (File.Exists(csvFilePath))
            {
                // Returns true only when the header and every data row pass their checks and the
                // item count matches.
                fileDataFlag = SetFileData(csvFilePath, input, ref result);
            }

            // The fallback overwrites every result field that SetHeader may already have set, and
            // it assigns all four lists. A partly read file therefore leaves nothing behind.
            if (fileDataFlag == false)
            {
                // The return value is not used here; the result is filled through the ref
                // parameter.
                this.SyokigamenHyojishoriKomokukakunou(input, ref result);
            }

            // Checked after the fallback, so the user gets a warning and also sees the default
            // layout rather than the rejected file contents.
            if (formatErrorFlag == true)
            {
                // メッセージを表示する
                MessageNotifier.ShowErrorMessage(WarnMessages.W0063);
            }

            return result;
        }

        /// <summary>
        /// CSVフォーマットファイルの情報設定
        /// </summary>
        private bool SetFileData(String filePath, Z01G620E01InputDto input, ref Z01G620E01OutputDto result)
        {
            // Becomes true only when SetHeader and SetData both succeed.
            bool fileDataFlag = false;

            // Any exception raised inside the block is logged and turned into the E0002 business
            // exception. This covers a read failure, a malformed line from the parser, the name
            // table exception thrown by SetHeader, and a parse failure in SetData.
            try
            {
                //CSV固定長ファイルのデータ取得
                using (TextFieldParser parser = new TextFieldParser(filePath, System.Text.Encoding.GetEncoding(932)))
                {
                    // 区切りのあるフォーマットであることを示します
                    parser.TextFieldType = FieldType.Delimited;
                    // フィールドの区切り文字を,に指定
                    parser.SetDelimiters(",");
                    // ダブルクォートで囲まれたフィールドは、フィールドの値になる前にダブルクォートを取り除きます
                    parser.HasFieldsEnclosedInQuotes = true;
                    // フィールド前後の空白はトリムしない
                    parser.TrimWhiteSpace = false;

                    // SetHeader reads the first record; SetData then continues from the same
                    // parser position, so the first line is always treated as the header.
                    fileDataFlag = SetHeader(parser, input, ref result);

                    if (fileDataFlag == true)
                    {
                        // A file with a valid header but no item rows counts as a format error and
                        // does not produce an empty layout.
                        if (parser.EndOfData == true)
                        {
                            formatErrorFlag = true;
                            fileDataFlag = false;
                            return fileDataFlag;
                        }

                        fileDataFlag = SetData(parser, input, ref result);
                    }
                }
            }
            catch (Exception ex)
            {
                // エラーログを出力する
                logger.Error(ex.Message, ex);

                // ビジネスロジック例外をスローする
                throw new BizLogicException("BizLogicFailure", null, new List<Terasoluna.ExceptionHandling.ErrorInfo>()
                        {
                            new Terasoluna.ExceptionHandling.ErrorInfo("E0002", null, ErrorMessages.E0002, null)
                        });
            }

            // False here means a format error has already set formatErrorFlag.
            return fileDataFlag;
        }

        /// <summary>
        /// Checks the header record and copies its settings into the result. The record needs
        /// exactly five fields: the type code, which must equal the input's code, two storage
        /// flags, each one of the two RIYOUSHAJYOHOHOKANUMU codes, an item count, and a fifth field
        /// that is not checked. Returns false with formatErrorFlag set on the first failed check.
        /// </summary>
        private bool SetHeader(TextFieldParser parser, Z01G620E01InputDto input, ref Z01G620E01OutputDto result)
        {
            //ヘッダーレコードの取得
            var headerData = new string[0];
            // On an empty file the array keeps length 0, so the field count check below rejects
            // it.
            if (!parser.EndOfData)
            {
                headerData = parser.ReadFields();
            }

            //データ数チェック
            if (headerData.Length != 5)
            {
                formatErrorFlag = true;
                return false;
            }

            //CSVファイル出力種別チェック
            if (!input.CSVFormatFileSyubetsuCode.Equals(headerData[0]))
            {
                formatErrorFlag = true;
                return false;
            }

            //利用者情報保管有無1、2チェック
            if (!CommonCode.RIYOUSHAJYOHOHOKANUMU_SHINAI.Equals(headerData[1]) && !CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU.Equals(headerData[1]))
            {
                formatErrorFlag = true;
                return false;
            }
            if (!CommonCode.RIYOUSHAJYOHOHOKANUMU_SHINAI.Equals(headerData[2]) && !CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU.Equals(headerData[2]))
            {
                formatErrorFlag = true;
                return false;
            }

            //CSV出力項目数範囲チェック
            int csvKomokuSuu;
            // An empty item count is allowed and stored as empty; SetData then rejects any row
            // that carries an item number.
            if (!string.IsNullOrEmpty(headerData[3]))
            {
                // The count must be an integer from 1 up to CsvShuturyokuKomokuMaxNo; for example,
                // with a maximum of 50, "0", "51" and "abc" are all rejected.
                if (int.TryParse(headerData[3], out csvKomokuSuu) == true)
                {
                    //appsettingの設定値以上のものはnullと等価に見なす
                    if (csvKomokuSuu <= 0 || csvKomokuSuu > appSettingsAdapter.Data.CsvShuturyokuKomokuMaxNo)
                    {
                        formatErrorFlag = true;
                        return false;
                    }
                }
                else
                {
                    formatErrorFlag = true;
                    return false;
                }
            }

            //ファイル読込
            var nameTable = new NameTableFile(Z01Util.GetOutputNameTableFilePath());
            // A failure here throws without logging; the catch in SetFileData logs it and throws
            // the same E0002 exception again.
            try
            {
                nameTable.readFile();
            }
            catch (Exception)
            {
                // ビジネスロジック例外をスローする
                throw new BizLogicException("BizLogicFailure", null, new List<Terasoluna.ExceptionHandling.ErrorInfo>()
                        {
                            new Terasoluna.ExceptionHandling.ErrorInfo("E0002", null, ErrorMessages.E0002, null)
                        });
            }

            result.CSVFormatFileSyubetsuCode = input.CSVFormatFileSyubetsuCode;
            // The format name comes from the name table file, looked up by the input's format
            // number, not from the CSV file.
            result.FormatName = nameTable.getFormatName(input.FormatNo);
            result.FormatNo = input.FormatNo;
            // The header-record flag is taken from the input unchanged; the file has no field for
            // it.
            result.HeaderRecordUmu = input.HeaderRecordUmu;

            // Any value other than the SURU code must be the SHINAI code, because both were
            // checked above, so this maps the two codes to true and false.
            if (headerData[1].Equals(CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU))
            {
                result.RiyoushajohoHokanUmu1 = true;
            }
            else
            {
                result.RiyoushajohoHokanUmu1 = false;
            }

            if (headerData[2].Equals(CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU))
            {
                result.RiyoushajohoHokanUmu2 = true;
            }
            else
            {
                result.RiyoushajohoHokanUmu2 = false;
            }

            // Kept as the raw string; SetData parses it again to limit item numbers.
            result.CSVKoumokusuu = headerData[3];
            return true;
        }

        /// <summary>
        /// Reads every remaining row and checks it. Rows whose item value is not the arbitrary-item
        /// code are fixed items: they must appear in sequence and carry the standard name. Rows are
        /// split into four lists by data kind and by fixed or arbitrary. The lists are copied into
        /// the result only when every row passes and the number of fixed items matches the expected
        /// total.
        /// </summary>
        private bool SetData(TextFieldParser parser, Z01G620E01InputDto input, ref Z01G620E01OutputDto result)
        {
            List<CsvFormatNestedDto> outputList1 = new List<CsvFormatNestedDto>();
            List<CsvFormatNestedDto> outputList2 = new List<CsvFormatNestedDto>();
            List<CsvFormatNestedDto> outputList3 = new List<CsvFormatNestedDto>();
            List<CsvFormatNestedDto> outputList4 = new List<CsvFormatNestedDto>();

            int i;
            int koumokusuu;
            // n is the next fixed item value expected; it starts at the type's hundreds base plus
            // one and goes up only for fixed rows.
            int n = 0;

            if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_JYOTO_SEIKYU_KEKKA))
            {
                // For example, code "2" parses as 200 here, so the first fixed row must have item
                // value 201.
                n = int.Parse(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_JYOTO_SEIKYU_KEKKA + ZERO);
            }
            else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_TSUUCHI))
            {
                n = int.Parse(CommonCode.CSVFORMATFILESYUBETSUCODE_TSUUCHI + ZERO);
            }

            //カウンタ開始値を指定
            n = n + 1;

            // Each pass reads one record; the first failed check ends the method and leaves the
            // result lists unset.
            while (!parser.EndOfData)
            {
                //ファイルの読取処理が成功した場合は結果を格納
                var data = parser.ReadFields();

                //データ数チェック
                if (5 != data.Length)
                {
                    // Every row needs exactly five fields: data kind, item value, item name, item
                    // number and fixed value.
                    formatErrorFlag = true;
                    return false;
                }

                //データ区分チェック
                if (!data[0].Equals(CommonCode.CSVDATAKBN_HEADER_RECORD)
                    && !data[0].Equals(CommonCode.CSVDATAKBN_DATA_RECORD))
                {
                    // Only the header-record and data-record kind codes are accepted, and they
                    // decide which list the row joins.
                    formatErrorFlag = true;
                    return false;
                }

                //項目値チェック
                if (int.TryParse(data[1], out i))
                {
                    // Fixed items must come in order with no gaps; arbitrary rows may sit between
                    // them because they do not advance n. With n at 203, a row with value 204
                    // fails unless it is the arbitrary code.
                    if (i != n && !data[1].Equals(KomokuCode.NINIKOMOKUCODE_NINI_KOMOKU))
                    {
                        formatErrorFlag = true;
                        return false;
                    }
                }
                else
                {
                    formatErrorFlag = true;
                    return false;
                }

                //項目名チェック
                if (!data[1].Equals(KomokuCode.NINIKOMOKUCODE_NINI_KOMOKU))
                {
                    // The name in the file must equal the standard name for the expected value n;
                    // names of arbitrary rows are not checked.
                    if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_JYOTO_SEIKYU_KEKKA))
                    {
                        if (!data[2].Equals(KomokuCodeUtils.GetHasseijyotoseikyukekkaKomoku(n.ToString(), EMPTY)))
                        {
                            formatErrorFlag = true;
                            return false;
                        }
                    }
                    else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_TSUUCHI))
                    {
                        if (!data[2].Equals(KomokuCodeUtils.GetTsuuchiKomoku(n.ToString(), EMPTY)))
                        {
                            formatErrorFlag = true;
                            return false;
                        }
                    }
                }

                //項目番号チェック
                if (!string.IsNullOrEmpty(data[3]))
                {
                    if (int.TryParse(data[3], out i) == true)
                    {
                        // A non-empty item number must lie in 1 to the header's item count and
                        // fails whenever that count is empty or not numeric; with a count of 10,
                        // "0" and "11" are rejected.
                        if ((i <= 0 || !int.TryParse(result.CSVKoumokusuu, out koumokusuu) || (i > koumokusuu)) && !string.IsNullOrEmpty(data[3]))
                        {
                            formatErrorFlag = true;
                            return false;
                        }
                    }
                    else
                    {
                        formatErrorFlag = true;
                        return false;
                    }
                }

                //固定値チェック
                if (!string.IsNullOrEmpty(data[4]))
                {
                    // A fixed value is allowed only on arbitrary rows and may be at most 40
                    // characters.
                    if (data[4].Length > 40
                        || !data[1].Equals(KomokuCode.NINIKOMOKUCODE_NINI_KOMOKU))
                    {
                        formatErrorFlag = true;
                        return false;
                    }
                }

                //差込項目リスト作成
                if (!data[1].Equals(KomokuCode.NINIKOMOKUCODE_NINI_KOMOKU))
                {
                    //ヘッダーのみのレコードを選択している場合
                    if (data[0].Equals(CommonCode.CSVDATAKBN_HEADER_RECORD))
                    {
                        // Fixed rows of header kind go to list 1, with the item name looked up
                        // from the code rather than copied from the file.
                        CsvFormatNestedDto csv = new CsvFormatNestedDto();
                        csv.komokuchi = data[1];
                        if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_JYOTO_SEIKYU_KEKKA))
                        {
                            csv.komokuMei = KomokuCodeUtils.GetHasseijyotoseikyukekkaKomoku(data[1], EMPTY);
                        }
                        else
                        {
                            csv.komokuMei = KomokuCodeUtils.GetTsuuchiKomoku(data[1], EMPTY);
                        }
                        csv.komokuBango = data[3];
                        csv.koteichi = data[4];
                        outputList1.Add(csv);
                        // Moving n forward here is what makes the next fixed row expect the
                        // following value.
                        n = n + 1;
                    }
                    //ヘッダー＋データを選択している場合
                    else
                    {
                        // Fixed rows of data kind go to list 3; they share the same counter as
                        // list 1, so header and data items form one running sequence.
                        CsvFormatNestedDto csv = new CsvFormatNestedDto();
                        csv.komokuchi = data[1];
                        if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_JYOTO_SEIKYU_KEKKA))
                        {
                            csv.komokuMei = KomokuCodeUtils.GetHasseijyotoseikyukekkaKomoku(data[1], EMPTY);
                        }
                        else
                        {
                            csv.komokuMei = KomokuCodeUtils.GetTsuuchiKomoku(data[1], EMPTY);
                        }
                        csv.komokuBango = data[3];
                        csv.koteichi = data[4];
                        outputList3.Add(csv);
                        n = n + 1;
                    }
                }
                else
                {
                    //ヘッダーのみのレコードを選択している場合
                    if (data[0].Equals(CommonCode.CSVDATAKBN_HEADER_RECORD))
                    {
                        // Arbitrary rows of header kind go to list 2 and keep the name, number and
                        // fixed value exactly as written in the file.
                        CsvFormatNestedDto csv = new CsvFormatNestedDto();
                        csv.komokuchi = data[1];
                        csv.komokuMei = data[2];
                        csv.komokuBango = data[3];
                        csv.koteichi = data[4];
                        outputList2.Add(csv);
                    }
                    //ヘッダー＋データを選択している場合
                    else
                    {
                        // Arbitrary rows of data kind go to list 4.
                        CsvFormatNestedDto csv = new CsvFormatNestedDto();
                        csv.komokuchi = data[1];
                        csv.komokuMei = data[2];
                        csv.komokuBango = data[3];
                        csv.koteichi = data[4];
                        outputList4.Add(csv);
                    }

                }
            }

            //CSVの項目数と合っているかのチェック

            //ヘッダーのみのレコードを選択している場合
            if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_JYOTO_SEIKYU_KEKKA))
            {
                // After k fixed rows n equals base + 1 + k. The target is the code followed by the
                // record item count, plus one. For example, code "2" with count "35" gives 235 + 1
                // = 236, and n = 201 + k, so exactly 35 fixed items are required.
                if (n != int.Parse(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_JYOTO_SEIKYU_KEKKA + CommonCode.RECORDKOUMOKUSUU_HASSEI_JYOTO_SEIKYU_KEKKA) + 1)
                {
                    formatErrorFlag = true;
                    return false;
                }
            }
            else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_TSUUCHI))
            {
                if (n != int.Parse(CommonCode.CSVFORMATFILESYUBETSUCODE_TSUUCHI + CommonCode.RECORDKOUMOKUSUU_TSUUCHI) + 1)
                {
                    formatErrorFlag = true;
                    return false;
                }
            }

            // The lists are assigned only after every check passes, so a failed file never leaves
            // some lists filled.
            result.FormatJohoList1 = outputList1;
            result.FormatJohoList2 = outputList2;
            result.FormatJohoList3 = outputList3;
            result.FormatJohoList4 = outputList4;

            return true;
        }

        /// <summary>
        /// Fills the result with the default layout: format name from the name table, storage flags
        /// off, empty item count, and every fixed item in order. Header items go to list 1 and data
        /// items to list 3, while lists 2 and 4 stay empty. It is also used to overwrite a result
        /// that SetFileData left partly filled.
        /// </summary>
        private Z01G620E01OutputDto SyokigamenHyojishoriKomokukakunou(Z01G620E01InputDto input, ref Z01G620E01OutputDto result)
        {
            //初期選択状態の項目作成
            //返却リストのインスタンス化
            List<CsvFormatNestedDto> outputList1 = new List<CsvFormatNestedDto>();
            List<CsvFormatNestedDto> outputList2 = new List<CsvFormatNestedDto>();
            List<CsvFormatNestedDto> outputList3 = new List<CsvFormatNestedDto>();
            List<CsvFormatNestedDto> outputList4 = new List<CsvFormatNestedDto>();

            // i is the running item value starting at the hundreds base; n and m are the default
            // numbers of header and data items for the type.
            int i = 0;
            int n = 0;
            int m = 0;

            //項目番を求める
            if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_JYOTO_SEIKYU_KEKKA))
            {
                i = int.Parse(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_JYOTO_SEIKYU_KEKKA + ZERO);
                n = int.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_HASSEI_JYOTO_SEIKYU_KEKKA);
                m = int.Parse(CommonCode.DATARECORDKOUMOKUSUU_HASSEI_JYOTO_SEIKYU_KEKKA);
            }
            else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_TSUUCHI))
            {
                i = int.Parse(CommonCode.CSVFORMATFILESYUBETSUCODE_TSUUCHI + ZERO);
                n = int.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_TSUUCHI);
                m = int.Parse(CommonCode.DATARECORDKOUMOKUSUU_TSUUCHI);
            }

            // Unlike the same read in SetHeader, this one logs the failure here before throwing
            // E0002.
            var nameTable = new NameTableFile(Z01Util.GetOutputNameTableFilePath());
            try
            {
                nameTable.readFile();
            }
            catch (Exception ex)
            {
                // エラーログを出力する
                logger.Error(ex.Message, ex);

                // ビジネスロジック例外をスローする
                throw new BizLogicException("BizLogicFailure", null, new List<Terasoluna.ExceptionHandling.ErrorInfo>()
                        {
                            new Terasoluna.ExceptionHandling.ErrorInfo("E0002", null, ErrorMessages.E0002, null)
                        });
            }

            result.CSVFormatFileSyubetsuCode = input.CSVFormatFileSyubetsuCode;
            result.FormatName = nameTable.getFormatName(input.FormatNo);
            result.FormatNo = input.FormatNo;
            result.HeaderRecordUmu = input.HeaderRecordUmu;
            result.RiyoushajohoHokanUmu1 = false;
            result.RiyoushajohoHokanUmu2 = false;
            // An empty count means item numbers are not limited by a stored value.
            result.CSVKoumokusuu = EMPTY;

            if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_JYOTO_SEIKYU_KEKKA))
            {
                // Header items take the values right after the base; for example, base 200 with n
                // = 3 gives 201, 202 and 203 in list 1.
                for (int j = 0; j < n; j++)
                {
                    i = i + 1;
                    CsvFormatNestedDto csv = new CsvFormatNestedDto();
                    csv.komokuchi = i.ToString();
                    csv.komokuMei = KomokuCodeUtils.GetHasseijyotoseikyukekkaKomoku(i.ToString(), EMPTY);
                    csv.komokuBango = EMPTY;
                    csv.koteichi = EMPTY;
                    outputList1.Add(csv);
                }

                // Data items continue the same counter; with m = 2 after the case above, list 3
                // holds 204 and 205.
                for (int j = 0; j < m; j++)
                {
                    i = i + 1;
                    CsvFormatNestedDto csv = new CsvFormatNestedDto();
                    csv.komokuchi = i.ToString();
                    csv.komokuMei = KomokuCodeUtils.GetHasseijyotoseikyukekkaKomoku(i.ToString(), EMPTY);
                    csv.komokuBango = EMPTY;
                    csv.koteichi = EMPTY;
                    outputList3.Add(csv);
                }
            }
            else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_TSUUCHI))
            {
                // Same layout as above, with names from the notice item table.
                for (int j = 0; j < n; j++)
                {
                    i = i + 1;
                    CsvFormatNestedDto csv = new CsvFormatNestedDto();
                    csv.komokuchi = i.ToString();
                    csv.komokuMei = KomokuCodeUtils.GetTsuuchiKomoku(i.ToString(), EMPTY);
                    csv.komokuBango = EMPTY;
                    csv.koteichi = EMPTY;
                    outputList1.Add(csv);
                }

                for (int j = 0; j < m; j++)
                {
                    i = i + 1;
                    CsvFormatNestedDto csv = new CsvFormatNestedDto();
                    csv.komokuchi = i.ToString();
                    csv.komokuMei = KomokuCodeUtils.GetTsuuchiKomoku(i.ToString(), EMPTY);
                    csv.komokuBango = EMPTY;
                    csv.koteichi = EMPTY;
                    outputList3.Add(csv);
                }
            }

            // Lists 2 and 4 are assigned empty, so no arbitrary items appear in the default
            // layout.
            result.FormatJohoList1 = outputList1;
            result.FormatJohoList2 = outputList2;
            result.FormatJohoList3 = outputList3;
            result.FormatJohoList4 = outputList4;

            // Returns the same object that was passed in through ref.
            return result;
        }
    }
}
