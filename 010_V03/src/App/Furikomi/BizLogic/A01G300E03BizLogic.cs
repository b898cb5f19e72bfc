/*
 * Reads the transfer-record CSV named in the input DTO and builds an output DTO holding one set of
 * header values (record date, creditor, transferee, guarantee flag) and a list of claim records.
 * DoWork first finds and validates a format settings file and a format file, which say whether the
 * CSV has a header row and which 1-based column holds each header item and each data item. With a
 * header row, the first row fills the header and each later row is one data record. Without one,
 * every row carries both, and later rows' header values are compared with the first row's. The
 * shared mappingHeader and mappingData arrays are written by the mapping methods, adjusted by the
 * checking methods and read by the DTO setters, so the call order in DoWork matters.
 */
using System;
using System.Collections.Generic;
using System.IO;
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
    /// 譲渡記録入力のビジネスロジッククラスです。
    /// </summary>
    public class A01G300E03BizLogic
    {
        /// <summary>
        /// 読込CSVフォーマット設定ファイルのファイルパスです。
        /// </summary>
        private string inputCsvSettingsFilePath = null;

        /// <summary>
        /// 読込CSVフォーマットファイルのファイルパスです。
        /// </summary>
        private string inputCsvFormatFilePath = null;

        /// <summary>
        /// 読込CSVフォーマット設定ファイルの内容です。
        /// </summary>
        private CsvSettingsFile inputCsvSettingsFile = null;

        /// <summary>
        /// 読込CSVフォーマットファイルの内容です。
        /// </summary>
        private CsvFormatFile inputCsvFormatFile = null;

        /// <summary>
        /// ヘッダ行ありの有無
        /// </summary>
        private string headerRecordUmu = null;

        /// <summary>
        /// 保証随伴有無標準値
        /// </summary>
        private string HoshouZuihanUmu = null;

        /// <summary>
        /// DBから情報の取得の判定
        /// </summary>
        private bool shanaiKozaJyohoHokanErrorFlg;

        /// <summary>
        /// DBから情報の取得の判定
        /// </summary>
        private bool torihikisakiJyohoHokanErrorFlg;

        /// <summary>
        /// ヘッダ行なしの場合、ヘッダ情報の項目数位置チェックエラー判定
        /// </summary>
        private bool headerIchiiCheckErrorFlg = false;

        /// <summary>
        ///ヘッダ行なしの場合、譲渡記録（予定）日の項目数存在チェック
        /// </summary>
        private bool jotoKirokuDateIchiiCheckErrorFlg = false;

        /// <summary>
        /// 行数
        /// </summary>
        private int rowNum;

        /// <summary>
        /// データ行項目数チェックフラグ
        /// </summary>
        private bool dataRecordUmuCheckFlg = false;

        /// <summary>
        /// White Space
        /// </summary>
        private const string WHITE_SPACE = " ";

        /// <summary>
        /// 保証随伴有無標準値チェック領域（代用口座情報セットするか）
        /// </summary>
        private bool hoshoZuihanUmuSetteichiCheckFlg = false;

        /// <summary>
        /// ListDelimiter
        /// </summary>
        private string LIST_DELIMITER = ",";

        /// <summary>
        /// ヘッダの情報の配列
        /// </summary>
        private string[] mappingHeader = new string[Int32.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_JYOTO)];

        /// <summary>
        /// データの情報の配列
        /// </summary>
        private string[] mappingData = new string[Int32.Parse(CommonCode.DATARECORDKOUMOKUSUU_JYOTO)];

        /// <summary>
        /// 社内口座情報
        /// </summary>
        private Dictionary<string, ShanaiKozaJoho> shanaiKozaJyohoHashtable = new Dictionary<string, ShanaiKozaJoho>();

        /// <summary>
        /// 取引先情報
        /// </summary>
        private Dictionary<string, TorihikisakiJoho> torihikisakiJyohoHashtable = new Dictionary<string, TorihikisakiJoho>();

        /// <summary>
        /// APログ出力
        /// </summary>
        private static readonly ILogger logger = LogManager.GetLogger();

        /// <summary>
        /// ユーザ設定情報を扱うアダプタ。
        /// </summary>
        private static readonly SettingsAdapter settingsAdapter =
            SettingsAdapter.GetInstance();

        /// <summary>
        /// アプリケーション設定情報を扱うアダプタ。
        /// </summary>
        private static readonly AppSettingsAdapter appSettingsAdapter = AppSettingsAdapter.GetInstance();

        /// <summary>
        /// 譲渡記録入力のビジネスロジックです。
        /// </summary>
        /// <param name="inputDto">入力DTO</param>
        public A01G300E03OutputDto DoWork(A01G300E03InputDto inputDto)
        {

            // The output DTO is filled in stages: header fields by SetHeaderInfo, one SaikenJoho
            // per data record by SetDataInfo, then date, guarantee flag and amounts are adjusted
            // at the end of this method.
            A01G300E03OutputDto outputDto = new A01G300E03OutputDto();

            //入力CSVフォーマット設定ファイルの存在チェック
            FilePresentCheck();

            //入力CSVフォーマット設定ファイル情報を取得
            CsvFormatSettingsFileInput();

            //入力CSVフォーマットファイル情報を取得
            CsvFormatFileInput();

            //ヘッダのListを作る
            string[] headerKomokuBango = new string[Int32.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_JYOTO)];

            //データのListを作る
            string[] dataKomokuBango = new string[Int32.Parse(CommonCode.DATARECORDKOUMOKUSUU_JYOTO)];

            //データの中情報の配列
            string[] dataListFields = new string[0];

            //ヘッダの項目の元情報
            string[] originalHeader = new string[Int32.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_JYOTO)];

            // The three calls above must run in this order: FilePresentCheck sets both paths, the
            // settings reader sets headerRecordUmu, and the format reader needs both.
            // CsvFormatSettingsFileInput throws W0057 for any value other than ARI or NASHI, so
            // exactly one of the two branches runs.
            if (CommonCode.CSVFORMATHEADERRECORDUMU_ARI.Equals(this.headerRecordUmu))
            {
                // With a header row, the leading format entries must all be marked as
                // header-record items; their column numbers go into headerKomokuBango and the
                // guarantee default is captured.
                HeaderListKakunou(headerKomokuBango, CommonCode.CSVDATAKBN_HEADER_RECORD);
                // The lookup dictionaries are loaded before any row is read, because HeaderKakunou
                // consults them while handling the header row.
                HokanJyohoShutoku(headerKomokuBango);
                // The CSV is decoded with code page 932, and the using block disposes the parser
                // even when a BizLogicException leaves the loop.
                using (TextFieldParser inputFile =
                        new TextFieldParser(inputDto.TmpFileName, System.Text.Encoding.GetEncoding(932)))
                {
                    inputFile.TextFieldType = FieldType.Delimited;
                    inputFile.SetDelimiters(new string[] { this.LIST_DELIMITER });
                    // Quoted fields may contain commas; a line the parser cannot split raises
                    // MalformedLineException, which the reading methods turn into W0012.
                    inputFile.HasFieldsEnclosedInQuotes = true;
                    // Spaces are kept, so a guarantee value of a single space reaches the checks
                    // that treat WHITE_SPACE specially.
                    inputFile.TrimWhiteSpace = false;

                    //ヘッダの情報をAllListにマッピング
                    HeaderMapping(inputFile, headerKomokuBango, originalHeader);
                    //入力情報を確認
                    HeaderKakunou(outputDto, inputDto);

                    // Data column numbers are resolved only after the header row has been
                    // validated, so a header error is reported before any duplicate among the data
                    // entries of the format.
                    DataListKakunou(dataKomokuBango);
                    // Each pass consumes one line as one data record; with SeikyuMaxRow at 500,
                    // for example, the 501st record makes CheckDataInfo throw W0016 before it is
                    // stored.
                    while (!inputFile.EndOfData)
                    {
                        //データの情報をAllListにマッピング
                        DataMappingHeaderAri(inputFile, dataKomokuBango);

                        //入力情報を確認
                        CheckDataInfo(outputDto.SaikenJohoList.Count + 1);

                        //取得したCSVファイルフィールドの値を出力DTOにセット
                        SetDataInfo(outputDto);

                        // Set once a record has been stored; if the file holds only the header row
                        // the loop never runs, and the check after both branches throws W0024.
                        dataRecordUmuCheckFlg = true;
                    }
                }
            }
            else if (CommonCode.CSVFORMATHEADERRECORDUMU_NASHI.Equals(this.headerRecordUmu))
            {
                // Holds the header-item values of the row being read, for comparison with the
                // first row's raw values kept in originalHeader.
                string[] mappingHeaderForCheck = new string[Int32.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_JYOTO)];
                // Without a header row the header items still come from the leading format
                // entries, but those entries must be marked as data-record items because every CSV
                // row carries them.
                HeaderListKakunou(headerKomokuBango, CommonCode.CSVDATAKBN_DATA_RECORD);
                // As in the header-row branch, the dictionaries are loaded before the first row is
                // mapped.
                HokanJyohoShutoku(headerKomokuBango);
                using (TextFieldParser inputFile =
                        new TextFieldParser(inputDto.TmpFileName, System.Text.Encoding.GetEncoding(932)))
                {
                    inputFile.TextFieldType = FieldType.Delimited;
                    inputFile.SetDelimiters(new string[] { this.LIST_DELIMITER });
                    inputFile.HasFieldsEnclosedInQuotes = true;
                    inputFile.TrimWhiteSpace = false;
                    // Only ARI or NASHI can reach this point, because CsvFormatFileKomokuCheck
                    // rejects any other title-line setting for this layout.
                    if (CommonCode.TITLEGYOUUMU_ARI.Equals(this.inputCsvFormatFile.fileData.titleGyouUmu))
                    {
                        inputFile.ReadLine();
                        rowNum++;
                    }

                    //ヘッダの情報をAllListにマッピング
                    dataListFields = HeaderMapping(inputFile, headerKomokuBango, originalHeader);
                    //入力情報を確認
                    HeaderKakunou(outputDto, inputDto);

                    // HeaderMapping has consumed the first row and returned its fields in
                    // dataListFields. The data column numbers are needed for the overlap check
                    // below and for mapping those same fields again as the first data record.
                    DataListKakunou(dataKomokuBango);
                    //CSVフォーマット入力定義ファイルのCSVデータ区分：2、ヘッダーレコード・データレコード情報データ項目位置：項目数位置に重複
                    for (int i = 0; i < headerKomokuBango.Length; i++)
                    {
                        // Every row carries both header and data values, so no column may serve a
                        // header item and a data item. For example, a header item at column 3 and
                        // a data item also at column 3 throw W0057. Empty entries mark absent
                        // items and are skipped.
                        if (!String.IsNullOrEmpty(headerKomokuBango[i]))
                        {
                            for (int j = 0; j < dataKomokuBango.Length; j++)
                            {
                                if (!String.IsNullOrEmpty(dataKomokuBango[j]) && headerKomokuBango[i].Equals(dataKomokuBango[j]))
                                {
                                    // 重複エラー
                                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>
                                    {
                                        new ErrorInfo("W0057", null,
                                            WarnMessages.W0057, null)
                                    });
                                }
                            }
                        }
                    }

                    // データ行を読込まれるかどうかのフラグ
                    bool dataJohoUmuCheckFlg = false;

                    //ヘッダの情報をAllListにマッピング
                    DataMappingHeaderNashi(dataListFields, dataKomokuBango, mappingHeaderForCheck, headerKomokuBango, ref dataJohoUmuCheckFlg);
                    //入力情報を確認
                    CheckDataInfo(outputDto.SaikenJohoList.Count + 1);

                    // 取得したCSVフィールドの値を出力DTOにセット
                    SetDataInfo(outputDto);
                    // By now the first row has been mapped, checked and stored as record 1, and
                    // the loop handles the second row onward. dataJohoUmuCheckFlg, passed by ref,
                    // turns true once any row has a data column within its field count.
                    while (!inputFile.EndOfData)
                    {
                        try
                        {
                            // Each call returns the fields of the next record; a line that cannot
                            // be parsed ends the whole import with W0012.
                            dataListFields = inputFile.ReadFields();
                        }
                        catch (MalformedLineException)
                        {
                            throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>
                            {
                                new ErrorInfo("W0012", null,
                                    WarnMessages.W0012, null)
                            });
                        }
                        // Counted after a successful read, so any W0002 error for this row carries
                        // its own row number.
                        this.rowNum++;
                        //データの情報をAllListにマッピング
                        DataMappingHeaderNashi(dataListFields, dataKomokuBango, mappingHeaderForCheck, headerKomokuBango, ref dataJohoUmuCheckFlg);

                        // After a date mismatch has been found no further rows are compared, since
                        // the date error is the one reported later. A mismatch in other header
                        // items only sets headerIchiiCheckErrorFlg, and comparison continues in
                        // case a later row differs in the date.
                        if (!jotoKirokuDateIchiiCheckErrorFlg)
                        {
                            // originalHeader holds the first row's values as read, not the values
                            // HeaderKakunou adjusted or replaced from the dictionaries, so rows
                            // are compared as written in the file.
                            if (!HeaderIchiiCheck(originalHeader, mappingHeaderForCheck))
                            {
                                // Index 1 is the transfer record date item. When it differs, the
                                // mismatch is classed as a date error even if other items differ
                                // as well.
                                if (!originalHeader[1].Equals(mappingHeaderForCheck[1]))
                                {
                                    jotoKirokuDateIchiiCheckErrorFlg = true;
                                }
                                else
                                {
                                    // Any other difference, for example a different creditor
                                    // account number in row 3, is recorded here and raised as
                                    // W0075 after the loop, unless an earlier error stops the
                                    // import first.
                                    headerIchiiCheckErrorFlg = true;
                                }
                            }
                        }

                        //入力情報を確認
                        CheckDataInfo(outputDto.SaikenJohoList.Count + 1);

                        //取得したCSVファイルフィールドの値を出力DTOにセット
                        SetDataInfo(outputDto);
                    }

                    // dataRecordUmuCheckFlg is true here whenever HeaderMapping read a first row.
                    // If no row had a field at any data column, W0074 is thrown: for example,
                    // every row has 5 fields but every data item points at column 8 or later, or
                    // all data positions are empty.
                    if (dataRecordUmuCheckFlg && !dataJohoUmuCheckFlg)
                    {
                        // データ行の情報がない場合
                        throw new BizLogicException("BizLogicFailure",
                            null,
                            new List<ErrorInfo>
                            {
                                new ErrorInfo("W0074", null,
                                    WarnMessages.W0074, null)
                            });
                    }
                }
            }

            // Reached with the flag false when no data record was read, such as a header-row file
            // holding only its header, or an empty file that got past the header checks.
            if (!dataRecordUmuCheckFlg)
            {
                // データ行の情報がない場合
                throw new BizLogicException("BizLogicFailure",
                    null,
                    new List<ErrorInfo>
                    {
                        new ErrorInfo("W0024", null,
                            WarnMessages.W0024, null)
                    });
            }

            // 譲渡記録（予定）日の項目数位置が存在しない場合
            if (CommonCode.CSVFORMATHEADERRECORDUMU_NASHI.Equals(this.headerRecordUmu) && jotoKirokuDateIchiiCheckErrorFlg)
            {
                // The date mismatch is checked before the other header mismatch, so when both
                // flags are set only this W0075 is shown.
                throw new BizLogicException("BizLogicFailure",
                    null,
                    new List<ErrorInfo>
                    {
                        new ErrorInfo("W0075", null,
                            string.Format(WarnMessages.W0075, CommonItem.JOTO_KIROKU_DATE), null)
                    });
            }

            // ヘッダ行なしの場合、債権者情報、譲渡先情報、保証随伴有無の項目数位置が存在しない場合
            if (CommonCode.CSVFORMATHEADERRECORDUMU_NASHI.Equals(this.headerRecordUmu) && headerIchiiCheckErrorFlg)
            {
                // Raised when later rows differ from the first row in header items other than the
                // date.
                throw new BizLogicException("BizLogicFailure",
                    null,
                    new List<ErrorInfo>
                    {
                        new ErrorInfo("W0075", null,
                            string.Format(WarnMessages.W0075, CommonItem.SAIKENSHA_JYOHO_JYOTOSAKI_JYOHO_HOSHO_JYOHO), null)
                    });
            }

            // 保証随伴有無チェック用の変数
            string hosyouzuihanumu_check = null;

            // 保証随伴有無標準値が取得できない場合と取得できる場合
            if (this.hoshoZuihanUmuSetteichiCheckFlg && settingsAdapter.Data.HoshouZuihanUmuSentaku)
            {
                // hoshoZuihanUmuSetteichiCheckFlg was set by HeaderKakunou from the header value.
                // With the selection setting on, the user is asked: yes sets the guarantee flag to
                // HOSYOUZUIHANFLG_ARI, and no leaves it null.
                bool result = MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0065);
                if (result)
                {
                    hosyouzuihanumu_check = CommonCode.HOSYOUZUIHANFLG_ARI;
                }
                else
                {
                    hosyouzuihanumu_check = null;
                }
            }
            else if (this.hoshoZuihanUmuSetteichiCheckFlg && !settingsAdapter.Data.HoshouZuihanUmuSentaku)
            {
                //情報通知の表示する
                MessageNotifier.ShowInformationMessage(InfoMessgaes.I0066);
                // With the selection setting off there is no choice: the user gets the information
                // message and the flag becomes HOSYOUZUIHANFLG_ARI.
                hosyouzuihanumu_check = CommonCode.HOSYOUZUIHANFLG_ARI;
            }

            // 譲渡記録（予定）日（翌日以降）
            outputDto.JotoKirokuDate = A01Util.MultiFormatDateStr(outputDto.JotoKirokuDate);

            // ヘッダ行は存在しない場合、保証随伴有無
            if (this.hoshoZuihanUmuSetteichiCheckFlg)
            {
                // Only when the check flag is set does the choice above replace the value
                // SetHeaderInfo stored, and a no answer writes null. Otherwise the header value
                // stands.
                outputDto.HoshoZuihanUmu = hosyouzuihanumu_check;
            }

            // 譲渡金額（正規化）
            foreach (SaikenJoho saikenJoho in outputDto.SaikenJohoList)
            {
                // Amounts that SetDataInfo stored as empty strings pass through FormatKingakuStr
                // like the rest.
                saikenJoho.JotoKingaku = A01Util.FormatKingakuStr(saikenJoho.JotoKingaku);
            }

            // フラグを設定する
            outputDto.shanaiKozaJyohoHokanErrorFlg = this.shanaiKozaJyohoHokanErrorFlg;
            // Lookup misses do not stop the import. These flags tell the caller whether any
            // creditor or transferee dictionary lookup in HeaderKakunou failed.
            outputDto.torihikisakiJyohoHokanErrorFlg = this.torihikisakiJyohoHokanErrorFlg;
            return outputDto;
        }

        /// <summary>
        /// 入力CSVフォーマット設定ファイルとCSVフォーマットファイルの存在チェック
        /// </summary>
        private void FilePresentCheck()
        {
            // 入力CSVフォーマット設定ファイルのパス作成
            this.inputCsvSettingsFilePath = A01Util.GetInputCsvSettingsFilePath(settingsAdapter.Data.YomikomiCSVFormatName);

            // 入力CSVフォーマット設定ファイルの存在チェック
            if (!File.Exists(this.inputCsvSettingsFilePath))
            {
                // CSVフォーマット設定ファイルがない場合
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>
                {
                    new ErrorInfo("W0057", null,
                        WarnMessages.W0057, null)
                });
            }

            // 入力CSVフォーマットファイルのパス作成
            this.inputCsvFormatFilePath = A01Util.GetInputCsvFormatFilePath(settingsAdapter.Data.YomikomiCSVFormatName, appSettingsAdapter.Data.CSVFormatJyotoFileName);

            // 入力CSVフォーマットファイルの存在チェック
            if (!File.Exists(this.inputCsvFormatFilePath))
            {
                // CSVフォーマットファイルがない場合
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>
                {
                    new ErrorInfo("W0055", null,
                        WarnMessages.W0055, null)
                });
            }
        }

        /// <summary>
        /// CSVフォーマット設定ファイルの内容を取得します
        /// </summary>
        private void CsvFormatSettingsFileInput()
        {
            // Uses the path set by FilePresentCheck. The whole readFile call is guarded, so an
            // exception of any type is logged and reported to the user as W0057.
            this.inputCsvSettingsFile = new CsvSettingsFile(this.inputCsvSettingsFilePath);

            try
            {
                // 入力CSVフォーマット設定ファイルの読み込み
                this.inputCsvSettingsFile.readFile();
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message, ex);
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>
                {
                    new ErrorInfo("W0057", null,
                        WarnMessages.W0057, null)
                });
            }

            // ヘッダ行ありの値チェック
            if (!CommonCode.CSVFORMATHEADERRECORDUMU_NASHI.Equals(inputCsvSettingsFile.fileData.HeaderRecordUmu)
                && !CommonCode.CSVFORMATHEADERRECORDUMU_ARI.Equals(inputCsvSettingsFile.fileData.HeaderRecordUmu))
            {
                //入力CSVフォーマット設定ファイルの登録がない（データエラー）場合
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>
                {
                    new ErrorInfo("W0057", null,
                        WarnMessages.W0057, null)
                });
            }

            // Stored only after the value is known to be ARI or NASHI; CsvFormatFileInput and both
            // DoWork branches rely on that.
            this.headerRecordUmu = this.inputCsvSettingsFile.fileData.HeaderRecordUmu;
        }

        /// <summary>
        /// CSVフォーマットファイルの内容を取得します
        /// </summary>
        private void CsvFormatFileInput()
        {
            // Needs headerRecordUmu, so this must run after CsvFormatSettingsFileInput.
            this.inputCsvFormatFile = new CsvFormatFile(this.inputCsvFormatFilePath);

            try
            {
                // 定義ファイル情報の取得
                int headerRecordKensuu = Int32.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_JYOTO);
                int dataRecordKomokuSuu = Int32.Parse(CommonCode.DATARECORDKOUMOKUSUU_JYOTO);
                int recordKomokuSuu = Int32.Parse(CommonCode.RECORDKOUMOKUSUU_JYOTO);
                // The reader receives the counts of header items, data items and all items. A
                // BizLogicException or MalformedLineException from it is replaced by W0057, while
                // other exception types propagate unchanged.
                this.inputCsvFormatFile.readFileCsvYomikomi(headerRecordKensuu, dataRecordKomokuSuu, recordKomokuSuu, this.headerRecordUmu);
            }
            catch (BizLogicException)
            {
                //CSVフォーマットファイルの登録がない（データエラー）場合
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>
                {
                    new ErrorInfo("W0057", null,
                        WarnMessages.W0057, null)
                });
            }
            catch (MalformedLineException)
            {
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>
                {
                    new ErrorInfo("W0057", null,
                        WarnMessages.W0057, null)
                });
            }

            // CSVフォーマットファイルの内容が規定通りかどうかチェック
            if (!CsvFormatFileKomokuCheck())
            {
                // Even a format file that parsed must pass the content rules in
                // CsvFormatFileKomokuCheck; otherwise W0057 is thrown.
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>
                {
                    new ErrorInfo("W0057", null,
                        WarnMessages.W0057, null)
                });
            }
        }

        /// <summary>
        /// CSVフォーマットファイルの内容の正当性チェック
        /// </summary>
        /// <returns>true: 正当性チェックOK, false: 正当性チェックNG</returns>
        private bool CsvFormatFileKomokuCheck()
        {
            // CSVフォーマットファイルは譲渡フォーマットかをチェック
            if (!CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO.Equals(this.inputCsvFormatFile.fileData.csvFileSyubetsuCode))
            {
                // The checks run in order and the first failure returns false. The format must be
                // the transfer kind, both lookup settings must be SHINAI or SURU, the title-line
                // setting must fit the header layout, and every column number must be in range.
                return false;
            }

            // 利用社情報保管有無チェック
            if (!CommonCode.RIYOUSHAJYOHOHOKANUMU_SHINAI.Equals(this.inputCsvFormatFile.fileData.riyoushaJyohoHokanUmu1) &&
                !CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU.Equals(this.inputCsvFormatFile.fileData.riyoushaJyohoHokanUmu1))
            {
                return false;
            }

            // The second lookup setting governs the transferee dictionary, as the first governs
            // the creditor dictionary in HokanJyohoShutoku and HeaderKakunou.
            if (!CommonCode.RIYOUSHAJYOHOHOKANUMU_SHINAI.Equals(this.inputCsvFormatFile.fileData.riyoushaJyohoHokanUmu2) &&
                !CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU.Equals(this.inputCsvFormatFile.fileData.riyoushaJyohoHokanUmu2))
            {
                return false;
            }

            // ヘッダ行ありはチェック
            if (CommonCode.CSVFORMATHEADERRECORDUMU_NASHI.Equals(this.headerRecordUmu))
            {
                //ヘッダ行なしの場合のタイトル行の有無チェック
                if (!CommonCode.TITLEGYOUUMU_NASHI.Equals(this.inputCsvFormatFile.fileData.titleGyouUmu)
                    && !CommonCode.TITLEGYOUUMU_ARI.Equals(this.inputCsvFormatFile.fileData.titleGyouUmu))
                {
                    // Without a header row, a title line is allowed, so the setting may be ARI or
                    // NASHI.
                    return false;
                }
            }
            else if (CommonCode.CSVFORMATHEADERRECORDUMU_ARI.Equals(this.headerRecordUmu))
            {
                // ヘッダ行ありのタイトル行有無チェック
                if (!CommonCode.TITLEGYOUUMU_NASHI.Equals(this.inputCsvFormatFile.fileData.titleGyouUmu))
                {
                    // With a header row the title-line setting must be NASHI, because DoWork then
                    // reads the very first line as the header.
                    return false;
                }
            }

            // データ行の中情報が規定通りかどうかチェック
            for (int j = 0; j < this.inputCsvFormatFile.fileData.dataRecord.Count; j++)
            {
                // An empty column number marks an item absent from the CSV and is not
                // range-checked; the mapping methods leave such items empty.
                if (!this.inputCsvFormatFile.fileData.dataRecord[j].komokuBango.Equals(String.Empty))
                {
                    // Column numbers are 1-based and capped by CsvYomikomiKomokuMaxNo: with a cap
                    // of 50, '0' and '51' fail and '7' passes. A value that is not an integer
                    // makes Int32.Parse throw FormatException, which is not turned into W0057
                    // here.
                    if (0 >= Int32.Parse(this.inputCsvFormatFile.fileData.dataRecord[j].komokuBango) ||
                        appSettingsAdapter.Data.CsvYomikomiKomokuMaxNo < Int32.Parse(this.inputCsvFormatFile.fileData.dataRecord[j].komokuBango))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// ヘッダーリストの項目数名を確認する
        /// </summary>
        /// <param name="headerKomokuBango">ヘッダの項目数の配列</param>
        /// <param name="csvDataKbn">csvデータ区分</param>
        private void HeaderListKakunou(string[] headerKomokuBango, string csvDataKbn)
        {
            // Scans only the first HEADERRECORDKOUMOKUSUU_JYOTO format entries, which hold the
            // header items in fixed order; an entry's position in this list is its index in
            // mappingHeader.
            List<CsvFormatNestedDto> checkHeaderList = new List<CsvFormatNestedDto>();
            for (int i = 0; i < Int32.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_JYOTO); i++)
            {
                if (csvDataKbn.Equals(this.inputCsvFormatFile.fileData.dataRecord[i].csvDataKubun))
                {
                    checkHeaderList.Add(this.inputCsvFormatFile.fileData.dataRecord[i]);
                }
            }
            // Every one of those entries must carry the requested kind, so the count must equal
            // the header item count; one entry of another kind throws W0057.
            if (Int32.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_JYOTO) != checkHeaderList.Count)
            {
                // データエラーの場合、
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>
                {
                    new ErrorInfo("W0057", null,
                        WarnMessages.W0057, null)
                });
            }
            // ヘッダの中情報が規定通りかどうかチェック
            HashSet<string> set = new HashSet<string>();
            for (int i = 0; i < Int32.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_JYOTO); i++)
            {
                // Duplicate column numbers among header items are rejected, for example two items
                // both at column 4. Empty numbers are not compared and may repeat.
                if (!String.Empty.Equals(checkHeaderList[i].komokuBango))
                {
                    if (!set.Add(checkHeaderList[i].komokuBango))
                    {
                        // 重複エラー
                        throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>
                        {
                            new ErrorInfo("W0057", null,
                                WarnMessages.W0057, null)
                        });
                    }
                }
                // The column number is copied even when empty, which tells HeaderMapping and
                // DataMappingHeaderNashi to leave that item empty.
                headerKomokuBango[i] = checkHeaderList[i].komokuBango;
            }

            // Format entry 16 is the guarantee item. Its fixed value becomes the default used
            // whenever a row leaves that item empty.
            HoshouZuihanUmu = inputCsvFormatFile.fileData.dataRecord[16].koteichi;
        }

        /// <summary>
        /// ヘッダーリストの情報から、利用社情報保管しているかどうかをチェックする
        /// </summary>
        /// <param name="headerKomokuBango">ヘッダの項目数の配列</param>
        private void HokanJyohoShutoku(string[] headerKomokuBango)
        {
            // Each dictionary is loaded only when its lookup setting is SURU; otherwise the field
            // keeps its empty dictionary and HeaderKakunou does not consult it.
            if (CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU.Equals(this.inputCsvFormatFile.fileData.riyoushaJyohoHokanUmu1))
            {
                // Header item 8 is the creditor user ID column, and whether the format gives it a
                // position picks the pattern passed to Z99007Util. HeaderKakunou looks entries up
                // by the ID value when one is read, and by the concatenated account fields
                // otherwise.
                if (!String.IsNullOrEmpty(headerKomokuBango[8]))
                {
                    // 債権者利用者IDが項目数位置が存在する場合は、
                    this.shanaiKozaJyohoHashtable = Z99007Util.getShanaiKozaInfo(CommonCode.SHANAIKOUZAJYOHOSHUTOKUHANTEIJKN_PATTERN_NI);
                }
                else
                {
                    // 債権者利用者IDが項目数位置が存在しない場合は、
                    this.shanaiKozaJyohoHashtable = Z99007Util.getShanaiKozaInfo(CommonCode.SHANAIKOUZAJYOHOSHUTOKUHANTEIJKN_PATTERN_ICHI);
                }
            }

            if (CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU.Equals(this.inputCsvFormatFile.fileData.riyoushaJyohoHokanUmu2))
            {
                // Header item 15 is the transferee user ID column and selects the pattern passed
                // to Z99006Util in the same way.
                if (!String.IsNullOrEmpty(headerKomokuBango[15]))
                {
                    // 譲渡先利用者IDが項目数位置が存在する場合は、
                    this.torihikisakiJyohoHashtable = Z99006Util.getTorihikisakiInfo(CommonCode.TORIHIKISAKIJYOHOSHUTOKUHANTEIJKN_PATTERN_SAN);
                }
                else
                {
                    // 譲渡先利用者IDが項目数位置が存在しない場合は、
                    this.torihikisakiJyohoHashtable = Z99006Util.getTorihikisakiInfo(CommonCode.TORIHIKISAKIJYOHOSHUTOKUHANTEIJKN_PATTERN_NI);
                }
            }
        }

        /// <summary>
        /// ヘッダ処理
        /// </summary>
        /// <param name="inputFile">Parser</param>
        /// <param name="headerKomokuBango">ヘッダの項目数の配列</param>
        /// <param name="originalHeader">原本ヘッダの情報の配列</param>
        /// <returns>ヘッダの情報の配列</returns>
        private string[] HeaderMapping(TextFieldParser inputFile, string[] headerKomokuBango, string[] originalHeader)
        {
            // Starts empty, so that when no line is left every header item below falls into the
            // empty branch.
            string[] headerListFields = new string[0];
            if (!inputFile.EndOfData)
            {
                try
                {
                    // ヘッダ行取得
                    headerListFields = inputFile.ReadFields();

                    // Without a header row this first line is also the first data record, so its
                    // presence alone counts as having data.
                    if (CommonCode.CSVFORMATHEADERRECORDUMU_NASHI.Equals(this.headerRecordUmu))
                    {
                        //ヘッダ行なしには譲渡記録（予定）日が列がある【データ区分】列がないから、一つデータ行があることとする。
                        dataRecordUmuCheckFlg = true;
                    }
                }
                catch (MalformedLineException)
                {
                    // フォーマット情報と異なる場合
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>
                    {
                        new ErrorInfo("W0012", null,
                            WarnMessages.W0012, null)
                    });
                }
                // Counted only when a line was actually read; for an empty file rowNum is
                // unchanged.
                this.rowNum++;
            }
            for (int i = 0; i < Int32.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_JYOTO); i++)
            {
                // Column numbers are 1-based: for an item at column 3 and a row of 5 fields the
                // value is field index 2, while a row of only 2 fields leaves the item empty
                // rather than failing.
                if (!headerKomokuBango[i].Equals(String.Empty) && headerListFields.Length >= Int32.Parse(headerKomokuBango[i]))
                {
                    mappingHeader[i] = headerListFields[Int32.Parse(headerKomokuBango[i]) - 1];
                    // originalHeader receives the same raw value and is not altered later, while
                    // mappingHeader is adjusted and may be overwritten in HeaderKakunou.
                    originalHeader[i] = headerListFields[Int32.Parse(headerKomokuBango[i]) - 1];
                }
                else
                {
                    mappingHeader[i] = String.Empty;
                    originalHeader[i] = String.Empty;
                }
            }

            // 保証随伴有無が空の場合、保証随伴有無標準値を設定する
            if (String.Empty.Equals(mappingHeader[16]))
            {
                // Both arrays take the default. Without a header row, later rows defaulted the
                // same way by DataMappingHeaderNashi then compare equal to the first row.
                mappingHeader[16] = HoshouZuihanUmu;
                originalHeader[16] = HoshouZuihanUmu;
            }

            // ヘッダの情報を返す
            return headerListFields;
        }

        /// <summary>
        /// ヘッダ行確認
        /// </summary>
        /// <param name="outputDto">出力Dto</param>
        /// <param name="inputDto">入力Dto</param>
        private void HeaderKakunou(A01G300E03OutputDto outputDto, A01G300E03InputDto inputDto)
        {
            // 入力情報の確認（入力形式の確認処理）
            string errorItemName = null;
            // Validation runs on the values as read, before the A01Util adjustments below, so
            // length limits apply to what is in the file. The first failing item and the current
            // rowNum go into W0002.
            if (!IsValidHeader(out errorItemName))
            {
                // 「確認メッセージ：W0002=入力エラー（項目名=XXXX、行番号=X）を訂正してください。」を表示し処理を終了する
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>
                {
                    new ErrorInfo("W0002", null,
                        string.Format(WarnMessages.W0002, errorItemName, rowNum), null)
                });
            }

            // After validation each code passes through an A01Util helper, and items 2 and 9 are
            // also upper-cased. The account-based dictionary keys below are built from these
            // adjusted values.
            mappingHeader[2] = A01Util.Left0Pad9Dig(mappingHeader[2]).ToUpper(); // 債権者利用者番号
            mappingHeader[4] = A01Util.Left0Pad4Dig(mappingHeader[4]); // 債権者金融機関コード
            mappingHeader[5] = A01Util.Left0Pad3Dig(mappingHeader[5]); // 債権者支店コード
            mappingHeader[7] = A01Util.Left0Pad7Dig(mappingHeader[7]); // 債権者口座番号
            mappingHeader[9] = A01Util.Left0Pad9Dig(mappingHeader[9]).ToUpper(); // 譲渡先利用者番号
            mappingHeader[11] = A01Util.Left0Pad4Dig(mappingHeader[11]); // 譲渡先金融機関コード
            mappingHeader[12] = A01Util.Left0Pad3Dig(mappingHeader[12]); // 譲渡先支店コード
            mappingHeader[14] = A01Util.Left0Pad7Dig(mappingHeader[14]); // 譲渡先口座番号

            // Creditor completion happens only when the first lookup setting is SURU; otherwise
            // the header values stay as read.
            if (CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU.Equals(this.inputCsvFormatFile.fileData.riyoushaJyohoHokanUmu1))
            {
                // The branch depends on whether an ID value was read from the row, whereas
                // HokanJyohoShutoku chose the retrieval pattern from whether the format has an ID
                // position.
                if (!String.IsNullOrEmpty(mappingHeader[8]))
                {
                    // 債権者利用者IDが項目数位置が存在する場合は、
                    // 社内口座情報よりMappingHeaderに値を取得する
                    if (!this.shanaiKozaJyohoHashtable.ContainsKey(mappingHeader[8]))
                    {
                        // 情報を取得失敗
                        this.shanaiKozaJyohoHokanErrorFlg = true;
                        // On a miss by ID, creditor items 2 to 7 are blanked and the failure flag
                        // is set; the import continues and the flag reaches the output DTO.
                        for (int i = 2; i < 8; i++)
                        {
                            mappingHeader[i] = String.Empty;
                        }
                    }
                    else
                    {
                        // 社内口座取得情報
                        ShanaiKozaJoho riyoushaJyohoByID = this.shanaiKozaJyohoHashtable[mappingHeader[8]];

                        // On a hit, the dictionary entry replaces items 2 to 7.
                        RiyousyaJyohoHokanByID(riyoushaJyohoByID);
                    }
                }
                else
                {
                    // 債権者利用者IDが項目数位置が存在しない場合は、
                    // CSV.金融機関コード＋支店コード＋口座種別＋口座番号(数値)に社内口座情報キーに比較して値を取得する
                    if (!this.shanaiKozaJyohoHashtable.ContainsKey(mappingHeader[4] + mappingHeader[5] + mappingHeader[6] + mappingHeader[7]))
                    {
                        // 情報を取得失敗
                        this.shanaiKozaJyohoHokanErrorFlg = true;
                        // The key is the concatenation of items 4, 5, 6 and 7 as adjusted above,
                        // so '0123' + '456' + '1' + '7654321' gives '012345617654321'. On a miss
                        // only the user number and name are blanked; the account fields stay as
                        // read.
                        mappingHeader[2] = String.Empty;
                        mappingHeader[3] = String.Empty;
                    }
                    else
                    {
                        // 社内口座取得情報
                        ShanaiKozaJoho riyoushaJyohoByKoza = this.shanaiKozaJyohoHashtable[mappingHeader[4] + mappingHeader[5] + mappingHeader[6] + mappingHeader[7]];

                        // On a hit, only the user number and kana name are replaced.
                        RiyoushaJyohoHokanByKoza(riyoushaJyohoByKoza);
                    }
                }
            }
            // Transferee completion mirrors the creditor logic, using items 9 to 15 and the second
            // lookup setting.
            if (CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU.Equals(this.inputCsvFormatFile.fileData.riyoushaJyohoHokanUmu2))
            {
                if (!String.IsNullOrEmpty(mappingHeader[15]))
                {
                    // 譲渡先利用者IDが項目数位置が存在する場合は、
                    // 取引先情報よりMappingHeaderに値を取得する
                    if (!this.torihikisakiJyohoHashtable.ContainsKey(mappingHeader[15]))
                    {
                        // 情報を取得失敗
                        this.torihikisakiJyohoHokanErrorFlg = true;
                        // A miss by transferee ID blanks items 9 to 14 and sets the transferee
                        // failure flag.
                        for (int i = 9; i < 15; i++)
                        {
                            mappingHeader[i] = String.Empty;
                        }
                    }
                    else
                    {
                        // 取引先取得情報
                        TorihikisakiJoho torihikisakiJyohoByID = this.torihikisakiJyohoHashtable[mappingHeader[15]];

                        TorihikisakiJyohoHokanByID(torihikisakiJyohoByID);
                    }
                }
                else
                {
                    // 譲渡先利用者IDが項目数位置が存在しない場合は、
                    // CSV.金融機関＋支店コード＋口座種別＋口座番号(数値)に取引先キーに比較して値を取得する
                    if (!this.torihikisakiJyohoHashtable.ContainsKey(mappingHeader[11] + mappingHeader[12] + mappingHeader[13] + mappingHeader[14]))
                    {
                        // 情報を取得失敗
                        this.torihikisakiJyohoHokanErrorFlg = true;
                        // The key is built from items 11, 12, 13 and 14; a miss blanks only the
                        // user number and name.
                        mappingHeader[9] = String.Empty;
                        mappingHeader[10] = String.Empty;
                    }
                    else
                    {
                        // 取引先取得情報
                        TorihikisakiJoho torihikisakiJyohoByKoza = this.torihikisakiJyohoHashtable[mappingHeader[11] + mappingHeader[12] + mappingHeader[13] + mappingHeader[14]];

                        TorihikisakiJyohoHokanByKoza(torihikisakiJyohoByKoza);
                    }
                }
            }

            // 入力ファイルの情報を出力DTOに設定する
            this.SetHeaderInfo(outputDto, inputDto.TmpFileName);

            // 保証随伴有無標準値の項目数位置が存在する場合、該当する値と取得情報場合の処理
            if ((mappingHeader[16].Equals(WHITE_SPACE) && settingsAdapter.Data.HoshouZuihanUmuSentaku)
                || (!mappingHeader[16].Equals(CommonCode.HOSYOUZUIHANFLG_ARI) && !settingsAdapter.Data.HoshouZuihanUmuSentaku))
            {
                // This marks the guarantee item for resolution at the end of DoWork. With the
                // selection setting on, that happens when the value is a single space; with it
                // off, whenever the value is not HOSYOUZUIHANFLG_ARI. For example, a value of '0'
                // sets the flag only when the setting is off.
                this.hoshoZuihanUmuSetteichiCheckFlg = true;
            }
        }

        /// <summary>
        /// 入力ヘッダ情報の内容が規定通りかどうかチェック
        /// </summary>
        /// <param name="errorItemName">エラー時のアイテム文言</param>
        /// <returns>true: 正当性チェックOK, false: 正当性チェックNG</returns>
        private bool IsValidHeader(out string errorItemName)
        {
            // Items are checked in a fixed order, and each else-if is reached only when all
            // earlier items passed, so errorItemName names the first failing item.
            errorItemName = null;

            // 種別コードチェック
            if (!String.IsNullOrEmpty(mappingHeader[0]) && !CommonCode.CSVFILESYUBETSUCODE_JYOTO_BUNKATSU_SEIKYU.Equals(mappingHeader[0]) )
            {
                // Item 0 may be empty; when present it must equal
                // CSVFILESYUBETSUCODE_JYOTO_BUNKATSU_SEIKYU.
                errorItemName = "種別コード";
            }
            // 譲渡記録（予定）日の長さチェック
            else if (!A01Util.CheckDateLength(mappingHeader[1]))
            {
                // The date item is checked here only by A01Util.CheckDateLength.
                errorItemName = "譲渡記録（予定）日";
            }
            // 債権者利用者番号チェック
            else if (!StringChecks.IsAlphaNumericString(mappingHeader[2]) || mappingHeader[2].Length > 9)
            {
                errorItemName = "債権者情報_利用者番号";
            }
            // 債権者名カナチェック
            else if (!StringChecks.IsDensaiHankakuString(mappingHeader[3]) || mappingHeader[3].Length > 30)
            {
                errorItemName = "債権者情報_債権者名ｶﾅ";
            }
            // 債権者金融機関コードチェック
            else if (!StringChecks.IsNumericString(mappingHeader[4]) || mappingHeader[4].Length > 4)
            {
                errorItemName = "債権者情報_金融機関コード";
            }
            // 債権者支店コードチェック
            else if (!StringChecks.IsNumericString(mappingHeader[5]) || mappingHeader[5].Length > 3)
            {
                errorItemName = "債権者情報_支店コード";
            }
            // 債権者口座種別チェック
            else if (!StringChecks.IsNumericString(mappingHeader[6]) || mappingHeader[6].Length > 1)
            {
                errorItemName = "債権者情報_口座種別";
            }
            // 債権者口座番号チェック
            else if (!StringChecks.IsNumericString(mappingHeader[7]) || mappingHeader[7].Length > 7)
            {
                errorItemName = "債権者情報_口座番号";
            }
            // 債権者情報利用者IDチェック
            else if (!A01Util.CheckMaxLength(mappingHeader[8], 24))
            {
                // The user ID items, 8 and 15, are checked only by CheckMaxLength with a limit of
                // 24.
                errorItemName = "債権者情報_利用者ID";
            }
            // 譲渡先利用者番号チェック
            else if (!StringChecks.IsAlphaNumericString(mappingHeader[9]) || mappingHeader[9].Length > 9)
            {
                errorItemName = "譲渡先情報_利用者番号";
            }
            // 譲渡先名称チェック
            else if (mappingHeader[10].Length > 15)
            {
                // The transferee name is only length-checked, up to 15 characters, with no
                // character-class check.
                errorItemName = "譲渡先情報_譲渡先名";
            }
            // 譲渡先金融機関コードチェック
            else if (!StringChecks.IsNumericString(mappingHeader[11]) || mappingHeader[11].Length > 4)
            {
                errorItemName = "譲渡先情報_金融機関コード";
            }
            // 譲渡先支店コードチェック
            else if (!StringChecks.IsNumericString(mappingHeader[12]) || mappingHeader[12].Length > 3)
            {
                errorItemName = "譲渡先情報_支店コード";
            }
            // 譲渡先口座種別チェック
            else if (!StringChecks.IsNumericString(mappingHeader[13]) || mappingHeader[13].Length > 1)
            {
                errorItemName = "譲渡先情報_口座種別";
            }
            // 譲渡先口座番号チェック
            else if (!StringChecks.IsNumericString(mappingHeader[14]) || mappingHeader[14].Length > 7)
            {
                errorItemName = "譲渡先情報_口座番号";
            }
            // 譲渡先利用者ID
            else if (!A01Util.CheckMaxLength(mappingHeader[15], 24))
            {
                errorItemName = "譲渡先情報_利用者ID";
            }
            // 保証随伴有無チェック
            else if ((!StringChecks.IsNumericString(mappingHeader[16]) && !mappingHeader[16].Equals(WHITE_SPACE)) || mappingHeader[16].Length > 1)
            {
                // The guarantee item may be numeric or exactly one space, and at most one
                // character long.
                errorItemName = "保証随伴有無";
            }
            // True exactly when no check assigned an item name.
            return String.IsNullOrEmpty(errorItemName);
        }

        /// <summary>
        /// 日で形式をチェックする
        /// </summary>
        /// <param name="date">日</param>
        /// <returns>true: 形式OK, false: 形式NG</returns>
        private bool DateCheck(string date)
        {
            // 日付比較用に日付文字列整形
            string tmpDate = A01Util.SetDateMultiFormat(date);
            // The date counts as valid only when A01Util.SetDateMultiFormat returns the input
            // string unchanged.
            if (date.Equals(tmpDate))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// ヘッダ情報社内口座利用者IDで、債権者情報を保管しているかチェックする
        /// </summary>
        /// <param name="riyoushaJyohoByID">社内口座取得情報</param>
        private void RiyousyaJyohoHokanByID(ShanaiKozaJoho riyoushaJyohoByID)
        {
            // Each of items 2 to 7 is taken from the dictionary entry, or emptied when the entry
            // has no value there, so no creditor field read from the CSV survives a hit.
            if (!String.IsNullOrEmpty(riyoushaJyohoByID.RiyoushaBangou))
            {
                mappingHeader[2] = riyoushaJyohoByID.RiyoushaBangou; // CSV.債権者利用者番号=社内口座情報.利用者番号
            }
            else
            {
                mappingHeader[2] = String.Empty;
            }

            if (!String.IsNullOrEmpty(riyoushaJyohoByID.RiyoushaKana))
            {
                mappingHeader[3] = riyoushaJyohoByID.RiyoushaKana; // CSV.債権者名カナ=社内口座情報.利用者名カナ
            }
            else
            {
                mappingHeader[3] = String.Empty;
            }

            if (!String.IsNullOrEmpty(riyoushaJyohoByID.BankCode))
            {
                // Codes from the dictionary pass through the same A01Util helpers that
                // HeaderKakunou applied to the CSV values.
                mappingHeader[4] = A01Util.Left0Pad4Dig(riyoushaJyohoByID.BankCode); // CSV.債権者金融機関コード=社内口座情報.金融機関コード
            }
            else
            {
                mappingHeader[4] = String.Empty;
            }

            if (!String.IsNullOrEmpty(riyoushaJyohoByID.ShitenCode))
            {
                mappingHeader[5] = A01Util.Left0Pad3Dig(riyoushaJyohoByID.ShitenCode); // CSV.債権者支店コード=社内口座情報.支店コード
            }
            else
            {
                mappingHeader[5] = String.Empty;
            }

            if (!String.IsNullOrEmpty(riyoushaJyohoByID.KouzaShubetsu))
            {
                mappingHeader[6] = riyoushaJyohoByID.KouzaShubetsu; // CSV.債権者口座種別=社内口座情報.口座種別
            }
            else
            {
                mappingHeader[6] = String.Empty;
            }

            if (!String.IsNullOrEmpty(riyoushaJyohoByID.KouzaBangou))
            {
                mappingHeader[7] = A01Util.Left0Pad7Dig(riyoushaJyohoByID.KouzaBangou); // CSV.債権者口座番号=社内口座情報.口座番号
            }
            else
            {
                mappingHeader[7] = String.Empty;
            }
        }

        /// <summary>
        /// ヘッダ情報債権者金融機関でコード＋支店でコード＋口座種別＋口座番号で債権者情報を保管しているかチェックする
        /// </summary>
        /// <param name="riyoushaJyohoByKoza">社内口座取得情報</param>
        private void RiyoushaJyohoHokanByKoza(ShanaiKozaJoho riyoushaJyohoByKoza)
        {
            // Only the user number and kana name are replaced; the account fields that formed the
            // key keep their values.
            if (!String.IsNullOrEmpty(riyoushaJyohoByKoza.RiyoushaBangou))
            {
                mappingHeader[2] = riyoushaJyohoByKoza.RiyoushaBangou; // CSV.債権者利用者番号=社内口座情報.利用者番号
            }
            else
            {
                mappingHeader[2] = String.Empty;
            }

            if (!String.IsNullOrEmpty(riyoushaJyohoByKoza.RiyoushaKana))
            {
                mappingHeader[3] = riyoushaJyohoByKoza.RiyoushaKana; // CSV.債権者名カナ=社内口座情報.利用者名カナ
            }
            else
            {
                mappingHeader[3] = String.Empty;
            }
        }

        /// <summary>
        /// ヘッダ情報譲渡先利用者IDで、債権者情報を保管しているかチェックする
        /// </summary>
        /// <param name="torihikisakiJyohoByID">取引先情報取得情報</param>
        private void TorihikisakiJyohoHokanByID(TorihikisakiJoho torihikisakiJyohoByID)
        {
            // Transferee items 9 to 14 are filled from the entry the same way, and an empty entry
            // value gives an empty item.
            if (!String.IsNullOrEmpty(torihikisakiJyohoByID.RiyoushaBangou))
            {
                mappingHeader[9] = torihikisakiJyohoByID.RiyoushaBangou; // CSV.譲渡先利用者番号=取引先情報.利用者番号
            }
            else
            {
                mappingHeader[9] = String.Empty;
            }

            if (!String.IsNullOrEmpty(torihikisakiJyohoByID.TorihikisakiMei))
            {
                mappingHeader[10] = torihikisakiJyohoByID.TorihikisakiMei; // CSV.譲渡先名称=取引先情報.取引先名称
            }
            else
            {
                mappingHeader[10] = String.Empty;
            }

            if (!String.IsNullOrEmpty(torihikisakiJyohoByID.BankCode))
            {
                mappingHeader[11] = A01Util.Left0Pad4Dig(torihikisakiJyohoByID.BankCode); // CSV.譲渡先金融機関コード=取引先情報.金融機関コード

            }
            else
            {
                mappingHeader[11] = String.Empty;
            }

            if (!String.IsNullOrEmpty(torihikisakiJyohoByID.ShitenCode))
            {
                mappingHeader[12] = A01Util.Left0Pad3Dig(torihikisakiJyohoByID.ShitenCode); // CSV.譲渡先支店コード=取引先情報.支店コード
            }
            else
            {
                mappingHeader[12] = String.Empty;
            }

            if (!String.IsNullOrEmpty(torihikisakiJyohoByID.KouzaShubetsu))
            {
                mappingHeader[13] = torihikisakiJyohoByID.KouzaShubetsu; // CSV.譲渡先口座種別=取引先情報.口座種別
            }
            else
            {
                mappingHeader[13] = String.Empty;
            }

            if (!String.IsNullOrEmpty(torihikisakiJyohoByID.KouzaBangou))
            {
                mappingHeader[14] = A01Util.Left0Pad7Dig(torihikisakiJyohoByID.KouzaBangou); // CSV.譲渡先口座番号=取引先情報.口座番号

            }
            else
            {
                mappingHeader[14] = String.Empty;
            }
        }

        /// <summary>
        /// ヘッダ情報譲渡先金融機関でコード＋支店でコード＋口座種別＋口座番号で債権者情報を保管しているかチェックする
        /// </summary>
        /// <param name="torihikisakiJyohoByKoza">取引先情報取得情報</param>
        private void TorihikisakiJyohoHokanByKoza(TorihikisakiJoho torihikisakiJyohoByKoza)
        {
            // Only items 9 and 10 are replaced; the account fields that formed the key keep their
            // values.
            if (!String.IsNullOrEmpty(torihikisakiJyohoByKoza.RiyoushaBangou))
            {
                mappingHeader[9] = torihikisakiJyohoByKoza.RiyoushaBangou; // CSV.譲渡先利用者番号=取引先情報.利用者番号
            }
            else
            {
                mappingHeader[9] = String.Empty;
            }

            if (!String.IsNullOrEmpty(torihikisakiJyohoByKoza.TorihikisakiMei))
            {
                mappingHeader[10] = torihikisakiJyohoByKoza.TorihikisakiMei; // CSV.譲渡先名称=取引先情報.取引先名称
            }
            else
            {
                mappingHeader[10] = String.Empty;
            }
        }

        /// <summary>
        /// ヘッダ情報を出力DTOに設定する
        /// </summary>
        /// <param name="outputDto">出力Dto</param>
        /// <param name="fileName">ファイル名</param>
        private void SetHeaderInfo(A01G300E03OutputDto outputDto, string fileName)
        {
            // Copies the completed header values into the DTO. Items 0, 8 and 15 are not copied;
            // in this class they serve only validation and lookups.
            outputDto.FileName = A01Util.SetFileName(fileName); // ファイル名取得
            // The date is converted here, and DoWork converts the result again with
            // MultiFormatDateStr.
            outputDto.JotoKirokuDate = A01Util.SetDateMultiFormat(mappingHeader[1]); // 譲渡記録（予定）日
            outputDto.SaikenshaRiyoshaNo = mappingHeader[2]; // 債権者利用者番号
            outputDto.SaikenshaMeiKana = mappingHeader[3]; // 債権者名カナ
            outputDto.SaikenshaGinkoCode = mappingHeader[4]; // 債権者金融機関コード
            outputDto.SaikenshaShitenCode = mappingHeader[5]; // 債権者支店コード
            outputDto.SaikenshaShubetsu = A01Util.SetKozaSbtCd(mappingHeader[6]); // 債権者口座種別
            outputDto.SaikenshaKozaBango = mappingHeader[7]; // 債権者口座番号
            outputDto.JotoRiyoshaNo = mappingHeader[9]; // 譲渡先利用者番号
            outputDto.JotosakiMei = mappingHeader[10]; // 譲渡先名称
            outputDto.JotoGinkoCode = mappingHeader[11]; // 譲渡先金融機関コード
            outputDto.JotoShitenCode = mappingHeader[12]; // 譲渡先支店コード
            outputDto.JotoShubetsu = A01Util.SetKozaSbtCd(mappingHeader[13]); // 譲渡先口座種別
            outputDto.JotoKozaBango = mappingHeader[14]; // 譲渡先口座番号
            // The guarantee value set here is replaced at the end of DoWork when
            // hoshoZuihanUmuSetteichiCheckFlg is set.
            outputDto.HoshoZuihanUmu = A01Util.SetHoshoZuihanUmuFlg(mappingHeader[16]); // 保証随伴有無
        }

        /// <summary>
        /// データリストの項目数名を確認する
        /// </summary>
        /// <param name="dataKomokuBango">データの項目数の配列</param>
        private void DataListKakunou(string[] dataKomokuBango)
        {
            // Looks only at format entries after the header items, up to RECORDKOUMOKUSUU_JYOTO,
            // and keeps those marked as data-record items.
            List<CsvFormatNestedDto> checkHeaderList = new List<CsvFormatNestedDto>();
            for (int i = Int32.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_JYOTO); i < Int32.Parse(CommonCode.RECORDKOUMOKUSUU_JYOTO); i++)
            {
                if (CommonCode.CSVDATAKBN_DATA_RECORD.Equals(this.inputCsvFormatFile.fileData.dataRecord[i].csvDataKubun))
                {
                    checkHeaderList.Add(this.inputCsvFormatFile.fileData.dataRecord[i]);
                }
            }
            // There is no count check here: if fewer than DATARECORDKOUMOKUSUU_JYOTO entries
            // qualify, indexing checkHeaderList below throws ArgumentOutOfRangeException.
            HashSet<string> set = new HashSet<string>();
            // データの中情報が規定通りかどうかチェック
            for (int i = 0; i < Int32.Parse(CommonCode.DATARECORDKOUMOKUSUU_JYOTO); i++)
            {
                // Non-empty data column numbers must be distinct, so two data items both at column
                // 6 throw W0057.
                if (!String.Empty.Equals(checkHeaderList[i].komokuBango))
                {
                    if (!set.Add(checkHeaderList[i].komokuBango))
                    {
                        // 重複エラー
                        throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>
                        {
                            new ErrorInfo("W0057", null,
                                WarnMessages.W0057, null)
                        });
                    }
                }
                // The order of the qualifying format entries fixes which mappingData index each
                // data item lands in, and IsValidData and SetDataInfo read those indexes.
                dataKomokuBango[i] = checkHeaderList[i].komokuBango;
            }
        }

        /// <summary>
        /// データ処理
        /// </summary>
        /// <param name="inputFile">Parser</param>
        /// <param name="dataKomokuBango">dataの項目数の配列</param>
        private void DataMappingHeaderAri(TextFieldParser inputFile, string[] dataKomokuBango)
        {
            // データの中情報
            string[] dataListFields = new string[0];
            try
            {
                // Reads one record, and a malformed line aborts the import with W0012.
                dataListFields = inputFile.ReadFields();
            }
            catch (MalformedLineException)
            {
                // フォーマット情報と異なる場合
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>
                {
                    new ErrorInfo("W0012", null,
                        WarnMessages.W0012, null)
                });
            }
            // Incremented before mapping, so CheckDataInfo reports errors with this row's number.
            this.rowNum++;
            for (int i = 0; i < Int32.Parse(CommonCode.DATARECORDKOUMOKUSUU_JYOTO); i++)
            {
                if (!dataKomokuBango[i].Equals(String.Empty))
                {
                    // As with the header, a row shorter than an item's column leaves the item
                    // empty instead of failing: a data item at column 4 in a 3-field row gives an
                    // empty string.
                    if (dataListFields.Length >= Int32.Parse(dataKomokuBango[i]))
                    {
                        mappingData[i] = dataListFields[Int32.Parse(dataKomokuBango[i]) - 1];
                    }
                    else
                    {
                        mappingData[i] = String.Empty;
                    }
                }
                else
                {
                    // Every slot is rewritten, so no value from the previous row carries over.
                    mappingData[i] = String.Empty;
                }
            }
        }

        /// <summary>
        /// データ行情報の確認
        /// </summary>
        /// <param name="dataRecordKensuu">データ行件数</param>
        private void CheckDataInfo(int dataRecordKensuu)
        {
            // CSVの取込上限件数を超えた場合
            if (dataRecordKensuu <= 0
                || dataRecordKensuu > appSettingsAdapter.Data.SeikyuMaxRow)
            {
                // エラーメッセージ：W0016= CSVの内容は、○件を超えているため、%sの処理を終了します。
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>
                {
                    new ErrorInfo("W0016", null,
                        string.Format(WarnMessages.W0016, appSettingsAdapter.Data.SeikyuMaxRow), null)
                });
            }

            // データ行の中の入力情報の確認処理
            string errorItemName = null;
            // The count check runs first. Callers pass the ordinal of the record about to be
            // added, count + 1, so exceeding SeikyuMaxRow fails before the row's fields are
            // checked. Field checks then run on mappingData, and W0002 reports the first failing
            // item with rowNum.
            if (!IsValidData(out errorItemName))
            {
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>
                {
                    new ErrorInfo("W0002", null,
                        string.Format(WarnMessages.W0002, errorItemName, rowNum), null)
                });
            }
        }

        /// <summary>
        /// 入力データ行情報の内容が規定通りかどうかチェック
        /// </summary>
        /// <param name="errorItemName">エラー時のアイテム文言</param>
        /// <returns>true: 正当性チェックOK, false: 正当性チェックNG</returns>
        private bool IsValidData(out string errorItemName)
        {
            // Data items are checked in order, stopping at the first failure. The amount is
            // checked only by CheckKingakuLength here; the value range is applied later in
            // SetDataInfo.
            errorItemName = null;

            // 記録番号チェック
            if (!StringChecks.IsAlphaNumericString(mappingData[0]) || mappingData[0].Length > 20)
            {
                errorItemName = "記録番号";
            }
            // 譲渡区分チェック
            else if (!StringChecks.IsNumericString(mappingData[1]) || mappingData[1].Length > 1)
            {
                errorItemName = "譲渡区分";
            }
            // 譲渡金額チェック
            else if (!A01Util.CheckKingakuLength(mappingData[2]))
            {
                errorItemName = "譲渡金額（円）";
            }
            // 依頼人Ref.No.チェック
            else if (!StringChecks.IsDensaiHankakuString(mappingData[3]) || mappingData[3].Length > 40)
            {
                // The requester reference must pass IsDensaiHankakuString and be at most 40
                // characters long.
                errorItemName = "依頼人Ref.No.";
            }
            return String.IsNullOrEmpty(errorItemName);
        }

        /// <summary>
        /// 取得したCSVファイルフィールドの値を出力DTOにセットする
        /// </summary>
        /// <param name="outputDto">出力Dto</param>
        private void SetDataInfo(A01G300E03OutputDto outputDto)
        {
            // The record number is adjusted in mappingData itself before being stored; later rows
            // are unaffected because every mapping call rewrites all slots.
            mappingData[0] = A01Util.Left0Pad20Dig(mappingData[0]).ToUpper(); // 記録番号

            SaikenJoho saikenJoho = new SaikenJoho();
            // Read numbers are 1-based sequence numbers, so the third stored record gets '3'.
            saikenJoho.YomikomiNo = (outputDto.SaikenJohoList.Count + 1).ToString(); // 読込No
            saikenJoho.KirokuNo = mappingData[0]; // 記録番号
            saikenJoho.JotoKubun = A01Util.SetJotoKbn(mappingData[1]); // 譲渡区分
            // An amount that passes the length check but falls outside 0 to 9999999999 inclusive,
            // or is otherwise rejected by IsKingakuStringStrict, is stored as an empty string
            // rather than raising an error.
            if (StringChecks.IsKingakuStringStrict(mappingData[2], 0, 9999999999, "Inclusive_Inclusive")) saikenJoho.JotoKingaku = mappingData[2]; // 譲渡金額（円）
            else saikenJoho.JotoKingaku = String.Empty;
            saikenJoho.IraininRefNo = mappingData[3]; // 依頼人Ref.No.

            outputDto.SaikenJohoList.Add(saikenJoho);
        }

        /// <summary>
        /// データ処理
        /// </summary>
        /// <param name="dataListFields">データの配列</param>
        /// <param name="dataKomokuBango">dataの項目数の配列</param>
        /// <param name="mappingHeaderForCheck">ヘッダの情報をチェック用配列</param>
        /// <param name="headerKomokuBango">ヘッダの項目数の配列</param>
        /// <param name="dataJohoUmuCheckFlg">データ行を読込まれるかどうかのフラグ</param>
        private void DataMappingHeaderNashi(string[] dataListFields, string[] dataKomokuBango, string[] mappingHeaderForCheck, string[] headerKomokuBango, ref bool dataJohoUmuCheckFlg)
        {
            // The row's header items go into mappingHeaderForCheck, not mappingHeader, so the
            // first row's completed header is left untouched; positions beyond the row's length
            // give empty values.
            for (int i = 0; i < Int32.Parse(CommonCode.HEADERRECORDKOUMOKUSUU_JYOTO); i++)
            {
                if (!headerKomokuBango[i].Equals(String.Empty) && dataListFields.Length >= Int32.Parse(headerKomokuBango[i]))
                {
                    mappingHeaderForCheck[i] = dataListFields[Int32.Parse(headerKomokuBango[i]) - 1];
                }
                else
                {
                    mappingHeaderForCheck[i] = String.Empty;
                }
            }

            for (int i = 0; i < Int32.Parse(CommonCode.DATARECORDKOUMOKUSUU_JYOTO); i++)
            {
                if (!dataKomokuBango[i].Equals(String.Empty))
                {
                    // dataJohoUmuCheckFlg is only ever set here and never cleared, so one row with
                    // any data column in range is enough to avoid W0074.
                    if (dataListFields.Length >= Int32.Parse(dataKomokuBango[i]))
                    {
                        // 行が読込まれる
                        dataJohoUmuCheckFlg = true;
                        mappingData[i] = dataListFields[Int32.Parse(dataKomokuBango[i]) - 1];
                    }
                    else
                    {
                        mappingData[i] = String.Empty;
                    }
                }
                else
                {
                    mappingData[i] = String.Empty;
                }
            }

            // 保証随伴有無が空の場合、保証随伴有無標準値を設定する
            if (String.Empty.Equals(mappingHeaderForCheck[16]))
            {
                // Filled with the same default HeaderMapping uses, so an empty guarantee item in a
                // later row equals a defaulted first row.
                mappingHeaderForCheck[16] = HoshouZuihanUmu;
            }
        }

        /// <summary>
        /// ヘッダ行なしの場合、ヘッダ情報項目数位置チェック
        /// </summary>
        /// <param name="originalHeader">原本ヘッダの情報の配列</param>
        /// <param name="mappingHeaderForCheck">ヘッダの情報をチェック用配列</param>
        private bool HeaderIchiiCheck(string[] originalHeader, string[] mappingHeaderForCheck)
        {
            // ループ
            for (int i = 0; i < originalHeader.Length; i++)
            {
                // チェック用ヘッダの項目の元情報の一つが異なる場合、比較異常終了する
                if (!originalHeader[i].Equals(mappingHeaderForCheck[i]))
                {
                    // Returns false at the first index whose values differ; both arrays have
                    // HEADERRECORDKOUMOKUSUU_JYOTO slots.
                    return false;
                }
            }

            // Every header item matched, including guarantee values filled from the default.
            return true;
        }
    }
}
