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

namespace App.Furikomi.BizLogic {
    /// <summary>
    /// ビジネスロジッククラスです。
    /// </summary>
    public class TransferRecordImportBizLogic {


        #region 定数

        /// <summary>
        /// リスト分割文字
        /// </summary>
        private string LIST_DELIMITER = ",";

        #endregion

        #region フィールド

        /// <summary>
        /// 入力CSV設定ファイルパス
        /// </summary>
        private string inputCsvSettingsFilePath = null;
        /// <summary>
        /// 入力CSVフォーマットファイルパス
        /// </summary>
        private string inputCsvFormatFilePath = null;
        /// <summary>
        /// CSV定義情報
        /// </summary>     
        private CsvSettingsFile inputCsvSettingsFile = null;
        /// <summary>
        /// CSVフォーマット情報
        /// </summary>     
        private CsvFormatFile inputCsvFormatFile = null;
        /// <summary>
        /// ヘッダーレコード有無
        /// </summary>     
        private string headerRecordUmu = null;
        /// <summary>
        /// 保証随伴有無の設定値
        /// </summary>     
        private string HoshouZuihanUmu = null;
        /// <summary>
        /// フォーマットからヘッダー項目データマッピング
        /// </summary>     
        private string[] mappingHeader = new string[int.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_JYOTO_FUKUSU)];
        /// <summary>
        /// 外部口座情報を取得場合、エラーFLG
        /// </summary>     
        private bool shanaiKozaJyohoHokanErrorFlg = false;
        /// <summary>
        /// 取引先情報を取得場合、エラーFLG
        /// </summary>     
        private bool torihikisakiJyohoHokanErrorFlg = false;
        /// <summary>
        /// ヘッダー部位置正しくないFLG
        /// </summary>     
        private bool headerIchiiCheckErrorFlg = false;
        /// <summary>
        /// 譲渡記録日位置正しくないFLG
        /// </summary>     
        private bool jotoKirokuDateIchiiCheckErrorFlg = false;
        /// <summary>
        /// 行ナンバー
        /// </summary>     
        private int rowNum = 0;
        /// <summary>
        /// データ分がある場合、FLG
        /// </summary>     
        private bool dataRecordUmuCheckFlg = false;
        /// <summary>
        /// WHITE_SPACE
        /// </summary>     
        private const string WHITE_SPACE = " ";
        /// <summary>
        /// 保証随伴有無設定値チェックFLG
        /// </summary>     
        private bool hoshoZuihanUmuSetteichiCheckFlg = false;
        /// <summary>
        /// フォーマットからデータ項目データマッピング
        /// </summary>     
        private string[] mappingData = new string[int.Parse(CommonCode.DATARECORDKOUMOKUSUU_JYOTO_FUKUSU)];
        /// <summary>
        /// 共通アダプタ
        /// </summary>     
        private static SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();
        /// <summary>
        /// 外部口座情報
        /// </summary>     
        private Dictionary<string, ShanaiKozaJoho> shanaiKozaJyohoHashtable = new Dictionary<string, ShanaiKozaJoho>();
        /// <summary>
        /// アプリ設定アダプタ
        /// </summary>     
        private static AppSettingsAdapter appSettingsAdapter = AppSettingsAdapter.GetInstance();
        /// <summary>
        /// 譲渡先情報
        /// </summary>     
        private Dictionary<string, TorihikisakiJoho> torihikisakiJyohoHashtable = new Dictionary<string, TorihikisakiJoho>();
        /// <summary>
        /// Loggerクラスをインスタンス化します。
        /// </summary>
        private static Terasoluna.Logging.ILogger logger = Terasoluna.Logging.LogManager.GetLogger();

        #endregion

        #region メソッド
        /// <summary>
        /// 国への譲渡情報取込み_CSV形式_任意指定_作業ファイル作成
        /// </summary>
        /// <param name="inputDto">入力DTO</param>
        /// <returns>出力DTO</returns>
        public A01G500E03OutputDto DoWork(A01G500E03InputDto inputDto) {
            // The DTO is filled in stages: HeaderKakunou sets the header fields, each DataMapping
            // call appends one SaikenJoho, and the steps after the branches reformat the date, the
            // amounts and the guarantee flag.
            A01G500E03OutputDto outputDto = new A01G500E03OutputDto();

            //CSV定義ファイルの存在チックを行う
            FilePresentCheck();

            //CSV定義ファイルの読み込み
            CsvFormatSettingsFileInput();

            //CSVフォーマットファイルの読み込み
            CsvFormatFileInput();

            //「ヘッダー項目格納サイズ複数」のCSVフォーマットファイル内のデータ分の項目数
            string[] mappingHeaderForCheck = new string[int.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_JYOTO_FUKUSU)];

            //ヘッダー行または先頭のデータ行の項目配列
            string[] dataListFields = new string[0];

            //ヘッダー部を確認する時に、ヘッダー部の項目番号を格納
            string[] headerKomokuListKakunou = new string[int.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_JYOTO_FUKUSU)];

            //ヘッダー部を確認する時に、データ部項目番号を格納。
            string[] dataKomokuListKakunou;

            //帳票フラグ
            string hoshoZuihanUmuFlg;

            //ヘッダー有の場合
            if (CommonCode.CSVFORMATHEADERRECORDUMU_ARI.Equals(headerRecordUmu)) {

                // With a separate header record, the header items are the leading format entries
                // tagged as header-record items. This call also stores the format's fixed value
                // for item 9 in HoshouZuihanUmu, which HeaderMapping later uses as a fallback.
                HeaderListKakunou(headerKomokuListKakunou, CommonCode.CSVDATAKBN_HEADER_RECORD);

                // The account table must be loaded before any row is read, because HeaderKakunou
                // looks up the header's creditor by user ID or by the bank, branch, type and
                // account key.
                ShanaiKozaJyohoShutoku(headerKomokuListKakunou);

                // The parser is disposed when this block ends, including when a BizLogicException
                // escapes from one of the row helpers.
                using (TextFieldParser inputFile = new TextFieldParser(inputDto.TmpFileName, Encoding.GetEncoding(932))) {

                    // The file is read once from its start, so in this layout the header record
                    // must be the first line and there is no title line to skip.
                    inputFile.TextFieldType = FieldType.Delimited;
                    inputFile.SetDelimiters(new string[] { LIST_DELIMITER });
                    inputFile.HasFieldsEnclosedInQuotes = true;
                    // TrimWhiteSpace off keeps a single-space guarantee item as " ", which
                    // IsValidHeader and HeaderKakunou compare with WHITE_SPACE.
                    inputFile.TrimWhiteSpace = false;

                    //ヘッダー情報のフォーマットとデータフィールドのマッピング
                    HeaderMapping(inputFile, headerKomokuListKakunou, mappingHeaderForCheck);

                    //ヘッダー情報格納確認
                    HeaderKakunou(outputDto, inputDto);

                    //データ部項目行項目番号取得
                    dataKomokuListKakunou = new string[int.Parse(CommonCode.DATARECORDKOUMOKUSUU_JYOTO_FUKUSU)];

                    // Detail column numbers must be known before TorihikisakiJyohoShutoku, which
                    // picks its lookup pattern from whether detail item 6 has a column.
                    DataListKakunou(dataKomokuListKakunou);

                    //取引先情報を取得
                    TorihikisakiJyohoShutoku(dataKomokuListKakunou);

                    // Every remaining row is a detail row. A file holding only the header row
                    // never enters this loop, so dataRecordUmuCheckFlg stays false and the W0024
                    // check after the branch rejects it. CheckDataInfo runs before DataMapping, so
                    // its count includes the row not yet stored.
                    while (!inputFile.EndOfData) {

                        //ヘッダー有の場合、ヘッダー行以降に読み込むデータのフォーマットとデータフィールドのマッピング
                        DataMappingHeaderAri(inputFile, dataKomokuListKakunou);

                        //明細件数チェック
                        CheckDataInfo(outputDto.SaikenJohoList.Count + 1);

                        //読み込みﾊﾟﾀｰﾝ情報格納確認
                        DataMapping(outputDto);

                        //データ情報がある場合
                        dataRecordUmuCheckFlg = true;
                    }
                }
            }
            //ヘッダー無の場合
            else if (CommonCode.CSVFORMATHEADERRECORDUMU_NASHI.Equals(headerRecordUmu)) {

                // In this layout each detail row repeats the header items. This array receives
                // those items for the row being processed, while mappingHeaderForCheck keeps the
                // first row's values for comparison.
                string[] mappingHeaderWithoutHeader = new string[int.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_JYOTO_FUKUSU)];

                // Header items here are format entries tagged as data-record items, because they
                // sit in the same rows as the detail items.
                HeaderListKakunou(headerKomokuListKakunou, CommonCode.CSVDATAKBN_DATA_RECORD);

                // Same lookup table as in the header-record branch; HeaderKakunou needs it when it
                // checks the first row.
                ShanaiKozaJyohoShutoku(headerKomokuListKakunou);

                using (TextFieldParser inputFile = new TextFieldParser(inputDto.TmpFileName, Encoding.GetEncoding(932))) {

                    inputFile.TextFieldType = FieldType.Delimited;
                    inputFile.SetDelimiters(new string[] { LIST_DELIMITER });
                    inputFile.HasFieldsEnclosedInQuotes = true;
                    inputFile.TrimWhiteSpace = false;

                    //タイトル行有の場合
                    if (CommonCode.TITLEGYOUUMU_ARI.Equals(inputCsvFormatFile.fileData.titleGyouUmu)) {

                        //先頭行を飛ばす
                        inputFile.ReadLine();

                        // The skipped title line is still counted, so rowNum in W0002 messages
                        // points at the record's position in the file.
                        rowNum = rowNum + 1;
                    }

                    // The first data row supplies the header values for the whole file. Its fields
                    // are returned so that the same row can be mapped again below as the first
                    // detail. Reading it also sets dataRecordUmuCheckFlg.
                    dataListFields = HeaderMapping(inputFile, headerKomokuListKakunou, mappingHeaderForCheck);

                    //ヘッダー行情報
                    HeaderKakunou(outputDto, inputDto);

                    //ヘッダー部項目行項目番号取得
                    dataKomokuListKakunou = new string[int.Parse(CommonCode.DATARECORDKOUMOKUSUU_JYOTO_FUKUSU)];
                    // Detail column numbers are needed here both for the overlap check below and
                    // for mapping the first row.
                    DataListKakunou(dataKomokuListKakunou);

                    //同じ項目番号をチェックする
                    for (int i = 0; headerKomokuListKakunou.Length > i; i++) {
                        // One column cannot feed both a header item and a detail item. For
                        // example, column number 5 set for a header item and for a detail item
                        // throws W0057. Empty entries are unused items and are skipped.
                        if (!string.IsNullOrEmpty(headerKomokuListKakunou[i])) {
                            for (int j = 0; dataKomokuListKakunou.Length > j; j++) {
                                if (!string.IsNullOrEmpty(dataKomokuListKakunou[j])) {
                                    if (headerKomokuListKakunou[i].Equals(dataKomokuListKakunou[j])) {
                                        throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> {
                                            new ErrorInfo("W0057", null, WarnMessages.W0057, null)
                                        });
                                    }
                                }
                            }
                        }
                    }

                    //取引先情報を取得
                    TorihikisakiJyohoShutoku(dataKomokuListKakunou);

                    //ヘッダー情報フォーマットからヘッダー項目データの有無チェック
                    bool headerJohoUmuCheckFlg = false;

                    //ヘッダー情報のフォーマットからデータ項目データの対応付け
                    DataMappingHeaderNashi(dataListFields, dataKomokuListKakunou, mappingHeaderWithoutHeader, headerKomokuListKakunou, ref headerJohoUmuCheckFlg);

                    //明細件数チェック
                    CheckDataInfo(outputDto.SaikenJohoList.Count + 1);

                    //読み込みﾊﾟﾀｰﾝ情報格納確認
                    DataMapping(outputDto);

                    // Later rows are read here directly, not through HeaderMapping, so the header
                    // values taken from the first row stay in place and each row's header items
                    // are only compared with them.
                    while (!inputFile.EndOfData) {

                        try {
                            // A line the parser cannot split, such as one with an unclosed quote,
                            // is reported as W0012.
                            dataListFields = inputFile.ReadFields();
                        } catch (MalformedLineException) {
                            throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> {
                                                new ErrorInfo("W0012", null, WarnMessages.W0012, null)
                                            });
                        }
                        // Counts this record so that a validation message names it.
                        rowNum = rowNum + 1;

                        //ヘッダー情報フォーマットからデータ項目データの対応付け
                        DataMappingHeaderNashi(dataListFields, dataKomokuListKakunou, mappingHeaderWithoutHeader, headerKomokuListKakunou, ref headerJohoUmuCheckFlg);

                        //ヘッダー部位置が正しいか比較
                        if (!jotoKirokuDateIchiiCheckErrorFlg && !HeaderIchiiCheck(mappingHeaderForCheck, mappingHeaderWithoutHeader)) {
                            // A difference in item 1, the assignment record date, is flagged apart
                            // from differences in other header items. Once the date flag is set,
                            // later rows are no longer compared, while the header flag may be set
                            // by any row before that. Neither flag throws here; both are raised
                            // only after all rows pass row validation.
                            if (!mappingHeaderForCheck[1].Equals(mappingHeaderWithoutHeader[1])) {
                                jotoKirokuDateIchiiCheckErrorFlg = true;
                            } else {
                                headerIchiiCheckErrorFlg = true;
                            }
                        }

                        //明細件数チェック
                        CheckDataInfo(outputDto.SaikenJohoList.Count + 1);

                        //読み込みﾊﾟﾀｰﾝ情報格納確認
                        DataMapping(outputDto);
                    }

                    //データ項目格納確認
                    if (dataRecordUmuCheckFlg && !headerJohoUmuCheckFlg) {
                        // Rows were read, but no configured detail column fell within the field
                        // count of any row, so no detail value came from the file.
                        throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> {
                                            new ErrorInfo("W0074", null, WarnMessages.W0074, null)
                                        });
                    }
                }
            }
            // Rejects a run in which no detail row was processed, in either layout.
            if (!dataRecordUmuCheckFlg) {
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> {
                                            new ErrorInfo("W0024", null, WarnMessages.W0024, null)
                                        });
            }

            //ヘッダー無の場合、作成日はヘッダー位置が違います。
            if (CommonCode.CSVFORMATHEADERRECORDUMU_NASHI.Equals(headerRecordUmu) && jotoKirokuDateIchiiCheckErrorFlg) {
                // The date mismatch is checked first, so when both position flags are set only the
                // W0075 naming the date item is reported.
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> {
                                            new ErrorInfo("W0075", null, string.Format(WarnMessages.W0075, CommonItem.JOTO_KIROKU_DATE), null)
                                        });
            }

            //全てのヘッダー項目位置が正しいか比較
            if (CommonCode.CSVFORMATHEADERRECORDUMU_NASHI.Equals(headerRecordUmu) && headerIchiiCheckErrorFlg) {
                // Any other header item that differs between rows, such as a creditor account
                // field or the guarantee flag, gives W0075 naming the creditor and guarantee
                // items.
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> {
                                            new ErrorInfo("W0075", null, string.Format(WarnMessages.W0075, CommonItem.SAIKENSHA_JYOHO_HOSHO_JYOHO), null)
                                        });
            }

            // hoshoZuihanUmuFlg is applied only when HeaderKakunou set
            // hoshoZuihanUmuSetteichiCheckFlg; otherwise the value SetHeaderInfo derived from item
            // 9 stays.
            hoshoZuihanUmuFlg = null;
            //帳票フラグを変更
            if (hoshoZuihanUmuSetteichiCheckFlg && settingsAdapter.Data.HoshouZuihanUmuSentaku) {
                // When the setting allows a choice, the user is asked. Yes forces the flag on. No
                // leaves it null, which then clears the DTO value that SetHeaderInfo set.
                if (MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0065)) {
                    hoshoZuihanUmuFlg = CommonCode.HOSYOUZUIHANFLG_ARI;
                } else {
                    hoshoZuihanUmuFlg = null;
                }
            } else if (hoshoZuihanUmuSetteichiCheckFlg && !settingsAdapter.Data.HoshouZuihanUmuSentaku) {
                // When the setting allows no choice, the user is only informed and the flag is
                // forced on.
                MessageNotifier.ShowInformationMessage(InfoMessgaes.I0066);
                hoshoZuihanUmuFlg = CommonCode.HOSYOUZUIHANFLG_ARI;
            }

            // 作成日
            outputDto.JotoKirokuDate = A01Util.MultiFormatDateStr(outputDto.JotoKirokuDate);

            // For example, with the choice setting off and item 9 not equal to
            // HOSYOUZUIHANFLG_ARI, HeaderKakunou set the check flag, so the DTO ends with
            // HOSYOUZUIHANFLG_ARI whatever the file held.
            if (hoshoZuihanUmuSetteichiCheckFlg) {
                outputDto.HoshoZuihanUmu = hoshoZuihanUmuFlg;
            }

            // Amounts are reformatted only after all rows are stored. A row whose amount failed
            // the range check in SetDataInfo carries an empty string here.
            foreach (SaikenJoho saikenJoho in outputDto.SaikenJohoList) {
                saikenJoho.JotoKingaku = A01Util.FormatKingakuStr(saikenJoho.JotoKingaku);
            }

            // Lookup misses are not errors. These flags tell the caller that some creditor or
            // counterparty fields were blanked.
            outputDto.shanaiKozaJyohoHokanErrorFlg = shanaiKozaJyohoHokanErrorFlg;
            outputDto.torihikisakiJyohoHokanErrorFlg = torihikisakiJyohoHokanErrorFlg;

            return outputDto;
        }

        /// <summary>
        /// 入力CSV_CSV_Settings.xmlファイルとCSV_Format.xmlファイルを存在チック
        /// </summary>
        private void FilePresentCheck() {

            // CSV_Settings.xmlファイルパス
            inputCsvSettingsFilePath = A01Util.GetInputCsvSettingsFilePath(settingsAdapter.Data.YomikomiCSVFormatName);

            // CSV_Settings.xmlファイルパス＝存在チック
            if (!File.Exists(inputCsvSettingsFilePath)) {
                // A missing settings file uses W0057, the same code as an unreadable or invalid
                // format definition, while a missing format file uses W0055. Both paths are built
                // from YomikomiCSVFormatName.
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> {
                                            new ErrorInfo("W0057", null, WarnMessages.W0057, null)
                                        });
            }

            // CSV_Format.xmlファイルパス
            inputCsvFormatFilePath = A01Util.GetInputCsvFormatFilePath(settingsAdapter.Data.YomikomiCSVFormatName, appSettingsAdapter.Data.CSVFormatJyotoFukusuFileName);

            // CSV_Format.xmlファイルパス＝存在チック
            if (!File.Exists(inputCsvFormatFilePath)) {
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> {
                                            new ErrorInfo("W0055", null, WarnMessages.W0055, null)
                                        });
            }
        }
        /// <summary>
        /// CSV定義ファイルのデータに読み込み
        /// </summary>
        private void CsvFormatSettingsFileInput() {
            inputCsvSettingsFile = new CsvSettingsFile(inputCsvSettingsFilePath);
            // Any exception while reading, whatever its type, is logged with the exception itself
            // and turned into W0057, so the caller sees a single business error.
            try {
                inputCsvSettingsFile.readFile();
            } catch (Exception e) {
                // ERROR
                logger.Error(e.Message, e);
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> {
                                            new ErrorInfo("W0057", null, WarnMessages.W0057, null)
                                        });
            }
            // ヘッダー部取得
            if (!CommonCode.CSVFORMATHEADERRECORDUMU_NASHI.Equals(inputCsvSettingsFile.fileData.HeaderRecordUmu) 
                && !CommonCode.CSVFORMATHEADERRECORDUMU_ARI.Equals(inputCsvSettingsFile.fileData.HeaderRecordUmu)) {
                // Only the two known header-record values are accepted. This guarantees that the
                // if / else-if in DoWork always takes one of its branches.
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> {
                                            new ErrorInfo("W0057", null, WarnMessages.W0057, null)
                                        });
            }
            // Stored before CsvFormatFileInput, because the format reader and
            // CsvFormatFileKomokuCheck both depend on it.
            headerRecordUmu = inputCsvSettingsFile.fileData.HeaderRecordUmu;
        }

        /// <summary>
        /// CSVフォーマットファイルのデータに読み込み
        /// </summary>
        private void CsvFormatFileInput() {
            // CSV定義ファイルデータの読み込み
            inputCsvFormatFile = new CsvFormatFile(inputCsvFormatFilePath);
            try {
                // These are the same counts that size mappingHeader and mappingData and that bound
                // the ranges scanned by HeaderListKakunou and DataListKakunou.
                int headerRecordKomokusuu = int.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_JYOTO_FUKUSU);
                int dataRecordKomokusuu = int.Parse(CommonCode.DATARECORDKOUMOKUSUU_JYOTO_FUKUSU);
                int recordKomokusuu = int.Parse(CommonCode.RECORDKOUMOKUSUU_JYOTO_FUKUSU);
                inputCsvFormatFile.readFileCsvYomikomi(headerRecordKomokusuu, dataRecordKomokusuu, recordKomokusuu, headerRecordUmu);
            } catch (BizLogicException) {
                // ERROR
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> {
                                            new ErrorInfo("W0057", null, WarnMessages.W0057, null)
                                        });
            } catch (MalformedLineException) {
                // Both the reader's own business error and a malformed line become W0057. Other
                // exception types propagate unchanged.
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> {
                                            new ErrorInfo("W0057", null, WarnMessages.W0057, null)
                                        });
            }

            //Checkは必要

            if (!CsvFormatFileKomokuCheck()) {
                // A format file that reads without error but fails CsvFormatFileKomokuCheck is
                // rejected with the same W0057.
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> {
                                            new ErrorInfo("W0057", null, WarnMessages.W0057, null)
                                        });
            }

        }

        /// <summary>
        /// CSVフォーマットファイルの設定内容チックを行う
        /// </summary>
        /// <returns>存在チック。TRUE：正確、FALSE：不正確</returns>
        private bool CsvFormatFileKomokuCheck() {
            //入力CSV定義ファイルﾌｧｲﾙ、指定チック
            if (!CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU.Equals(inputCsvFormatFile.fileData.csvFileSyubetsuCode)) {
                // The format file must carry CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU as its type
                // code; any other value fails the whole check.
                return false;
            }

            //債権者情報保管有無
            if (!CommonCode.RIYOUSHAJYOHOHOKANUMU_SHINAI.Equals(inputCsvFormatFile.fileData.riyoushaJyohoHokanUmu1)
                && !CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU.Equals(inputCsvFormatFile.fileData.riyoushaJyohoHokanUmu1)) {
                // Both lookup switches must hold one of their two known values.
                // ShanaiKozaJyohoShutoku, TorihikisakiJyohoShutoku, HeaderKakunou and DataMapping
                // test only for RIYOUSHAJYOHOHOKANUMU_SURU.
                return false;
            }

            //譲渡先情報保管有無
            if (!CommonCode.RIYOUSHAJYOHOHOKANUMU_SHINAI.Equals(inputCsvFormatFile.fileData.riyoushaJyohoHokanUmu2)
                && !CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU.Equals(inputCsvFormatFile.fileData.riyoushaJyohoHokanUmu2)) {
                return false;
            }

            //ヘッダー有無=無「0」
            if (CommonCode.CSVFORMATHEADERRECORDUMU_NASHI.Equals(headerRecordUmu)) {
                // In the no-header layout a title row may be present or absent; DoWork skips it
                // when present.
                if (!CommonCode.TITLEGYOUUMU_NASHI.Equals(inputCsvFormatFile.fileData.titleGyouUmu)
                    && !CommonCode.TITLEGYOUUMU_ARI.Equals(inputCsvFormatFile.fileData.titleGyouUmu)) {
                    return false;
                }
            } else if (CommonCode.CSVFORMATHEADERRECORDUMU_ARI.Equals(headerRecordUmu)) {
                // In the header-record layout a title row is never allowed, since that branch of
                // DoWork has no step that skips one.
                if (!CommonCode.TITLEGYOUUMU_NASHI.Equals(inputCsvFormatFile.fileData.titleGyouUmu)) {
                    return false;
                }
            }

            // 項目番号が0以下、または最大項目番号より大きい場合はエラー
            for (int i = 0; i < inputCsvFormatFile.fileData.dataRecord.Count; i++) {
                // An empty item number means the item is not taken from the CSV. A non-empty
                // number must lie in 1..CsvYomikomiKomokuMaxNo; with a maximum of 50, for example,
                // 0 and 51 fail while 1 and 50 pass. The loop covers every format entry, header
                // and detail alike.
                if (!inputCsvFormatFile.fileData.dataRecord[i].komokuBango.Equals(string.Empty)) {
                    if ((0 >= int.Parse(inputCsvFormatFile.fileData.dataRecord[i].komokuBango))
                                || appSettingsAdapter.Data.CsvYomikomiKomokuMaxNo < int.Parse(inputCsvFormatFile.fileData.dataRecord[i].komokuBango)) {
                        return false;
                    }
                }
            }

            //一致する
            return true;
        }

        /// <summary>
        /// CSVフォーマットファイルのヘッダー部中に項目行の項目番号を取得する
        /// </summary>
        /// <param name="headerKomokuBango">CSVフォーマットファイルのヘッダー部中に項目行の項目番号記録するリスト</param>
        /// <param name="csvDataKbn">CSVデータ区分</param>
        private void HeaderListKakunou(string[] headerKomokuBango, string csvDataKbn) {

            // Only the first HEADERRECORDKOUMOKUSUU format entries are scanned, and the count
            // check below requires each of them to carry csvDataKbn, so the header entries must
            // form exactly the leading block of the format.
            List<CsvFormatNestedDto> filterCsvFormatData = new List<CsvFormatNestedDto>();
            // ヘッダー部の項目番号を抽出する
            for (int i = 0; i < int.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_JYOTO_FUKUSU); i++) {

                if (csvDataKbn.Equals(inputCsvFormatFile.fileData.dataRecord[i].csvDataKubun)) {

                    filterCsvFormatData.Add(inputCsvFormatFile.fileData.dataRecord[i]);
                }
            }

            // A leading entry with a different tag leaves fewer matches than the header count and
            // rejects the format with W0057.
            if (int.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_JYOTO_FUKUSU) != filterCsvFormatData.Count) {
                // ERROR
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> {
                                            new ErrorInfo("W0057", null, WarnMessages.W0057, null)
                                        });
            }

            // A non-empty column number may appear only once among the header items; a repeat
            // throws W0057. Empty numbers may repeat and are copied as empty.
            HashSet<string> headerKomokuhanni = new HashSet<string>();
            for (int i = 0; i < int.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_JYOTO_FUKUSU); i++) {

                if (!string.Empty.Equals(filterCsvFormatData[i].komokuBango)) {
                    if (!headerKomokuhanni.Add(filterCsvFormatData[i].komokuBango)) {
                        // ERROR
                        throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> {
                                            new ErrorInfo("W0057", null, WarnMessages.W0057, null)
                                        });
                    }
                }
                // headerKomokuBango[i] is the column number of header item i. Every later header
                // array uses the same index, so for example index 1 is the date and index 9 the
                // guarantee flag.
                headerKomokuBango[i] = filterCsvFormatData[i].komokuBango;
            }

            //帳票フラグを取得する
            HoshouZuihanUmu = inputCsvFormatFile.fileData.dataRecord[9].koteichi;

        }
        /// <summary>
        /// 外部口座情報が設定の場合、ハッシュテーブール情報取得する
        /// </summary>
        /// <param name="headerKomokuBango">ヘッダー部項目行項目番号</param>
        private void ShanaiKozaJyohoShutoku(string[] headerKomokuBango) {
            // Runs only when creditor lookup is switched on. The pattern depends on whether the
            // format maps a column to header item 8, the user ID, so the choice is made once per
            // file, not per row.
            if (CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU.Equals(inputCsvFormatFile.fileData.riyoushaJyohoHokanUmu1)) {
                if (!string.IsNullOrEmpty(headerKomokuBango[8])) {
                    shanaiKozaJyohoHashtable = Z99007Util.getShanaiKozaInfo(CommonCode.SHANAIKOUZAJYOHOSHUTOKUHANTEIJKN_PATTERN_NI);
                } else {
                    shanaiKozaJyohoHashtable = Z99007Util.getShanaiKozaInfo(CommonCode.SHANAIKOUZAJYOHOSHUTOKUHANTEIJKN_PATTERN_ICHI);
                }
            }
        }

        /// <summary>
        /// ヘッダー情報のフォーマットとデータフィールドのマッピング
        /// </summary>
        /// <param name="inputFile">CSVファイル</param>
        /// <param name="headerKomokuBango">CSVフォーマットからヘッダー部項目行項目番号</param>
        /// <param name="originalHeader">ヘッダー部項目行の原本情報</param>
        /// <returns>CSVデータ内容</returns>
        private string[] HeaderMapping(TextFieldParser inputFile, string[] headerKomokuBango, string[] originalHeader) {

            // Stays empty when the file has no more rows, so every header item below becomes empty
            // and item 9 falls back to the fixed value.
            string[] dataListFields = new string[0];
            //ヘッダー行読み込み
            if (!inputFile.EndOfData) {
                try {
                    dataListFields = inputFile.ReadFields();
                    // Only in the no-header layout is this first row also a detail row, so only
                    // there does it count as data.
                    if (CommonCode.CSVFORMATHEADERRECORDUMU_NASHI.Equals(headerRecordUmu)) {
                        //データ情報がある場合
                        dataRecordUmuCheckFlg = true;
                    }
                } catch (MalformedLineException) {
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> {
                                            new ErrorInfo("W0012", null, WarnMessages.W0012, null)
                                        });
                }
                // rowNum is incremented only when a row was actually read.
                rowNum = rowNum + 1;
            }

            //ヘッダー行ヘッダー部場所から項目を対応付け
            for (int i = 0; i < int.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_JYOTO_FUKUSU); i++) {
                // Column numbers are 1-based, so number 3 takes dataListFields[2]. A row with
                // fewer fields than the number, for example 2 fields for number 3, yields an empty
                // string instead of an index error.
                if (!string.Equals(headerKomokuBango[i], string.Empty) && dataListFields.Length >= int.Parse(headerKomokuBango[i])) {

                    mappingHeader[i] = dataListFields[int.Parse(headerKomokuBango[i]) - 1];
                    originalHeader[i] = dataListFields[int.Parse(headerKomokuBango[i]) - 1];
                } else {
                    mappingHeader[i] = string.Empty;
                    originalHeader[i] = string.Empty;
                }
            }

            //帳票フラグ＝設定文書
            if (string.Empty.Equals(mappingHeader[9])) {
                // A blank guarantee item falls back to the format's fixed value stored by
                // HeaderListKakunou, in both the working array and the comparison array.
                mappingHeader[9] = this.HoshouZuihanUmu;
                originalHeader[9] = this.HoshouZuihanUmu;
            }

            return dataListFields;
        }

        /// <summary>
        /// ヘッダー情報格納確認処理
        /// </summary>
        /// <param name="outputDto">Dto</param>
        /// <param name="inputDto">Dto</param>
        private void HeaderKakunou(A01G500E03OutputDto outputDto, A01G500E03InputDto inputDto) {
            //入力項目チック制御
            string errorItemName;
            // Validation runs on the raw CSV values, before padding and lookups. rowNum in the
            // message is the row just read.
            if (!IsValidHeader(out errorItemName)) {
                // エラー
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> {
                                            new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, errorItemName,rowNum), null)
                                        });
            }

            //先頭ゼロ補正
            mappingHeader[2] = A01Util.Left0Pad9Dig(mappingHeader[2]).ToUpper(); // 利用者
            // Padding runs after validation, which has already capped these items at 9, 4, 3 and 7
            // characters. The padded forms are what make up the account key used below.
            mappingHeader[4] = A01Util.Left0Pad4Dig(mappingHeader[4]); // 銀行
            mappingHeader[5] = A01Util.Left0Pad3Dig(mappingHeader[5]); // 支店
            mappingHeader[7] = A01Util.Left0Pad7Dig(mappingHeader[7]); // 口座番号

            //債権者情報保管有無＝あり【1】
            if (CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU.Equals(inputCsvFormatFile.fileData.riyoushaJyohoHokanUmu1)) {
                //利用者IDの存在チック
                if (!string.IsNullOrEmpty(mappingHeader[8])) {
                    // Looked up by user ID. On a miss the creditor number, name and account fields
                    // are cleared and only the flag is set; the import continues.
                    if (!shanaiKozaJyohoHashtable.ContainsKey(mappingHeader[8])) {
                        shanaiKozaJyohoHokanErrorFlg = true;
                        mappingHeader[2] = string.Empty;
                        mappingHeader[3] = string.Empty;
                        mappingHeader[4] = string.Empty;
                        mappingHeader[5] = string.Empty;
                        mappingHeader[6] = string.Empty;
                        mappingHeader[7] = string.Empty;
                    } else {
                        ShanaiKozaJoho riyousyaJyohoByID = shanaiKozaJyohoHashtable[mappingHeader[8]];
                        // A hit replaces all creditor fields with the table's values, padded the
                        // same way as CSV input.
                        RiyousyaJyohoHokanByID(riyousyaJyohoByID);
                    }

                } else {
                    // Without a user ID the key is bank, branch, type and account concatenated;
                    // for example "0001" + "001" + "1" + "1234567" gives "000100111234567". On a
                    // miss only the number and name are cleared, since the account fields were the
                    // key.
                    string bankShitenKouza = mappingHeader[4] + mappingHeader[5] + mappingHeader[6] + mappingHeader[7];
                    //外部口座情報から情報を取得
                    if (!shanaiKozaJyohoHashtable.ContainsKey(bankShitenKouza)) {
                        shanaiKozaJyohoHokanErrorFlg = true;
                        mappingHeader[2] = string.Empty;
                        mappingHeader[3] = string.Empty;
                    } else {
                        ShanaiKozaJoho riyousyaJyohoByKoza = shanaiKozaJyohoHashtable[bankShitenKouza];
                        RiyoushaJyohoHokanByKoza(riyousyaJyohoByKoza);
                    }
                }
            }
            //取得したデータをDtoに設定
            SetHeaderInfo(outputDto, inputDto.TmpFileName);
            //Ｃｓｖからの読込の帳票フラグが無の場合、帳票フラグあり〔設定情報=あり〕はその他のデータ「取込み：あり、なし　設定情報=あり、なし
            if ((mappingHeader[9].Equals(WHITE_SPACE) && settingsAdapter.Data.HoshouZuihanUmuSentaku) ||
                 (!mappingHeader[9].Equals(CommonCode.HOSYOUZUIHANFLG_ARI) && !settingsAdapter.Data.HoshouZuihanUmuSentaku)) {
                // Marks the guarantee flag for handling in DoWork in two cases: item 9 is a single
                // space and the user may choose, or item 9 is not HOSYOUZUIHANFLG_ARI and choice
                // is off. With choice off and item 9 already HOSYOUZUIHANFLG_ARI, nothing is
                // marked.
                hoshoZuihanUmuSetteichiCheckFlg = true;
            }
        }

        /// <summary>
        /// ヘッダー行入力項目チック
        /// </summary>
        /// <param name="errorItemName">入力項目が失敗の項目名</param>
        /// <returns>入力項目チック。FALSE：失敗、TRUE：成功</returns>
        private bool IsValidHeader(out string errorItemName) {

            // The checks form one else-if chain, so only the first failing item is named, even
            // when later items are also invalid.
            errorItemName = null;

            // 種別コードが指定値以外の場合、エラー
            if (!string.IsNullOrEmpty(mappingHeader[0]) && !CommonCode.CSVFILESYUBETSUCODE_JYOTO_BUNKATSU_SEIKYU_FUKUSU.Equals(mappingHeader[0])) {
                // An empty type code is accepted; only a non-empty value other than the expected
                // constant fails.
                errorItemName = "種別コード";

                // 譲渡記録（予定）日
            } else if (!A01Util.CheckDateLength(mappingHeader[1])) {
                errorItemName = "譲渡記録（予定）日";

                // 債権者_利用者番号は半角英数字以外をエラー
            } else if (!StringChecks.IsAlphaNumericString(mappingHeader[2]) || mappingHeader[2].Length > 9) {
                // Lengths are checked on the raw value; padding to 9 characters happens later in
                // HeaderKakunou.
                errorItemName = "債権者情報_利用者番号";

                // 債権者_名称ｶﾅは半角カタカナ以外をエラー
            } else if (mappingHeader[3].Length > 30 || !StringChecks.IsDensaiHankakuString(mappingHeader[3])) {
                errorItemName = "債権者情報_債権者名ｶﾅ";

                // 債権者_金融機関コードは数字以外をエラー
            } else if (!StringChecks.IsNumericString(mappingHeader[4]) || mappingHeader[4].Length > 4) {
                errorItemName = "債権者情報_金融機関コード";

                // 債権者_支店コードは数字以外をエラー
            } else if (!StringChecks.IsNumericString(mappingHeader[5]) || mappingHeader[5].Length > 3) {
                errorItemName = "債権者情報_支店コード";

                // 債権者_口座種別は数字以外をエラー
            } else if (!StringChecks.IsNumericString(mappingHeader[6]) || mappingHeader[6].Length > 1) {
                errorItemName = "債権者情報_口座種別";

                // 債権者_口座番号は数字以外をエラー
            } else if (!StringChecks.IsNumericString(mappingHeader[7]) || mappingHeader[7].Length > 7) {
                errorItemName = "債権者情報_口座番号";

                // 債権者_利用者IDは24桁以内チック
            } else if (!A01Util.CheckMaxLength(mappingHeader[8], 24)) {
                // Only the length of the user ID is limited here, at 24.
                errorItemName = "債権者情報_利用者ID";

                // 保証随伴有無
            } else if ((!StringChecks.IsNumericString(mappingHeader[9]) && !mappingHeader[9].Equals(WHITE_SPACE)) || mappingHeader[9].Length > 1) {
                // Item 9 must be a single digit or a single space. Because HeaderMapping has
                // already replaced an empty item 9 with the format's fixed value, that fallback
                // value is checked here too.
                errorItemName = "保証随伴有無";
            }

            // Success means no item name was set.
            return string.IsNullOrEmpty(errorItemName);
        }
        /// <summary>
        /// 引数の日付がyyyyMMddフォーマットかどうか
        /// </summary>
        /// <param name="date">日付</param>
        /// <returns>TRUE:yyyyMMdd, FALSE:yyyyMMdd以外</returns>
        private bool DateCheck(string date) {
            // Returns true only when SetDateMultiFormat leaves the value unchanged.
            String strToDate = A01Util.SetDateMultiFormat(date);

            if (date.Equals(strToDate)) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// 外部口座情報を取得し、ヘッダー単位の画面で予め設定された情報
        /// </summary>
        /// <param name="riyoushaJyohoByID">外部口座情報</param>
        private void RiyousyaJyohoHokanByID(ShanaiKozaJoho riyoushaJyohoByID) {

            // Each field is taken from the table entry when present and cleared otherwise, so no
            // CSV value for these items survives a successful ID lookup. Bank, branch and account
            // are padded like CSV input.
            if (!string.IsNullOrEmpty(riyoushaJyohoByID.RiyoushaBangou)) {
                mappingHeader[2] = riyoushaJyohoByID.RiyoushaBangou;
            } else {
                mappingHeader[2] = string.Empty;
            }

            if (!string.IsNullOrEmpty(riyoushaJyohoByID.RiyoushaKana)) {
                mappingHeader[3] = riyoushaJyohoByID.RiyoushaKana;
            } else {
                mappingHeader[3] = string.Empty;
            }

            if (!string.IsNullOrEmpty(riyoushaJyohoByID.BankCode)) {
                mappingHeader[4] = A01Util.Left0Pad4Dig(riyoushaJyohoByID.BankCode);
            } else {
                mappingHeader[4] = string.Empty;
            }

            if (!string.IsNullOrEmpty(riyoushaJyohoByID.ShitenCode)) {
                mappingHeader[5] = A01Util.Left0Pad3Dig(riyoushaJyohoByID.ShitenCode);
            } else {
                mappingHeader[5] = string.Empty;
            }

            if (!string.IsNullOrEmpty(riyoushaJyohoByID.KouzaShubetsu)) {
                mappingHeader[6] = riyoushaJyohoByID.KouzaShubetsu;
            } else {
                mappingHeader[6] = string.Empty;
            }

            if (!string.IsNullOrEmpty(riyoushaJyohoByID.KouzaBangou)) {
                mappingHeader[7] = A01Util.Left0Pad7Dig(riyoushaJyohoByID.KouzaBangou);
            } else {
                mappingHeader[7] = string.Empty;
            }
        }

        /// <summary>
        /// 外部口座情報を取得し、ヘッダー単位の画面で予め設定された情報
        /// </summary>
        /// <param name="riyoushaJyohoByKoza">外部口座情報</param>
        private void RiyoushaJyohoHokanByKoza(ShanaiKozaJoho riyoushaJyohoByKoza) {

            // Only the number and name are replaced. The bank, branch, type and account fields
            // formed the lookup key and keep their CSV values.
            if (!string.IsNullOrEmpty(riyoushaJyohoByKoza.RiyoushaBangou)) {
                mappingHeader[2] = riyoushaJyohoByKoza.RiyoushaBangou;
            } else {
                mappingHeader[2] = string.Empty;
            }

            if (!string.IsNullOrEmpty(riyoushaJyohoByKoza.RiyoushaKana)) {
                mappingHeader[3] = riyoushaJyohoByKoza.RiyoushaKana;
            } else {
                mappingHeader[3] = string.Empty;
            }
        }

        /// <summary>
        /// 取得したデータをDtoに設定
        /// </summary>
        /// <param name="outputDto">A01G500E03OutputDtoクラス</param>
        /// <param name="fileName">インポートのファイル名</param>
        private void SetHeaderInfo(A01G500E03OutputDto outputDto, string fileName) {

            // Items 0 (type code) and 8 (user ID) are validated but not copied to the DTO.
            outputDto.FileName = A01Util.SetFileName(fileName);
            // The date converted here is converted again with MultiFormatDateStr at the end of
            // DoWork.
            outputDto.JotoKirokuDate = A01Util.SetDateMultiFormat(mappingHeader[1]);
            outputDto.SaikenshaRiyoshaNo = mappingHeader[2];
            outputDto.SaikenshaNameKana = mappingHeader[3];
            outputDto.SaikenshaBankCd = mappingHeader[4];
            outputDto.SaikenshaBranchCd = mappingHeader[5];
            outputDto.SaikenshaShubetsu = A01Util.SetKozaSbtCd(mappingHeader[6]);
            outputDto.SaikenshaKozaNo = mappingHeader[7];
            // DoWork may later override this value when hoshoZuihanUmuSetteichiCheckFlg is set.
            outputDto.HoshoZuihanUmu = A01Util.SetHoshoZuihanUmuFlg(mappingHeader[9]);
        }

        /// <summary>
        /// 譲渡データ単位の項目目位置情報を検索し、リストを作る
        /// </summary>
        /// <param name="dataKomokuBango">CSVフォーマットファイルのデータ部中に項目行の項目番号記録するリスト</param>
        private void DataListKakunou(string[] dataKomokuBango) {
            // Detail entries are searched only after the header block, from index
            // HEADERRECORDKOUMOKUSUU up to RECORDKOUMOKUSUU. In the no-header layout this keeps
            // the header entries, which carry the same data-record tag, out of the detail list.
            List<CsvFormatNestedDto> filterCsvFormatData = new List<CsvFormatNestedDto>();

            // データ部の項目番号を抽出する
            for (int i = int.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_JYOTO_FUKUSU); i < int.Parse(CommonCode.RECORDKOUMOKUSUU_JYOTO_FUKUSU); i++) {
                if (CommonCode.CSVDATAKBN_DATA_RECORD.Equals(inputCsvFormatFile.fileData.dataRecord[i].csvDataKubun)) {
                    filterCsvFormatData.Add(inputCsvFormatFile.fileData.dataRecord[i]);
                }
            }


            // Only the first DATARECORDKOUMOKUSUU matches are used, in format order, so detail
            // item i gets filterCsvFormatData[i]. A repeated non-empty column number throws W0057.
            HashSet<string> dataKomokuhanni = new HashSet<string>();
            for (int i = 0; i < int.Parse(CommonCode.DATARECORDKOUMOKUSUU_JYOTO_FUKUSU); i++) {
                if (!string.Empty.Equals(filterCsvFormatData[i].komokuBango)) {
                    if (!dataKomokuhanni.Add(filterCsvFormatData[i].komokuBango)) {
                        // ERROR
                        throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> {
                                            new ErrorInfo("W0057", null, WarnMessages.W0057, null)
                                        });
                    }
                }
                dataKomokuBango[i] = filterCsvFormatData[i].komokuBango;
            }
        }

        /// <summary>
        /// 外部取引先情報があるかをチェックして、ハッシュテーブール情報取得する
        /// </summary>
        /// <param name="dataKomokuBango">データ項目行</param>
        private void TorihikisakiJyohoShutoku(string[] dataKomokuBango) {
            //譲渡先情報保管有無=する
            if (CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU.Equals(inputCsvFormatFile.fileData.riyoushaJyohoHokanUmu2)) {
                // The pattern is chosen once per file, by whether detail item 6 (the counterparty
                // user ID) has a column.
                if (!string.IsNullOrEmpty(dataKomokuBango[6])) {
                    torihikisakiJyohoHashtable = Z99006Util.getTorihikisakiInfo(CommonCode.TORIHIKISAKIJYOHOSHUTOKUHANTEIJKN_PATTERN_SAN);
                } else {
                    torihikisakiJyohoHashtable = Z99006Util.getTorihikisakiInfo(CommonCode.TORIHIKISAKIJYOHOSHUTOKUHANTEIJKN_PATTERN_NI);
                }
            }
        }

        /// <summary>
        /// ヘッダー有の場合、ヘッダー行以降に読み込むデータのフォーマットとデータフィールドのマッピング
        /// </summary>
        /// <param name="inputFile">CSVファイル</param>
        /// <param name="dataKomokuBango">データ部項目行</param>
        private void DataMappingHeaderAri(TextFieldParser inputFile, string[] dataKomokuBango) {

            string[] dataListFields = new string[0];
            //データ行読み込み
            try {
                // A line the parser cannot split becomes W0012 with the same handling as the
                // header row.
                dataListFields = inputFile.ReadFields();
            } catch (MalformedLineException) {
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> {
                                            new ErrorInfo("W0012", null, WarnMessages.W0012, null)
                                        });
            }
            rowNum = rowNum + 1;

            //データ行ヘッダー部場所から項目を対応付け
            for (int i = 0; i < int.Parse(CommonCode.DATARECORDKOUMOKUSUU_JYOTO_FUKUSU); i++) {
                if (!string.Equals(dataKomokuBango[i], string.Empty)) {
                    // Uses the same 1-based mapping and short-row rule as HeaderMapping; for
                    // example, number 11 on a 10-field row gives an empty value.
                    if (dataListFields.Length >= int.Parse(dataKomokuBango[i])) {
                        mappingData[i] = dataListFields[int.Parse(dataKomokuBango[i]) - 1];
                    } else {
                        mappingData[i] = string.Empty;
                    }
                } else {
                    mappingData[i] = string.Empty;
                }
            }
        }

        /// <summary>
        /// 明細データ入力チェック処理
        /// </summary>
        /// <param name="dataRecordKensuu">データレコード件数</param>
        private void CheckDataInfo(int dataRecordKensuu) {
            // 明細が存在パタンのチェック制御
            if (dataRecordKensuu < 1 || dataRecordKensuu > appSettingsAdapter.Data.SeikyuMaxRow) {
                // dataRecordKensuu includes the row being checked. With SeikyuMaxRow at 100, for
                // example, the 101st detail row throws W0016 before it is stored.
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> {
                                            new ErrorInfo("W0016", null, string.Format(WarnMessages.W0016,appSettingsAdapter.Data.SeikyuMaxRow), null)
                                        });
            }

            //入力項目チック制御
            string errorItemName;
            // Validation runs on raw values, before DataMapping pads them.
            if (!IsValidData(out errorItemName)) {
                // エラー
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> {
                                            new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, errorItemName,rowNum), null)
                                        });
            }
        }

        /// <summary>
        /// データ行入力項目チック
        /// </summary>
        /// <param name="errorItemName">入力項目が失敗の項目名</param>
        /// <returns>入力項目チック。FALSE：失敗、TRUE：成功</returns>
        private bool IsValidData(out string errorItemName) {

            // Uses the same first-failure chain as IsValidHeader, applied to mappingData.
            errorItemName = null;

            // 譲渡先_利用者番号は半角英数字の9桁以内
            if (mappingData[0].Length > 9 || !StringChecks.IsAlphaNumericString(mappingData[0])) {
                errorItemName = "譲渡先情報_利用者番号";

                // 譲渡先_譲渡先名は15桁以内
            } else if (mappingData[1].Length > 15) {
                // Only the length of the counterparty name is limited; its characters are not
                // checked.
                errorItemName = "譲渡先情報_譲渡先名";

                // 譲渡先_金融機関コードは数字以外をエラー
            } else if (mappingData[2].Length > 4 || !StringChecks.IsNumericString(mappingData[2])) {
                errorItemName = "譲渡先情報_金融機関コード";

                // 譲渡先_支店コードは数字以外をエラー
            } else if (mappingData[3].Length > 3 || !StringChecks.IsNumericString(mappingData[3])) {
                errorItemName = "譲渡先情報_支店コード";

                // 譲渡先_口座種別は数字以外をエラー
            } else if (mappingData[4].Length > 1 || !StringChecks.IsNumericString(mappingData[4])) {
                errorItemName = "譲渡先情報_口座種別";

                // 譲渡先_口座番号は数字以外をエラー
            } else if (mappingData[5].Length > 7 || !StringChecks.IsNumericString(mappingData[5])) {
                errorItemName = "譲渡先情報_口座番号";

                // 譲渡先_利用者IDは24桁以内チック
            } else if (!A01Util.CheckMaxLength(mappingData[6], 24)) {
                errorItemName = "譲渡先情報_利用者ID";

                // 記録番号は半角英数字の20桁以内チック
            } else if (mappingData[7].Length > 20 || !StringChecks.IsAlphaNumericString(mappingData[7])) {
                // The record number must be alphanumeric and at most 20 characters; DataMapping
                // then pads it to 20 and upper-cases it.
                errorItemName = "記録番号";

                // 譲渡区分＝０　１　２　３はあり得る。
            } else if (mappingData[8].Length > 1 || !StringChecks.IsNumericString(mappingData[8])) {
                // Only a single digit is checked here; the value is converted later by
                // A01Util.SetJotoKbn.
                errorItemName = "譲渡区分";

                // 譲渡金額の桁数チック
            } else if (!A01Util.CheckKingakuLength(mappingData[9])) {
                // Only the digit length is checked here. The 0 to 9999999999 range is applied
                // later in SetDataInfo, which blanks values outside it.
                errorItemName = "譲渡金額（円）";
                // 依頼人Ref.No.は半角英数と記号のみの40桁
            } else if (mappingData[10].Length > 40 || !StringChecks.IsDensaiHankakuString(mappingData[10])) {
                // The reference number allows up to 40 characters of the kind
                // StringChecks.IsDensaiHankakuString accepts.
                errorItemName = "依頼人Ref.No.";
            }

            return string.IsNullOrEmpty(errorItemName);

        }

        /// <summary>
        /// データレコード部のアイテムのデータ取得
        /// </summary>
        /// <param name="outputDto">予約取込み_あんしんでんさい譲渡情報対象編集ファイル_出力DTO</param>
        private void DataMapping(A01G500E03OutputDto outputDto) {

            //先頭ゼロ補正
            mappingData[0] = A01Util.Left0Pad9Dig(mappingData[0]).ToUpper();       // 譲渡先_利用者番号 CommonItem.SIASAKI_JOYUSAKI_RIYOUSHANO データ9byte固定
            // Padding after validation gives fixed-width values for the counterparty key and the
            // output; the user number and record number are also upper-cased.
            mappingData[2] = A01Util.Left0Pad4Dig(mappingData[2]); // 譲渡先_金融機関コード 
            mappingData[3] = A01Util.Left0Pad3Dig(mappingData[3]); // 譲渡先_支店コード
            mappingData[5] = A01Util.Left0Pad7Dig(mappingData[5]); // 譲渡先_口座番号
            mappingData[7] = A01Util.Left0Pad20Dig(mappingData[7]).ToUpper(); // 記録番号 CommonItem.KIROKU_NO データ20byte固定

            //外部取引先保管あり
            if (CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU.Equals(inputCsvFormatFile.fileData.riyoushaJyohoHokanUmu2)) {
                //明細分の譲渡先_利用者ＩＤ＝あるの場合
                if (!string.IsNullOrEmpty(mappingData[6])) {

                    //外部取引先情報に存在ＩＤチック
                    if (!torihikisakiJyohoHashtable.ContainsKey(mappingData[6])) {
                        // Looked up by counterparty user ID. A miss clears the number, name and
                        // account fields and sets the flag, but the row is still stored.
                        this.torihikisakiJyohoHokanErrorFlg = true;
                        mappingData[0] = string.Empty;
                        mappingData[1] = string.Empty;
                        mappingData[2] = string.Empty;
                        mappingData[3] = string.Empty;
                        mappingData[4] = string.Empty;
                        mappingData[5] = string.Empty;
                    } else {
                        //明細分の情報から外部取引先情報に取得
                        TorihikisakiJoho riyousyaJyohoByID = torihikisakiJyohoHashtable[mappingData[6]];
                        TorihikisakiJyohoHokanByID(riyousyaJyohoByID);
                    }

                } else {
                    //金融機関コード＋支店コード＋口座種別＋口座番号
                    string bankShitenKouza = mappingData[2] + mappingData[3] + mappingData[4] + mappingData[5];
                    //外部取引先情報から情報を取得
                    if (!torihikisakiJyohoHashtable.ContainsKey(bankShitenKouza)) {
                        // A miss on the account key clears only the number and name, since the
                        // account fields formed the key.
                        this.torihikisakiJyohoHokanErrorFlg = true;
                        mappingData[0] = string.Empty;
                        mappingData[1] = string.Empty;
                    } else {
                        TorihikisakiJoho riyousyaJyohoByKouza = torihikisakiJyohoHashtable[bankShitenKouza];
                        TorihikisakiJyohoHokanByKoza(riyousyaJyohoByKouza);
                    }
                }
            }
            // 取得した明細の情報をDTOに設定
            SetDataInfo(outputDto);
        }

        /// <summary>
        /// 明細分の情報を外部取引先情報から設定
        /// </summary>
        /// <param name="torihikisakiJyohoByID">外部取引先情報</param>
        private void TorihikisakiJyohoHokanByID(TorihikisakiJoho torihikisakiJyohoByID) {

            // Mirrors RiyousyaJyohoHokanByID for details: every field is taken from the table or
            // cleared, with bank, branch and account padded.
            if (!string.IsNullOrEmpty(torihikisakiJyohoByID.RiyoushaBangou)) {
                mappingData[0] = torihikisakiJyohoByID.RiyoushaBangou;
            } else {
                mappingData[0] = string.Empty;
            }

            if (!string.IsNullOrEmpty(torihikisakiJyohoByID.TorihikisakiMei)) {
                mappingData[1] = torihikisakiJyohoByID.TorihikisakiMei;
            } else {
                mappingData[1] = string.Empty;
            }

            if (!string.IsNullOrEmpty(torihikisakiJyohoByID.BankCode)) {
                mappingData[2] = A01Util.Left0Pad4Dig(torihikisakiJyohoByID.BankCode);
            } else {
                mappingData[2] = string.Empty;
            }

            if (!string.IsNullOrEmpty(torihikisakiJyohoByID.ShitenCode)) {
                mappingData[3] = A01Util.Left0Pad3Dig(torihikisakiJyohoByID.ShitenCode);
            } else {
                mappingData[3] = string.Empty;
            }

            if (!string.IsNullOrEmpty(torihikisakiJyohoByID.KouzaShubetsu)) {
                mappingData[4] = torihikisakiJyohoByID.KouzaShubetsu;
            } else {
                mappingData[4] = string.Empty;
            }

            if (!string.IsNullOrEmpty(torihikisakiJyohoByID.KouzaBangou)) {
                mappingData[5] = A01Util.Left0Pad7Dig(torihikisakiJyohoByID.KouzaBangou);
            } else {
                mappingData[5] = string.Empty;
            }
        }

        /// <summary>
        /// 明細分の情報を外部取引先情報から設定
        /// </summary>
        /// <param name="torihikisakiJyohoByKoza">外部取引先情報</param>
        private void TorihikisakiJyohoHokanByKoza(TorihikisakiJoho torihikisakiJyohoByKoza) {

            // Only the number and name are replaced; the account fields that formed the key stay
            // as read.
            if (!string.IsNullOrEmpty(torihikisakiJyohoByKoza.RiyoushaBangou)) {
                mappingData[0] = torihikisakiJyohoByKoza.RiyoushaBangou;
            } else {
                mappingData[0] = string.Empty;
            }

            if (!string.IsNullOrEmpty(torihikisakiJyohoByKoza.TorihikisakiMei)) {
                mappingData[1] = torihikisakiJyohoByKoza.TorihikisakiMei;
            } else {
                mappingData[1] = string.Empty;
            }
        }

        /// <summary>
        /// 取得した明細の情報をDTOに設定
        /// </summary>
        /// <param name="outputDto">予約取込み_あんしんでんさい譲渡情報対象編集ファイル_出力DTO</param>
        private void SetDataInfo(A01G500E03OutputDto outputDto) {
            // 予約取込み_あんしんでんさい譲渡情報対象編集ファイル_明細情報DTO
            SaikenJoho meisaiInfo = new SaikenJoho();

            // 読込み順
            meisaiInfo.YomikomiNo = (outputDto.SaikenJohoList.Count + 1).ToString();
            // 譲渡先_利用者ＩＤ
            meisaiInfo.JotoRiyoshaNo = mappingData[0];
            // 譲渡先_譲渡先名
            meisaiInfo.JotosakiMei = mappingData[1];
            // 譲渡先_金融機関コード
            meisaiInfo.JotoGinkoCode = mappingData[2];
            // 譲渡先_支店コード
            meisaiInfo.JotoShitenCode = mappingData[3];
            // 譲渡先_口座種別
            meisaiInfo.JotoShubetsu = A01Util.SetKozaSbtCd(mappingData[4]);
            // 譲渡先_口座番号
            meisaiInfo.JotoKozaBango = mappingData[5];
            // 記録番号
            meisaiInfo.KirokuNo = mappingData[7];
            // 譲渡区分
            meisaiInfo.JotoKubun = A01Util.SetJotoKbn(mappingData[8]);
            // 譲渡金額（円）
            if (StringChecks.IsKingakuStringStrict(mappingData[9], 0m, 9999999999m, "Inclusive_Inclusive")) {
                // An amount outside 0 to 9999999999 inclusive, or not accepted as an amount
                // string, is stored as empty rather than rejected.
                meisaiInfo.JotoKingaku = mappingData[9];
            } else {
                meisaiInfo.JotoKingaku = string.Empty;
            }

            // 依頼人Ref.No.
            meisaiInfo.IraininRefNo = mappingData[10];

            // The list count drives both the 1-based read order of the next detail and the row
            // limit in CheckDataInfo.
            outputDto.SaikenJohoList.Add(meisaiInfo);
        }

        /// <summary>
        /// ヘッダー無しの場合、ヘッダー情報フォーマットからデータ項目データの対応付け
        /// </summary>
        /// <param name="dataListFields">CSVファイル　1行データ</param>
        /// <param name="dataKomokuBango">データ部項目行</param>
        /// <param name="mappingHeaderForCheck">ヘッダー部位置チェック用リスト</param>
        /// <param name="headerKomokuBango">CSVフォーマットからヘッダー部項目行項目番号</param>
        /// <param name="dataJohoUmuCheckFlg">データ項目がある場合、チック</param>
        private void DataMappingHeaderNashi(string[] dataListFields, string[] dataKomokuBango, string[] mappingHeaderForCheck, string[] headerKomokuBango, ref bool dataJohoUmuCheckFlg) {

            // Each row is split twice: header items go into mappingHeaderForCheck for comparison
            // with the first row, and detail items go into the shared mappingData.
            for (int i = 0; i < int.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_JYOTO_FUKUSU); i++) {
                if (!string.Equals(headerKomokuBango[i], string.Empty) && dataListFields.Length >= int.Parse(headerKomokuBango[i])) {
                    mappingHeaderForCheck[i] = dataListFields[int.Parse(headerKomokuBango[i]) - 1];
                } else {
                    mappingHeaderForCheck[i] = string.Empty;
                }
            }

            for (int i = 0; i < int.Parse(CommonCode.DATARECORDKOUMOKUSUU_JYOTO_FUKUSU); i++) {
                if (!string.Equals(dataKomokuBango[i], string.Empty)) {
                    if (dataListFields.Length >= int.Parse(dataKomokuBango[i])) {
                        mappingData[i] = dataListFields[int.Parse(dataKomokuBango[i]) - 1];
                        // Set when at least one configured detail column exists in this row. The
                        // caller passes the flag by ref across all rows, so one such row anywhere
                        // in the file is enough.
                        dataJohoUmuCheckFlg = true;
                    } else {
                        mappingData[i] = string.Empty;
                    }
                } else {
                    mappingData[i] = string.Empty;
                }
            }
            //mappingHeaderForCheck[9]=空白の場合、設定情報を新しくする
            if (string.Empty.Equals(mappingHeaderForCheck[9])) {
                // Applies the same fallback as HeaderMapping, so a blank guarantee item in a later
                // row compares equal to the first row's fallback value.
                mappingHeaderForCheck[9] = HoshouZuihanUmu;
            }
        }

        /// <summary>
        ///ヘッダー部位置が比較
        /// </summary>
        /// <param name="originalHeader">原本のヘッダーリスト</param>
        /// <param name="mappingHeaderForCheck">マッピングのヘッダーリスト</param>
        /// <returns>全て一致する場合TRUE</returns>
        private bool HeaderIchiiCheck(string[] originalHeader, string[] mappingHeaderForCheck) {

            // Compares position by position over the first array's length and returns false at the
            // first difference. For example, if only index 1 differs, it returns false and DoWork
            // flags the date item.
            for (int i = 0; i < originalHeader.Length; i++) {
                if (!originalHeader[i].Equals(mappingHeaderForCheck[i])) {
                    return false;
                }
            }
            return true;
        }
        #endregion
    }
}
