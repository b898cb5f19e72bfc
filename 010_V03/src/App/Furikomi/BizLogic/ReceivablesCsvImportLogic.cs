/*
 * Reads a CSV of receivables in code page 932 (Shift_JIS) and maps its columns onto fixed header
 * and data slots defined by two format definition files. It validates and normalises each value,
 * then fills an A01G100E03OutputDto with one debtor header and a list of SaikenInfo rows. DoWork
 * checks that both definition files exist, loads them, and then takes one of two paths chosen by
 * the settings file. In one path the first CSV line is a separate header record; in the other,
 * header values repeat in every data row and must match the first row. The mappingHeader and
 * mappingData arrays are shared by the read, validate, lookup and output steps, so those calls
 * must keep DoWork's order. Rejections are thrown as a BizLogicException carrying one warning id.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Microsoft.VisualBasic.FileIO;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using Terasoluna.Logging;
using Terasoluna.Windows.Forms.MessageNotification;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.A01.Common;
using Eldarex.Fr.ClaimAssignment.Dto;
using App.Transactions.Dto;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Common.Utils;
using V03.ELDAREX.FR.Z01.Common;
using V03.ELDAREX.FR.Z01.Dto;
using V03.ELDAREX.FR.Z99.Common;

namespace App.Furikomi.BizLogic
{
    /// <summary>
    /// Holds all per-import state in instance fields. DoWork never resets them, so counters, flags
    /// and lookup tables from an earlier call on the same instance stay in effect.
    /// </summary>
    public class ReceivablesCsvImportLogic
    {
        /// <summary>
        /// Field separator given to TextFieldParser; because quoted fields are enabled, a comma
        /// inside quotes stays part of the value.
        /// </summary>
        private string LIST_DELIMITER = ",";

        /// <summary>
        /// Set by FilePresentCheck once the file exists, then read by CsvFormatSettingsFileInput.
        /// </summary>
        private string inputCsvSettingsFilePath;

        /// <summary>
        /// Set by FilePresentCheck once the file exists, then read by CsvFormatFileInput.
        /// </summary>
        private string inputCsvFormatFilePath;

        /// <summary>
        /// Count of CSV lines consumed, incremented after each read, including a skipped title
        /// line. It therefore equals the 1-based line number of the record being checked and is
        /// quoted in W0002 messages. Example: with a title line, the first data row is reported as
        /// row 2.
        /// </summary>
        private int rowNum;

        /// <summary>
        /// True once a record is known to exist. With a header record it is set only after a data
        /// row is processed; without one, HeaderMapping sets it when the first line is read. If it
        /// is still false at the end, DoWork throws W0024.
        /// </summary>
        private bool dataRecordUmuCheckFlg = false;

        private CsvSettingsFile inputCsvSettingsFile;

        private CsvFormatFile inputCsvFormatFile;

        /// <summary>
        /// Either CSVFORMATHEADERRECORDUMU_ARI or _NASHI, which CsvFormatSettingsFileInput
        /// enforces; it selects the parsing path in DoWork and the title-line rule in
        /// CsvFormatFileKomokuCheck.
        /// </summary>
        private string headerRecordUmu;

        /// <summary>
        /// Fixed default for data slot 9, read from the format definition in DataListKakunou and
        /// substituted whenever a row leaves that slot empty.
        /// </summary>
        private string JyotoSeigenUmu;

        /// <summary>
        /// Header slot values indexed as the checks in IsValidHeader use them: 0 type code, 1
        /// record date, 2 user number, 3 kana name, 4 bank, 5 branch, 6 account type, 7 account
        /// number, 8 user ID.
        /// </summary>
        private string[] mappingHeader = new string[Int32.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_HASSEI_SAIMUSYA)];
        /// <summary>
        /// Data slot values of the current row, overwritten for each line: 0 to 5 creditor number,
        /// name, bank, branch, account type and account number, 6 user ID, 7 amount, 8 payment
        /// date, 9 transfer-restriction flag, 10 requester reference.
        /// </summary>
        private string[] mappingData = new string[Int32.Parse(CommonCode.DATARECORDKOUMOKUSUU_HASSEI_SAIMUSYA)];

        /// <summary>
        /// Set when the debtor lookup in the internal-account table misses. The import goes on and
        /// DoWork copies the flag to the output.
        /// </summary>
        private bool shanaiKozaJyohoHokanErrorFlg = false;

        /// <summary>
        /// Set when a creditor lookup in the trading-partner table misses for any row; copied to
        /// the output like the debtor flag.
        /// </summary>
        private bool torihikisakiJyohoHokanErrorFlg = false;

        /// <summary>
        /// Set when a later row's header values differ from the first row in any slot other than
        /// the record date; reported as W0075 after all rows.
        /// </summary>
        private bool headerIchiiCheckErrorFlg = false;

        /// <summary>
        /// Set when a later row's record date differs from the first row's; once set, position
        /// checking stops and W0075 for the date wins.
        /// </summary>
        private bool hasseiKirokuDateIchiiCheckErrorFlg = false;

        private static ILogger logger = LogManager.GetLogger();
        private static SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();
        private static AppSettingsAdapter appSettingsAdapter = AppSettingsAdapter.GetInstance();

        /// <summary>
        /// Empty unless ShanaiKozaJyohoShutoku replaces it. Depending on the requested pattern it
        /// is keyed by user ID or by bank, branch, account type and account number joined together.
        /// </summary>
        private Dictionary<string, ShanaiKozaJoho> shanaiKozaJyohoHashtable = new Dictionary<string, ShanaiKozaJoho>();

        /// <summary>
        /// Empty unless TorihikisakiJyohoShutoku replaces it; keyed by user ID or by the joined
        /// account fields, like the internal-account table.
        /// </summary>
        private Dictionary<string, TorihikisakiJoho> torihikisakiJyohoHashtable = new Dictionary<string, TorihikisakiJoho>();

        /// <summary>
        /// A restriction flag of exactly one space marks the value as undecided; DoWork later
        /// resolves it from the user's answer to a confirmation.
        /// </summary>
        private const string WHITE_SPACE = " ";

        /// <summary>
        /// Turns true when any row carries the single-space flag. DoWork then shows confirmation
        /// I0067 once, after all rows are read.
        /// </summary>
        private bool jotoSeigenUmuSetteichiCheckFlg = false;

        /// <summary>
        /// Runs the whole import and throws on the first failing check. Otherwise it returns the
        /// filled output together with both lookup-miss flags.
        /// </summary>
        public A01G100E03OutputDto DoWork(A01G100E03InputDto inputDto)
        {
            A01G100E03OutputDto outputDto = new A01G100E03OutputDto();

            //存在check処理
            FilePresentCheck();

            //CSVフォーマット定義(settings)ファイル入力処理
            CsvFormatSettingsFileInput();

            //CSVフォーマット定義ファイル入力処理
            CsvFormatFileInput();

            // Column numbers per header slot and per data slot: 1-based strings taken from the
            // definition, empty when a slot is unmapped.
            string[] headerKomokuBango = new string[Int32.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_HASSEI_SAIMUSYA)];

            string[] dataKomokuBango = new string[Int32.Parse(CommonCode.DATARECORDKOUMOKUSUU_HASSEI_SAIMUSYA)];

            // Most recent parsed line in the path without a header record; empty until
            // HeaderMapping reads one.
            string[] dataListFields = new string[0];
            // Raw header values from the first line, kept unpadded so later rows can be compared
            // with them exactly.
            string[] originalHeader = new string[Int32.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_HASSEI_SAIMUSYA)];

            // With a header record, the header slots must carry the header-record kubun and the
            // file's first line is read as the header alone.
            if (CommonCode.CSVFORMATHEADERRECORDUMU_ARI.Equals(headerRecordUmu))
            {
                //見出し行の場合、ヘッダー項目番号リスト化
                HeaderListKakunou(headerKomokuBango, CommonCode.CSVDATAKBN_HEADER_RECORD);

                //社内口座情報取得
                ShanaiKozaJyohoShutoku(headerKomokuBango);

                // CSVファイル入力
                using (TextFieldParser inputFile =
                    new TextFieldParser(inputDto.TmpFileName,
                        Encoding.GetEncoding(932)))
                {
                    // Fields are comma-separated, may be quoted, and keep surrounding spaces, so a
                    // field holding a single space survives as the undecided restriction flag.
                    inputFile.TextFieldType = FieldType.Delimited;
                    inputFile.SetDelimiters(LIST_DELIMITER);
                    inputFile.HasFieldsEnclosedInQuotes = true;
                    inputFile.TrimWhiteSpace = false;

                    //マッピング処理
                    HeaderMapping(inputFile, headerKomokuBango, originalHeader);

                    //項目確定処理
                    HeaderKakunou(outputDto, inputDto);

                    //データ情報リスト化
                    DataListKakunou(dataKomokuBango);

                    //取引先情報取得
                    TorihikisakiJyohoShutoku(dataKomokuBango);

                    // Each remaining line is one data row: it is read and mapped, checked against
                    // the next 1-based row count, then appended. A file with only the header line
                    // leaves dataRecordUmuCheckFlg false.
                    while (!inputFile.EndOfData)
                    {
                        //データ初期行処理
                        DataMappingHeaderAri(inputFile, dataKomokuBango);

                        //check処理
                        CheckDataInfo(outputDto.SaikenJohoList.Count + 1);

                        //データ確定処理
                        DataMapping(outputDto);

                        //データ情報有無check
                        dataRecordUmuCheckFlg = true;
                    }
                }
            }
            else if (CommonCode.CSVFORMATHEADERRECORDUMU_NASHI.Equals(headerRecordUmu))
            {
                // Receives each row's header slot values so they can be compared with
                // originalHeader from the first row.
                string[] mappingHeaderForCheck = new string[Int32.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_HASSEI_SAIMUSYA)];

                //なしの場合、ヘッダー項目番号リスト化
                HeaderListKakunou(headerKomokuBango, CommonCode.CSVDATAKBN_DATA_RECORD);

                //社内口座情報取得
                ShanaiKozaJyohoShutoku(headerKomokuBango);

                // CSVファイル入力
                using (TextFieldParser inputFile =
                    new TextFieldParser(inputDto.TmpFileName,
                        Encoding.GetEncoding(932)))
                {
                    // Same parser settings as the header-record path, so quoting and whitespace
                    // behave the same in both modes.
                    inputFile.TextFieldType = FieldType.Delimited;
                    inputFile.SetDelimiters(LIST_DELIMITER);
                    inputFile.HasFieldsEnclosedInQuotes = true;
                    inputFile.TrimWhiteSpace = false;

                    // A title line is allowed only in this mode. It is read and discarded but
                    // still counted in rowNum.
                    if (CommonCode.TITLEGYOUUMU_ARI.Equals(inputCsvFormatFile.fileData.titleGyouUmu))
                    {
                        //見出し行を読み込んでる
                        inputFile.ReadLine();
                        rowNum++;
                    }

                    // 一行目だけマッピング処理
                    dataListFields = HeaderMapping(inputFile, headerKomokuBango, originalHeader);

                    //項目確定処理
                    HeaderKakunou(outputDto, inputDto);

                    //データ情報リスト化
                    DataListKakunou(dataKomokuBango);
                    // 項目番号重複チェック
                    for (int headerIndex = 0; headerKomokuBango.Length > headerIndex; headerIndex++)
                    {
                        // A column number used by both a header slot and a data slot is rejected
                        // with W0057, because here both kinds of slot are read from the same row.
                        // Example: header slot 1 and data slot 8 both at column 2 conflict.
                        if (!string.IsNullOrEmpty(headerKomokuBango[headerIndex]))
                        {
                            for (int dataIndex = 0; dataKomokuBango.Length > dataIndex; dataIndex++)
                            {
                                if (!string.IsNullOrEmpty(dataKomokuBango[dataIndex])
                                        && headerKomokuBango[headerIndex].Equals(
                                        dataKomokuBango[dataIndex]))
                                {
                                    throw CreateBizLogicException("W0057", WarnMessages.W0057);
                                }
                            }
                        }
                    }

                    //取引先情報取得
                    TorihikisakiJyohoShutoku(dataKomokuBango);

                    //データ情報有無チェックフラグ
                    bool dataJohoUmuCheckFlg = false;

                    //1行目のデータチェック
                    DataMappingHeaderNashi(dataListFields, dataKomokuBango, mappingHeaderForCheck, headerKomokuBango, ref dataJohoUmuCheckFlg);

                    //check処理
                    CheckDataInfo(outputDto.SaikenJohoList.Count + 1);

                    //データ確定処理
                    DataMapping(outputDto);

                    // The first row already served as both header source and first data row. This
                    // loop handles the rest, each row again supplying header and data slots.
                    while (!inputFile.EndOfData)
                    {
                        // A line TextFieldParser cannot split, such as one with an unclosed quote,
                        // is reported as W0012.
                        try
                        {
                            dataListFields = inputFile.ReadFields();
                        }
                        catch (MalformedLineException)
                        {
                            throw CreateBizLogicException("W0012", WarnMessages.W0012);
                        }
                        // エラー行番号項目
                        rowNum++;

                        //データ初期行処理
                        DataMappingHeaderNashi(dataListFields, dataKomokuBango, mappingHeaderForCheck, headerKomokuBango, ref dataJohoUmuCheckFlg);

                        //ヘッダーの位置不正のエラーチェック
                        if (!hasseiKirokuDateIchiiCheckErrorFlg)
                        {
                            // Position checks stop once a record-date mismatch has been found. A
                            // mismatch in another header slot only sets headerIchiiCheckErrorFlg,
                            // and later rows are still compared.
                            if (!HeaderIchiiCheck(originalHeader, mappingHeaderForCheck))
                            {

                                //発生記録日の場合
                                if (!originalHeader[1].Equals(mappingHeaderForCheck[1]))
                                {
                                    // Slot 1 is the record date; its mismatch gets a separate
                                    // message that is thrown ahead of the general one.
                                    hasseiKirokuDateIchiiCheckErrorFlg = true;
                                }
                                //発生記録日以外の場合
                                else
                                {
                                    headerIchiiCheckErrorFlg = true;
                                }
                            }
                        }

                        //check処理
                        CheckDataInfo(outputDto.SaikenJohoList.Count + 1);

                        //データ確定処理
                        DataMapping(outputDto);
                    }
                    // Rows were read, but none had enough fields to reach any mapped data column,
                    // so the file holds only header values.
                    if (dataRecordUmuCheckFlg && !dataJohoUmuCheckFlg)
                    {
                        throw CreateBizLogicException("W0074", WarnMessages.W0074);
                    }
                }
            }
            // Raised when no line was read at all, or, with a header record, when no data row
            // followed the header line.
            if (!dataRecordUmuCheckFlg)
            {
                throw CreateBizLogicException("W0024", WarnMessages.W0024);
            }

            // Position errors are raised only after every row has been read and checked; the
            // record-date error is thrown before the general position error.
            if (CommonCode.CSVFORMATHEADERRECORDUMU_NASHI.Equals(headerRecordUmu)
                && hasseiKirokuDateIchiiCheckErrorFlg)
            {
                throw CreateBizLogicException("W0075", string.Format(WarnMessages.W0075, CommonItem.HASSEI_KIROKU_DATE));
            }

            if (CommonCode.CSVFORMATHEADERRECORDUMU_NASHI.Equals(headerRecordUmu)
                && headerIchiiCheckErrorFlg)
            {
                throw CreateBizLogicException("W0075", string.Format(WarnMessages.W0075, CommonItem.SAIMUSHA_SEIKYUSHA_JYOHO));
            }

            // Stays null unless some row had the single-space flag and the user accepts I0067, in
            // which case blank flags become JYOTOSEIGENUMUFLG_NASHI. Declining leaves them null.
            string jouto = null;
            if (jotoSeigenUmuSetteichiCheckFlg)
            {
                if (MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0067))
                {
                    jouto = CommonCode.JYOTOSEIGENUMUFLG_NASHI;
                }
                else
                {
                    jouto = null;
                }
            }

            //各Column設定
            outputDto.HasseiKirokuDate = A01Util.MultiFormatDateStr(outputDto.HasseiKirokuDate);
            // Final formatting runs after all validation. Each row's amount and payment date are
            // reformatted once, and each row takes the header's formatted record date.
            foreach (SaikenInfo saikenJoho in outputDto.SaikenJohoList)
            {
                saikenJoho.SaikenKingaku = A01Util.FormatKingakuStr(saikenJoho.SaikenKingaku);
                saikenJoho.ShiharaiKijitsu = A01Util.MultiFormatDateStr(saikenJoho.ShiharaiKijitsu);
                //譲渡制限有無
                if (saikenJoho.JotoSeigenUmuFlag != null && saikenJoho.JotoSeigenUmuFlag.Equals(WHITE_SPACE))
                {
                    saikenJoho.JotoSeigenUmuFlag = jouto;
                }
                saikenJoho.ParentHasseiKirokuDate = outputDto.HasseiKirokuDate;
            }

            // Lookup misses do not stop the import; they reach the caller only through these two
            // flags.
            outputDto.shanaiKozaJyohoHokanErrorFlg = shanaiKozaJyohoHokanErrorFlg;
            outputDto.torihikisakiJyohoHokanErrorFlg = torihikisakiJyohoHokanErrorFlg;

            return outputDto;
        }

        /// <summary>
        /// 業務例外生成
        /// </summary>
        private static BizLogicException CreateBizLogicException(string messageId, string message)
        {
            // Wraps a single ErrorInfo, with no parameters or target, in a BizLogicException;
            // callers throw the returned object themselves.
            List<ErrorInfo> errors = new List<ErrorInfo>();
            errors.Add(new ErrorInfo(messageId, (IList<string>)null, message, (object)null));
            return new BizLogicException("BizLogicFailure", (string)null, errors);
        }

        /// <summary>
        /// 存在check処理
        /// </summary>
        private void FilePresentCheck()
        {
            //CSVフォーマット定義エリアの値から、CSVフォーマット定義(settings)ファイルパスを取得
            inputCsvSettingsFilePath = A01Util.GetInputCsvSettingsFilePath(settingsAdapter.Data.YomikomiCSVFormatName);

            //CSVフォーマット定義(settings)ファイルの存在チェック
            if (!File.Exists(inputCsvSettingsFilePath))
            {
                //CSVフォーマット定義(settings)ファイルが存在しない場合はエラーメッセージ
                throw CreateBizLogicException("W0057", WarnMessages.W0057);
            }

            //CSVフォーマット定義エリアの値から、CSVフォーマット定義ファイルパスを取得
            inputCsvFormatFilePath = A01Util.GetInputCsvFormatFilePath(
                    settingsAdapter.Data.YomikomiCSVFormatName, appSettingsAdapter.Data.CSVFormatHasseiSaimushaFileName);

            //CSVフォーマット定義ファイルの存在チェック
            if (!File.Exists(inputCsvFormatFilePath))
            {
                //CSVフォーマット定義ファイルが存在しない場合はエラーメッセージ
                throw CreateBizLogicException("W0055", WarnMessages.W0055);
            }
        }

        /// <summary>
        /// CSVフォーマット定義(settings)ファイル入力処理
        /// </summary>
        private void CsvFormatSettingsFileInput()
        {
            //CSVフォーマット定義(settings)ファイル看取
            inputCsvSettingsFile = new CsvSettingsFile(inputCsvSettingsFilePath);
            // CSVフォーマット定義(settings)ファイル読み込み
            try
            {
                inputCsvSettingsFile.readFile();
            }
            catch (Exception e)
            {
                // Any failure while reading the settings file is logged with its exception and
                // reported as W0057, the same id used when the settings file is missing.
                logger.Error(e.Message, e);
                throw CreateBizLogicException("W0057", WarnMessages.W0057);
            }

            // Only the two known header-record values are accepted; anything else, including null,
            // is W0057.
            if (!CommonCode.CSVFORMATHEADERRECORDUMU_NASHI.Equals(inputCsvSettingsFile.fileData.HeaderRecordUmu)
                && !CommonCode.CSVFORMATHEADERRECORDUMU_ARI.Equals(inputCsvSettingsFile.fileData.HeaderRecordUmu))
            {
                throw CreateBizLogicException("W0057", WarnMessages.W0057);
            }

            // Copied to a field because CsvFormatFileInput, DoWork and several helpers all branch
            // on it.
            headerRecordUmu = inputCsvSettingsFile.fileData.HeaderRecordUmu;
        }

        /// <summary>
        /// CSVフォーマット定義ファイル入力処理
        /// </summary>
        private void CsvFormatFileInput()
        {
            //CSVフォーマット定義ファイル看取
            inputCsvFormatFile = new CsvFormatFile(inputCsvFormatFilePath);
            // CSVフォーマット定義ファイル読み込み
            try
            {
                // The expected header, data and total slot counts are passed to the reader with
                // the header-record mode. HeaderListKakunou and DataListKakunou later assume
                // header slots come first and data slots follow.
                int headerMax = Int32.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_HASSEI_SAIMUSYA);
                int dataMax = Int32.Parse(CommonCode.DATARECORDKOUMOKUSUU_HASSEI_SAIMUSYA);
                int max = Int32.Parse(CommonCode.RECORDKOUMOKUSUU_HASSEI_SAIMUSYA);
                inputCsvFormatFile.readFileCsvYomikomi(headerMax, dataMax, max, headerRecordUmu);
            }
            catch (BizLogicException)
            {
                // Reader failures of these two kinds become W0057; other exception types are not
                // caught here.
                throw CreateBizLogicException("W0057", WarnMessages.W0057);
            }
            catch (MalformedLineException)
            {
                throw CreateBizLogicException("W0057", WarnMessages.W0057);
            }

            //CSVファイル定義ファイル項目check処理
            if (!this.CsvFormatFileKomokuCheck())
            {
                // Any definition value outside its allowed set rejects the whole definition with
                // W0057.
                throw CreateBizLogicException("W0057", WarnMessages.W0057);
            }
        }

        /// <summary>
        /// CSVファイル定義項目check処理
        /// </summary>
        private bool CsvFormatFileKomokuCheck()
        {
            //CSVファイル種別コード
            if (!CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA.Equals(inputCsvFormatFile.fileData.csvFileSyubetsuCode))
            {
                // The definition must be of the debtor-issued receivables file type.
                return false;
            }

            //利用者情報保管有無(債務者)
            if (!CommonCode.RIYOUSHAJYOHOHOKANUMU_SHINAI.Equals(inputCsvFormatFile.fileData.riyoushaJyohoHokanUmu1)
                && !CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU.Equals(inputCsvFormatFile.fileData.riyoushaJyohoHokanUmu1))
            {
                // Each storage setting must be exactly SHINAI or SURU; the second one, for
                // creditors, is checked next.
                return false;
            }

            //利用者情報保管有無(債権者)
            if (!CommonCode.RIYOUSHAJYOHOHOKANUMU_SHINAI.Equals(inputCsvFormatFile.fileData.riyoushaJyohoHokanUmu2)
                && !CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU.Equals(inputCsvFormatFile.fileData.riyoushaJyohoHokanUmu2))
            {
                return false;
            }

            //見出し行有無
            if (CommonCode.CSVFORMATHEADERRECORDUMU_NASHI.Equals(headerRecordUmu))
            {
                // Without a header record, a title line may be declared either present or absent.
                if (!CommonCode.TITLEGYOUUMU_NASHI.Equals(inputCsvFormatFile.fileData.titleGyouUmu)
                    && !CommonCode.TITLEGYOUUMU_ARI.Equals(inputCsvFormatFile.fileData.titleGyouUmu))
                {
                    return false;
                }
            }
            else if (CommonCode.CSVFORMATHEADERRECORDUMU_ARI.Equals(headerRecordUmu))
            {
                // With a header record the first line is that record, so a title line must be
                // declared absent.
                if (!CommonCode.TITLEGYOUUMU_NASHI.Equals(inputCsvFormatFile.fileData.titleGyouUmu))
                {
                    return false;
                }

            }

            //データ項目の項目番号
            for (int i = 0; i < inputCsvFormatFile.fileData.dataRecord.Count; i++)
            {
                // Every definition entry, header or data, that has a column number must lie in
                // 1..CsvYomikomiKomokuMaxNo; an empty number means unmapped. Example: with a
                // maximum of 50, 0 and 51 fail while 1 and 50 pass.
                if (!inputCsvFormatFile.fileData.dataRecord[i].komokuBango.Equals(string.Empty))
                {
                    if (0 >= Int32.Parse(inputCsvFormatFile.fileData.dataRecord[i].komokuBango)
                        || Int32.Parse(inputCsvFormatFile.fileData.dataRecord[i].komokuBango)
                        > appSettingsAdapter.Data.CsvYomikomiKomokuMaxNo)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// ヘッダー項目番号リスト化
        /// </summary>
        private void HeaderListKakunou(string[] headerKomokuBango, string csvDataKbn)
        {
            List<CsvFormatNestedDto> headerCsvList = new
                List<CsvFormatNestedDto>();

            // Only the first HEADERRECORDKOUMOKUSUU definition entries are header slots. Each must
            // carry the requested kubun, header-record or data-record depending on mode, or the
            // count check below fails with W0057.
            for (int headerList = 0; headerList < Int32.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_HASSEI_SAIMUSYA); headerList++)
            {
                if (csvDataKbn.Equals(inputCsvFormatFile.fileData.dataRecord[headerList].csvDataKubun))
                {
                    headerCsvList.Add(inputCsvFormatFile.fileData.dataRecord[headerList]);
                }
            }

            //ヘッダー項目確定
            if (Int32.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_HASSEI_SAIMUSYA) != headerCsvList.Count)
            {
                throw CreateBizLogicException("W0057", WarnMessages.W0057);
            }

            //ヘッダー項目番号(機能)(ヘッダー種別コード)リスト化
            HashSet<string> hash = new HashSet<string>();
            for (int headerNoList = 0; headerNoList < Int32.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_HASSEI_SAIMUSYA); headerNoList++)
            {
                if (!string.Empty.Equals(headerCsvList[headerNoList].komokuBango))
                {
                    // HashSet.Add returns false on a repeat, so two header slots mapped to the
                    // same column give W0057. Empty numbers are skipped and may repeat.
                    if (!hash.Add(headerCsvList[headerNoList].komokuBango))
                    {
                        throw CreateBizLogicException("W0057", WarnMessages.W0057);
                    }
                }

                // Slot order is kept, so headerKomokuBango[i] is the column that feeds
                // mappingHeader[i].
                headerKomokuBango[headerNoList] = headerCsvList[headerNoList].komokuBango;
            }
        }

        /// <summary>
        /// 社内口座情報取得
        /// </summary>
        private void ShanaiKozaJyohoShutoku(string[] headerKomokuBango)
        {
            // Loads the internal-account table only when debtor data is to be filled from it. If
            // header slot 8 (user ID) has a column, pattern NI is requested; otherwise pattern
            // ICHI. The choice rests on the definition, not on row values.
            if (CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU.Equals(inputCsvFormatFile.fileData.riyoushaJyohoHokanUmu1))
            {
                //口座区分が２のパターン
                if (!string.IsNullOrEmpty(headerKomokuBango[8]))
                {
                    shanaiKozaJyohoHashtable = Z99007Util.getShanaiKozaInfo(CommonCode.SHANAIKOUZAJYOHOSHUTOKUHANTEIJKN_PATTERN_NI);
                }
                //口座区分が１のパターン
                else
                {
                    shanaiKozaJyohoHashtable = Z99007Util.getShanaiKozaInfo(CommonCode.SHANAIKOUZAJYOHOSHUTOKUHANTEIJKN_PATTERN_ICHI);
                }
            }
        }

        /// <summary>
        /// マッピング処理
        /// </summary>
        private string[] HeaderMapping(TextFieldParser inputFile, string[] headerKomokuBango, string[] originalHeader)
        {
            string[] dataListFields = new string[0];
            // On an empty file nothing is read, rowNum stays unchanged and every slot below
            // becomes empty.
            if (!inputFile.EndOfData)
            {
                try
                {
                    dataListFields = inputFile.ReadFields();
                    // Without a header record this line is also the first data row, so reading it
                    // shows that data exists.
                    if (CommonCode.CSVFORMATHEADERRECORDUMU_NASHI.Equals(headerRecordUmu))
                    {
                        dataRecordUmuCheckFlg = true;
                    }
                }
                catch (MalformedLineException)
                {
                    throw CreateBizLogicException("W0012", WarnMessages.W0012);
                }
                rowNum++;
            }

            for (int i = 0; i < Int32.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_HASSEI_SAIMUSYA); i++)
            {
                // Column numbers are 1-based. A slot whose column is unmapped or beyond the line's
                // field count gets an empty string. Example: number "3" with five fields takes
                // fields[2]; with two fields the slot is empty.
                if (!headerKomokuBango[i].Equals(string.Empty)
                    && dataListFields.Length >= Int32.Parse(headerKomokuBango[i]))
                {
                    // Both copies start equal. HeaderKakunou later pads and may overwrite
                    // mappingHeader but leaves originalHeader raw for the position comparison.
                    mappingHeader[i] = dataListFields[Int32.Parse(headerKomokuBango[i]) - 1];
                    originalHeader[i] = dataListFields[Int32.Parse(headerKomokuBango[i]) - 1];
                }
                else
                {
                    mappingHeader[i] = string.Empty;
                    originalHeader[i] = string.Empty;
                }
            }
            // Returned so the path without a header record can reuse the same line for its data
            // slots.
            return dataListFields;
        }

        /// <summary>
        /// 項目確定処理
        /// </summary>
        private void HeaderKakunou(A01G100E03OutputDto outputDto, A01G100E03InputDto inputDto)
        {
            //必須チェック
            string errorItemName;
            // Validation runs on raw values before padding, so the length limits apply to what the
            // file contains; rowNum names the line in W0002.
            if (!IsValidHeader(out errorItemName))
            {
                throw CreateBizLogicException(
                    "W0002",
                    string.Format(WarnMessages.W0002, errorItemName, rowNum));
            }

            //利用者番号
            mappingHeader[2] = A01Util.Left0Pad9Dig(mappingHeader[2]).ToUpper();

            //金融機関コード
            mappingHeader[4] = A01Util.Left0Pad4Dig(mappingHeader[4]);

            //支店コード
            mappingHeader[5] = A01Util.Left0Pad3Dig(mappingHeader[5]);

            //口座番号
            mappingHeader[7] = A01Util.Left0Pad7Dig(mappingHeader[7]);

            //見出し項目-口座保管の場合
            if (CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU.Equals(inputCsvFormatFile.fileData.riyoushaJyohoHokanUmu1))
            {
                //口座区分が２のパターン
                if (!string.IsNullOrEmpty(mappingHeader[8]))
                {
                    // ID pattern: a known ID replaces slots 2 to 7 with the master record. An
                    // unknown ID sets the miss flag and blanks slots 2 to 7 (i runs 2 through 7),
                    // leaving slot 8 as read.
                    if (!shanaiKozaJyohoHashtable.ContainsKey(mappingHeader[8]))
                    {
                        shanaiKozaJyohoHokanErrorFlg = true;

                        for (int i = 2; i < 8; i++)
                        {
                            mappingHeader[i] = string.Empty;
                        }
                    }
                    else
                    {
                        ShanaiKozaJoho riyoushabyid = shanaiKozaJyohoHashtable[mappingHeader[8]];
                        RiyousyaJyohoHokanByID(riyoushabyid);
                    }
                }
                //口座区分が１のパターン
                else
                {
                    // Account pattern: the key joins the padded bank, branch, account type and
                    // account number. Example: "0001", "010", "1" and "0001234" give
                    // "000101010001234". A miss blanks only the user number and kana name.
                    if (!shanaiKozaJyohoHashtable.ContainsKey(
                        mappingHeader[4] + mappingHeader[5] + mappingHeader[6] + mappingHeader[7]))
                    {
                        shanaiKozaJyohoHokanErrorFlg = true;

                        mappingHeader[2] = string.Empty;
                        mappingHeader[3] = string.Empty;

                    }
                    else
                    {
                        ShanaiKozaJoho riyoushabykoza = shanaiKozaJyohoHashtable[
                            mappingHeader[4] + mappingHeader[5] + mappingHeader[6] + mappingHeader[7]];
                        RiyoushaJyohoHokanByKoza(riyoushabykoza);
                    }
                }
            }

            //各Columnに設定
            SetHeaderInfo(outputDto, inputDto.TmpFileName);
        }

        /// <summary>
        /// 空判定・必須チェック(見出し行の場合)
        /// </summary>
        private bool IsValidHeader(out string errorItemName)
        {
            // Checks run in slot order and stop at the first failure, whose display name is
            // returned. An empty type code passes; slots 2 to 7 must fit widths 9, 30, 4, 3, 1 and
            // 7 and their character classes.
            errorItemName = null;

            //種別コード
            if (!string.IsNullOrEmpty(mappingHeader[0]) && !CommonCode.CSVFILESYUBETSUCODE_HASSEI_SAIMUSYA_SEIKYU.
                Equals(mappingHeader[0]))
            {
                errorItemName = "種別コード";
            }
            //発生記録（予定）日
            else if (!A01Util.CheckDateLength(mappingHeader[1]))
            {
                errorItemName = "発生記録（予定）日";
            }
            //利用者番号
            else if (!StringChecks.IsAlphaNumericString(mappingHeader[2]) || mappingHeader[2].Length > 9)
            {
                errorItemName = "債務者情報_利用者番号";
            }
            //利用者名カナ
            else if (mappingHeader[3].Length > 30 || !StringChecks.IsDensaiHankakuString(mappingHeader[3]))
            {
                errorItemName = "債務者情報_債務者名ｶﾅ";
            }
            //金融機関コード
            else if (!StringChecks.IsNumericString(mappingHeader[4]) || mappingHeader[4].Length > 4)
            {
                errorItemName = "債務者情報_金融機関コード";
            }
            //支店コード
            else if (!StringChecks.IsNumericString(mappingHeader[5]) || mappingHeader[5].Length > 3)
            {
                errorItemName = "債務者情報_支店コード";
            }
            //口座種別
            else if (!StringChecks.IsNumericString(mappingHeader[6]) || mappingHeader[6].Length > 1)
            {
                errorItemName = "債務者情報_口座種別";
            }
            //口座番号
            else if (!StringChecks.IsNumericString(mappingHeader[7]) || mappingHeader[7].Length > 7)
            {
                errorItemName = "債務者情報_口座番号";
            }
            //利用者ID
            else if (!A01Util.CheckMaxLength(mappingHeader[8], 24))
            {
                errorItemName = "債務者情報_利用者ID";
            }
            // True exactly when no item name was set.
            return string.IsNullOrEmpty(errorItemName);
        }

        /// <summary>
        /// 利用者情報保管(ID指定)
        /// </summary>
        private void RiyousyaJyohoHokanByID(ShanaiKozaJoho riyoushaJyohoByID)
        {
            //利用者番号
            if (!string.IsNullOrEmpty(riyoushaJyohoByID.RiyoushaBangou))
            {
                // Slots 2 to 7 are all overwritten from the master record, with bank, branch and
                // account number padded as in HeaderKakunou. An empty master value yields an empty
                // slot instead of keeping the file's value.
                mappingHeader[2] = riyoushaJyohoByID.RiyoushaBangou;
            }
            else
            {
                mappingHeader[2] = string.Empty;
            }
            //利用者名カナ
            if (!string.IsNullOrEmpty(riyoushaJyohoByID.RiyoushaKana))
            {
                mappingHeader[3] = riyoushaJyohoByID.RiyoushaKana;
            }
            else
            {
                mappingHeader[3] = string.Empty;
            }
            //金融機関コード
            if (!string.IsNullOrEmpty(riyoushaJyohoByID.BankCode))
            {
                mappingHeader[4] = A01Util.Left0Pad4Dig(riyoushaJyohoByID.BankCode);
            }
            else
            {
                mappingHeader[4] = string.Empty;
            }
            //支店コード
            if (!string.IsNullOrEmpty(riyoushaJyohoByID.ShitenCode))
            {
                mappingHeader[5] = A01Util.Left0Pad3Dig(riyoushaJyohoByID.ShitenCode);
            }
            else
            {
                mappingHeader[5] = string.Empty;
            }
            //口座種別
            if (!string.IsNullOrEmpty(riyoushaJyohoByID.KouzaShubetsu))
            {
                mappingHeader[6] = riyoushaJyohoByID.KouzaShubetsu;
            }
            else
            {
                mappingHeader[6] = string.Empty;
            }
            //口座番号
            if (!string.IsNullOrEmpty(riyoushaJyohoByID.KouzaBangou))
            {
                mappingHeader[7] = A01Util.Left0Pad7Dig(riyoushaJyohoByID.KouzaBangou);
            }
            else
            {
                mappingHeader[7] = string.Empty;
            }
        }

        /// <summary>
        /// 利用者情報保管（口座指定)
        /// </summary>
        private void RiyoushaJyohoHokanByKoza(ShanaiKozaJoho riyoushaJyohoByKoza)
        {
            //利用者番号
            if (!string.IsNullOrEmpty(riyoushaJyohoByKoza.RiyoushaBangou))
            {
                // Only the user number and kana name come from the master; the account fields that
                // formed the matching key stay as read.
                mappingHeader[2] = riyoushaJyohoByKoza.RiyoushaBangou;
            }
            else
            {
                mappingHeader[2] = string.Empty;
            }
            //利用者名カナ
            if (!string.IsNullOrEmpty(riyoushaJyohoByKoza.RiyoushaKana))
            {
                mappingHeader[3] = riyoushaJyohoByKoza.RiyoushaKana;
            }
            else
            {
                mappingHeader[3] = string.Empty;
            }
        }

        /// <summary>
        /// Columnに設定
        /// </summary>
        private void SetHeaderInfo(A01G100E03OutputDto outputDto, string fileName)
        {
            //ファイル名
            outputDto.FileName = A01Util.SetFileName(fileName);
            //発生記録（予定）日
            outputDto.HasseiKirokuDate = A01Util.SetDateMultiFormat(mappingHeader[1]);
            //債務者情報_利用者番号(債務者情報_利用者番号)
            outputDto.SaimushaRiyoshaNo = mappingHeader[2];
            //債務者情報_利用者名カナ(債務者情報_利用者名ｶﾅ)
            outputDto.SaimushaNameKana = mappingHeader[3];
            //債務者情報_金融機関コード(債務者情報_金融機関コード)
            outputDto.SaimushaBankCd = mappingHeader[4];
            //債務者情報_支店コード(債務者情報_支店コード)
            outputDto.SaimushaBranchCd = mappingHeader[5];
            //債務者情報_口座種別(債務者情報_口座種別)
            outputDto.SaimushaKozaSbtCd = A01Util.SetKozaSbtCd(mappingHeader[6]);
            //債務者情報_口座番号(債務者情報_口座番号)
            outputDto.SaimushaKozaNo = mappingHeader[7];
        }

        /// <summary>
        /// データ項目番号リスト化
        /// </summary>
        private void DataListKakunou(string[] dataKomokuBango)
        {
            //データ項目取得
            List<CsvFormatNestedDto> dataCsvList = new
                List<CsvFormatNestedDto>();

            // Data slots are the definition entries after the header slots, up to
            // RECORDKOUMOKUSUU. Only entries with the data-record kubun are kept, in order.
            for (int dataList = Int32.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_HASSEI_SAIMUSYA); dataList < Int32.Parse(CommonCode.RECORDKOUMOKUSUU_HASSEI_SAIMUSYA); dataList++)
            {
                if (CommonCode.CSVDATAKBN_DATA_RECORD.Equals(inputCsvFormatFile.fileData.dataRecord[dataList].csvDataKubun))
                {
                    dataCsvList.Add(inputCsvFormatFile.fileData.dataRecord[dataList]);
                }
            }
            //データ項目番号リスト化
            HashSet<string> hash = new HashSet<string>();
            for (int dataNo = 0; dataNo < Int32.Parse(CommonCode.DATARECORDKOUMOKUSUU_HASSEI_SAIMUSYA); dataNo++)
            {
                if (!string.Empty.Equals(dataCsvList[dataNo].komokuBango))
                {
                    // Duplicate non-empty column numbers among data slots give W0057, as they do
                    // for header slots.
                    if (!hash.Add(dataCsvList[dataNo].komokuBango))
                    {
                        throw CreateBizLogicException("W0057", WarnMessages.W0057);
                    }
                }

                // Position i here is data slot i in mappingData. The slot-9 default read after
                // this loop comes from definition entry HEADERRECORDKOUMOKUSUU + 9 by position,
                // not from the filtered list.
                dataKomokuBango[dataNo] = dataCsvList[dataNo].komokuBango;

            }

            //譲渡制限有無のデフォルト値取得
            JyotoSeigenUmu = inputCsvFormatFile.fileData.dataRecord[Int32.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_HASSEI_SAIMUSYA) + 9].koteichi;
        }

        /// <summary>
        /// 取引先情報取得
        /// </summary>
        private void TorihikisakiJyohoShutoku(string[] dataKomokuBango)
        {
            // Loads the trading-partner table only when creditor data is to be filled from it. If
            // data slot 6 (user ID) has a column, pattern SAN is requested; otherwise pattern NI.
            if (CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU.Equals(inputCsvFormatFile.fileData.riyoushaJyohoHokanUmu2))
            {
                //口座区分が２のパターンか３のパターンか
                if (!string.IsNullOrEmpty(dataKomokuBango[6]))
                {
                    torihikisakiJyohoHashtable = Z99006Util.getTorihikisakiInfo(CommonCode.TORIHIKISAKIJYOHOSHUTOKUHANTEIJKN_PATTERN_SAN);
                }
                //口座区分が１のパターン
                else
                {
                    torihikisakiJyohoHashtable = Z99006Util.getTorihikisakiInfo(CommonCode.TORIHIKISAKIJYOHOSHUTOKUHANTEIJKN_PATTERN_NI);
                }
            }
        }

        /// <summary>
        /// データ初期行処理(ヘッダー行ありの場合)
        /// </summary>
        private void DataMappingHeaderAri(TextFieldParser inputFile, string[] dataKomokuBango)
        {
            string[] dataListFields = new string[0];
            try
            {
                dataListFields = inputFile.ReadFields();
            }
            catch (MalformedLineException)
            {
                // An unparsable data line stops the import with W0012 before rowNum advances.
                throw CreateBizLogicException("W0012", WarnMessages.W0012);
            }
            rowNum++;

            // Same 1-based column mapping as HeaderMapping: an unmapped slot, or one whose column
            // is past the end of the line, becomes an empty string.
            for (int i = 0; i < Int32.Parse(CommonCode.DATARECORDKOUMOKUSUU_HASSEI_SAIMUSYA); i++)
            {
                if (!dataKomokuBango[i].Equals(string.Empty))
                {
                    if (dataListFields.Length >= Int32.Parse(dataKomokuBango[i]))
                    {
                        mappingData[i] = dataListFields[Int32.Parse(dataKomokuBango[i]) - 1];
                    }
                    else
                    {
                        mappingData[i] = string.Empty;
                    }
                }
                else
                {
                    mappingData[i] = string.Empty;
                }
            }
            //譲渡制限有無必須
            if (string.Empty.Equals(mappingData[9]))
            {
                // An empty restriction flag takes the definition's fixed default before
                // validation, so the default is checked by IsValidData like file data.
                mappingData[9] = JyotoSeigenUmu;
            }
        }

        /// <summary>
        /// check処理
        /// </summary>
        private void CheckDataInfo(int dataRecordKensuu)
        {
            //件数check
            if (dataRecordKensuu <= 0 || dataRecordKensuu > appSettingsAdapter.
                Data.SeikyuMaxRow)
            {
                // dataRecordKensuu is the 1-based number of the row about to be added. Example:
                // with SeikyuMaxRow 500, the 501st row throws W0016 before its items are checked.
                throw CreateBizLogicException("W0016", string.Format(WarnMessages.W0016, appSettingsAdapter.Data.SeikyuMaxRow));
            }

            //項目必須チェック、項目桁数チェック、項目文字種チェック
            string errorItemName;
            // Item errors quote rowNum, the file line number, not the row count.
            if (!IsValidData(out errorItemName))
            {
                throw CreateBizLogicException(
                    "W0002",
                    string.Format(WarnMessages.W0002, errorItemName, rowNum));
            }
        }

        /// <summary>
        /// 空判定・必須チェック(データ終端以前の場合)
        /// </summary>
        private bool IsValidData(out string errorItemName)
        {
            // Checks run from slot 0 to 10 and the first failure wins. Slot 1 has only a length
            // limit, slot 9 must be one digit or exactly one space, and slots 7 and 8 go through
            // A01Util helpers.
            errorItemName = null;

            //債権者情報_利用者番号
            if (mappingData[0].Length > 9 || !StringChecks.IsAlphaNumericString(mappingData[0]))
            {
                errorItemName = "債権者情報_利用者番号";
            }
            //債権者情報_債権者名
            else if (mappingData[1].Length > 15)
            {
                errorItemName = "債権者情報_債権者名";
            }
            //債権者情報_金融機関コード
            else if (mappingData[2].Length > 4 || !StringChecks.IsNumericString(mappingData[2]))
            {
                errorItemName = "債権者情報_金融機関コード";
            }
            //債権者情報_支店コード
            else if (mappingData[3].Length > 3 || !StringChecks.IsNumericString(mappingData[3]))
            {
                errorItemName = "債権者情報_支店コード";
            }
            //債権者情報_口座種別
            else if (mappingData[4].Length > 1 || !StringChecks.IsNumericString(mappingData[4]))
            {
                errorItemName = "債権者情報_口座種別";
            }
            //債権者情報_口座番号
            else if (mappingData[5].Length > 7 || !StringChecks.IsNumericString(mappingData[5]))
            {
                errorItemName = "債権者情報_口座番号";
            }
            //債権者情報_利用者ID
            else if (!A01Util.CheckMaxLength(mappingData[6], 24))
            {
                errorItemName = "債権者情報_利用者ID";
            }
            //債権金額（円）
            else if (!A01Util.CheckKingakuLength(mappingData[7]))
            {
                errorItemName = "債権金額（円）";
            }
            //支払期日
            else if (!A01Util.CheckDateLength(mappingData[8]))
            {
                errorItemName = "支払期日";
            }
            //譲渡制限有無
            else if (mappingData[9].Length > 1 || (!StringChecks.IsNumericString(mappingData[9])
                && !mappingData[9].Equals(WHITE_SPACE)))
            {
                errorItemName = "譲渡制限有無";
            }
            //依頼人Ref.No.
            else if (mappingData[10].Length > 40 || !StringChecks.IsDensaiHankakuString(mappingData[10]))
            {
                errorItemName = "依頼人Ref.No.";
            }
            // True exactly when no item name was set.
            return string.IsNullOrEmpty(errorItemName);
        }

        /// <summary>
        /// データ確定処理
        /// </summary>
        private void DataMapping(A01G100E03OutputDto outputDto)
        {
            //債権者情報_利用者番号
            mappingData[0] = A01Util.Left0Pad9Dig(mappingData[0]).ToUpper();

            //債権者情報_金融機関コード
            mappingData[2] = A01Util.Left0Pad4Dig(mappingData[2]);

            //債権者情報_支店コード
            mappingData[3] = A01Util.Left0Pad3Dig(mappingData[3]);

            //債権者情報_口座番号
            mappingData[5] = A01Util.Left0Pad7Dig(mappingData[5]);

            //データ項目_取引先情報の場合
            if (CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU.Equals(inputCsvFormatFile.fileData.riyoushaJyohoHokanUmu2))
            {
                //口座区分が２のパターンか３のパターンか
                if (!string.IsNullOrEmpty(mappingData[6]))
                {
                    // ID pattern: a known ID replaces slots 0 to 5 from the master. An unknown ID
                    // sets the miss flag and blanks slots 0 to 5 while keeping the ID.
                    if (!torihikisakiJyohoHashtable.ContainsKey(mappingData[6]))
                    {
                        torihikisakiJyohoHokanErrorFlg = true;
                        for (int i = 0; i < 6; i++)
                        {
                            mappingData[i] = string.Empty;
                        }
                    }
                    else
                    {
                        TorihikisakiJoho byid = torihikisakiJyohoHashtable[mappingData[6]];
                        TorihikisakiJyohoHokanByID(byid);
                    }
                }
                //口座区分が１のパターン
                else
                {
                    // Account pattern: the key joins padded slots 2 to 5, built the same way as
                    // the header key. A miss blanks only the user number and name.
                    if (!torihikisakiJyohoHashtable.ContainsKey(
                        mappingData[2] + mappingData[3] + mappingData[4] + mappingData[5]))
                    {
                        torihikisakiJyohoHokanErrorFlg = true;
                        mappingData[0] = string.Empty;
                        mappingData[1] = string.Empty;

                    }
                    else
                    {
                        TorihikisakiJoho bykoza = torihikisakiJyohoHashtable[
                            mappingData[2] + mappingData[3] + mappingData[4] + mappingData[5]];
                        TorihikisakiJyohoHokanByKoza(bykoza);
                    }
                }
            }

            //各Columnに設定
            SetDataInfo(outputDto);

            // 譲渡制限有無設定値flag判定
            if (!jotoSeigenUmuSetteichiCheckFlg && mappingData[9].Equals(WHITE_SPACE))
            {
                // Checked after SetDataInfo, so the single-space marker is already stored on the
                // row for DoWork to replace.
                jotoSeigenUmuSetteichiCheckFlg = true;
            }
        }

        /// <summary>
        /// 取引先情報(ID指定)
        /// </summary>
        private void TorihikisakiJyohoHokanByID(TorihikisakiJoho torihikisakiJyohoByID)
        {
            //利用者番号
            if (!string.IsNullOrEmpty(torihikisakiJyohoByID.RiyoushaBangou))
            {
                // Slots 0 to 5 are all overwritten from the master record, with bank, branch and
                // account number padded. Empty master values give empty slots.
                mappingData[0] = torihikisakiJyohoByID.RiyoushaBangou;
            }
            else
            {
                mappingData[0] = string.Empty;
            }
            //利用者名カナ
            if (!string.IsNullOrEmpty(torihikisakiJyohoByID.TorihikisakiMei))
            {
                mappingData[1] = torihikisakiJyohoByID.TorihikisakiMei;
            }
            else
            {
                mappingData[1] = string.Empty;
            }
            //金融機関コード
            if (!string.IsNullOrEmpty(torihikisakiJyohoByID.BankCode))
            {
                mappingData[2] = A01Util.Left0Pad4Dig(torihikisakiJyohoByID.BankCode);
            }
            else
            {
                mappingData[2] = string.Empty;
            }
            //支店コード
            if (!string.IsNullOrEmpty(torihikisakiJyohoByID.ShitenCode))
            {
                mappingData[3] = A01Util.Left0Pad3Dig(torihikisakiJyohoByID.ShitenCode);
            }
            else
            {
                mappingData[3] = string.Empty;
            }
            //口座種別
            if (!string.IsNullOrEmpty(torihikisakiJyohoByID.KouzaShubetsu))
            {
                mappingData[4] = torihikisakiJyohoByID.KouzaShubetsu;
            }
            else
            {
                mappingData[4] = string.Empty;
            }
            //口座番号
            if (!string.IsNullOrEmpty(torihikisakiJyohoByID.KouzaBangou))
            {
                mappingData[5] = A01Util.Left0Pad7Dig(torihikisakiJyohoByID.KouzaBangou);
            }
            else
            {
                mappingData[5] = string.Empty;
            }
        }

        /// <summary>
        /// 取引先情報（口座指定)
        /// </summary>
        private void TorihikisakiJyohoHokanByKoza(TorihikisakiJoho torihikisakiJyohoByKoza)
        {
            //利用者番号
            if (!string.IsNullOrEmpty(torihikisakiJyohoByKoza.RiyoushaBangou))
            {
                // Only the user number and name come from the master; the account slots that
                // formed the key stay as read.
                mappingData[0] = torihikisakiJyohoByKoza.RiyoushaBangou;
            }
            else
            {
                mappingData[0] = string.Empty;
            }
            //利用者名カナ
            if (!string.IsNullOrEmpty(torihikisakiJyohoByKoza.TorihikisakiMei))
            {
                mappingData[1] = torihikisakiJyohoByKoza.TorihikisakiMei;
            }
            else
            {
                mappingData[1] = string.Empty;
            }
        }

        /// <summary>
        /// Columnに設定
        /// </summary>
        private void SetDataInfo(A01G100E03OutputDto outputDto)
        {
            // The read number is the row's 1-based position in the output list, so it counts rows
            // added, independent of file line numbers.
            SaikenInfo saikenJoho = new SaikenInfo();

            //読込No
            saikenJoho.YomikomiNo = (outputDto.SaikenJohoList.Count + 1).ToString();

            //債権者情報_利用者番号(債権者情報_利用者番号)
            saikenJoho.SaikenshaRiyoshaNo = mappingData[0];

            //債権者情報_債権者名(債権者情報_債権者名)
            saikenJoho.SaikenshaName = mappingData[1];

            //債権者情報_金融機関コード(債権者情報_金融機関コード)
            saikenJoho.SaikenshaBankCd = mappingData[2];

            //債権者情報_支店コード(債権者情報_支店コード)
            saikenJoho.SaikenshaBranchCd = mappingData[3];

            //債権者情報_口座種別(債権者情報_口座種別)
            saikenJoho.SaikenshaKozaSbtCd = A01Util.SetKozaSbtCd(mappingData[4]);

            //債権者情報_口座番号(債権者情報_口座番号)
            saikenJoho.SaikenshaKozaNo = mappingData[5];

            //債権金額（円）
            if (StringChecks.IsKingakuStringStrict(
                mappingData[7], decimal.Zero, decimal.Parse("9999999999"), "Inclusive_Inclusive"))
            {
                // Only amounts that IsKingakuStringStrict accepts between 0 and 9999999999
                // inclusive are kept; any other value that passed IsValidData is stored as empty.
                saikenJoho.SaikenKingaku = mappingData[7];
            }
            else
            {
                saikenJoho.SaikenKingaku = string.Empty;
            }

            //支払期日
            saikenJoho.ShiharaiKijitsu = A01Util.SetDateMultiFormat(mappingData[8]);

            //譲渡制限有無
            if (mappingData[9].Equals(WHITE_SPACE))
            {
                // A single space is kept as a marker so DoWork can substitute the confirmed value;
                // any other value goes through SetJotoSeigenUmuFlag.
                saikenJoho.JotoSeigenUmuFlag = WHITE_SPACE;
            }
            else
            {
                saikenJoho.JotoSeigenUmuFlag = A01Util.SetJotoSeigenUmuFlag(mappingData[9]);
            }

            //依頼人Ref.No.
            saikenJoho.IraininRefNo = mappingData[10];

            //リストに追加
            outputDto.SaikenJohoList.Add(saikenJoho);
        }

        /// <summary>
        /// データ初期行処理(ヘッダー行なしの場合)
        /// </summary>
        private void DataMappingHeaderNashi(string[] dataListFields, string[] dataKomokuBango, string[] mappingHeaderForCheck, string[] headerKomokuBango, ref bool dataJohoUmuCheckFlg)
        {
            // This row's header slots go only to mappingHeaderForCheck. mappingHeader keeps the
            // first row's processed values for the output.
            for (int i = 0; i < Int32.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_HASSEI_SAIMUSYA); i++)
            {
                if (!headerKomokuBango[i].Equals(string.Empty)
                    && dataListFields.Length >= Int32.Parse(headerKomokuBango[i]))
                {
                    mappingHeaderForCheck[i] = dataListFields[Int32.Parse(headerKomokuBango[i]) - 1];
                }
                else
                {
                    mappingHeaderForCheck[i] = string.Empty;
                }
            }

            for (int i = 0; i < Int32.Parse(CommonCode.DATARECORDKOUMOKUSUU_HASSEI_SAIMUSYA); i++)
            {
                if (!dataKomokuBango[i].Equals(string.Empty))
                {
                    if (dataListFields.Length >= Int32.Parse(dataKomokuBango[i]))
                    {
                        mappingData[i] = dataListFields[Int32.Parse(dataKomokuBango[i]) - 1];
                        // Set when any data slot finds its column in any row. It is never cleared,
                        // so one row wide enough satisfies the W0074 check.
                        dataJohoUmuCheckFlg = true;
                    }
                    else
                    {
                        mappingData[i] = string.Empty;
                    }
                }
                else
                {
                    mappingData[i] = string.Empty;
                }
            }
            //譲渡制限有無必須
            if (string.Empty.Equals(mappingData[9]))
            {
                // Same default substitution as in the header-record path, applied before
                // validation.
                mappingData[9] = JyotoSeigenUmu;
            }
        }

        /// <summary>
        /// ヘッダーの位置不正check
        /// </summary>
        private bool HeaderIchiiCheck(string[] originalHeader, string[] mappingHeaderForCheck)
        {
            //ヘッダー情報が正しい位置出力されているか？
            for (int i = 0; originalHeader.Length > i; i++)
            {
                // Compares raw values slot by slot and fails on the first difference; both arrays
                // hold HEADERRECORDKOUMOKUSUU elements. Example: a row whose record date differs
                // from the first row returns false.
                if (!originalHeader[i].Equals(mappingHeaderForCheck[i]))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
