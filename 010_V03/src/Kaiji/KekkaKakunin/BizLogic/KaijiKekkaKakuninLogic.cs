/*
 * Reads a fixed-width disclosure-result file of 300-byte records (one header, data records of two
 * kinds, a trailer and an end record), checks each field against code values and settings, and
 * turns the kept records into an Excel report built from a template and, depending on a setting, a
 * CSV file. DoWork runs the steps in a fixed order: pre-checks that build the output paths, then
 * header, data and end-record parsing through one shared FileStream and the shared buffer bs, then
 * Excel, CSV and the rename from temporary to final names. Parsing fills instance state
 * (headerPrintData, the creditor and guarantor print lists, running totals, counters and the set
 * of seen record numbers), and the output methods read it later. Nothing resets that state, so a
 * second DoWork on the same instance would start from the first run's values. A rule violation
 * ends the run with a BizLogicException carrying a message code, while a file with nothing to
 * print shows an information message and returns false.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using Terasoluna.Logging;
using Terasoluna.Windows.Forms.MessageNotification;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.C01.Common;
using V03.ELDAREX.FR.C01.Dto;
using V03.ELDAREX.FR.C01.PrintData;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Common.Utils;
using V03.ELDAREX.FR.Z99.Common;
using ExcelCreator;

namespace Kaiji.KekkaKakunin.BizLogic
{
    /// <summary>
    /// All state for one run lives in instance fields: the parse methods write them and the Excel
    /// and CSV methods read them, so the methods only work when called in the order DoWork uses.
    /// </summary>
    public class KaijiKekkaKakuninLogic
    {
        /// <summary>ロガークラスのインスタンスを取得する</summary>
        private static ILogger logger = LogManager.GetLogger();

        /// <summary>
        /// Bare name of the input file. CheckFileSize sets it and SetHeaderRecord prints it in the
        /// target-file line, so CheckFileSize must run first.
        /// </summary>
        private string fileName;

        /// <summary>
        /// Captured once when the instance is built, so the timestamp in every output file name and
        /// the printed output date-time are the same instant.
        /// </summary>
        private DateTime sysdate = DateTime.Now;

        /// <summary>
        /// Final names of the Excel report and the CSV file. CreateFilePath builds them, and the
        /// move step at the end renames the temporary files to these.
        /// </summary>
        private string kakuninFilePath;
        private string csvFilePath;

        /// <summary>
        /// Temporary names in the same folder: the 14-digit timestamp followed by C01T10001 or
        /// C01T10002, with no extension. Both outputs are written here first and get their final
        /// names only after both writers return without an exception.
        /// </summary>
        private string tmpKakuninFilePath;
        private string tmpCsvFilePath;

        private const string CSV_EXTENSION = ".csv";
        private const string EXCEL_EXTENSION = ".xls";

        /// <summary>
        /// Suffixes that keep the two temporary file names apart.
        /// </summary>
        private const string C01T10001 = "C01T10001";
        private const string C01T10002 = "C01T10002";

        // ヘッダーレコードの各項目のバイト数配列
        private readonly int[] headerColIndexes = { 
            1,2,1,8,9,30,4,15,3,15,1,7,1,2,204
        };
        
        // 債権レコードの各項目のバイト数配列
        private readonly int[] dataRecSaikenColIndexes = { 
            1,2,20,8,10,8,40,1,1,1,1,1,1,8,10,10,1,1,30,4,15,3,15,1,7,30,4,15,3,15,1,7,30,4,15,3,15,1,7,25
        };
        
        // 保証人レコードの各項目のバイト数配列
        private readonly int[] dataRecHoshouColIndexes = { 
            1,2,4,4,2,30,4,15,3,15,1,7,8,7,30,4,15,3,15,1,7,8,7,30,4,15,3,15,1,7,8,7,17
        };
        
        // トレーラーレコード配列
        private readonly int[] trailerColIndexes = {
            1,6,12,281
        };
        
        // エンドレコード配列
        private readonly int[] endColIndexes = {
            1,299
        };

        // 帳票データ開示結果取得照会結果_ヘッダー印字データ
        private C01_T100HeaderPrintData headerPrintData;
        /// <summary>
        /// Creditor records after ExcelDataOutput sorts them by due date and record number.
        /// CsvDataOutput iterates this same list, so the CSV can only be written after the Excel
        /// data section has been built.
        /// </summary>
        private List<C01_T100DataRecPrintData> dataRecordOutputList;
        // 帳票データ開示結果取得照会結果_データレコード印字データ
        private List<C01_T100DataRecPrintData> dataRecSaikenPrintDataList = new List<C01_T100DataRecPrintData>();
        /// <summary>
        /// Guarantor entries, up to three per guarantor record. Each is tagged with the
        /// HimozukeBangou of the creditor record it follows, and CsvDataOutput finds them again by
        /// that tag.
        /// </summary>
        private List<C01_T100DataRecPrintData> dataRecHosyouPrintDataList = new List<C01_T100DataRecPrintData>();


        // 総バイト数
        private const int REC_BYTE = 300;

        /// <summary>
        /// One record buffer shared by every Read and every MidB call. SetSaikenDataRecord and
        /// SetHosyouninDataRecord take no record argument and read whatever record was loaded here
        /// last, so nothing may read from the stream between loading a record and handling it.
        /// </summary>
        private byte[] bs = new byte[REC_BYTE];

        /// <summary>
        /// 出力レコード件数 Excel用（印字用）
        /// </summary>
        private int syutsuryokuRecKensuu = 0;
        /// <summary>合計件数</summary>
        private int goukeiKensuu = 0;
        // 債権金額合計
        private long saikenKingakuGoukei = 0;
        // 未決済金額合計
        private long mikessaiKingakuGoukei = 0;
        // 費用等合計
        private long hiyoutouGoukei = 0;


        /// <summary>
        /// Number of bytes before the current record, used to turn a field's position within a
        /// record into its position in the file for error messages. It starts at 300 for the header
        /// and grows by 300 per data or trailer record, so a bad first byte in the second data
        /// record is reported at 600 + 1 = 601.
        /// </summary>
        private int dataRecColuNum = REC_BYTE;

        /// <summary>
        /// Counts every data record read: creditor and guarantor records alike, skipped ones
        /// included. A guarantor record is rejected while the count is still 0, and a count of 0 at
        /// the end means the file held no data.
        /// </summary>
        private int dataRecCount = 0;

        // 保証人情報件数 Excel用（印字用）
        private int hosyouninJouhouKensu = 0;

        // 債権金額の集計対象外フラグ falseのみ集計対象
        private bool skipDataRecFlag = false;

        /// <summary>
        /// Record numbers seen so far. HashSet.Add returns false for a repeat. Numbers are added
        /// before any filtering, so even a creditor record that is later skipped blocks a later
        /// record with the same number.
        /// </summary>
        private HashSet<string> kirokuBangouSet = new HashSet<string>();

        /// <summary>
        /// Separators and fillers for printed text and CSV: the full-width comma joins labels, the
        /// colon joins a code to its name, BLANK fills empty CSV fields, and the asterisk marks
        /// cancelled amounts.
        /// </summary>
        private const string ZENKAKU_COMMA = "、";
        private const string COLOM = ":";
        private const string BLANK = "";
        private const string ASTERISK = "*";
        /// <summary>半角空白</summary>
        private const string HANKAKU_SPACE = " ";

        /// <summary>デリミタ　※　カンマ区切り</summary>
        private const string DELIMITER = ",";

        /// <summary>
        /// 開示請求結果状況照会をメインで処理を行います。
        /// </summary>
        /// <param name="inputDto">入力条件</param>
        /// <returns>取得結果チェック</returns>
        public bool DoWork(C01G100E04InputDto inputDto)
        {
            // ファイルパス存在チェック
            this.CheckFileExists(inputDto.FilePathText);

            // テンプレートファイル存在チェック
            this.TemplateFileCheck();

            // 伝送ファイル出力先チェック
            this.CreateFilePath();
            
            // ファイルサイズチェック
            this.CheckFileSize(inputDto.FilePathText);

            // ファイルチェック
            bool result;
            // One stream serves all three readers in turn. SetHeaderRecord consumes the first 300
            // bytes, SetDataRecord consumes records up to and including the trailer, and
            // CheckEndRecord reads the end record and checks that nothing follows. The stream is
            // closed before any output is written.
            using (FileStream fs = new FileStream(inputDto.FilePathText, FileMode.Open, FileAccess.Read)) 
            {
                // ヘッダレコードチェック
                this.SetHeaderRecord(fs, inputDto.SakuseiTaishou);

                // データレコードチェック
                // 出力レコード件数 Excel用（印字用） 決定
                this.SetDataRecord(fs, inputDto.SakuseiTaishou);

                // 終端レコードチェック
                result = this.CheckEndRecord(fs);
            }

            // Excelファイル、CSVファイルを作成する。
            if (result)
            {
                // CreateExcel must run before CreateCsv, because ExcelDataOutput builds
                // dataRecordOutputList, the sorted list the CSV is written from.
                this.CreateExcel(inputDto.SakuseiTaishou);
                this.CreateCsv();

                // Renames the temporary report, and the temporary CSV when the CSV setting made
                // one, to their final names. This runs only after both writers returned, so the
                // final names appear only for a complete run.
                this.MoveFile();
            }

            // False means the file was well-formed but had nothing to print: either no data
            // records, or every creditor record was filtered out. CheckEndRecord has already shown
            // the information message, and no report was written.
            return result;
        }

        #region 事前チェック

        /// <summary>入力したファイルのパスにファイルが存在するかの確認を行います。</summary>
        /// <param name="filePathText">入力したファイルパス</param>
        private void CheckFileExists(string filePathText)
        {
            // A missing input file is reported as W0001 before any other check, including the
            // template and output-folder checks.
            if (!File.Exists(filePathText))
            {
                // 入力したファイルが存在しません。ファイルパスを見直してください。
                throw new BizLogicException("BizLogicFailure", null,
                    new List<ErrorInfo> { new ErrorInfo("W0001", null, WarnMessages.W0001, null) });
            }
        }

        /// <summary>API帳票ダウンロードにあるテンプレートファイルの存在確認を行います。</summary>
        private void TemplateFileCheck()
        {
            // Sets the process's current directory to the executable's folder so that a relative
            // template path in the settings resolves there. This changes the working directory for
            // the rest of the process, not only for this check.
            try
            {
                // バッチ処理の実行ファイルが存在するフォルダのパスに現在のディレクトリを設定する。
                Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);

                // テンプレートファイルの存在確認
                // テンプレートファイルのファイルパスが正しくない場合はエラーメッセージを表示し、中止する。
                C01Util.FileExists(AppSettingsAdapter.GetInstance().Data.KaijiKekkaKakuninhyoTmpSaveFolder_Ver3);
            }
            catch (FileNotFoundException ex)
            {
                // Only FileNotFoundException is logged and turned into E0002; other exceptions
                // from the check pass through unchanged.
                logger.Error(ex.Message, ex);
                // テンプレートファイルが読み込めませんでした。ネットワーク管理者に連絡してください。
                throw new BizLogicException("BizLogicFailure", null,
                    new List<ErrorInfo> { new ErrorInfo("E0002", null, ErrorMessages.E0002, null) });
            }
        }

        /// <summary>伝送ファイル出力先チェック</summary>
        private void CreateFilePath()
        {
            // The output folder comes from the settings and is created when absent. IOException
            // from the creation becomes W0038 and missing permission becomes W0037.
            string fileOutput = SettingsAdapter.GetInstance().Data.FileShutsuryokuSaki;
            if (!Directory.Exists(fileOutput))
            {
                // Only these two exception types from CreateDirectory are translated; any other
                // exception passes through.
                try
                {
                    Directory.CreateDirectory(fileOutput);
                }
                // ディレクトリ作成エラーの場合
                // 出力先フォルダの作成に失敗しました。
                catch (IOException)
                {
                    throw new BizLogicException("BizLogicFailure", null,
                        new List<ErrorInfo> { new ErrorInfo("W0038", null, WarnMessages.W0038, null) });
                }
                // ディレクトリ作成権限エラーの場合
                // 出力先フォルダの作成権限がありません。
                catch (UnauthorizedAccessException)
                {
                    throw new BizLogicException("BizLogicFailure", null,
                        new List<ErrorInfo> { new ErrorInfo("W0037", null, WarnMessages.W0037, null) });
                }
            }

            // Probes the folder even when it already existed: listing its files and assigning its
            // attributes both need access, and any exception from either becomes W0037. Assigning
            // FileAttributes.Directory also clears any other attribute flags the folder had.
            try
            {
                DirectoryInfo outputDir = new DirectoryInfo(fileOutput);
                outputDir.GetFiles();
                outputDir.Attributes = FileAttributes.Directory;
            }
            catch (Exception)
            {
                // 出力先フォルダの作成権限がありません。
                throw new BizLogicException("BizLogicFailure", null,
                    new List<ErrorInfo> { new ErrorInfo("W0037", null, WarnMessages.W0037, null) });
            }

            // 開示請求結果情報確認.Excelファイル名 = 開示請求結果情報確認 yyyyMMddHHmmss.xls
            kakuninFilePath = new StringBuilder(fileOutput).Append("\\")
                                                           .Append(CommonItem.FILENAME_KAIJI_KEKKA_NAME)
                                                           .Append(sysdate.ToString("yyyyMMddHHmmss"))
                                                           .Append(CommonItem.FILENAME_KAKUNIN_NAME)
                                                           .Append(EXCEL_EXTENSION).ToString();

            // 開示請求結果情報確認.CSVファイル名 =  開示請求結果情報確認 yyyyMMddHHmmss.csv
            csvFilePath = new StringBuilder(fileOutput).Append("\\")
                                                       .Append(CommonItem.FILENAME_KAIJI_KEKKA_NAME)
                                                       .Append(sysdate.ToString("yyyyMMddHHmmss"))
                                                       .Append(CommonItem.FILENAME_CSV_NAME)
                                                       .Append(CSV_EXTENSION).ToString();

            // The temporary names share the timestamp with the final names, and the later
            // File.Move calls expect exactly these paths.
            tmpKakuninFilePath = new StringBuilder(fileOutput).Append("\\")
                                                              .Append(sysdate.ToString("yyyyMMddHHmmss")).Append(C01T10001).ToString();
            tmpCsvFilePath = new StringBuilder(fileOutput).Append("\\")
                                                          .Append(sysdate.ToString("yyyyMMddHHmmss")).Append(C01T10002).ToString();
            
        }

        /// <summary>ファイルサイズチェック</summary>
        /// <param name="filePathText">入力したファイルパス</param>
        private void CheckFileSize(string filePathText)
        {
            // Reads the name and size together. The limit KaijiKekkaFileMaxSize is compared in
            // bytes, and only a file strictly larger than it is rejected.
            FileInfo file = new FileInfo(filePathText);
            fileName = file.Name;
            long fileSize = file.Length;
            // The message shows the limit divided by 10^6. A limit of 10000000 gives 10, shown as
            // "10". A fractional quotient such as 1.5 fails the digits-only parse in NumberFormat
            // and is shown as "1.5".
            if (AppSettingsAdapter.GetInstance().Data.KaijiKekkaFileMaxSize < fileSize)
            {
                // ファイルサイズが{0}MBを超過しています。ファイル内容を見直してください。
                throw new BizLogicException("BizLogicFailure", null,
                    new List<ErrorInfo> { new ErrorInfo("W0043", null, string.Format(WarnMessages.W0043, NumberFormat((AppSettingsAdapter.GetInstance().Data.KaijiKekkaFileMaxSize / Math.Pow(10, 6)).ToString())), null) });
            }
        }
        #endregion

        /// <summary>
        /// ヘッダレコードチェック「W0012」
        /// </summary>
        /// <param name="argFStream">FileStream</param>
        /// <param name="sakuseiTaishou">作成対象</param>
        private void SetHeaderRecord(FileStream argFStream, String sakuseiTaishou)
        {
            // Each field is cut from bs by its index in headerColIndexes, and error positions come
            // from GetStartIndex (1-based). Fields 0, 1, 2 and 12 must equal fixed codes, field 13
            // is checked against the chosen target, and field 6 must be numeric and present in the
            // bank master.
            String strTarget;

            // ヘッダーレコードのByte数である300Byte分読込む。
            if (argFStream.Read(bs, 0, REC_BYTE) < REC_BYTE)
            {
                // Fewer than 300 bytes, for example an empty or truncated file, means the header
                // record itself is incomplete.
                throw new BizLogicException("BizLogicFailure", null,
                    new List<ErrorInfo> { new ErrorInfo("W0012", null, WarnMessages.W0012, null) });
            }

            //データ区分
            strTarget = MidB(bs, headerColIndexes, 0);
            // The record type must be the header code; otherwise W0015 names the field and byte 1.
            if (!CommonCode.DATAKBN_HEADER_RECORD.Equals(strTarget))
            {
                // 1: データが相違しています。（{0}バイト目）
                throw new BizLogicException("BizLogicFailure", null,
                    new List<ErrorInfo> { new ErrorInfo("W0015", null, string.Format(WarnMessages.W0015, "データ区分", GetStartIndex(headerColIndexes, 0)), null) });
            }
            
            //種別コード
            String strSyubetsuCode = MidB(bs, headerColIndexes, 1);
            // The type code must be the disclosure-result code; a mismatch reports byte 2, where
            // field 1 starts after the 1-byte record type.
            if (!CommonCode.SYUBETSUCODE_KAIJI_KEKKA.Equals(strSyubetsuCode))
            {
                // 1: データが相違しています。（{0}バイト目）
                throw new BizLogicException("BizLogicFailure", null,
                    new List<ErrorInfo> { new ErrorInfo("W0015", null, string.Format(WarnMessages.W0015, "種別コード", GetStartIndex(headerColIndexes, 1)), null) });
            }

            // 文字コード区分
            String strMojiCodeKubun = MidB(bs, headerColIndexes, 2);
            // The character-code field must equal CommonCode.MOJICODEKBN_JIS; a mismatch reports
            // byte 4 (widths 1 + 2 before it, plus 1).
            if (!CommonCode.MOJICODEKBN_JIS.Equals(strMojiCodeKubun))
            {
                // 1: データが相違しています。（{0}バイト目）
                throw new BizLogicException("BizLogicFailure", null,
                    new List<ErrorInfo> { new ErrorInfo("W0015", null, string.Format(WarnMessages.W0015, "文字コード", GetStartIndex(headerColIndexes, 2)), null) });
            }

            // 開示種別コード
            String strKaijiSyubetsuCode = MidB(bs, headerColIndexes, 12);
            // The disclosure-type code sits at index 12. GetStartIndex adds the first twelve
            // widths (96 bytes) and 1, so a mismatch reports byte 97.
            if (!CommonCode.KAIJISYUBETSUCODE_KIROKU_JIKOU.Equals(strKaijiSyubetsuCode))
            {
                // 1: データが相違しています。（{0}バイト目）
                throw new BizLogicException("BizLogicFailure", null,
                    new List<ErrorInfo> { new ErrorInfo("W0015", null, string.Format(WarnMessages.W0015, "開示種別コード", GetStartIndex(headerColIndexes, 12)), null) });
            }

            // 立場コード
            String strTachibaCode = MidB(bs, headerColIndexes, 13);
            // 債権情報（債権）選択時
            if (CommonCode.KAIJIKEKKAKAKUNINTAISYOUKBN_MIKESSAI_SAIKEN.Equals(sakuseiTaishou) ||
                CommonCode.KAIJIKEKKAKAKUNINTAISYOUKBN_KESSAI_KANRYO_SAIKEN.Equals(sakuseiTaishou))
            {
                // For the two creditor-side targets only the creditor position code passes. A
                // recognised but different position code gives W0044, a mismatch with the chosen
                // target. An unrecognised code gives W0015 at byte 98, the 1-based start of field
                // 13.
                if (!CommonCode.TACHIBACODE_SAIKENSYA.Equals(strTachibaCode))
                {
                    if (CommonCode.TACHIBACODE_SAIMUSYA.Equals(strTachibaCode) || 
                        CommonCode.TACHIBACODE_HOSYOUNIN.Equals(strTachibaCode) || 
                        CommonCode.STACHIBACODE_SHIHARAISHA_SAIMUSYA.Equals(strTachibaCode) || 
                        CommonCode.TACHIBACODE_SHIHARAISHA_HOSYOUNIN.Equals(strTachibaCode) || 
                        CommonCode.TACHIBACODE_SHIHARAISHA_DAISANSYA.Equals(strTachibaCode) || 
                        CommonCode.TACHIBACODE_SASHIOSAE_KENRISYA.Equals(strTachibaCode) || 
                        CommonCode.TACHIBACODE_SHITEINASHI.Equals(strTachibaCode))
                    {
                        throw new BizLogicException("BizLogicFailure", null,
                            new List<ErrorInfo> { new ErrorInfo("W0044", null, WarnMessages.W0044, null) });
                    }
                    else
                    {
                        // 1: データが相違しています。（{0}バイト目）
                        throw new BizLogicException("BizLogicFailure", null,
                            new List<ErrorInfo> { new ErrorInfo("W0015", null, string.Format(WarnMessages.W0015, "立場コード", GetStartIndex(headerColIndexes, 13)), null) });
                    }
                }
            }
            // 債権情報（債務）選択時
            if (CommonCode.KAIJIKEKKAKAKUNINTAISYOUKBN_MIKESSAI_SAIMU.Equals(sakuseiTaishou) ||
                CommonCode.KAIJIKEKKAKAKUNINTAISYOUKBN_KESSAI_KANRYO_SAIMU.Equals(sakuseiTaishou))
            {
                // The same rule mirrored for the two debtor-side targets: only the debtor position
                // code passes. Other known codes give W0044 and unknown codes give W0015.
                if (!CommonCode.TACHIBACODE_SAIMUSYA.Equals(strTachibaCode))
                {
                    if (CommonCode.TACHIBACODE_SAIKENSYA.Equals(strTachibaCode) || 
                        CommonCode.TACHIBACODE_HOSYOUNIN.Equals(strTachibaCode) || 
                        CommonCode.STACHIBACODE_SHIHARAISHA_SAIMUSYA.Equals(strTachibaCode) || 
                        CommonCode.TACHIBACODE_SHIHARAISHA_HOSYOUNIN.Equals(strTachibaCode) || 
                        CommonCode.TACHIBACODE_SHIHARAISHA_DAISANSYA.Equals(strTachibaCode) || 
                        CommonCode.TACHIBACODE_SASHIOSAE_KENRISYA.Equals(strTachibaCode) || 
                        CommonCode.TACHIBACODE_SHITEINASHI.Equals(strTachibaCode))
                    {
                        throw new BizLogicException("BizLogicFailure", null,
                            new List<ErrorInfo> { new ErrorInfo("W0044", null, WarnMessages.W0044, null) });
                    }
                    else
                    {
                        // 1: データが相違しています。（{0}バイト目）
                        throw new BizLogicException("BizLogicFailure", null,
                            new List<ErrorInfo> { new ErrorInfo("W0015", null, string.Format(WarnMessages.W0015, "立場コード", GetStartIndex(headerColIndexes, 13)), null) });
                    }
                }
            }
            // 債権情報（指定なし）選択時
            if (CommonCode.KAIJIKEKKAKAKUNINTAISYOUKBN_SHITEINASHI.Equals(sakuseiTaishou))
            {
                // With no target specified, every known position code passes, the 'unspecified'
                // code included, and only an unknown code fails. A target value other than these
                // five skips the position check entirely.
                if (!CommonCode.TACHIBACODE_SAIKENSYA.Equals(strTachibaCode) && 
                    !CommonCode.TACHIBACODE_SAIMUSYA.Equals(strTachibaCode) && 
                    !CommonCode.TACHIBACODE_HOSYOUNIN.Equals(strTachibaCode) &&
                    !CommonCode.STACHIBACODE_SHIHARAISHA_SAIMUSYA.Equals(strTachibaCode) && 
                    !CommonCode.TACHIBACODE_SHIHARAISHA_HOSYOUNIN.Equals(strTachibaCode) && 
                    !CommonCode.TACHIBACODE_SHIHARAISHA_DAISANSYA.Equals(strTachibaCode) && 
                    !CommonCode.TACHIBACODE_SASHIOSAE_KENRISYA.Equals(strTachibaCode) && 
                    !CommonCode.TACHIBACODE_SHITEINASHI.Equals(strTachibaCode))
                {
                    // 1: データが相違しています。（{0}バイト目）
                    throw new BizLogicException("BizLogicFailure", null,
                        new List<ErrorInfo> { new ErrorInfo("W0015", null, string.Format(WarnMessages.W0015, "立場コード", GetStartIndex(headerColIndexes, 13)), null) });
                }
            }

            // 請求者金融機関コード
            String strHosyouninTorihikiKikanCode = MidB(bs, headerColIndexes, 6);

            //　必須入力チェック、数値チェック
            if (String.IsNullOrEmpty(strHosyouninTorihikiKikanCode) || !StringChecks.IsNumericString(strHosyouninTorihikiKikanCode))
            {
                // The requester's bank code must be non-empty and numeric before it is looked up
                // with Z99001Util.KinyuuKikanCheck. A code that is well-formed but not in the
                // master gives W0003 instead.
                throw new BizLogicException("BizLogicFailure", null,
                    new List<ErrorInfo> { new ErrorInfo("W0012", null, WarnMessages.W0012, null) });
            }
            //  金融機関マスターのチェック
            if (!Z99001Util.KinyuuKikanCheck(strHosyouninTorihikiKikanCode))
            {
                // 1: 金融機関マスターに情報が見つかりません。ファイル内容を見直してください。
                throw new BizLogicException("BizLogicFailure", null,
                    new List<ErrorInfo> { new ErrorInfo("W0003", null, WarnMessages.W0003, null) });
            }

            // 印刷用データ格納
            headerPrintData = new C01_T100HeaderPrintData();
            // Header values are stored only after every check passed. Fields keep their padding as
            // decoded: CsvHeaderOutput trims them with TrimEnd, while the Excel header prints them
            // unchanged.
            headerPrintData.SyuturyokuNichiji = sysdate;
            headerPrintData.TaisyouFile = string.Format("対象ファイル：{0}", fileName);
            headerPrintData.SyubetsuCode = strSyubetsuCode;
            headerPrintData.MojiCodeKubun = strMojiCodeKubun;
            // The notice creation date stays in raw yyyyMMdd form. ExcelHeaderOutput formats it
            // through DateFormat, while the CSV writes the raw text.
            headerPrintData.TsuuchiSakuseiBi = MidB(bs, headerColIndexes, 3);
            headerPrintData.SeikyuusyaRiyousyaBangou = MidB(bs, headerColIndexes, 4);
            headerPrintData.SeikyuusyaMei = MidB(bs, headerColIndexes, 5);
            headerPrintData.SeikyuusyaKinyuukikanCode = strHosyouninTorihikiKikanCode;
            headerPrintData.SeikyuusyaKinyuukikanMei = MidB(bs, headerColIndexes, 7);
            headerPrintData.SeikyuusyaShitenCode = MidB(bs, headerColIndexes, 8);
            headerPrintData.SeikyuusyaShitenMei = MidB(bs, headerColIndexes, 9);
            headerPrintData.SeikyuusyaKouzaSyubetsu = MidB(bs, headerColIndexes, 10);
            headerPrintData.SeikyuusyaKouzaBangou = MidB(bs, headerColIndexes, 11);
            headerPrintData.KaijiSyubetsuCode = strKaijiSyubetsuCode;
            headerPrintData.TachibaCode = strTachibaCode;
        }

        /// <summary>
        /// データレコードチェック「W0012」
        /// </summary>
        /// <param name="argFStream">FileStream</param>
        /// <param name="sakuseiTaishou">作成対象</param>
        private void SetDataRecord(FileStream argFStream, String sakuseiTaishou)
        {
            // Reads one 300-byte record at a time. The loop ends only at a trailer record or by an
            // exception, so a file that ends before its trailer fails the read with W0012. The
            // record type is read with the creditor layout, whose first byte is the type in every
            // record.
            while (true)
            {
                // データ区分読込
                // データレコードのByte数である300Byte分読込む。
                if (argFStream.Read(bs, 0, REC_BYTE) < REC_BYTE)
                {
                    // データ内の値が想定外でした。ファイル内容を見直してください。
                    throw new BizLogicException("BizLogicFailure", null,
                        new List<ErrorInfo> { new ErrorInfo("W0012", null, WarnMessages.W0012, null) });
                }

                //レコード区分
                String strDatakubun = MidB(bs, dataRecSaikenColIndexes, 0);
                //トレーラーレコード 終了
                if (CommonCode.DATAKBN_TRILER_RECORD.Equals(strDatakubun))
                {
                    // The trailer's 300 bytes are added so CheckEndRecord reports positions in the
                    // end record correctly. Apart from its type, the trailer's fields are not
                    // examined.
                    dataRecColuNum += REC_BYTE;
                    break;
                }
                // 想定外のレコード区分
                if (!CommonCode.DATAKBN_DATA_RECORD.Equals(strDatakubun))
                {
                    // 1: データが相違しています。（{0}バイト目）
                    throw new BizLogicException("BizLogicFailure", null,
                        new List<ErrorInfo> { new ErrorInfo("W0015", null, string.Format(WarnMessages.W0015, "データ区分", GetStartIndex(dataRecSaikenColIndexes, 0) + dataRecColuNum), null) });
                }

                // データレコード区分
                String strDataRecKubun = MidB(bs, dataRecSaikenColIndexes, 1);
                // 債権情報
                if (CommonCode.KAIJIDATARECORDKBN_SAIKEN_JYOHO.Equals(strDataRecKubun))
                {
                    // 保証人項目数初期化
                    skipDataRecFlag = false;
                    // The guarantor count restarts with each creditor record, so the count written
                    // back covers only the guarantor records that follow it. skipDataRecFlag is
                    // cleared before SetSaikenDataRecord may set it again.
                    hosyouninJouhouKensu = 0;
                    // 債権情報レコード設定
                    SetSaikenDataRecord(sakuseiTaishou);
                }
                // 保証人情報
                else if (CommonCode.KAIJIDATARECORDKBN_HOSYOUNIN_JYOHO.Equals(strDataRecKubun))
                {
                    // A guarantor record must not be the first data record. Because dataRecCount
                    // also counts guarantor records, this check can only fire at that position.
                    if (dataRecCount == 0)
                    {
                        //データ内の値が想定外でした。ファイル内容を見直してください。
                        throw new BizLogicException("BizLogicFailure", null,
                            new List<ErrorInfo> { new ErrorInfo("W0012", null, WarnMessages.W0012, null) });
                    }

                    // Guarantors of a creditor record that was filtered out are read but ignored:
                    // skipDataRecFlag stays set until the next creditor record clears it.
                    if (!skipDataRecFlag)
                    {
                        // 保証人情報レコード設定
                        SetHosyouninDataRecord();
                    }
                }
                // 想定外のデータレコード区分
                else
                {
                    // 1: データが相違しています。（{0}バイト目）
                    throw new BizLogicException("BizLogicFailure", null,
                        new List<ErrorInfo> { new ErrorInfo("W0015", null, string.Format(WarnMessages.W0015, "データレコード区分", GetStartIndex(dataRecSaikenColIndexes, 1) + dataRecColuNum), null) });
                }
                // Both counters advance for every accepted record type, including skipped creditor
                // records and ignored guarantor records, so byte positions stay aligned with the
                // file.
                dataRecCount++;
                dataRecColuNum += REC_BYTE;
            }
        }

        /// <summary>
        /// トレーラレコードチェック
        /// </summary>
        /// <param name="argFStream">FileStream</param>
        private void CheckTrailerRecord(FileStream argFStream)
        {
        }

        /// <summary>
        /// エンドレコードチェック「W0012」
        /// </summary>
        /// <param name="argFStream">FileStream</param>
        private bool CheckEndRecord(FileStream argFStream)
        {
            // 300byte読み込み 実行
            if (argFStream.Read(bs, 0, REC_BYTE) < REC_BYTE)
            {
                // データ内の値が想定外でした。ファイル内容を見直してください。
                throw new BizLogicException("BizLogicFailure", null,
                    new List<ErrorInfo> { new ErrorInfo("W0012", null, WarnMessages.W0012, null) });
            }

            // データ区分
            String strDatakubun = MidB(bs, endColIndexes, 0);
            // The record after the trailer must be the end record. With the header, two data
            // records and the trailer read, dataRecColuNum is 1200, and a bad type is reported at
            // byte 1201.
            if (!CommonCode.DATAKBN_END_RECORD.Equals(strDatakubun))
            {
                // 想定外のレコード区分
                throw new BizLogicException("BizLogicFailure", null,
                    new List<ErrorInfo> { new ErrorInfo("W0015", null, string.Format(WarnMessages.W0015, "データ区分", GetStartIndex(endColIndexes, 0) + dataRecColuNum), null) });
            }

            // Any byte after the end record, even a partial record, rejects the file with W0012,
            // so the file must end exactly on the end record.
            if (argFStream.Read(bs, 0, REC_BYTE) > 0)
            {
                // データ内の値が想定外でした。ファイル内容を見直してください。
                throw new BizLogicException("BizLogicFailure", null,
                    new List<ErrorInfo> { new ErrorInfo("W0012", null, WarnMessages.W0012, null) });
            }

            // 債権情報を持たないファイルで登録しようとした場合
            if (dataRecCount < 1)
            {
                // 1: ファイルの中に処理対象となりうるデータがありませんでした。処理を中止します。
                MessageNotifier.ShowInformationMessage(InfoMessgaes.I0033);
                // Reached when the file held only a header, a trailer and an end record. The
                // information message is shown here, and DoWork writes nothing.
                return false;
            }

            // 出力対象が0件だった場合
            if (syutsuryokuRecKensuu < 1)
            {
                // 1: 処理対象となるデータがありませんでした。
                MessageNotifier.ShowInformationMessage(InfoMessgaes.I0032);
                // Data records were present, but every creditor record was filtered out by its
                // state or payment-record flag, so there is nothing to print.
                return false;
            }

            // Here syutsuryokuRecKensuu equals the number of creditor records kept;
            // ExcelDataOutput keeps increasing it afterwards.
            return true;
        }

        /// <summary>
        /// 債権情報レコード設定
        /// </summary>
        /// <param name="sakuseiTaishou">作成対象</param>
        private void SetSaikenDataRecord(String sakuseiTaishou)
        {
            // 記録番号
            String strKirokuBangou = MidB(bs, dataRecSaikenColIndexes, 2);
            // A repeated record number anywhere in the file aborts the whole run with W0045 rather
            // than skipping the record.
            if (!kirokuBangouSet.Add(strKirokuBangou))
            {
                // この債権は登録済みのため、印刷ファイルを作成しません。
                throw new BizLogicException("BizLogicFailure", null,
                    new List<ErrorInfo> { new ErrorInfo("W0045", null, WarnMessages.W0045, null) });
            }

            // 債権状態取消出力区分
            // ファイル作成の「債権状態取消をCSVファイルに出力する」のチェック
            String strSaikenArrowKbn = SettingsAdapter.GetInstance().Data.SaikenJyotaiTorikeshiShutsuryoku ? CommonCode.SAIKENJYOTAITORIKESHISYUTURYOKUKBNCODE_SURU : CommonCode.SAIKENJYOTAITORIKESHISYUTURYOKUKBNCODE_SHINAI;

            // 債権状態区分コード
            String strSaikenKubun = MidB(bs, dataRecSaikenColIndexes, 7);
            // 「する」選択の場合
            if (CommonCode.SAIKENJYOTAITORIKESHISYUTURYOKUKBNCODE_SURU.Equals(strSaikenArrowKbn))
            {
                // When cancelled claims are to be printed, the state code must be existing,
                // extinguished or cancelled. Any other value is W0015 at byte 90, where field 7
                // starts (1 + 2 + 20 + 8 + 10 + 8 + 40 = 89 bytes before it).
                if (!CommonCode.SAIKENJYOTAIKBNCODE_SONZAI.Equals(strSaikenKubun) &&
                    !CommonCode.SAIKENJYOTAIKBNCODE_SYOMETSU.Equals(strSaikenKubun) &&
                    !CommonCode.SAIKENJYOTAIKBNCODE_TORIKESHI.Equals(strSaikenKubun))
                {
                    // 1: データが相違しています。（{0}バイト目）
                    throw new BizLogicException("BizLogicFailure", null,
                        new List<ErrorInfo> { new ErrorInfo("W0015", null, string.Format(WarnMessages.W0015, "債権状態区分コード", GetStartIndex(dataRecSaikenColIndexes, 7) + dataRecColuNum), null) });
                }
            }
            // 「しない」選択の場合
            else if (CommonCode.SAIKENJYOTAITORIKESHISYUTURYOKUKBNCODE_SHINAI.Equals(strSaikenArrowKbn))
            {
                // When cancelled claims are not printed, a cancelled record is skipped before its
                // other fields are checked. It still counts as a data record, and its record
                // number stays reserved.
                if (CommonCode.SAIKENJYOTAIKBNCODE_TORIKESHI.Equals(strSaikenKubun))
                {
                    // 債権状態区分が取消済の場合、ファイル出力を行わない
                    skipDataRecFlag = true;
                    return;
                }
                else if (
                    !CommonCode.SAIKENJYOTAIKBNCODE_SONZAI.Equals(strSaikenKubun) &&
                    !CommonCode.SAIKENJYOTAIKBNCODE_SYOMETSU.Equals(strSaikenKubun)
                    )
                {
                    // 1: データが相違しています。（{0}バイト目）
                    throw new BizLogicException("BizLogicFailure", null,
                        new List<ErrorInfo> { new ErrorInfo("W0015", null, string.Format(WarnMessages.W0015, "債権状態区分コード", GetStartIndex(dataRecSaikenColIndexes, 7) + dataRecColuNum), null) });
                }
            }


            // 支払等記録有無フラグ
            String strShiharaitouKirokuUmu = MidB(bs, dataRecSaikenColIndexes, 10);
            // (債権)未決済債権を選択
            if (CommonCode.KAIJIKEKKAKAKUNINTAISYOUKBN_MIKESSAI_SAIKEN.Equals(sakuseiTaishou))
            {
                // Payment-record flag filtering depends on the target. Unsettled claims keep
                // 'none' and 'partial by debtor' and skip records paid by the debtor, a guarantor
                // or a third party. Any other value is W0015 at byte 93, the start of field 10.
                if (CommonCode.SHIHARAITOUKIROKUUMUFLG_ARI_SAIMUSYA.Equals(strShiharaitouKirokuUmu) ||
                    CommonCode.SHIHARAITOUKIROKUUMUFLG_ARI_HOSYOUNIN.Equals(strShiharaitouKirokuUmu) ||
                    CommonCode.SHIHARAITOUKIROKUUMUFLG_ARI_DAISANSYA.Equals(strShiharaitouKirokuUmu))
                {
                    // 集計対象外
                    skipDataRecFlag = true;
                    // Returning here leaves skipDataRecFlag set, so the guarantor records that
                    // follow are ignored. The amounts and the due date of a skipped record are
                    // never checked.
                    return;
                }
                else if (!CommonCode.SHIHARAITOUKIROKUUMUFLG_NASHI.Equals(strShiharaitouKirokuUmu) &&
                    !CommonCode.SHIHARAITOUKIROKUUMUFLG_ARI_SAIMUSYA_ICHIBU.Equals(strShiharaitouKirokuUmu))
                {
                    // 1: データが相違しています。（{0}バイト目）
                    throw new BizLogicException("BizLogicFailure", null,
                        new List<ErrorInfo> { new ErrorInfo("W0015", null, string.Format(WarnMessages.W0015, "支払等記録有無", GetStartIndex(dataRecSaikenColIndexes, 10) + dataRecColuNum), null) });
                }
            }
            // (債権)決済完了債権を選択
            else if (CommonCode.KAIJIKEKKAKAKUNINTAISYOUKBN_KESSAI_KANRYO_SAIKEN.Equals(sakuseiTaishou))
            {
                // Settled claims are the inverse: the two unsettled flags are skipped and only the
                // three 'paid' flags are kept.
                if (CommonCode.SHIHARAITOUKIROKUUMUFLG_NASHI.Equals(strShiharaitouKirokuUmu) ||
                    CommonCode.SHIHARAITOUKIROKUUMUFLG_ARI_SAIMUSYA_ICHIBU.Equals(strShiharaitouKirokuUmu))
                {
                    // 集計対象外
                    skipDataRecFlag = true;
                    return;
                }
                else if (!CommonCode.SHIHARAITOUKIROKUUMUFLG_ARI_SAIMUSYA.Equals(strShiharaitouKirokuUmu) &&
                   !CommonCode.SHIHARAITOUKIROKUUMUFLG_ARI_HOSYOUNIN.Equals(strShiharaitouKirokuUmu) &&
                   !CommonCode.SHIHARAITOUKIROKUUMUFLG_ARI_DAISANSYA.Equals(strShiharaitouKirokuUmu))
                {
                    // 1: データが相違しています。（{0}バイト目）
                    throw new BizLogicException("BizLogicFailure", null,
                        new List<ErrorInfo> { new ErrorInfo("W0015", null, string.Format(WarnMessages.W0015, "支払等記録有無", GetStartIndex(dataRecSaikenColIndexes, 10) + dataRecColuNum), null) });
                }
            }
            // (債務)未決済債務を選択
            else if (CommonCode.KAIJIKEKKAKAKUNINTAISYOUKBN_MIKESSAI_SAIMU.Equals(sakuseiTaishou))
            {
                // Unsettled debts skip only records paid by the debtor and keep the other four
                // known flags.
                if (CommonCode.SHIHARAITOUKIROKUUMUFLG_ARI_SAIMUSYA.Equals(strShiharaitouKirokuUmu))
                {
                    // 集計対象外
                    skipDataRecFlag = true;
                    return;
                }
                else if (!CommonCode.SHIHARAITOUKIROKUUMUFLG_NASHI.Equals(strShiharaitouKirokuUmu) &&
                    !CommonCode.SHIHARAITOUKIROKUUMUFLG_ARI_SAIMUSYA_ICHIBU.Equals(strShiharaitouKirokuUmu) &&
                    !CommonCode.SHIHARAITOUKIROKUUMUFLG_ARI_HOSYOUNIN.Equals(strShiharaitouKirokuUmu) &&
                    !CommonCode.SHIHARAITOUKIROKUUMUFLG_ARI_DAISANSYA.Equals(strShiharaitouKirokuUmu))
                {
                    // 1: データが相違しています。（{0}バイト目）
                    throw new BizLogicException("BizLogicFailure", null,
                        new List<ErrorInfo> { new ErrorInfo("W0015", null, string.Format(WarnMessages.W0015, "支払等記録有無", GetStartIndex(dataRecSaikenColIndexes, 10) + dataRecColuNum), null) });
                }
            }
            // (債務)決済完了債務を選択
            else if (CommonCode.KAIJIKEKKAKAKUNINTAISYOUKBN_KESSAI_KANRYO_SAIMU.Equals(sakuseiTaishou))
            {
                // Settled debts keep only records paid by the debtor. The four other known flags
                // are skipped first, so the check below rejects only unknown values.
                if (CommonCode.SHIHARAITOUKIROKUUMUFLG_NASHI.Equals(strShiharaitouKirokuUmu) ||
                    CommonCode.SHIHARAITOUKIROKUUMUFLG_ARI_SAIMUSYA_ICHIBU.Equals(strShiharaitouKirokuUmu) ||
                    CommonCode.SHIHARAITOUKIROKUUMUFLG_ARI_HOSYOUNIN.Equals(strShiharaitouKirokuUmu) ||
                    CommonCode.SHIHARAITOUKIROKUUMUFLG_ARI_DAISANSYA.Equals(strShiharaitouKirokuUmu))
                {
                    skipDataRecFlag = true;
                    return;
                }
                if (!CommonCode.SHIHARAITOUKIROKUUMUFLG_ARI_SAIMUSYA.Equals(strShiharaitouKirokuUmu))
                {
                    // 1: データが相違しています。（{0}バイト目）
                    throw new BizLogicException("BizLogicFailure", null,
                        new List<ErrorInfo> { new ErrorInfo("W0015", null, string.Format(WarnMessages.W0015, "支払等記録有無", GetStartIndex(dataRecSaikenColIndexes, 10) + dataRecColuNum), null) });
                }
            }
            // (指定なし)債権情報指定なしを選択の場合
            else if (CommonCode.KAIJIKEKKAKAKUNINTAISYOUKBN_SHITEINASHI.Equals(sakuseiTaishou))
            {
                // With no target specified, no record is skipped for its flag; only unknown flag
                // values fail.
                if (!CommonCode.SHIHARAITOUKIROKUUMUFLG_NASHI.Equals(strShiharaitouKirokuUmu) &&
                    !CommonCode.SHIHARAITOUKIROKUUMUFLG_ARI_SAIMUSYA_ICHIBU.Equals(strShiharaitouKirokuUmu) &&
                    !CommonCode.SHIHARAITOUKIROKUUMUFLG_ARI_SAIMUSYA.Equals(strShiharaitouKirokuUmu) &&
                    !CommonCode.SHIHARAITOUKIROKUUMUFLG_ARI_HOSYOUNIN.Equals(strShiharaitouKirokuUmu) &&
                    !CommonCode.SHIHARAITOUKIROKUUMUFLG_ARI_DAISANSYA.Equals(strShiharaitouKirokuUmu))
                {
                    // 1: データが相違しています。（{0}バイト目）
                    throw new BizLogicException("BizLogicFailure", null,
                        new List<ErrorInfo> { new ErrorInfo("W0015", null, string.Format(WarnMessages.W0015, "支払等記録有無", GetStartIndex(dataRecSaikenColIndexes, 10) + dataRecColuNum), null) });
                }
            }

            // 債権金額
            String strSaikenKingaku = MidB(bs, dataRecSaikenColIndexes, 4);
            // 未決済金額
            String strMikessaiKingaku = MidB(bs, dataRecSaikenColIndexes, 14);
            // 費用等
            String strHiyouTou = MidB(bs, dataRecSaikenColIndexes, 15);
            // The due date is read here but checked only after the three amounts, so a record with
            // both a bad amount and a bad date reports the amount.
            String strShiharaiKijitsu = MidB(bs, dataRecSaikenColIndexes, 5);

            // The three amount fields must be non-empty and numeric before Int64.Parse sums them
            // further down. Each failure reports the field's own start byte, for example 32 for
            // the claim amount (1 + 2 + 20 + 8 + 1).
            if (String.IsNullOrEmpty(strSaikenKingaku) || !StringChecks.IsNumericString(strSaikenKingaku))
            {
                // 1: データが相違しています。（{0}バイト目）
                throw new BizLogicException("BizLogicFailure", null,
                    new List<ErrorInfo> { new ErrorInfo("W0015", null, string.Format(WarnMessages.W0015, "債権金額", GetStartIndex(dataRecSaikenColIndexes, 4) + dataRecColuNum), null) });
            }

            // 数値チェック
            if (String.IsNullOrEmpty(strMikessaiKingaku) || !StringChecks.IsNumericString(strMikessaiKingaku))
            {
                // 1: データが相違しています。（{0}バイト目）
                throw new BizLogicException("BizLogicFailure", null,
                    new List<ErrorInfo> { new ErrorInfo("W0015", null, string.Format(WarnMessages.W0015, "未決済金額", GetStartIndex(dataRecSaikenColIndexes, 14) + dataRecColuNum), null) });
            }
            // 数値チェック
            if (String.IsNullOrEmpty(strHiyouTou) || !StringChecks.IsNumericString(strHiyouTou))
            {
                // 1: データが相違しています。（{0}バイト目）
                throw new BizLogicException("BizLogicFailure", null,
                    new List<ErrorInfo> { new ErrorInfo("W0015", null, string.Format(WarnMessages.W0015, "費用等", GetStartIndex(dataRecSaikenColIndexes, 15) + dataRecColuNum), null) });
            }
            //日付チェック 
            DateTime dtChk_sakuseibi = new DateTime();
            // The due date must be an exact yyyyMMdd date. The parsed value is discarded and the
            // raw string is kept, because the sort and subtotal grouping in ExcelDataOutput
            // compare these strings, which in this format order the same as the dates.
            if (!DateTime.TryParseExact(strShiharaiKijitsu, "yyyyMMdd", null,
                                            DateTimeStyles.None, out dtChk_sakuseibi))
            {
                // 支払期日がデータ内の値が想定外でした。ファイル内容を見直してください。
                throw new BizLogicException("BizLogicFailure", null,
                    new List<ErrorInfo> { new ErrorInfo("W0015", null, string.Format(WarnMessages.W0015, "支払期日", GetStartIndex(dataRecSaikenColIndexes, 5) + dataRecColuNum), null) });
            }

            // 債権状態区分が「3」：取消済以外の場合
            if (!CommonCode.SAIKENJYOTAIKBNCODE_TORIKESHI.Equals(strSaikenKubun))
            {
                // The header totals leave out cancelled claims, which can reach this point only
                // when cancelled claims are set to be printed. The skipped records returned
                // earlier and add nothing.
                saikenKingakuGoukei += Int64.Parse(strSaikenKingaku);
                mikessaiKingakuGoukei += Int64.Parse(strMikessaiKingaku);
                hiyoutouGoukei += Int64.Parse(strHiyouTou);
                // 合計件数+1加算
                goukeiKensuu++;
            }

            // 出力数を+1加算
            syutsuryokuRecKensuu++;
            // Here the cap counts kept creditor records only. ExcelDataOutput applies the same cap
            // again after adding one per due-date subtotal.
            if (syutsuryokuRecKensuu > AppSettingsAdapter.GetInstance().Data.KaijiKekkaSaikenMaxRow)
            {
                // 出力件数が表示件数の上限値{1}を超えています。
                throw new BizLogicException("BizLogicFailure", null,
                    new List<ErrorInfo> { new ErrorInfo("W0046", null, string.Format(WarnMessages.W0046, NumberFormat(AppSettingsAdapter.GetInstance().Data.KaijiKekkaSaikenMaxRow.ToString())), null) });
            }

            // 印刷データレコード作成
            C01_T100DataRecPrintData printSyoriData = new C01_T100DataRecPrintData();
            // HimozukeBangou is the 1-based sequence number of kept creditor records, as a string.
            // Guarantor entries copy it so the two lists can be joined later.
            printSyoriData.HimozukeBangou = syutsuryokuRecKensuu.ToString();
            printSyoriData.KirokuBangou = strKirokuBangou;
            printSyoriData.HasseiBi = MidB(bs, dataRecSaikenColIndexes, 3);
            printSyoriData.SaikenKingaku = strSaikenKingaku;
            printSyoriData.ShiharaiKijitsu = strShiharaiKijitsu;
            printSyoriData.IraininRefNo = MidB(bs, dataRecSaikenColIndexes, 6);
            printSyoriData.SaikenJoutaiKubunCode = strSaikenKubun;
            printSyoriData.JoutoSeigenUmuFlag = MidB(bs, dataRecSaikenColIndexes, 8);
            printSyoriData.KyouseiShikkouKubunCode = MidB(bs, dataRecSaikenColIndexes, 9);
            printSyoriData.ShiharaiTouKirokuUmuFlag = strShiharaitouKirokuUmu;
            printSyoriData.ShintakuKirokuUmuFlag = MidB(bs, dataRecSaikenColIndexes, 11);
            printSyoriData.KyuusyoukenKubunCode = MidB(bs, dataRecSaikenColIndexes, 12);
            printSyoriData.ShiharaiBi = MidB(bs, dataRecSaikenColIndexes, 13);
            printSyoriData.MikessaiKingaku = strMikessaiKingaku;
            printSyoriData.HiyouTou = strHiyouTou;
            printSyoriData.ShiharaiFunouUmuFlag = MidB(bs, dataRecSaikenColIndexes, 16);
            printSyoriData.ShiharaiFunouJiyuuCode = MidB(bs, dataRecSaikenColIndexes, 17);
            printSyoriData.SaimusyaMei = MidB(bs, dataRecSaikenColIndexes, 18);
            printSyoriData.SaimusyaKinyuukikanCode = MidB(bs, dataRecSaikenColIndexes, 19);
            printSyoriData.SaimusyaKinyuukikanMei = MidB(bs, dataRecSaikenColIndexes, 20);
            printSyoriData.SaimusyaShitenCode = MidB(bs, dataRecSaikenColIndexes, 21);
            printSyoriData.SaimusyaShitenMei = MidB(bs, dataRecSaikenColIndexes, 22);
            printSyoriData.SaimusyaKouzaSyubetsu = MidB(bs, dataRecSaikenColIndexes, 23);
            printSyoriData.SaimusyaKouzaBangou = MidB(bs, dataRecSaikenColIndexes, 24);
            printSyoriData.SaikensyaMei = MidB(bs, dataRecSaikenColIndexes, 25);
            printSyoriData.SaikensyaKinyuukikanCode = MidB(bs, dataRecSaikenColIndexes, 26);
            printSyoriData.SaikensyaKinyuukikanMei = MidB(bs, dataRecSaikenColIndexes, 27);
            printSyoriData.SaikensyaShitenCode = MidB(bs, dataRecSaikenColIndexes, 28);
            printSyoriData.SaikensyaShitenMei = MidB(bs, dataRecSaikenColIndexes, 29);
            printSyoriData.SaikensyaKouzaSyubetsu = MidB(bs, dataRecSaikenColIndexes, 30);
            printSyoriData.SaikensyaKouzaBangou = MidB(bs, dataRecSaikenColIndexes, 31);
            // Starts at "0"; SetHosyouninDataRecord overwrites it when guarantor records follow.
            printSyoriData.HosyouninKensuu = "0";

            // Only kept creditor records reach this list, in file order; ExcelDataOutput sorts
            // them later.
            dataRecSaikenPrintDataList.Add(printSyoriData);
        }

        /// <summary>
        /// 保証人情報レコード設定
        /// </summary>
        private void SetHosyouninDataRecord()
        {
            // ファイル作成の「CSVファイルで保証人情報を含めて出力する」のチェック
            String strHosyouninArrowKbn = SettingsAdapter.GetInstance().Data.KaijiKekkaCsvShutsuryoku;

            // 保証人項目数
            String strHosyouninKoumokusuu = MidB(bs, dataRecHoshouColIndexes, 4);

            // 保証人情報を出力しない場合
            if (CommonCode.HOSYOUNINJYOUHOUSYUTURYOKUUMU_NASHI.Equals(strHosyouninArrowKbn) ||
                CommonCode.HOSYOUNINJYOUHOUSYUTURYOKUUMU_ARI_HOSYOUNIN_NASHI.Equals(strHosyouninArrowKbn))
            {
                // 数値チェック
                if (String.IsNullOrEmpty(strHosyouninKoumokusuu) || !StringChecks.IsNumericString(strHosyouninKoumokusuu))
                {
                    // 1: データが相違しています。（{0}バイト目）
                    throw new BizLogicException("BizLogicFailure", null,
                        new List<ErrorInfo> { new ErrorInfo("W0015", null, string.Format(WarnMessages.W0015, "保証人項目数", GetStartIndex(dataRecHoshouColIndexes, 4) + dataRecColuNum), null) });
                }
                // When guarantors are not written out, the record's guarantor count field must be
                // numeric and is added to the running total. Two records with counts 2 and 1 under
                // one creditor give 3.
                hosyouninJouhouKensu += int.Parse(strHosyouninKoumokusuu);
            }
            // 保証人情報を出力する場合
            else if (CommonCode.HOSYOUNINJYOUHOUSYUTURYOKUUMU_ARI_HOSYOUNIN_ARI.Equals(strHosyouninArrowKbn))
            {
                // When guarantors are written out, the count must be one of the codes for 1, 2 or
                // 3. The record holds three guarantor blocks of eight fields each, at indices
                // 5–12, 14–21 and 23–30.
                if (!CommonCode.HOSYOUNINKOUMOKUSUU_ICHI.Equals(strHosyouninKoumokusuu) &&
                    !CommonCode.HOSYOUNINKOUMOKUSUU_NI.Equals(strHosyouninKoumokusuu) &&
                    !CommonCode.HOSYOUNINKOUMOKUSUU_SAN.Equals(strHosyouninKoumokusuu))
                {
                    // 1: データが相違しています。（{0}バイト目）
                    throw new BizLogicException("BizLogicFailure", null,
                        new List<ErrorInfo> { new ErrorInfo("W0015", null, string.Format(WarnMessages.W0015, "保証人項目数", GetStartIndex(dataRecHoshouColIndexes, 4) + dataRecColuNum), null) });
                }

                // 保証人項目数が1, 2, 3の場合
                // レコードに設定する
                if (CommonCode.HOSYOUNINKOUMOKUSUU_ICHI.Equals(strHosyouninKoumokusuu) ||
                    CommonCode.HOSYOUNINKOUMOKUSUU_NI.Equals(strHosyouninKoumokusuu) ||
                    CommonCode.HOSYOUNINKOUMOKUSUU_SAN.Equals(strHosyouninKoumokusuu))
                {
                    // The three ifs are cumulative: a count of 1 reads the first block, 2 the
                    // first two, and 3 all three. Each block adds one entry and adds one to the
                    // guarantor count.
                    C01_T100DataRecPrintData tmpPrintHoshouData = new C01_T100DataRecPrintData();
                    tmpPrintHoshouData.HimozukeBangou = syutsuryokuRecKensuu.ToString();
                    
                    tmpPrintHoshouData.HosyouninHosyoukirokuNengappi = MidB(bs, dataRecHoshouColIndexes, 12);
                    tmpPrintHoshouData.HosyouninMei = MidB(bs, dataRecHoshouColIndexes, 5);
                    tmpPrintHoshouData.HosyouninKinyuukikanCode = MidB(bs, dataRecHoshouColIndexes, 6);
                    tmpPrintHoshouData.HosyouninKinyuukikanMei = MidB(bs, dataRecHoshouColIndexes, 7);
                    tmpPrintHoshouData.HosyouninShitenCode = MidB(bs, dataRecHoshouColIndexes, 8);
                    tmpPrintHoshouData.HosyouninShitenMei = MidB(bs, dataRecHoshouColIndexes, 9);
                    tmpPrintHoshouData.HosyouninKouzaSyubetsu = MidB(bs, dataRecHoshouColIndexes, 10);
                    tmpPrintHoshouData.HosyouninKouzaBangou = MidB(bs, dataRecHoshouColIndexes, 11);

                    // Each entry fills only HimozukeBangou and the eight guarantor fields, which
                    // is all CsvDataOutput reads from it.
                    dataRecHosyouPrintDataList.Add(tmpPrintHoshouData);

                    // 保証人情報件数をカウント 印刷用データ（保証人印刷用レコードへ転記）
                    hosyouninJouhouKensu++;
                }
                // 保証人項目数が2, 3の場合
                // レコードに設定する
                if (CommonCode.HOSYOUNINKOUMOKUSUU_NI.Equals(strHosyouninKoumokusuu) ||
                    CommonCode.HOSYOUNINKOUMOKUSUU_SAN.Equals(strHosyouninKoumokusuu))
                {
                    C01_T100DataRecPrintData tmpPrintHoshouData = new C01_T100DataRecPrintData();
                    tmpPrintHoshouData.HimozukeBangou = syutsuryokuRecKensuu.ToString();
                    tmpPrintHoshouData.HosyouninHosyoukirokuNengappi = MidB(bs, dataRecHoshouColIndexes, 21);
                    tmpPrintHoshouData.HosyouninMei = MidB(bs, dataRecHoshouColIndexes, 14);
                    tmpPrintHoshouData.HosyouninKinyuukikanCode = MidB(bs, dataRecHoshouColIndexes, 15);
                    tmpPrintHoshouData.HosyouninKinyuukikanMei = MidB(bs, dataRecHoshouColIndexes, 16);
                    tmpPrintHoshouData.HosyouninShitenCode = MidB(bs, dataRecHoshouColIndexes, 17);
                    tmpPrintHoshouData.HosyouninShitenMei = MidB(bs, dataRecHoshouColIndexes, 18);
                    tmpPrintHoshouData.HosyouninKouzaSyubetsu = MidB(bs, dataRecHoshouColIndexes, 19);
                    tmpPrintHoshouData.HosyouninKouzaBangou = MidB(bs, dataRecHoshouColIndexes, 20);

                    dataRecHosyouPrintDataList.Add(tmpPrintHoshouData);

                    // 保証人情報件数をカウント 印刷用データ（保証人印刷用レコードへ転記）
                    hosyouninJouhouKensu++;
                }
                // 保証人項目数が3の場合
                // レコードに設定する
                if (CommonCode.HOSYOUNINKOUMOKUSUU_SAN.Equals(strHosyouninKoumokusuu))
                {
                    C01_T100DataRecPrintData tmpPrintHoshouData = new C01_T100DataRecPrintData();
                    tmpPrintHoshouData.HimozukeBangou = syutsuryokuRecKensuu.ToString();
                    tmpPrintHoshouData.HosyouninHosyoukirokuNengappi = MidB(bs, dataRecHoshouColIndexes, 30);
                    tmpPrintHoshouData.HosyouninMei = MidB(bs, dataRecHoshouColIndexes, 23);
                    tmpPrintHoshouData.HosyouninKinyuukikanCode = MidB(bs, dataRecHoshouColIndexes, 24);
                    tmpPrintHoshouData.HosyouninKinyuukikanMei = MidB(bs, dataRecHoshouColIndexes, 25);
                    tmpPrintHoshouData.HosyouninShitenCode = MidB(bs, dataRecHoshouColIndexes, 26);
                    tmpPrintHoshouData.HosyouninShitenMei = MidB(bs, dataRecHoshouColIndexes, 27);
                    tmpPrintHoshouData.HosyouninKouzaSyubetsu = MidB(bs, dataRecHoshouColIndexes, 28);
                    tmpPrintHoshouData.HosyouninKouzaBangou = MidB(bs, dataRecHoshouColIndexes, 29);

                    dataRecHosyouPrintDataList.Add(tmpPrintHoshouData);

                    // 保証人情報件数をカウント 印刷用データ（保証人印刷用レコードへ転記）
                    hosyouninJouhouKensu++;
                }
            }

            // Writes the running guarantor count back to the creditor record with the current
            // sequence number. Numbers are unique, so only the record these guarantors follow
            // changes, and after its last guarantor record it holds the final total. If the
            // setting has none of the three known values, nothing is added, but the current count
            // is still written.
            foreach (C01_T100DataRecPrintData data in dataRecSaikenPrintDataList.Where(data => data.HimozukeBangou.Equals(syutsuryokuRecKensuu.ToString())))
            {
                data.HosyouninKensuu = hosyouninJouhouKensu.ToString();
            }
        }

        /// <summary>
        /// Excelファイル作成
        /// </summary>
        private void CreateExcel(String sakuseiTaishou)
        {
            // The report is built from the template at the temporary path. CloseBook in the
            // finally block closes the book on success and on any exception.
            using (XlsCreator argXlsCreator = new XlsCreator())
            {
                try
                {
                    // The template setting is resolved against CommonCode.ROOT_URI, and LocalPath
                    // turns the result into a file-system path for OpenBook.
                    string tmpPath = new Uri(CommonCode.ROOT_URI, AppSettingsAdapter.GetInstance().Data.KaijiKekkaKakuninhyoTmpSaveFolder_Ver3).LocalPath;
                    argXlsCreator.OpenBook(tmpKakuninFilePath, tmpPath);

                    // OpenBook's outcome is checked through ErrorMessage. Any non-empty message is
                    // rethrown as UnauthorizedAccessException so it reaches the W0037 handler
                    // below.
                    if (!argXlsCreator.ErrorMessage.Equals(""))
                    {
                        throw new UnauthorizedAccessException();
                    }

                    // Excelヘッダ部の作成
                    this.ExcelHeaderOutput(argXlsCreator, sakuseiTaishou);
                    // Excelデータ部の作成
                    this.ExcelDataOutput(argXlsCreator);

                    // The temporary report is marked read-only only after the header and data
                    // sections were both written without an exception.
                    File.SetAttributes(tmpKakuninFilePath, FileAttributes.ReadOnly);
                }
                catch (UnauthorizedAccessException)
                {
                    // Only UnauthorizedAccessException becomes W0037. A BizLogicException from
                    // ExcelDataOutput, such as the row-cap W0046, passes through after the finally
                    // block runs.
                    throw new BizLogicException("BizLogicFailure", null,
                        new List<ErrorInfo> { new ErrorInfo("W0037", null, WarnMessages.W0037, null) });
                }
                finally
                {
                    // Excelファイルを閉じる
                    argXlsCreator.CloseBook(true);
                }
            }

        }

        /// <summary>
        /// Fills the template's named placeholder cells ("**...") from headerPrintData, the current
        /// settings and the totals collected while parsing.
        /// </summary>
        private void ExcelHeaderOutput(XlsCreator argXlsCreator, String sakuseiTaishou)
        {
            // 出力日時
            argXlsCreator.Cell("**syuturyokuNichiji").Str = string.Format("出力日時：{0}", headerPrintData.SyuturyokuNichiji.ToString("yyyy/MM/dd HH:mm:ss"));

            // 債権状態取消出力
            String strSaikenArrowKbn = SettingsAdapter.GetInstance().Data.SaikenJyotaiTorikeshiShutsuryoku ? CommonCode.SAIKENJYOTAITORIKESHISYUTURYOKUKBNCODE_SURU : CommonCode.SAIKENJYOTAITORIKESHISYUTURYOKUKBNCODE_SHINAI;
            // The comment cell is emptied when cancelled claims are not printed and holds message
            // I0031 when they are. The setting is read again here rather than taken from parsing,
            // so it must not change in between.
            if (CommonCode.SAIKENJYOTAITORIKESHISYUTURYOKUKBNCODE_SHINAI.Equals(strSaikenArrowKbn))
            {
                argXlsCreator.Cell("**comment").Str = "";
            }
            else if (CommonCode.SAIKENJYOTAITORIKESHISYUTURYOKUKBNCODE_SURU.Equals(strSaikenArrowKbn))
            {
                argXlsCreator.Cell("**comment").Str = InfoMessgaes.I0031;
            }

            // 対象ファイル
            argXlsCreator.Cell("**taisyouFile").Str = headerPrintData.TaisyouFile;

            // 作成対象
            argXlsCreator.Cell("**sakuseiTaishou").Str = CommonCodeUtils.GetKaijiKekkaKakuninTaisyouKbn(sakuseiTaishou);

            // 支払等記録
            if (CommonCode.KAIJIKEKKAKAKUNINTAISYOUKBN_MIKESSAI_SAIKEN.Equals(sakuseiTaishou))
            {
                // The listed payment-record flags mirror the flags each target keeps in
                // SetSaikenDataRecord, as "code:name" pairs joined by the full-width comma. A
                // change to that filter needs the same change here.
                argXlsCreator.Cell("**shiharaiTouKiroku").Str =
                    CommonCode.SHIHARAITOUKIROKUUMUFLG_NASHI + COLOM +
                    CommonCodeUtils.GetShiharaitouKirokuUmuFlg(CommonCode.SHIHARAITOUKIROKUUMUFLG_NASHI)
                    + ZENKAKU_COMMA +
                    CommonCode.SHIHARAITOUKIROKUUMUFLG_ARI_SAIMUSYA_ICHIBU + COLOM +
                    CommonCodeUtils.GetShiharaitouKirokuUmuFlg(CommonCode.SHIHARAITOUKIROKUUMUFLG_ARI_SAIMUSYA_ICHIBU);
            }
            else if (CommonCode.KAIJIKEKKAKAKUNINTAISYOUKBN_KESSAI_KANRYO_SAIKEN.Equals(sakuseiTaishou))
            {
                argXlsCreator.Cell("**shiharaiTouKiroku").Str =
                    CommonCode.SHIHARAITOUKIROKUUMUFLG_ARI_SAIMUSYA + COLOM +
                    CommonCodeUtils.GetShiharaitouKirokuUmuFlg(CommonCode.SHIHARAITOUKIROKUUMUFLG_ARI_SAIMUSYA)
                    + ZENKAKU_COMMA +
                    CommonCode.SHIHARAITOUKIROKUUMUFLG_ARI_HOSYOUNIN + COLOM +
                    CommonCodeUtils.GetShiharaitouKirokuUmuFlg(CommonCode.SHIHARAITOUKIROKUUMUFLG_ARI_HOSYOUNIN)
                    + ZENKAKU_COMMA +
                    CommonCode.SHIHARAITOUKIROKUUMUFLG_ARI_DAISANSYA + COLOM +
                    CommonCodeUtils.GetShiharaitouKirokuUmuFlg(CommonCode.SHIHARAITOUKIROKUUMUFLG_ARI_DAISANSYA);
            }
            else if (CommonCode.KAIJIKEKKAKAKUNINTAISYOUKBN_MIKESSAI_SAIMU.Equals(sakuseiTaishou))
            {
                argXlsCreator.Cell("**shiharaiTouKiroku").Str =
                    CommonCode.SHIHARAITOUKIROKUUMUFLG_NASHI + COLOM +
                    CommonCodeUtils.GetShiharaitouKirokuUmuFlg(CommonCode.SHIHARAITOUKIROKUUMUFLG_NASHI)
                    + ZENKAKU_COMMA +
                    CommonCode.SHIHARAITOUKIROKUUMUFLG_ARI_SAIMUSYA_ICHIBU + COLOM +
                    CommonCodeUtils.GetShiharaitouKirokuUmuFlg(CommonCode.SHIHARAITOUKIROKUUMUFLG_ARI_SAIMUSYA_ICHIBU)
                    + ZENKAKU_COMMA +
                    CommonCode.SHIHARAITOUKIROKUUMUFLG_ARI_HOSYOUNIN + COLOM +
                    CommonCodeUtils.GetShiharaitouKirokuUmuFlg(CommonCode.SHIHARAITOUKIROKUUMUFLG_ARI_HOSYOUNIN)
                    + ZENKAKU_COMMA +
                    CommonCode.SHIHARAITOUKIROKUUMUFLG_ARI_DAISANSYA + COLOM +
                    CommonCodeUtils.GetShiharaitouKirokuUmuFlg(CommonCode.SHIHARAITOUKIROKUUMUFLG_ARI_DAISANSYA);
            }
            else if (CommonCode.KAIJIKEKKAKAKUNINTAISYOUKBN_KESSAI_KANRYO_SAIMU.Equals(sakuseiTaishou))
            {
                argXlsCreator.Cell("**shiharaiTouKiroku").Str =
                        CommonCode.SHIHARAITOUKIROKUUMUFLG_ARI_SAIMUSYA + COLOM +
                        CommonCodeUtils.GetShiharaitouKirokuUmuFlg(CommonCode.SHIHARAITOUKIROKUUMUFLG_ARI_SAIMUSYA);
            }
            else if (CommonCode.KAIJIKEKKAKAKUNINTAISYOUKBN_SHITEINASHI.Equals(sakuseiTaishou))
            {
                // With no target specified, the cell shows the name of the 'unspecified' target
                // instead of a flag list.
                argXlsCreator.Cell("**shiharaiTouKiroku").Str = CommonCodeUtils.GetKaijiKekkaKakuninTaisyouKbn(CommonCode.KAIJIKEKKAKAKUNINTAISYOUKBN_SHITEINASHI);
            }

            // 取消済債権サジェスト文
            argXlsCreator.Cell("**torikeshizumiSaiken").Str = CommonCodeUtils.GetSaikenJyotaiTorikeshiSyuturyokuKbnCode(strSaikenArrowKbn);

            // 立場
            if (CommonCode.TACHIBACODE_SAIKENSYA.Equals(headerPrintData.TachibaCode) ||
                CommonCode.TACHIBACODE_SAIMUSYA.Equals(headerPrintData.TachibaCode) ||
                CommonCode.TACHIBACODE_HOSYOUNIN.Equals(headerPrintData.TachibaCode) ||
                CommonCode.STACHIBACODE_SHIHARAISHA_SAIMUSYA.Equals(headerPrintData.TachibaCode) ||
                CommonCode.TACHIBACODE_SHIHARAISHA_HOSYOUNIN.Equals(headerPrintData.TachibaCode) ||
                CommonCode.TACHIBACODE_SHIHARAISHA_DAISANSYA.Equals(headerPrintData.TachibaCode) ||
                CommonCode.TACHIBACODE_SASHIOSAE_KENRISYA.Equals(headerPrintData.TachibaCode))
            {
                // Seven recognised position codes print as "code:name". The 'unspecified' code and
                // any other value print only the name of the 'unspecified' position.
                argXlsCreator.Cell("**tachibaCode").Str =
                    headerPrintData.TachibaCode + COLOM
                    + CommonCodeUtils.GetTachibaCode(headerPrintData.TachibaCode);
            }
            else
            {
                // 立場指定なしを設定
                argXlsCreator.Cell("**tachibaCode").Str =
                   CommonCodeUtils.GetTachibaCode(CommonCode.TACHIBACODE_SHITEINASHI);
            }

            // 種別コード
            argXlsCreator.Cell("**syubetsuCode").Str =
                   headerPrintData.SyubetsuCode + COLOM
                   + CommonCodeUtils.GetSyubetsuCode(CommonCode.SYUBETSUCODE_KAIJI_KEKKA);

            // 開示種別コード
            argXlsCreator.Cell("**kaijiSyubetsuCode").Str =
                   headerPrintData.KaijiSyubetsuCode + COLOM
                   + CommonCodeUtils.GetKaijiSyubetsuCode(CommonCode.KAIJISYUBETSUCODE_KIROKU_JIKOU);

            // 文字コード区分
            argXlsCreator.Cell("**mojiCodeKubun").Str =
                   headerPrintData.MojiCodeKubun + COLOM
                   + CommonCodeUtils.GetMojiCodeKbn(CommonCode.MOJICODEKBN_JIS);

            // 通知作成日
            argXlsCreator.Cell("**tsuuchiSakuseiBi").Str = DateFormat(headerPrintData.TsuuchiSakuseiBi);

            // 請求者利用者番号
            argXlsCreator.Cell("**seikyuusyaRiyousyaBangou").Str =
                   headerPrintData.SeikyuusyaRiyousyaBangou;

            // 請求者名
            argXlsCreator.Cell("**seikyuusyaMei").Str = headerPrintData.SeikyuusyaMei;

            // 請求者金融機関コード
            argXlsCreator.Cell("**seikyuusyaKinyuukikanCode").Str = headerPrintData.SeikyuusyaKinyuukikanCode;
            argXlsCreator.Cell("**seikyuusyaKinyuukikanMei").Str = headerPrintData.SeikyuusyaKinyuukikanMei;
            argXlsCreator.Cell("**seikyuusyaShitenCode").Str = headerPrintData.SeikyuusyaShitenCode;
            argXlsCreator.Cell("**seikyuusyaShitenMei").Str = headerPrintData.SeikyuusyaShitenMei;
            // The account type prints as "code:name" only for the three known deposit types; other
            // values print as they are.
            if (CommonCode.YOKINSYUMOK_FUTSUU.Equals(headerPrintData.SeikyuusyaKouzaSyubetsu) ||
                CommonCode.YOKINSYUMOK_TOUZA.Equals(headerPrintData.SeikyuusyaKouzaSyubetsu) ||
                CommonCode.YOKINSYUMOK_BETSUDAN.Equals(headerPrintData.SeikyuusyaKouzaSyubetsu))
            {
                argXlsCreator.Cell("**seikyuusyaKouzaSyubetsu").Str
                    = headerPrintData.SeikyuusyaKouzaSyubetsu + COLOM
                    + CommonCodeUtils.GetYokinSyumok(headerPrintData.SeikyuusyaKouzaSyubetsu);
            }
            else
            {
                argXlsCreator.Cell("**seikyuusyaKouzaSyubetsu").Str
                    = headerPrintData.SeikyuusyaKouzaSyubetsu;
            }
            argXlsCreator.Cell("**seikyuusyaKouzaBangou").Str = headerPrintData.SeikyuusyaKouzaBangou;

            // 合計件数
            argXlsCreator.Cell("**goukeiKensuu").Str = NumberFormat(goukeiKensuu.ToString());
            // 債権金額合計
            argXlsCreator.Cell("**saikenKingakuGoukei").Str = NumberFormat(saikenKingakuGoukei.ToString());
            // 未決済金額合計
            argXlsCreator.Cell("**mikessaiKingakuGoukei").Str = NumberFormat(mikessaiKingakuGoukei.ToString());
            // 費用等合計
            argXlsCreator.Cell("**hiyoutouGoukei").Str = NumberFormat(hiyoutouGoukei.ToString());
        }

        /// <summary>
        /// Excelデータ部の作成
        /// </summary>
        /// <param name="argXlsCreator">XlsCreator</param>
        private void ExcelDataOutput(XlsCreator argXlsCreator)
        {
            // 印刷データの設定
            var orderByData = from data in dataRecSaikenPrintDataList
                              orderby data.ShiharaiKijitsu, data.KirokuBangou
                              select data;

            // Sorted by due-date string, then record-number string. LINQ orderby is stable, and
            // the result is kept in a field because CsvDataOutput writes the CSV in this order.
            dataRecordOutputList = new List<C01_T100DataRecPrintData>(orderByData);

            // Copies the four-row template block A19:DK22 once: two rows for a record and two for
            // a subtotal. Each Paste below writes a new block at column A of the given row.
            argXlsCreator.Cell("A19:DK22").Copy();
            
            // Per-date subtotals, reset whenever the due date changes. Unlike the header totals,
            // they are recomputed here from the sorted list, and they also leave out cancelled
            // claims.
            int goukeiKensu = 0;
            long goukeiSaikenKingaku = 0;
            long goukeiMikessaiKingaku = 0;
            long goukeiHiyouTou = 0;

            // sts collects the supplementary-info labels for one record and stb joins them; both
            // are reused across the loop.
            List<String> sts = new List<string>();
            StringBuilder stb = new StringBuilder();

            // データ部開始行
            int dataRecStart = 19;
            // Row offset of the current record from row 19. It grows by 2 when the next record has
            // the same due date and by 4 when a subtotal block comes in between.
            int transferTime = 0;
            for (int i = 0; i < dataRecordOutputList.Count; i++)
            {
                var dataRecord = dataRecordOutputList[i];

                // Each placeholder is addressed with transferTime as its offset, the same offset
                // used for pasted blocks and subtotal rows. LineNo is the 1-based position in the
                // sorted list, not HimozukeBangou.
                argXlsCreator.Cell("**LineNo", 0, transferTime).Str = (i + 1).ToString();
                argXlsCreator.Cell("**kirokuBangou", 0, transferTime).Str = dataRecord.KirokuBangou;
                argXlsCreator.Cell("**saimusyaMei", 0, transferTime).Str = dataRecord.SaimusyaMei;
                argXlsCreator.Cell("**saimusyaKinyuukikanCode", 0, transferTime).Str = dataRecord.SaimusyaKinyuukikanCode;
                argXlsCreator.Cell("**saimusyaShitenCode", 0, transferTime).Str = dataRecord.SaimusyaShitenCode;
                if (CommonCode.YOKINSYUMOK_FUTSUU.Equals(dataRecord.SaimusyaKouzaSyubetsu) ||
                    CommonCode.YOKINSYUMOK_TOUZA.Equals(dataRecord.SaimusyaKouzaSyubetsu) ||
                    CommonCode.YOKINSYUMOK_BETSUDAN.Equals(dataRecord.SaimusyaKouzaSyubetsu))
                {
                    argXlsCreator.Cell("**saimusyaKouzaSyubetsu", 0, transferTime).Str
                        = dataRecord.SaimusyaKouzaSyubetsu + COLOM
                        + CommonCodeUtils.GetYokinSyumok(dataRecord.SaimusyaKouzaSyubetsu);
                }
                else
                {
                    argXlsCreator.Cell("**saimusyaKouzaSyubetsu", 0, transferTime).Str
                        = dataRecord.SaimusyaKouzaSyubetsu;
                }
                argXlsCreator.Cell("**saimusyaKouzaBangou", 0, transferTime).Str = dataRecord.SaimusyaKouzaBangou;
                argXlsCreator.Cell("**saikensyaMei", 0, transferTime).Str = dataRecord.SaikensyaMei;
                argXlsCreator.Cell("**saikensyaKinyuukikanCode", 0, transferTime).Str = dataRecord.SaikensyaKinyuukikanCode;
                argXlsCreator.Cell("**saikensyaShitenCode", 0, transferTime).Str = dataRecord.SaikensyaShitenCode;
                if (CommonCode.YOKINSYUMOK_FUTSUU.Equals(dataRecord.SaikensyaKouzaSyubetsu) ||
                    CommonCode.YOKINSYUMOK_TOUZA.Equals(dataRecord.SaikensyaKouzaSyubetsu) ||
                    CommonCode.YOKINSYUMOK_BETSUDAN.Equals(dataRecord.SaikensyaKouzaSyubetsu))
                {
                    argXlsCreator.Cell("**saikensyaKouzaSyubetsu", 0, transferTime).Str
                        = dataRecord.SaikensyaKouzaSyubetsu + COLOM
                        + CommonCodeUtils.GetYokinSyumok(dataRecord.SaikensyaKouzaSyubetsu);
                }
                else
                {
                    argXlsCreator.Cell("**saikensyaKouzaSyubetsu", 0, transferTime).Str
                       = dataRecord.SaikensyaKouzaSyubetsu;
                }
                argXlsCreator.Cell("**saikensyaKouzaBangou", 0, transferTime).Str = dataRecord.SaikensyaKouzaBangou;

                // The transfer-restriction flag prints as "code:name" only for its two known
                // codes.
                if (CommonCode.JYOTOSEIGENUMUFLG_NASHI.Equals(dataRecord.JoutoSeigenUmuFlag) ||
                    CommonCode.JYOTOSEIGENUMUFLG_ARI.Equals(dataRecord.JoutoSeigenUmuFlag))
                {
                    argXlsCreator.Cell("**joutoSeigen", 0, transferTime).Str = dataRecord.JoutoSeigenUmuFlag + COLOM + CommonCodeUtils.GetJyotoSeigenUmuFlg(dataRecord.JoutoSeigenUmuFlag);
                }
                else
                {
                    argXlsCreator.Cell("**joutoSeigen", 0, transferTime).Str = dataRecord.JoutoSeigenUmuFlag;
                }

                argXlsCreator.Cell("**iraininRefNo", 0, transferTime).Str = dataRecord.IraininRefNo;
                argXlsCreator.Cell("**hasseiBi", 0, transferTime).Str = DateFormat(dataRecord.HasseiBi);
                // Dates are stored raw and formatted only for display. DateFormat falls back to
                // the raw text when the value is not a valid date.
                argXlsCreator.Cell("**shiharaiKijitsu", 0, transferTime).Str = DateFormat(dataRecord.ShiharaiKijitsu);

                // Cancelled claims show "* " before the amount and are left out of the subtotal.
                // The same rule repeats below for the outstanding amount and for costs.
                if (CommonCode.SAIKENJYOTAIKBNCODE_TORIKESHI.Equals(dataRecord.SaikenJoutaiKubunCode))
                {
                    argXlsCreator.Cell("**saikenKingaku", 0, transferTime).Str = ASTERISK + HANKAKU_SPACE + NumberFormat(dataRecord.SaikenKingaku);
                }
                else
                {
                    argXlsCreator.Cell("**saikenKingaku",0, transferTime).Str = NumberFormat(dataRecord.SaikenKingaku);
                    goukeiSaikenKingaku += Int64.Parse(dataRecord.SaikenKingaku);
                }

                if (CommonCode.SAIKENJYOTAIKBNCODE_TORIKESHI.Equals(dataRecord.SaikenJoutaiKubunCode))
                {
                    argXlsCreator.Cell("**mikessaiKingaku", 0, transferTime).Str = ASTERISK + HANKAKU_SPACE + NumberFormat(dataRecord.MikessaiKingaku);
                }
                else
                {
                    argXlsCreator.Cell("**mikessaiKingaku", 0, transferTime).Str = NumberFormat(dataRecord.MikessaiKingaku);
                    goukeiMikessaiKingaku += Int64.Parse(dataRecord.MikessaiKingaku);
                }


                if (CommonCode.SAIKENJYOTAIKBNCODE_TORIKESHI.Equals(dataRecord.SaikenJoutaiKubunCode))
                {
                    argXlsCreator.Cell("**hiyouTou", 0, transferTime).Str = ASTERISK + HANKAKU_SPACE + NumberFormat(dataRecord.HiyouTou);
                }
                else
                {
                    argXlsCreator.Cell("**hiyouTou", 0, transferTime).Str = NumberFormat(dataRecord.HiyouTou);
                    goukeiHiyouTou += Int64.Parse(dataRecord.HiyouTou);
                }

                // The payment-record flag is printed as "code:name" without a known-code check,
                // unlike the fields above.
                argXlsCreator.Cell("**shiharaiTouKirokuUmu", 0, transferTime).Str
                    = dataRecord.ShiharaiTouKirokuUmuFlag + COLOM
                    + CommonCodeUtils.GetShiharaitouKirokuUmuFlg(dataRecord.ShiharaiTouKirokuUmuFlag);

                // The guarantor count as written back by SetHosyouninDataRecord; it is "0" when no
                // guarantor record followed.
                argXlsCreator.Cell("**hosyouninKensuu", 0, transferTime).Str = dataRecord.HosyouninKensuu;

                // A cancelled claim shows only the cancelled label. Otherwise labels are collected
                // in order for KyouseiShikkouKubunCode, ShintakuKirokuUmuFlag, one of two
                // KyuusyoukenKubunCode values and, when ShiharaiFunouUmuFlag is set, one of three
                // ShiharaiFunouJiyuuCode values.
                if (CommonCode.SAIKENJYOTAIKBNCODE_TORIKESHI.Equals(dataRecord.SaikenJoutaiKubunCode))
                {
                    sts.Add(CommonItem.SAIKENINFO_TORIKESHIZUMI);
                }
                else
                {
                    if (CommonCode.KYOSEISHIKKOUKBNCODE_ARI.Equals(dataRecord.KyouseiShikkouKubunCode))
                    {
                        sts.Add(CommonItem.SAIKENINFO_KYOUSEI_SHIKKOU);
                    }
                    if (CommonCode.SHINTAKUKIROKUUMUFLG_ARI.Equals(dataRecord.ShintakuKirokuUmuFlag))
                    {
                        sts.Add(CommonItem.SAIKENINFO_SHINTAKU_KIROKU);
                    }
                    if (CommonCode.KYUUSYOUKENKBNCODE_KYUUSYOUKEN_ARI.Equals(dataRecord.KyuusyoukenKubunCode))
                    {
                        sts.Add(CommonItem.SAIKENINFO_KYUSHOUKEN);
                    }
                    else if (CommonCode.KYUUSYOUKENKBNCODE_TOKUBETSU_KYUUSYOUKEN_ARI.Equals(dataRecord.KyuusyoukenKubunCode))
                    {
                        sts.Add(CommonItem.SAIKENINFO_TOKUBETU_KYUSHOUKEN);
                    }
                    if (CommonCode.SHIHARAIHUNOUUMUFLG_ARI.Equals(dataRecord.ShiharaiFunouUmuFlag))
                    {
                        if (CommonCode.SHIHARAIHUNOUJIYUUCODE_ZERO.Equals(dataRecord.ShiharaiFunouJiyuuCode))
                        {
                            sts.Add(CommonItem.SAIKENINFO_SHIHARAI_HUNOU_ZERO);
                        }
                        else if (CommonCode.SHIHARAIHUNOUJIYUUCODE_ICHI.Equals(dataRecord.ShiharaiFunouJiyuuCode))
                        {
                            sts.Add(CommonItem.SAIKENINFO_SHIHARAI_HUNOU_ICHI);
                        }
                        else if (CommonCode.SHIHARAIHUNOUJIYUUCODE_NI.Equals(dataRecord.ShiharaiFunouJiyuuCode))
                        {
                            sts.Add(CommonItem.SAIKENINFO_SHIHARAI_HUNOU_NI);
                        }
                    }
                }
                // Joins the collected labels with the full-width comma. With no labels, the cell
                // is set to an empty string.
                for (int j = 0; j < sts.Count; j++)
                {
                    if (j == 0)
                    {
                        stb = stb.Append(sts[j]);
                    }
                    else
                    {
                        stb = stb.Append(ZENKAKU_COMMA).Append(sts[j]);
                    }
                }
                argXlsCreator.Cell("**saikenHosokuJouhou", 0, transferTime).Str = stb.ToString();
                sts.Clear();
                // Both buffers are cleared so the next record starts with no labels.
                stb.Length = 0;

                // 合計件数
                if (!CommonCode.SAIKENJYOTAIKBNCODE_TORIKESHI.Equals(dataRecord.SaikenJoutaiKubunCode))
                {
                    // The subtotal count skips cancelled claims, matching the amount subtotals.
                    goukeiKensu++;
                }


                // For any record but the last, the next record decides whether a subtotal is
                // written now. The last record always gets the closing subtotal in the else
                // branch.
                if (dataRecordOutputList.Count > i + 1)
                {
                    // Trace with three records, the first two due on the same date. Record 1 is at
                    // offset 0, and the block is pasted at row 21. Record 2 is at offset 2; the
                    // date changes, so its subtotal goes to row 19 + 2 + 2 = 23, the offset
                    // becomes 6, and the block is pasted at row 25. Record 3 is last, and its
                    // subtotal goes to row 19 + 6 + 2 = 27.
                    if (!dataRecord.ShiharaiKijitsu.Equals(dataRecordOutputList[i + 1].ShiharaiKijitsu))
                    {
                        // 支払期日ごとの小計
                        argXlsCreator.Cell(string.Format("{0}{1}", "BG", dataRecStart + transferTime + 2)).Str = NumberFormat(goukeiKensu.ToString());
                        argXlsCreator.Cell(string.Format("{0}{1}", "BM", dataRecStart + transferTime + 2)).Str = NumberFormat(goukeiSaikenKingaku.ToString());
                        argXlsCreator.Cell(string.Format("{0}{1}", "BX", dataRecStart + transferTime + 2)).Str = NumberFormat(goukeiMikessaiKingaku.ToString());
                        argXlsCreator.Cell(string.Format("{0}{1}", "CI", dataRecStart + transferTime + 2)).Str = NumberFormat(goukeiHiyouTou.ToString());

                        // The subtotals restart for the next due-date group.
                        goukeiKensu = 0;
                        goukeiSaikenKingaku = 0;
                        goukeiMikessaiKingaku = 0;
                        goukeiHiyouTou = 0;

                        // Each subtotal adds one to syutsuryokuRecKensuu, so the cap counts kept
                        // records plus subtotal groups. With a cap of 100, 95 records spread over
                        // 6 due dates reach 101 and fail.
                        transferTime += 4;
                        // 出力レコード件数 Excel用（印字用）加算
                        syutsuryokuRecKensuu++;
                    }
                    else
                    {
                        // Same due date: the next record goes directly below this one, two rows
                        // down.
                        transferTime += 2;
                    }

                    // Over the cap, the temporary report is closed and deleted before W0046 is
                    // thrown, so it does not remain in the output folder.
                    if (syutsuryokuRecKensuu > AppSettingsAdapter.GetInstance().Data.KaijiKekkaSaikenMaxRow)
                    {
                        if (File.Exists(tmpKakuninFilePath))
                        {
                            argXlsCreator.CloseBook(true);
                            File.Delete(tmpKakuninFilePath);
                        }
                        // 出力件数が表示最大件数{0}を超えています。
                        throw new BizLogicException("BizLogicFailure", null,
                            new List<ErrorInfo> { new ErrorInfo("W0046", null, string.Format(WarnMessages.W0046, NumberFormat(AppSettingsAdapter.GetInstance().Data.KaijiKekkaSaikenMaxRow.ToString())), null) });
                    }

                    // Pastes a fresh record-plus-subtotal block for the next record at its offset.
                    // When no subtotal was due, this covers the template subtotal rows of the
                    // previous block.
                    argXlsCreator.Cell(string.Format("{0}{1}", "A", dataRecStart + transferTime)).Paste();
                }
                else
                {
                    // The closing subtotal for the last due-date group goes two rows below the
                    // last record. It is counted in a final cap check.
                    argXlsCreator.Cell(string.Format("{0}{1}", "BG", dataRecStart + transferTime + 2)).Str = NumberFormat(goukeiKensu.ToString());
                    argXlsCreator.Cell(string.Format("{0}{1}", "BM", dataRecStart + transferTime + 2)).Str = NumberFormat(goukeiSaikenKingaku.ToString());
                    argXlsCreator.Cell(string.Format("{0}{1}", "BX", dataRecStart + transferTime + 2)).Str = NumberFormat(goukeiMikessaiKingaku.ToString());
                    argXlsCreator.Cell(string.Format("{0}{1}", "CI", dataRecStart + transferTime + 2)).Str = NumberFormat(goukeiHiyouTou.ToString());

                    // 出力レコード件数 Excel用（印字用）加算
                    syutsuryokuRecKensuu++;

                    // The final subtotal also counts toward the cap, so a run that sits exactly at
                    // the cap before this point fails here.
                    if (syutsuryokuRecKensuu > AppSettingsAdapter.GetInstance().Data.KaijiKekkaSaikenMaxRow)
                    {
                        if (File.Exists(tmpKakuninFilePath))
                        {
                            argXlsCreator.CloseBook(true);
                            File.Delete(tmpKakuninFilePath);
                        }
                        // 出力件数が表示最大件数{0}を超えています。
                        throw new BizLogicException("BizLogicFailure", null,
                            new List<ErrorInfo> { new ErrorInfo("W0046", null, string.Format(WarnMessages.W0046, NumberFormat(AppSettingsAdapter.GetInstance().Data.KaijiKekkaSaikenMaxRow.ToString())), null) });
                    }
                }
            }
        }

        /// <summary>
        /// CSVファイル作成
        /// </summary>
        private void CreateCsv()
        {
            // ファイル作成の 保証人情報を含めて出力する「出力する」か「出力しない」をチェックを判断する
            if (CommonCode.HOSYOUNINJYOUHOUSYUTURYOKUUMU_ARI_HOSYOUNIN_NASHI.Equals(SettingsAdapter.GetInstance().Data.KaijiKekkaCsvShutsuryoku) ||
                CommonCode.HOSYOUNINJYOUHOUSYUTURYOKUUMU_ARI_HOSYOUNIN_ARI.Equals(SettingsAdapter.GetInstance().Data.KaijiKekkaCsvShutsuryoku))
            {
                // The CSV exists only for the two 'output' values of KaijiKekkaCsvShutsuryoku, and
                // the move step checks the same two values. It is written in code page 932,
                // overwriting any existing temporary file because append is false.
                StreamWriter writer = null;
                try
                {
                    // CSVファイルに出力する
                    writer = new StreamWriter(tmpCsvFilePath, false, Encoding.GetEncoding(932));

                    // ヘッダレコード設定
                    CsvHeaderOutput(ref writer);

                    // 債権レコード設定
                    CsvDataOutput(ref writer);

                    writer.Flush();
                    writer.Close();
                }
                catch (UnauthorizedAccessException)
                {
                    // Only missing access becomes W0037; other IO exceptions pass through after
                    // the finally block.
                    throw new BizLogicException("BizLogicFailure", null,
                        new List<ErrorInfo> { new ErrorInfo("W0037", null, WarnMessages.W0037, null) });
                }
                finally
                {
                    if (writer != null)
                    {
                        writer.Dispose();
                    }
                    // The temporary CSV is set read-only whenever it exists, including after a
                    // failure part way through writing.
                    if (File.Exists(tmpCsvFilePath))
                    {
                        File.SetAttributes(tmpCsvFilePath, FileAttributes.ReadOnly);
                    }
                }
            }
        }

        /// <summary>
        /// Csvヘッダ部を出力する
        /// </summary>
        /// <param name="writer"></param>
        private void CsvHeaderOutput(ref StreamWriter writer)
        {
            // Builds one header line of 16 fields. The record type code is passed with
            // C01Util.EMPTY as its separator; then come twelve trimmed header values and four
            // untrimmed totals, each passed with C01Util.FieldSeparator.
            StringBuilder sb = new StringBuilder();

            // 開示結果レコード区分
            sb.Append(C01Util.GetCsvField(C01Util.EMPTY, CommonCode.CSVFILESYUBETSUCODE_KAIJI_KEKKA));
            
            // 通知作成日
            sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, headerPrintData.TsuuchiSakuseiBi.TrimEnd()));
            
            // 請求者利用者番号
            sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, headerPrintData.SeikyuusyaRiyousyaBangou.TrimEnd()));
            
            // 請求者名
            sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, headerPrintData.SeikyuusyaMei.TrimEnd()));
            
            // 請求者金融機関コード
            sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, headerPrintData.SeikyuusyaKinyuukikanCode.TrimEnd()));
            
            // 請求者金融機関名
            sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, headerPrintData.SeikyuusyaKinyuukikanMei.TrimEnd()));
            
            // 請求者支店コード
            sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, headerPrintData.SeikyuusyaShitenCode.TrimEnd()));
            
            // 請求者支店名
            sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, headerPrintData.SeikyuusyaShitenMei.TrimEnd()));
            
            // 請求者口座種別
            sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, headerPrintData.SeikyuusyaKouzaSyubetsu.TrimEnd()));
            
            // 請求者口座番号
            sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, headerPrintData.SeikyuusyaKouzaBangou.TrimEnd()));
            
            // 開示種別コード
            sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, headerPrintData.KaijiSyubetsuCode.TrimEnd()));
            
            // 立場
            sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, headerPrintData.TachibaCode.TrimEnd()));

            // 合計件数
            sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, goukeiKensuu.ToString()));
            // 債権金額合計
            sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, saikenKingakuGoukei.ToString()));
            // 未決済金額合計
            sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, mikessaiKingakuGoukei.ToString()));
            // 費用等合計
            sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, hiyoutouGoukei.ToString()));
            
            // The totals are the parse-time values, the same ones shown in the Excel header.
            writer.WriteLine(sb.ToString());
        }

        /// <summary>
        /// Csvデータ部を出力する
        /// </summary>
        /// <param name="writer"></param>
        private void CsvDataOutput(ref StreamWriter writer)
        {
            StringBuilder sb = new StringBuilder();

            // Follows the sorted order built in ExcelDataOutput; dataRecordOutputList is null
            // until that method has run.
            foreach (var dataRecord in this.dataRecordOutputList)
            {
                // Each creditor line starts with the creditor-information record type code, the
                // same code that identifies those records in the input.
                sb.Append(C01Util.GetCsvField(C01Util.EMPTY, CommonCode.KAIJIDATARECORDKBN_SAIKEN_JYOHO));
                sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, dataRecord.KirokuBangou.TrimEnd()));
                sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, dataRecord.HasseiBi.TrimEnd()));
                // Amounts go through NumberStylesFormat, which drops leading zeros ("0000012000"
                // becomes "12000"). The other fields only lose trailing padding.
                sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, NumberStylesFormat(dataRecord.SaikenKingaku)));
                sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, dataRecord.ShiharaiKijitsu.TrimEnd()));
                sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, dataRecord.IraininRefNo.TrimEnd()));
                sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, dataRecord.SaikenJoutaiKubunCode.TrimEnd()));
                sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, dataRecord.JoutoSeigenUmuFlag.TrimEnd()));
                sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, dataRecord.KyouseiShikkouKubunCode.TrimEnd()));
                sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, dataRecord.ShiharaiTouKirokuUmuFlag.TrimEnd()));
                sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, dataRecord.ShintakuKirokuUmuFlag.TrimEnd()));
                sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, dataRecord.KyuusyoukenKubunCode.TrimEnd()));
                sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, dataRecord.ShiharaiBi.TrimEnd()));
                sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, NumberStylesFormat(dataRecord.MikessaiKingaku)));
                sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, NumberStylesFormat(dataRecord.HiyouTou)));
                sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, dataRecord.ShiharaiFunouUmuFlag.TrimEnd()));
                sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, dataRecord.ShiharaiFunouJiyuuCode.TrimEnd()));
                sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, dataRecord.SaimusyaMei.TrimEnd()));
                sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, dataRecord.SaimusyaKinyuukikanCode.TrimEnd()));
                sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, dataRecord.SaimusyaKinyuukikanMei.TrimEnd()));
                sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, dataRecord.SaimusyaShitenCode.TrimEnd()));
                sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, dataRecord.SaimusyaShitenMei.TrimEnd()));
                sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, dataRecord.SaimusyaKouzaSyubetsu.TrimEnd()));
                sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, dataRecord.SaimusyaKouzaBangou.TrimEnd()));
                sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, dataRecord.SaikensyaMei.TrimEnd()));
                sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, dataRecord.SaikensyaKinyuukikanCode.TrimEnd()));
                sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, dataRecord.SaikensyaKinyuukikanMei.TrimEnd()));
                sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, dataRecord.SaikensyaShitenCode.TrimEnd()));
                sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, dataRecord.SaikensyaShitenMei.TrimEnd()));
                sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, dataRecord.SaikensyaKouzaSyubetsu.TrimEnd()));
                sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, dataRecord.SaikensyaKouzaBangou.TrimEnd()));
                sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, dataRecord.HosyouninKensuu.TrimEnd()));
                // Eight empty fields pad the creditor line to 40 fields: the type, 30 record
                // values, the guarantor count, and these eight, which line up with the eight
                // guarantor columns of guarantor lines.
                for (int i = 1; i <= 8; i++)
                {
                    sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, BLANK));
                }

                writer.WriteLine(sb.ToString());
                sb.Length = 0;
                // Guarantor lines are written only for the guarantors-included setting. Each
                // follows its creditor line directly, is matched by HimozukeBangou, and keeps the
                // order in which it was read.
                if (CommonCode.HOSYOUNINJYOUHOUSYUTURYOKUUMU_ARI_HOSYOUNIN_ARI.Equals(SettingsAdapter.GetInstance().Data.KaijiKekkaCsvShutsuryoku))
                {
                    // 保証人情報を入力
                    foreach (C01_T100DataRecPrintData dataRecord2 in
                        this.dataRecHosyouPrintDataList.Where(data => data.HimozukeBangou.Equals(dataRecord.HimozukeBangou)))
                    {
                        // Guarantor lines start with the guarantor-information record type code.
                        sb.Append(C01Util.GetCsvField(C01Util.EMPTY, CommonCode.KAIJIDATARECORDKBN_HOSYOUNIN_JYOHO));
                        // Thirty-one empty fields leave the creditor values and guarantor count
                        // columns blank, so the guarantor data lands in columns 33–40.
                        for (int i = 1; i <= 31; i++)
                        {
                            sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, BLANK));
                        }

                        // Guarantor fields in order: name, bank code and name, branch code and
                        // name, account type and number, and the guarantee record date last.
                        sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, dataRecord2.HosyouninMei.TrimEnd()));
                        sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, dataRecord2.HosyouninKinyuukikanCode.TrimEnd()));
                        sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, dataRecord2.HosyouninKinyuukikanMei.TrimEnd()));
                        sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, dataRecord2.HosyouninShitenCode.TrimEnd()));
                        sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, dataRecord2.HosyouninShitenMei.TrimEnd()));
                        sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, dataRecord2.HosyouninKouzaSyubetsu.TrimEnd()));
                        sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, dataRecord2.HosyouninKouzaBangou.TrimEnd()));
                        sb.Append(C01Util.GetCsvField(C01Util.FieldSeparator, dataRecord2.HosyouninHosyoukirokuNengappi.TrimEnd()));

                        writer.WriteLine(sb.ToString());
                        sb.Length = 0;
                    }
                }
            }
        }


        /// <summary>Excelファイル、CSVファイルを移動する</summary>
        private void MoveFile()
        {
            // Excelファイルを移動
            File.Move(tmpKakuninFilePath, kakuninFilePath);

            // ファイル作成の 保証人情報を含めて出力する「出力する」か「出力しない」をチェックを判断する
            if (CommonCode.HOSYOUNINJYOUHOUSYUTURYOKUUMU_ARI_HOSYOUNIN_NASHI.Equals(SettingsAdapter.GetInstance().Data.KaijiKekkaCsvShutsuryoku) ||
                CommonCode.HOSYOUNINJYOUHOUSYUTURYOKUUMU_ARI_HOSYOUNIN_ARI.Equals(SettingsAdapter.GetInstance().Data.KaijiKekkaCsvShutsuryoku))
            {
                // CSVファイルを移動
                File.Move(tmpCsvFilePath, csvFilePath);
            }
        }

        /// <summary>
        /// mid関数の文字列(Double Byte)を取得
        /// </summary>
        /// <param name="argStrTargets">mid文字列</param>
        /// <param name="argColIndexes">取得対象の要素数</param>
        /// <param name="argColumnNum">取得位置</param>
        /// <returns>取得された文字列</returns>
        private String MidB(byte[] argStrTargets, int[] argColIndexes, int argColumnNum)
        {
            // Cuts one field out of the record: GetStartIndexAndByte gives its 0-based offset and
            // width, and the bytes are decoded with code page 932. The replacement fallbacks turn
            // undecodable bytes into "?" instead of throwing.
            int[] ret = GetStartIndexAndByte(argColumnNum, argColIndexes);
            return Encoding.GetEncoding(932,
                                        new EncoderReplacementFallback(),
                                        new DecoderReplacementFallback()).GetString(argStrTargets, ret[0], ret[1]);
        }

        /// <summary>
        /// MidBメソッドに渡す引数を取得する
        /// </summary>
        /// <param name="argColnum">指定位置</param>
        /// <param name="argColIndex">DB定義</param>
        /// <returns></returns>
        private int[] GetStartIndexAndByte(int argColnum, int[] argColIndex)
        {
            // Returns {offset, width} for column argColnum by summing the widths before it; for
            // dataRecSaikenColIndexes column 2 this is {3, 20}. argColnum must be a valid index
            // into argColIndex.
            int[] intRet = new int[2];
            int start = 0;
            // Each pass overwrites intRet, so the last pass leaves the requested column's start
            // and width.
            for (int i = 0; i <= argColnum; i++)
            {
                intRet[0] = start;
                intRet[1] = argColIndex[i];
                start += argColIndex[i];
            }
            return intRet;
        }

        /// <summary>
        /// Uses the same sum as GetStartIndexAndByte but is 1-based, for messages: column 2 of
        /// dataRecSaikenColIndexes starts at byte 4. Callers add dataRecColuNum to get a position
        /// in the whole file.
        /// </summary>
        private int GetStartIndex(int[] argColIndexes, int argColnum)
        {
            int start = 0;
            int startEach = 0;

            // On each pass, start takes the byte after all earlier widths, so after the pass for
            // argColnum it holds that column's first byte.
            for (int i = 0; i <= argColnum; i++)
            {
                start = startEach + 1;
                startEach += argColIndexes[i];
            }
            return start;
        }

        /// <summary>
        /// "yyyyMMdd"を"yyyy/MM/dd"形式の日付に変換する
        /// </summary>
        /// <param name="argStrValue"></param>
        /// <returns></returns>
        private string DateFormat(string argStrValue)
        {
            string strConvDate = null;
            DateTime dateTime;
            // Parses exact yyyyMMdd and prints yyyy/MM/dd, where '/' in the format string is the
            // current culture's date separator. Values that do not parse, such as a blank-padded
            // date, are returned unchanged.
            if (DateTime.TryParseExact(argStrValue, "yyyyMMdd", null, DateTimeStyles.None,
                out dateTime))
            {
                strConvDate = String.Format("{0:yyyy/MM/dd}", dateTime);
            }
            else
            {
                strConvDate = argStrValue;
            }
            return strConvDate;
        }

        /// <summary>
        /// 金額をカンマ区切りに変換する
        /// </summary>
        /// <param name="argStrValue"></param>
        /// <returns></returns>
        private string NumberFormat(string argStrValue)
        {
            string strConvMoney = null;
            Int64 intMoney;
            // NumberStyles.None accepts digits only, with no sign, spaces or separators.
            // "0001234567" prints as "1,234,567", with the group separator from the current
            // culture, while " 123" or "-5" are returned unchanged.
            if (Int64.TryParse(argStrValue, NumberStyles.None, null, out intMoney))
            {
                strConvMoney = String.Format("{0:N0}", intMoney);
            }
            else
            {
                strConvMoney = argStrValue;
            }
            return strConvMoney;
        }

        /// <summary>
        /// 金額のカンマを取る
        /// </summary>
        /// <param name="argStrValue"></param>
        /// <returns></returns>
        private string NumberStylesFormat(string argStrValue)
        {
            string strConvMoney = null;
            Int64 intMoney;
            // Uses the same digits-only parse as NumberFormat but prints without grouping, which
            // removes leading zeros. Values that fail the parse, including any that contain
            // commas, pass through unchanged.
            if (Int64.TryParse(argStrValue, NumberStyles.None, null, out intMoney))
            {
                strConvMoney = intMoney.ToString();
            }
            else
            {
                strConvMoney = argStrValue;
            }
            return strConvMoney;
        }
    }
}
