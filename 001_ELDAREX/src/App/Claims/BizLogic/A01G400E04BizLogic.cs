/*
 * Reads a fixed-length result file made of 300-byte records (one header, data records, one
 * trailer, one end record), validates its layout and codes, and writes the content into a
 * read-only Excel report built from a template. DoWork checks the input, the templates, the master
 * files and the output folder, then passes one FileStream through SetHeaderRecord, SetDataRecord
 * and SetEndRecord in that order. Those three share the buffer bs and the running file offset
 * dataRecColuNum, and fill the header, data-list and trailer fields. CreateExcel picks the OK or
 * NG template from _errorKubun, and HeaderOutput, LineOutput and ErrorNaiyou write the cells,
 * resolving error texts through two key=value master files. Every rejected condition ends the run
 * with a BizLogicException carrying a warning or error code.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Globalization;
using System.IO;
using ExcelCreator;
using ELDAREX.FR.IkkatsuSeikyu.Dto;
using ELDAREX.FR.A01.PrintData;
using ELDAREX.FR.Common.Code;
using ELDAREX.FR.Common.Messages;
using ELDAREX.FR.Common.Settings;
using ELDAREX.FR.Z99.Common;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using Terasoluna.Logging;

namespace App.Claims.BizLogic
{
    /// <summary>
    /// 一括結果（チェックアンドケア請求書OBRETRO）ビジネスロジッククラス
    /// </summary>
    public class A01G400E04BizLogic
    {
        #region フィールド

        /// <summary>
        /// ロガー
        /// </summary>
        private static ILogger logger = LogManager.GetLogger();

        /// <summary>
        /// 現在日時
        /// </summary>
        private DateTime sysdate = DateTime.Now;

        /// <summary>
        /// 結果レコードデータ格納用バイト配列
        /// </summary>
        private byte[] bs = new byte[MAX_REC_BYTE];

        /// <summary>
        /// Every record in the input is exactly this many bytes, and each column-width table in
        /// this class adds up to it: header, data, trailer and end tables all total 300. The same
        /// value seeds dataRecColuNum, the 0-based file offset of the record being read. The header
        /// therefore occupies bytes 1 to 300 and the first data record starts at offset 300. DoWork
        /// does not reset that offset, so the byte positions in error messages assume one DoWork
        /// call per instance.
        /// </summary>
        private const int MAX_REC_BYTE = 300;

        /// <summary>
        /// 開始列＋バイト数
        /// </summary>
        private int dataRecColuNum = MAX_REC_BYTE;

        /// <summary>
        /// File name of the input without its folder. DoWork sets it before parsing, and the report
        /// header shows it as the file that was read.
        /// </summary>
        private string fixdFileName;

        /// <summary>
        /// ヘッダレコードの列定義
        /// </summary>
        private readonly int[] _headerColIndexes =
          { 1, 2, 1, 8, 9, 30, 4, 15, 3, 15, 1, 7, 204 };

        /// <summary>
        /// Header values filled by SetHeaderRecord and written to the sheet by HeaderOutput.
        /// </summary>
        private ELDAREX.FR.A01.PrintData.A01_T400HeaderPrintData _headerPrintData;

        /// <summary>
        /// データレコードの列定義
        /// </summary>
        private readonly int[] _dataRecColIndexes =
          { 1, 2, 30, 4, 15, 3, 15, 1, 7, 30, 4, 15, 3, 15, 1, 7, 10, 8, 1, 20, 40, 8, 1, 1, 10, 3, 10, 3, 4, 28 };

        /// <summary>
        /// Record being built in the current SetDataRecord pass. A fresh object is created for
        /// every record read, including records that are then skipped.
        /// </summary>
        private ELDAREX.FR.A01.PrintData.A01_T400DataRecPrintData _dataRecPrintData;

        /// <summary>
        /// Data records to print, in file order. Records in the ERRORKBN_ERROR_RENSA category are
        /// counted but not added, and an empty list after parsing raises W0012.
        /// </summary>
        private List<ELDAREX.FR.A01.PrintData.A01_T400DataRecPrintData> _dataRecPrintDataList;

        /// <summary>
        /// トレーラレコードの列定義
        /// </summary>
        private readonly int[] _trailerColIndexes =
          { 1, 6, 12, 281 };

        /// <summary>
        /// Trailer totals. The object is created at the start of SetDataRecord and filled from the
        /// buffer once the trailer record stops the loop; HeaderOutput prints it.
        /// </summary>
        private ELDAREX.FR.A01.PrintData.A01_T400LTrailerPrintData _trailerPrintData;

        /// <summary>
        /// エンドレコードの列定義
        /// </summary>
        private readonly int[] _endColIndexes =
          { 1, 299 };

        /// <summary>
        /// 日本語カルチャ
        /// </summary>
        private CultureInfo ci = new CultureInfo("ja-JP");

        /// <summary>
        /// 格納パス（帳票ファイルの格納パス）
        /// </summary>
        private string _savePath;

        /// <summary>
        /// 帳票ファイル名（一括結果）
        /// </summary>
        private string _saveFile;

        /// <summary>
        /// Error category of the most recently parsed data record. SetDataRecord rejects files that
        /// mix ERRORKBN_ERROR_NASHI with the other two categories, so the last value describes the
        /// whole file. CreateExcel, LineOutput and ErrorNaiyou use it to choose the OK or NG
        /// template and the 2-row or 4-row block layout.
        /// </summary>
        private string _errorKubun;

        #endregion フィールド

        #region メソッド

        /// <summary>
        /// ビジネスロジック処理
        /// </summary>
        /// <param name="input">入力Dto</param>
        public void DoWork(A01G400E04InputDto input)
        {
            // 対象ファイルの存在チェック
            if (!File.Exists(input.FilePathText))
            {
                // The input must exist before anything else is prepared, so no output folder or
                // report file is touched when it is missing.
                throw new BizLogicException("BizLogicFailure", null,
                                            new List<ErrorInfo> { new ErrorInfo("W0001", null, WarnMessages.W0001, null) });
            }

            // テンプレートファイルチェック
            TemplateFileCheck();

            // 現在日時
            sysdate = DateTime.Now;

            #region 帳票格納パス作成・帳票ファイル名生成

            // 帳票格納パス
            _savePath = string.Format("{0}\\", SettingsAdapter.GetInstance().Data.FileShutsuryokuSaki);

            // The configured folder always gets a trailing backslash, so CreateExcel can build the
            // output path by joining _savePath and _saveFile directly.
            if (!Directory.Exists(_savePath))
            {
                try
                {
                    // Creation failures are split by cause: an IOException maps to W0038 and a
                    // permission failure to W0037. Other exception types propagate unchanged.
                    Directory.CreateDirectory(_savePath);
                }
                catch (IOException)
                {
                    throw new BizLogicException("BizLogicFailure", null,
                                               new List<ErrorInfo> { new ErrorInfo("W0038", null, WarnMessages.W0038, null) });
                }
                catch (UnauthorizedAccessException)
                {
                    throw new BizLogicException("BizLogicFailure", null,
                                               new List<ErrorInfo> { new ErrorInfo("W0037", null, WarnMessages.W0037, null) });
                }
            }

            // ファイル出力テスト
            try
            {
                // Listing the folder proves that it can be read. Resetting its attributes to
                // Directory alone clears flags such as ReadOnly or Hidden. A failure in either
                // step is reported as W0037, the same code as a permission failure during
                // creation.
                var dInfo = new DirectoryInfo(_savePath);
                dInfo.GetFiles();

                //ディレクトリを属性を読み書き可能に設定
                dInfo.Attributes = FileAttributes.Directory;
            }
            catch (Exception)
            {
                throw new BizLogicException("BizLogicFailure", null,
                                           new List<ErrorInfo> { new ErrorInfo("W0037", null, WarnMessages.W0037, null) });
            }

            // 帳票ファイル名
            _saveFile =
              string.Format("{0}_{1}.xls", CommonItem.FILENAME_IKKATU_KEKKA_NAME, sysdate.ToString("yyyyMMddHHmmss", ci));

            #endregion 帳票格納パス作成・帳票ファイル名生成

            // The report name built above formats sysdate as yyyyMMddHHmmss, so it matches the
            // output time printed by HeaderOutput to the second. fInfo supplies both the bare
            // input name and the byte length checked next.
            var fInfo = new FileInfo(input.FilePathText);
            fixdFileName = fInfo.Name;

            // ファイルサイズ上限チェック
            if (AppSettingsAdapter.GetInstance().Data.SeikyuKekkaFileMaxSize < fInfo.Length)
            {
                // A file longer than SeikyuKekkaFileMaxSize bytes is rejected before any byte is
                // read. A file exactly at the limit passes.
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("ファイルサイズエラー");
                }
                throw new BizLogicException("BizLogicFailure", null,
                                            new List<ErrorInfo> { new ErrorInfo("W0012", null, WarnMessages.W0012, null) });
            }

            #region ファイル取り込み

            // The three readers must run in this order on one stream. Each reads whole 300-byte
            // records from the current position into the shared buffer bs. SetDataRecord stops
            // right after consuming the trailer, and SetEndRecord expects the end record next and
            // nothing after it. Example: header, two data records, trailer and end record make a
            // file of 1500 bytes.
            using (FileStream fstream = new FileStream(input.FilePathText, FileMode.Open, FileAccess.Read))
            {
                // ヘッダレコード設定
                SetHeaderRecord(fstream);

                // データレコード設定
                SetDataRecord(fstream);

                // エンドレコード設定
                SetEndRecord(fstream);
            }

            #endregion ファイル取り込み

            // Reached only when every parsing check passed. The report is written from the header,
            // trailer and data list filled above.
            CreateExcel();
        }

        /// <summary>
        /// ヘッダレコード設定
        /// </summary>
        /// <param name="argFStream">取込ファイルストリーム</param>
        private void SetHeaderRecord(FileStream argFStream)
        {
            // A short first read means the file is smaller than one record. That is reported as
            // W0012 rather than as a field error.
            _headerPrintData = new A01_T400HeaderPrintData();
            int size2_1 = argFStream.Read(bs, 0, MAX_REC_BYTE);
            if (size2_1 < MAX_REC_BYTE)
            {
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("ヘッダレコードバイト数チェック");
                }
                throw new BizLogicException("BizLogicFailure", null,
                                           new List<ErrorInfo> { new ErrorInfo("W0012", null, WarnMessages.W0012, null) });
            }

            // Header positions are absolute because the header is the first record. With widths
            // 1,2,1,8,9,30,4,… the data kind sits at byte 1, the kind code at bytes 2 to 3, the
            // character code at byte 4 and the bank code at bytes 52 to 55.
            string dataKbn = MidB(bs, _headerColIndexes, 0);
            if (!dataKbn.Equals(CommonCode.DATAKBN_HEADER_RECORD))
            {
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("データ区分チェックエラー:" + dataKbn);
                }
                // The literal "\n" sequences in W0015 become real line breaks, and the message is
                // filled with the field label and its 1-based byte position (here 1).
                throw new BizLogicException("BizLogicFailure", null,
                                           new List<ErrorInfo>
                            { new ErrorInfo("W0015", null, string.Format(ci, WarnMessages.W0015.Replace("\\n",
                                                                                                          Environment.NewLine),
                                                                      "データ区分", GetStartIndex(_headerColIndexes, 0)), null) });
            }
            // MidB returns the field with any padding, so the two-byte value must equal the
            // accepted code exactly.
            string syubetsuCode = MidB(bs, _headerColIndexes, 1);
            if (!syubetsuCode.Equals(CommonCode.SYUBETSUCODE_HASSEI_JYOTO_TSUCHI))
            {
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("種別コードチェック:" + syubetsuCode);
                }
                throw new BizLogicException("BizLogicFailure", null,
                                           new List<ErrorInfo>
                            { new ErrorInfo("W0015", null, string.Format(ci, WarnMessages.W0015.Replace("\\n",
                                                                                                          Environment.NewLine),
                                                                      "種別コード", GetStartIndex(_headerColIndexes, 1)), null) });
            }
            // A blank character-code field, such as a single space, is accepted as well as the JIS
            // code.
            string mojiCodeKubun = MidB(bs, _headerColIndexes, 2);
            if (!mojiCodeKubun.Equals(CommonCode.MOJICODEKBN_JIS) && !mojiCodeKubun.Trim().Equals(string.Empty))
            {
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("文字コードチェックエラー:" + mojiCodeKubun);
                }
                throw new BizLogicException("BizLogicFailure", null,
                                           new List<ErrorInfo>
                            { new ErrorInfo("W0015", null, string.Format(ci, WarnMessages.W0015.Replace("\\n",
                                                                                                          Environment.NewLine),
                                                                      "文字コード", GetStartIndex(_headerColIndexes, 2)), null) });
            }

            // Column 6 is the 4-byte destination bank code. A blank value skips both checks below,
            // so the header may carry no bank code at all.
            string tsuchisakiKinyuKikanCode = MidB(bs, _headerColIndexes, 6);

            // 数値チェック
            if (!tsuchisakiKinyuKikanCode.Trim().Equals(string.Empty))
            {
                int intchk;
                // NumberStyles.None allows digits only. A partly blank code, such as two digits
                // followed by two spaces, fails here and is reported as W0012 rather than as an
                // unknown bank (W0003).
                if (!(Int32.TryParse(tsuchisakiKinyuKikanCode, NumberStyles.None, ci, out intchk)))
                {
                    if (logger.IsDebugEnabled)
                    {
                        logger.Debug("金融機関コード数値変換エラー:" + tsuchisakiKinyuKikanCode);
                    }
                    throw new BizLogicException("BizLogicFailure", null,
                                               new List<ErrorInfo> { new ErrorInfo("W0012", null, WarnMessages.W0012, null) });
                }

                // 金融機関コード存在チェック
                if (!Z99001Util.KinyuuKikanCheck(tsuchisakiKinyuKikanCode))
                {
                    if (logger.IsDebugEnabled)
                    {
                        logger.Debug("金融機関コードチェックエラー:" + tsuchisakiKinyuKikanCode);
                    }
                    throw new BizLogicException("BizLogicFailure", null,
                                               new List<ErrorInfo> { new ErrorInfo("W0003", null, WarnMessages.W0003, null) });
                }
            }

            // Only values that passed the checks above are stored. SyutsuryokuNitiji takes sysdate
            // rather than a file field, and the trailing 204-byte column 12 is never read.
            _headerPrintData.DataKubun = dataKbn;									// データ区分
            _headerPrintData.SyubetsuCode = syubetsuCode;							// 種別コード
            _headerPrintData.SyutsuryokuNitiji = sysdate;							// 出力日時
            _headerPrintData.MojiCodeKubun = mojiCodeKubun;							// 文字コード区分
            _headerPrintData.YomikomiFile = string.Format("読込ファイル：{0}", fixdFileName); // 読込ファイル
            _headerPrintData.TsuuchiSakuseiBi = MidB(bs, _headerColIndexes, 3);		// 通知作成日
            _headerPrintData.TsuuchisakiRiyousyaBango = MidB(bs, _headerColIndexes, 4);	// 通知先利用者番号
            _headerPrintData.TsuuchisakiMei = MidB(bs, _headerColIndexes, 5);		// 通知先名
            _headerPrintData.TsuuchisakiKinyuKikanCode = tsuchisakiKinyuKikanCode;	// 通知先金融機関コード
            _headerPrintData.TsuuchisakiKinyuKikanMeiKana = MidB(bs, _headerColIndexes, 7);// 通知先金融機関名カナ
            _headerPrintData.TsuuchisakiShitenCode = MidB(bs, _headerColIndexes, 8);// 通知先支店コード
            _headerPrintData.TsuuchisakiShitenMeiKana = MidB(bs, _headerColIndexes, 9);	// 通知先支店名カナ
            _headerPrintData.TsuuchisakiKouzaSyubetsu = MidB(bs, _headerColIndexes, 10);// 通知先口座種別
            _headerPrintData.TsuuchisakiKouzaBango = MidB(bs, _headerColIndexes, 11);	// 通知先口座番号

            if (logger.IsDebugEnabled)
            {
                logger.Debug("////////ヘッダ");
                logger.Debug("データ区分:" + _headerPrintData.DataKubun);
                logger.Debug("出力日時:" + _headerPrintData.SyutsuryokuNitiji);
                logger.Debug("対象ファイル:" + _headerPrintData.YomikomiFile);
                logger.Debug("種別コード:" + _headerPrintData.SyubetsuCode);
                logger.Debug("文字コード区分:" + _headerPrintData.MojiCodeKubun);
                logger.Debug("通知作成日:" + _headerPrintData.TsuuchiSakuseiBi);
                logger.Debug("通知先利用者番号:" + _headerPrintData.TsuuchisakiRiyousyaBango);
                logger.Debug("通知先名:" + _headerPrintData.TsuuchisakiMei);
                logger.Debug("通知先名金融機関コード:" + _headerPrintData.TsuuchisakiKinyuKikanCode);
                logger.Debug("通知先金融機関名カナ:" + _headerPrintData.TsuuchisakiKinyuKikanMeiKana);
                logger.Debug("通知先支店コード:" + _headerPrintData.TsuuchisakiShitenCode);
                logger.Debug("通知先支店名カナ:" + _headerPrintData.TsuuchisakiShitenMeiKana);
                logger.Debug("通知先口座種別:" + _headerPrintData.TsuuchisakiKouzaSyubetsu);
                logger.Debug("通知先口座番号:" + _headerPrintData.TsuuchisakiKouzaBango);
            }
        }

        /// <summary>
        /// データレコード設定
        /// </summary>
        /// <param name="argFStream">取込ファイルストリーム</param>
        private void SetDataRecord(FileStream argFStream)
        {
            // dataRecordRowIndex is the 1-based number of the next data record, and it counts
            // skipped records too, so printed line numbers can have gaps. errorKbnOld stays null
            // until the first data record, which exempts that record from the continuity check.
            int dataRecordRowIndex = 1;
            string errorKbnOld = null;
            _dataRecPrintDataList = new List<ELDAREX.FR.A01.PrintData.A01_T400DataRecPrintData>();
            _trailerPrintData = new ELDAREX.FR.A01.PrintData.A01_T400LTrailerPrintData();
            // ストリームの最後まで処理を続ける
            while (true)
            {
                // Each pass reads one full record. Running out of bytes before a trailer appears
                // gives W0012, so a file without a trailer never leaves this loop normally.
                int size = argFStream.Read(bs, 0, MAX_REC_BYTE);
                if (size < MAX_REC_BYTE)
                {
                    if (logger.IsDebugEnabled)
                    {
                        logger.Debug("データレコードバイト数チェック");
                    }
                    throw new BizLogicException("BizLogicFailure", null,
                                               new List<ErrorInfo> { new ErrorInfo("W0012", null, WarnMessages.W0012, null) });
                }

                _dataRecPrintData = new ELDAREX.FR.A01.PrintData.A01_T400DataRecPrintData();
                var dataRecKbn = MidB(bs, _dataRecColIndexes, 0);
                // After the header, only data and trailer kinds are allowed. Any other kind is
                // reported with its absolute byte position in the else branch.
                if (dataRecKbn.Equals(CommonCode.DATAKBN_DATA_RECORD))
                {
                    // 記録番号がオーバーしているかチェック
                    if (dataRecordRowIndex > AppSettingsAdapter.GetInstance().Data.SeikyuMaxRow)
                    {
                        if (logger.IsDebugEnabled)
                        {
                            logger.Debug("データレコード件数チェックエラー:" + _errorKubun);
                        }
                        throw new BizLogicException("BizLogicFailure", null,
                                                   new List<ErrorInfo> { new ErrorInfo("W0016", null, WarnMessages.W0016, null) });
                    }

                    // Column 23 is the 1-byte error category at record byte 242. The reported
                    // position adds dataRecColuNum, so an invalid category in the first data
                    // record (offset 300) is reported at byte 542.
                    _errorKubun = MidB(bs, _dataRecColIndexes, 23);
                    if (!_errorKubun.Equals(CommonCode.ERRORKBN_ERROR) && !_errorKubun.Equals(CommonCode.ERRORKBN_ERROR_NASHI) && !_errorKubun.Equals(CommonCode.ERRORKBN_ERROR_RENSA))
                    {
                        throw new BizLogicException("BizLogicFailure", null,
                                                   new List<ErrorInfo>
                            { new ErrorInfo("W0015", null, string.Format(ci, WarnMessages.W0015.Replace("\\n", Environment.NewLine), "エラー区分", GetStartIndex(_dataRecColIndexes, 23) + dataRecColuNum), null) });
                    }

                    // Continuity rule: ERRORKBN_ERROR_NASHI may only follow ERRORKBN_ERROR_NASHI,
                    // and ERRORKBN_ERROR or ERRORKBN_ERROR_RENSA may only follow one another. Any
                    // switch between the two groups ends the run with W0012, which keeps
                    // _errorKubun representative of the whole file.
                    bool isErrorSiteiTyuu = false;
                    if (errorKbnOld != null)
                    {
                        // エラー区分同一チェック
                        if (_errorKubun.Equals(CommonCode.ERRORKBN_ERROR_NASHI))
                        {
                            if (!errorKbnOld.Equals(CommonCode.ERRORKBN_ERROR_NASHI))
                            {
                                isErrorSiteiTyuu = true;
                            }
                        }
                        else if (_errorKubun.Equals(CommonCode.ERRORKBN_ERROR) || _errorKubun.Equals(CommonCode.ERRORKBN_ERROR_RENSA))
                        {
                            if (errorKbnOld.Equals(CommonCode.ERRORKBN_ERROR_NASHI))
                            {
                                isErrorSiteiTyuu = true;
                            }
                        }
                        if (isErrorSiteiTyuu)
                        {
                            if (logger.IsDebugEnabled)
                            {
                                logger.Debug("エラー区分同一チェックエラー:" + _errorKubun);
                            }
                            throw new BizLogicException("BizLogicFailure", null,
                                                       new List<ErrorInfo> { new ErrorInfo("W0012", null, WarnMessages.W0012, null) });
                        }
                    }
                    // Stored before the skip below, so a skipped record still takes part in the
                    // next comparison.
                    errorKbnOld = _errorKubun;

                    // A record in the ERRORKBN_ERROR_RENSA category uses up a line number and a
                    // record offset but is not printed. The offset is advanced here because
                    // continue bypasses the increment at the bottom of the loop.
                    if (_errorKubun.Equals(CommonCode.ERRORKBN_ERROR_RENSA))
                    {
                        dataRecordRowIndex++;
                        dataRecColuNum += MAX_REC_BYTE;
                        continue;
                    }

                    // Widths 1,2,30,4,15,3,15,1,7 place the first party block at record bytes 4 to
                    // 78, and the next seven widths place the second party block at bytes 79 to
                    // 153. Columns 22, 28 and 29 are never read.
                    _dataRecPrintData.LineNo = dataRecordRowIndex;						// 行番号
                    _dataRecPrintData.DataRecodeKubun = MidB(bs, _dataRecColIndexes, 1);	// データレコード区分
                    // Both role fields take the record kind. LineOutput maps that kind to a
                    // different role caption for each side.
                    _dataRecPrintData.GimusyaMeiTatiba = _dataRecPrintData.DataRecodeKubun;
                    _dataRecPrintData.GimusyaMei = MidB(bs, _dataRecColIndexes, 2);			// 債務者名
                    _dataRecPrintData.GimusyaKinyuKikanCode = MidB(bs, _dataRecColIndexes, 3);// 債務者名：金融機関コード
                    _dataRecPrintData.GimusyaKinyuKikanMeiKana = MidB(bs, _dataRecColIndexes, 4);// 債務者名：金融機関名カナ
                    _dataRecPrintData.GimusyaShitenCode = MidB(bs, _dataRecColIndexes, 5);	// 債務者名：支店コード
                    _dataRecPrintData.GimusyaShitenMeiKana = MidB(bs, _dataRecColIndexes, 6);// 債務者名：支店名カナ
                    _dataRecPrintData.GimusyaKouzaSyubetsu = MidB(bs, _dataRecColIndexes, 7);// 債務者名：口座種別
                    _dataRecPrintData.GimusyaKouzaBango = MidB(bs, _dataRecColIndexes, 8);	// 債務者名：口座番号
                    _dataRecPrintData.KenrisyaMeiTatiba = _dataRecPrintData.DataRecodeKubun;
                    _dataRecPrintData.KenrisyaMei = MidB(bs, _dataRecColIndexes, 9);		// 権利者名
                    _dataRecPrintData.KenrisyaKinyuKikanCode = MidB(bs, _dataRecColIndexes, 10);// 権利者名：金融機関コード
                    _dataRecPrintData.KenrisyaKinyuKikanMeiKana = MidB(bs, _dataRecColIndexes, 11);// 権利者名：金融機関名カナ
                    _dataRecPrintData.KenrisyaShitenCode = MidB(bs, _dataRecColIndexes, 12);// 権利者名：支店コード
                    _dataRecPrintData.KenrisyaShitenMeiKana = MidB(bs, _dataRecColIndexes, 13);// 権利者名：支店名カナ
                    _dataRecPrintData.KenrisyaKouzaSyubetsu = MidB(bs, _dataRecColIndexes, 14);	// 権利者名：口座種別
                    _dataRecPrintData.KenrisyaKouzaBango = MidB(bs, _dataRecColIndexes, 15);// 権利者名：口座番号
                    _dataRecPrintData.SaikenKingaku = MidB(bs, _dataRecColIndexes, 16);		// 債権金額
                    _dataRecPrintData.ShiharaiKijitsu = MidB(bs, _dataRecColIndexes, 17);	// 支払期日
                    _dataRecPrintData.JoutoSeigenUmuFlg = MidB(bs, _dataRecColIndexes, 18);	// 譲渡制限有無フラグ
                    _dataRecPrintData.KirokuBango = MidB(bs, _dataRecColIndexes, 19);		// 記録番号
                    _dataRecPrintData.IraininRefNo = MidB(bs, _dataRecColIndexes, 20);		// 依頼人参照番号
                    _dataRecPrintData.DenshiKirokuNengappi = MidB(bs, _dataRecColIndexes, 21);// 電子記録年月日

                    // Error codes and items (record bytes 243 to 268) are read only for
                    // ERRORKBN_ERROR. Other categories get empty strings, which ErrorNaiyou needs
                    // because it calls Trim on these fields.
                    if (_errorKubun.Equals(CommonCode.ERRORKBN_ERROR))
                    {
                        _dataRecPrintData.ErrorCode1 = MidB(bs, _dataRecColIndexes, 24);// エラーコード（１）
                        _dataRecPrintData.ErrorKoumoku1 = MidB(bs, _dataRecColIndexes, 25);// エラー項目（１）
                        _dataRecPrintData.ErrorCode2 = MidB(bs, _dataRecColIndexes, 26);// エラーコード（２）
                        _dataRecPrintData.ErrorKoumoku2 = MidB(bs, _dataRecColIndexes, 27);// エラー項目（２）
                    }
                    else
                    {
                        _dataRecPrintData.ErrorCode1 = string.Empty;
                        _dataRecPrintData.ErrorKoumoku1 = string.Empty;
                        _dataRecPrintData.ErrorCode2 = string.Empty;
                        _dataRecPrintData.ErrorKoumoku2 = string.Empty;
                    }

                    _dataRecPrintDataList.Add(_dataRecPrintData);

                    // Advanced here only for printed records; the skip branch advances it itself.
                    dataRecordRowIndex++;
                }
                else if (dataRecKbn.Equals(CommonCode.DATAKBN_TRILER_RECORD))
                {
                    // The trailer ends the loop without advancing dataRecColuNum, so the offset
                    // still points at the trailer, and bs still holds the trailer bytes read after
                    // the loop.
                    break;
                }
                else
                {
                    if (logger.IsDebugEnabled)
                    {
                        logger.Debug("データ区分エラー");
                    }
                    // Position example: an unknown kind in the second data record (offset 600) is
                    // reported at byte 1 + 600 = 601.
                    throw new BizLogicException("BizLogicFailure", null,
                                               new List<ErrorInfo>
                            { new ErrorInfo("W0015", null, string.Format(ci, WarnMessages.W0015.Replace("\\n",
                                                                                                          Environment.NewLine),
                                                                      "データ区分", GetStartIndex(_dataRecColIndexes, 0) + dataRecColuNum), null) });

                }

                // After this step the offset points at the next record to be read.
                dataRecColuNum += MAX_REC_BYTE;
            }
            // Fails when there were no data records or when every one was skipped, because the
            // report needs at least one row.
            if (_dataRecPrintDataList.Count == 0)
            {
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("データレコードの0件エラー");
                }
                throw new BizLogicException("BizLogicFailure", null,
                                           new List<ErrorInfo> { new ErrorInfo("W0012", null, WarnMessages.W0012, null) });
            }

            // Trailer widths 1,6,12,281 put the count at bytes 2 to 7 and the amount at bytes 8 to
            // 19. Both stay raw text until output, and neither is compared with the data records.
            _trailerPrintData.GoukeiKensu = MidB(bs, _trailerColIndexes, 1);			// 合計件数
            _trailerPrintData.GoukeiKingaku = MidB(bs, _trailerColIndexes, 2);				// 合計金額

            if (logger.IsDebugEnabled)
            {
                logger.Debug("////////トレーラ");
                logger.Debug("合計件数：" + _trailerPrintData.GoukeiKensu);
                logger.Debug("合計金額：" + _trailerPrintData.GoukeiKingaku);
            }

        }

        /// <summary>
        /// エンドレコード設定
        /// </summary>
        /// <param name="argFStream">取込ファイルストリーム</param>
        private void SetEndRecord(FileStream argFStream)
        {
            // The offset moves to the end record before the checks, so a kind error is reported at
            // that record's first byte. With one data record, the end record starts at offset 900
            // and the error names byte 901.
            int size2_3 = argFStream.Read(bs, 0, MAX_REC_BYTE);
            dataRecColuNum += MAX_REC_BYTE;

            if (size2_3 < MAX_REC_BYTE)
            {
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("エンドレコードバイト数チェック");
                }
                throw new BizLogicException("BizLogicFailure", null,
                                           new List<ErrorInfo> { new ErrorInfo("W0012", null, WarnMessages.W0012, null) });
            }
            var kbn3 = MidB(bs, _endColIndexes, 0);
            if (!kbn3.Equals(CommonCode.DATAKBN_END_RECORD))
            {
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("エンドレコードデータ区分チェックエラー");
                }
                throw new BizLogicException("BizLogicFailure", null,
                                           new List<ErrorInfo>
                            { new ErrorInfo("W0015", null, string.Format(ci, WarnMessages.W0015.Replace("\\n", Environment.NewLine), "データ区分", GetStartIndex(_endColIndexes, 0) + dataRecColuNum), null) });
            }

            // Anything after the end record is rejected, even a single byte such as a line break.
            // The file length must therefore be an exact multiple of 300, with the end record
            // last.
            size2_3 = argFStream.Read(bs, 0, MAX_REC_BYTE);
            if (size2_3 > 0)
            {
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("最終行チェックエラー");
                }
                throw new BizLogicException("BizLogicFailure", null,
                                           new List<ErrorInfo> { new ErrorInfo("W0012", null, WarnMessages.W0012, null) });
            }
        }

        /// <summary>
        /// Excel作成処理
        /// </summary>
        private void CreateExcel()
        {
            // The using block disposes XlsCreator after the finally block has closed the book and
            // marked the report file read-only; both of those steps run even if filling the cells
            // throws.
            using (XlsCreator xlsCreate = new XlsCreator())
            {
                try
                {
                    // The template follows the file-wide category: ERRORKBN_ERROR_NASHI uses the
                    // OK template and any other category uses the NG template. Both are resolved
                    // against ROOT_URI to a local path, and TemplateFileCheck has already
                    // confirmed that both exist.
                    string templatePath = string.Empty;
                    if (_errorKubun.Equals(CommonCode.ERRORKBN_ERROR_NASHI))
                    {
                        templatePath = new Uri(CommonCode.ROOT_URI, AppSettingsAdapter.GetInstance().Data.SeikyuKekkaKakuninhyoOKTmpSaveFolder).LocalPath;
                    }
                    else
                    {
                        templatePath = new Uri(CommonCode.ROOT_URI, AppSettingsAdapter.GetInstance().Data.SeikyuKekkaKakuninhyoNGTmpSaveFolder).LocalPath;
                    }

                    // The report is created at _savePath plus _saveFile, starting from the chosen
                    // template.
                    xlsCreate.OpenBook(string.Format("{0}{1}", _savePath, _saveFile), templatePath);

                    // ヘッダ部出力
                    HeaderOutput(xlsCreate);

                    // データ出力
                    LineOutput(xlsCreate);
                }
                finally
                {

                    // 閉じる
                    xlsCreate.CloseBook(true);

                    // 読み取り専用
                    File.SetAttributes(string.Format("{0}{1}", _savePath, _saveFile), FileAttributes.ReadOnly);
                }
            }
        }

        /// <summary>
        /// ヘッダレコード出力
        /// </summary>
        /// <param name="argXlsCreator">データ</param>
        private void HeaderOutput(XlsCreator argXlsCreator)
        {
            // Cells are found through their **Name markers in the template. The output time is
            // sysdate in yyyy/MM/dd HH:mm:ss with ja-JP culture.
            argXlsCreator.Cell("**SyutsuryokuNitiji").Str = string.Format("出力日時：{0}", _headerPrintData.SyutsuryokuNitiji.ToString("yyyy/MM/dd HH:mm:ss", ci));
            argXlsCreator.Cell("**YomikomiFile").Str = _headerPrintData.YomikomiFile;
            // The kind is joined with a fixed colon, so the colon appears even when the looked-up
            // label is empty.
            argXlsCreator.Cell("**SyubetsuCode").Str = string.Format("{0}:{1}", _headerPrintData.SyubetsuCode, CommonCodeUtils.GetSyubetsuCode(_headerPrintData.SyubetsuCode, null));
            // The fields below print the raw code followed by ColumnConcat of the label: a
            // non-blank label gives code:label, and a blank label leaves the code alone.
            string mojiCodeKbn = CommonCodeUtils.GetMojiCodeKbn(_headerPrintData.MojiCodeKubun, string.Empty);
            mojiCodeKbn = ColumnConcat(mojiCodeKbn);
            argXlsCreator.Cell("**MojiCodeKubun").Str = string.Format("{0}{1}", _headerPrintData.MojiCodeKubun, mojiCodeKbn);
            argXlsCreator.Cell("**TsuuchiSakuseiBi").Str = DateFormat(_headerPrintData.TsuuchiSakuseiBi);
            argXlsCreator.Cell("**TsuuchisakiRiyousyaBango").Str = _headerPrintData.TsuuchisakiRiyousyaBango;
            argXlsCreator.Cell("**TsuuchisakiMei").Str = _headerPrintData.TsuuchisakiMei;
            argXlsCreator.Cell("**TsuuchisakiKinyuKikanCode").Str = _headerPrintData.TsuuchisakiKinyuKikanCode;
            argXlsCreator.Cell("**TsuuchisakiKinyuKikanMeiKana").Str = _headerPrintData.TsuuchisakiKinyuKikanMeiKana;
            argXlsCreator.Cell("**TsuuchisakiShitenCode").Str = _headerPrintData.TsuuchisakiShitenCode;
            argXlsCreator.Cell("**TsuuchisakiShitenMeiKana").Str = _headerPrintData.TsuuchisakiShitenMeiKana;
            string kouzaSyubetsuKbn = CommonCodeUtils.GetYokinSyumok(_headerPrintData.TsuuchisakiKouzaSyubetsu, string.Empty);
            kouzaSyubetsuKbn = ColumnConcat(kouzaSyubetsuKbn);
            argXlsCreator.Cell("**TsuuchisakiKouzaSyubetsu").Str = string.Format("{0}{1}", _headerPrintData.TsuuchisakiKouzaSyubetsu, kouzaSyubetsuKbn);
            argXlsCreator.Cell("**TsuuchisakiKouzaBango").Str = _headerPrintData.TsuuchisakiKouzaBango;
            // Trailer totals get thousands separators when they are pure digits, so "000012345"
            // becomes "12,345". Any other text is printed as read.
            argXlsCreator.Cell("**GoukeiKensu").Str = NumberFormat(_trailerPrintData.GoukeiKensu);
            argXlsCreator.Cell("**GoukeiKingaku").Str = NumberFormat(_trailerPrintData.GoukeiKingaku);
        }

        /// <summary>
        /// データレコード出力
        /// </summary>
        /// <param name="argXlsCreator">データ</param>
        private void LineOutput(XlsCreator argXlsCreator)
        {

            //コードとガイド情報のためのマスタファイル
            Uri localpath = null;
            //項目番号マスタ
            localpath = new Uri(CommonCode.ROOT_URI, AppSettingsAdapter.GetInstance().Data.KoumokuNumberMasterFileSaveFolder);
            // Item-number master: key=value lines mapping an error item code to its caption. It is
            // read again for each report.
            string KoumokuNumberMasterFilePath = localpath.LocalPath;
            NameValueCollection koumokuMasterMap = ReadMasterFile(KoumokuNumberMasterFilePath);

            //メッセージマスタ
            localpath = new Uri(CommonCode.ROOT_URI, AppSettingsAdapter.GetInstance().Data.MessageMasterFileSaveFolder);
            string MessageMasterFilePath = localpath.LocalPath;
            // Message master, keyed by an error code or a code.item pair; GetErrorNaiyou resolves
            // entries from it.
            Dictionary<string[], string> messageMasterMap = ReadMessageMasterFile(MessageMasterFilePath);

            // copyStartRow is the first sheet row of the next free block. The first template block
            // is rows 13 to 14 (two rows per record) in the OK layout and rows 15 to 18 (four
            // rows) in the NG layout, and it is copied once so the loop can paste it below for
            // each further record.
            int copyStartRow = 0;
            if (_errorKubun.Equals(CommonCode.ERRORKBN_ERROR_NASHI))
            {
                copyStartRow = 13;
                argXlsCreator.Cell("A13:DE14").Copy();
            }
            else
            {
                copyStartRow = 15;
                argXlsCreator.Cell("A15:DE18").Copy();
            }
            for (int arrIndex = 0; arrIndex < _dataRecPrintDataList.Count; arrIndex++)
            {
                ELDAREX.FR.A01.PrintData.A01_T400DataRecPrintData dataRecord = _dataRecPrintDataList[arrIndex];

                int row = 0;
                if (_errorKubun.Equals(CommonCode.ERRORKBN_ERROR_NASHI))
                {
                    // Record n writes n*2 or n*4 rows below the named template cells, which puts
                    // its values inside the block pasted for it in the previous pass.
                    row = arrIndex * 2;
                }
                else
                {
                    row = arrIndex * 4;

                }

                // LineNo is the data record's number in file order, so skipped records leave gaps.
                argXlsCreator.Cell("**LineNo", 0, row).Double = dataRecord.LineNo;

                string dataRecordKbn = CommonCodeUtils.GetDataRecordKbn(dataRecord.DataRecodeKubun, string.Empty).Replace("\\n", Environment.NewLine);
                dataRecordKbn = ColumnConcat(dataRecordKbn);
                argXlsCreator.Cell("**DataRecodeKubun", 0, row).Str = string.Format("{0}{1}", dataRecord.DataRecodeKubun, dataRecordKbn);
                argXlsCreator.Cell("**KirokuBango", 0, row).Str = dataRecord.KirokuBango;
                argXlsCreator.Cell("**DenshiKirokuNengappi", 0, row).Str = DateFormat(dataRecord.DenshiKirokuNengappi);
                // ●債務者名
                string GimusyaMeiTachiba = string.Empty;
                // The debtor-side caption depends on the record kind. The four issuance kinds give
                // TACHIBA_SAIMUSHA_NAME, the transfer and split kinds give TACHIBA_HOSHONIN_NAME,
                // and any other kind gives TACHIBA_GIMUSHA_NAME.
                if (CommonCode.DATARECORDKBN_HASSEI_SAIMUSYA.Equals(dataRecord.GimusyaMeiTatiba)
                    || CommonCode.DATARECORDKBN_HASSEI_YOYAKU_SAIMUSYA.Equals(dataRecord.GimusyaMeiTatiba)
                    || CommonCode.DATARECORDKBN_HASSEI_SAIKENSYA.Equals(dataRecord.GimusyaMeiTatiba)
                    || CommonCode.DATARECORDKBN_HASSEI_YOYAKU_SAIKENSYA.Equals(dataRecord.GimusyaMeiTatiba))
                {
                    GimusyaMeiTachiba = CommonItem.TACHIBA_SAIMUSHA_NAME;
                }
                else if (CommonCode.DATARECORDKBN_JYOTO.Equals(dataRecord.GimusyaMeiTatiba)
                         || CommonCode.DATARECORDKBN_JYOTO_YOYAKU.Equals(dataRecord.GimusyaMeiTatiba)
                         || CommonCode.DATARECORDKBN_BUNKATSU.Equals(dataRecord.GimusyaMeiTatiba)
                         || CommonCode.DATARECORDKBN_BUNKATSU_YOYAKU.Equals(dataRecord.GimusyaMeiTatiba))
                {
                    GimusyaMeiTachiba = CommonItem.TACHIBA_HOSHONIN_NAME;
                }
                else
                {
                    GimusyaMeiTachiba = CommonItem.TACHIBA_GIMUSHA_NAME;
                }
                argXlsCreator.Cell("**GimusyaMeiTachiba", 0, row).Str = GimusyaMeiTachiba;

                argXlsCreator.Cell("**GimusyaMei", 0, row).Str = dataRecord.GimusyaMei;

                argXlsCreator.Cell("**GimusyaKinyuKikanCode", 0, row).Str = dataRecord.GimusyaKinyuKikanCode;
                argXlsCreator.Cell("**GimusyaKinyuKikanMeiKana", 0, row).Str = dataRecord.GimusyaKinyuKikanMeiKana;
                argXlsCreator.Cell("**GimusyaShitenCode", 0, row).Str = dataRecord.GimusyaShitenCode;
                argXlsCreator.Cell("**GimusyaShitenMeiKana", 0, row).Str = dataRecord.GimusyaShitenMeiKana;
                string gimusyaKouzaKbn = CommonCodeUtils.GetYokinSyumok(dataRecord.GimusyaKouzaSyubetsu, string.Empty);
                gimusyaKouzaKbn = ColumnConcat(gimusyaKouzaKbn);
                argXlsCreator.Cell("**GimusyaKouzaSyubetsu", 0, row).Str = string.Format("{0}{1}", dataRecord.GimusyaKouzaSyubetsu, gimusyaKouzaKbn);

                argXlsCreator.Cell("**GimusyaKouzaBango", 0, row).Str = dataRecord.GimusyaKouzaBango;
                // Amounts and dates are reformatted only when they parse as pure digits or as
                // yyyyMMdd; otherwise the raw text is shown.
                argXlsCreator.Cell("**SaikenKingaku", 0, row).Str = NumberFormat(dataRecord.SaikenKingaku);
                argXlsCreator.Cell("**ShiharaiKijitsu", 0, row).Str = DateFormat(dataRecord.ShiharaiKijitsu);

                // ●権利者名
                string KenrisyaMeiTachiba = string.Empty;
                // The creditor side uses the same kind groups. Issuance kinds give
                // TACHIBA_SAIKENSHA_NAME, transfer and split kinds give TACHIBA_JYOTOSAKI_NAME,
                // and others give TACHIBA_KENRISHA_NAME.
                if (CommonCode.DATARECORDKBN_HASSEI_SAIMUSYA.Equals(dataRecord.KenrisyaMeiTatiba)
                    || CommonCode.DATARECORDKBN_HASSEI_YOYAKU_SAIMUSYA.Equals(dataRecord.KenrisyaMeiTatiba)
                    || CommonCode.DATARECORDKBN_HASSEI_SAIKENSYA.Equals(dataRecord.KenrisyaMeiTatiba)
                    || CommonCode.DATARECORDKBN_HASSEI_YOYAKU_SAIKENSYA.Equals(dataRecord.KenrisyaMeiTatiba))
                {
                    KenrisyaMeiTachiba = CommonItem.TACHIBA_SAIKENSHA_NAME;
                }
                else if (CommonCode.DATARECORDKBN_JYOTO.Equals(dataRecord.KenrisyaMeiTatiba)
                         || CommonCode.DATARECORDKBN_JYOTO_YOYAKU.Equals(dataRecord.KenrisyaMeiTatiba)
                         || CommonCode.DATARECORDKBN_BUNKATSU.Equals(dataRecord.KenrisyaMeiTatiba)
                         || CommonCode.DATARECORDKBN_BUNKATSU_YOYAKU.Equals(dataRecord.KenrisyaMeiTatiba))
                {
                    KenrisyaMeiTachiba = CommonItem.TACHIBA_JYOTOSAKI_NAME;
                }
                else
                {
                    KenrisyaMeiTachiba = CommonItem.TACHIBA_KENRISHA_NAME;
                }
                argXlsCreator.Cell("**KenrisyaMeiTachiba", 0, row).Str = KenrisyaMeiTachiba;

                argXlsCreator.Cell("**KenrisyaMei", 0, row).Str = dataRecord.KenrisyaMei;

                argXlsCreator.Cell("**KenrisyaKinyuKikanCode", 0, row).Str = dataRecord.KenrisyaKinyuKikanCode;
                argXlsCreator.Cell("**KenrisyaKinyuKikanMeiKana", 0, row).Str = dataRecord.KenrisyaKinyuKikanMeiKana;
                argXlsCreator.Cell("**KenrisyaShitenCode", 0, row).Str = dataRecord.KenrisyaShitenCode;
                argXlsCreator.Cell("**KenrisyaShitenMeiKana", 0, row).Str = dataRecord.KenrisyaShitenMeiKana;
                string kenrisyaKouzaKbn = CommonCodeUtils.GetYokinSyumok(dataRecord.KenrisyaKouzaSyubetsu, string.Empty);
                kenrisyaKouzaKbn = ColumnConcat(kenrisyaKouzaKbn);
                argXlsCreator.Cell("**KenrisyaKouzaSyubetsu", 0, row).Str = string.Format("{0}{1}", dataRecord.KenrisyaKouzaSyubetsu, kenrisyaKouzaKbn);

                argXlsCreator.Cell("**KenrisyaKouzaBango", 0, row).Str = dataRecord.KenrisyaKouzaBango;
                argXlsCreator.Cell("**IraininRefNo", 0, row).Str = dataRecord.IraininRefNo;
                string joutoSeigenUmuFlg = CommonCodeUtils.GetJyotoSeigenUmuFlg(dataRecord.JoutoSeigenUmuFlg, string.Empty);
                joutoSeigenUmuFlg = ColumnConcat(joutoSeigenUmuFlg);
                argXlsCreator.Cell("**joutoSeigenUmuFlg", 0, row).Str = string.Format("{0}{1}", dataRecord.JoutoSeigenUmuFlg, joutoSeigenUmuFlg);

                // Writes the error columns in the NG layout and returns copyStartRow moved past
                // the block just filled: +4 for NG, +2 for OK.
                copyStartRow = ErrorNaiyou(argXlsCreator, koumokuMasterMap, messageMasterMap, copyStartRow, dataRecord, row);


                // A new copy of the template block is pasted below only when another record
                // follows, so no empty block is left after the last record. NG trace: record 0
                // fills rows 15 to 18, copyStartRow becomes 19, the block is pasted at A19, and
                // record 1 writes at offset 4 into rows 19 to 22.
                if ((_dataRecPrintDataList.Count > arrIndex + 1))
                {
                    argXlsCreator.Cell(string.Format("A{0}", copyStartRow)).Paste();
                }

                // Heights apply to the block just filled, which is the four (or two) rows before
                // copyStartRow. In NG the two header rows get 13.5 points and the two error rows
                // get 51.
                if (!_errorKubun.Equals(CommonCode.ERRORKBN_ERROR_NASHI))
                {
                    argXlsCreator.Cell(string.Format("A{0}", copyStartRow - 4)).RowHeight = 13.5;
                    argXlsCreator.Cell(string.Format("A{0}", copyStartRow - 3)).RowHeight = 13.5;
                    argXlsCreator.Cell(string.Format("A{0}", copyStartRow - 2)).RowHeight = 51d;
                    argXlsCreator.Cell(string.Format("A{0}", copyStartRow - 1)).RowHeight = 51d;
                }
                else
                {
                    argXlsCreator.Cell(string.Format("A{0}", copyStartRow - 2)).RowHeight = 13.5;
                    argXlsCreator.Cell(string.Format("A{0}", copyStartRow - 1)).RowHeight = 13.5;
                }



            }

        }

        /// <summary>
        /// Prefixes a non-blank label with a colon so callers can append it directly after a code.
        /// A blank or whitespace-only value is returned unchanged, and a null value throws because
        /// Trim is called on it.
        /// </summary>
        private static string ColumnConcat(string argCodeValue)
        {
            if (!argCodeValue.Trim().Equals(string.Empty))
            {
                argCodeValue = string.Format(":{0}", argCodeValue);
            }
            return argCodeValue;
        }

        /// <summary>
        /// Fills the two error-item and error-content cells of one record in the NG layout and
        /// returns the next block's start row. The item caption is the first value stored for that
        /// item code in the item master, or W0032 when the code is absent or its first value is
        /// empty. The content comes from GetErrorNaiyou: content 1 is looked up even for a blank
        /// code, content 2 only for a non-blank code.
        /// </summary>
        private int ErrorNaiyou(XlsCreator argXlsCreator, NameValueCollection argKoumokuMasterMap, Dictionary<string[], string> argMessageMasterMap, int argCopyStartRow, A01_T400DataRecPrintData argDataRecord, int argRow)
        {
            if (!_errorKubun.Equals(CommonCode.ERRORKBN_ERROR_NASHI))
            {
                string kNaiyou1 = string.Empty;
                if (!argDataRecord.ErrorKoumoku1.Trim().Equals(string.Empty))
                {
                    // NameValueCollection.GetValues returns null for an unknown key. When the
                    // master repeats a key, only its first value is used.
                    string[] kVal1 = argKoumokuMasterMap.GetValues(argDataRecord.ErrorKoumoku1);
                    if (kVal1 != null && !kVal1[0].Equals(string.Empty))
                    {
                        kNaiyou1 = kVal1[0];
                    }
                    else
                    {
                        kNaiyou1 = WarnMessages.W0032;
                    }
                    kNaiyou1 = ColumnConcat(kNaiyou1);
                }
                argXlsCreator.Cell("**ErrorKoumoku1", 0, argRow).Str = string.Format("{0}{1}", argDataRecord.ErrorKoumoku1, kNaiyou1);
                // Code and item are passed with trailing padding removed so they can match master
                // keys written without padding. The "\n" sequences in master text become real line
                // breaks in the cell.
                string mNaiyou1 = GetErrorNaiyou(argMessageMasterMap, argDataRecord.ErrorCode1.TrimEnd(), argDataRecord.ErrorKoumoku1.TrimEnd());
                mNaiyou1 = ColumnConcat(mNaiyou1);
                argXlsCreator.Cell("**ErrorNaiyou1", 0, argRow).Str = string.Format("{0}{1}", argDataRecord.ErrorCode1, mNaiyou1.Replace("\\n", Environment.NewLine));
                string kNaiyou2 = string.Empty;
                if (!argDataRecord.ErrorKoumoku2.Trim().Equals(string.Empty))
                {
                    string[] kVal2 = argKoumokuMasterMap.GetValues(argDataRecord.ErrorKoumoku2);
                    if (kVal2 != null && !kVal2[0].Equals(string.Empty))
                    {
                        kNaiyou2 = kVal2[0];
                    }
                    else
                    {
                        kNaiyou2 = WarnMessages.W0032;
                    }
                    kNaiyou2 = ColumnConcat(kNaiyou2);
                }
                argXlsCreator.Cell("**ErrorKoumoku2", 0, argRow).Str = string.Format("{0}{1}", argDataRecord.ErrorKoumoku2, kNaiyou2);
                string mNaiyou2 = string.Empty;
                if (!argDataRecord.ErrorCode2.Trim().Equals(string.Empty))
                {
                    mNaiyou2 = GetErrorNaiyou(argMessageMasterMap, argDataRecord.ErrorCode2.TrimEnd(), argDataRecord.ErrorKoumoku2.TrimEnd());
                    mNaiyou2 = ColumnConcat(mNaiyou2);
                }
                argXlsCreator.Cell("**ErrorNaiyou2", 0, argRow).Str = string.Format("{0}{1}", argDataRecord.ErrorCode2, mNaiyou2.Replace("\\n", Environment.NewLine));

                argCopyStartRow += 4;
            }
            else
            {
                //　良
                argCopyStartRow += 2;
            }
            return argCopyStartRow;
        }

        /// <summary>
        /// Decodes one column of the record in the buffer. It gets the column's 1-based start and
        /// width from the width table, then converts that byte slice with code page 932, using
        /// replacement fallbacks so invalid bytes become replacement characters instead of
        /// exceptions. The text keeps its padding. Example: header column 4 (width 9) covers bytes
        /// 13 to 21, which is buffer index 12 for 9 bytes.
        /// </summary>
        private string MidB(byte[] argStrTargets, int[] argColIndexes, int argColumnNum)
        {
            int[] startIndexAndByte = GetStartIndexAndByte(argColumnNum, argColIndexes);
            var enc = System.Text.Encoding.GetEncoding(
                                  932,
                                  new System.Text.EncoderReplacementFallback(),
                                  new System.Text.DecoderReplacementFallback());
            return enc.GetString(argStrTargets, startIndexAndByte[0] - 1, startIndexAndByte[1]);
        }

        /// <summary>
        /// Walks the width table up to the requested column and sums the widths, leaving element 0
        /// as the column's 1-based start and element 1 as its width; the other elements stay zero.
        /// Example with widths 1,2,1: column 2 gives start 4 and width 1. A column number past the
        /// table's end throws IndexOutOfRangeException.
        /// </summary>
        private int[] GetStartIndexAndByte(int argColnum, int[] argColIndex)
        {
            int[] startIndexAndByte = new int[argColIndex.Length];
            int startIndex = 0;
            for (int index = 0; index <= argColnum; index++)
            {
                startIndexAndByte[0] = startIndex + 1;
                startIndexAndByte[1] = argColIndex[index];
                startIndex = startIndex + argColIndex[index];
            }
            return startIndexAndByte;
        }

        /// <summary>
        /// Same walk as GetStartIndexAndByte, but it returns only the 1-based start within one
        /// record. Callers add dataRecColuNum to turn that into a position in the whole file.
        /// </summary>
        private int GetStartIndex(int[] argColIndexes, int argColnum)
        {
            int startIndexNum = 0;
            int startIndex = 0;
            for (int index = 0; index <= argColnum; index++)
            {
                startIndexNum = startIndex + 1;
                startIndex = startIndex + argColIndexes[index];
            }
            return startIndexNum;
        }

        /// <summary>
        /// マスタファイルの配列化
        /// </summary>
        /// <param name="argMasterFile">コードとガイド情報のためのマスタファイル</param>
        private NameValueCollection ReadMasterFile(string argMasterFile)
        {
            NameValueCollection tmpMaster = new NameValueCollection();
            // Lines are read with Encoding.Default. The text before the first '=' is the key and
            // the rest is the value, so a value may contain '='. Lines without '=', or starting
            // with it, are skipped, and a repeated key keeps all its values.
            using (StreamReader streamReader = new StreamReader(argMasterFile, System.Text.Encoding.Default))
            {
                int position = 0;
                while (!streamReader.EndOfStream)
                {
                    string strLine = streamReader.ReadLine();
                    position = strLine.IndexOf('=');
                    string[] strWord = new string[2];
                    if (position > 0)
                    {
                        strWord[0] = strLine.Substring(0, position);
                        strWord[1] = strLine.Substring(position + 1);
                        tmpMaster.Add(strWord[0], strWord[1]);
                    }
                }
                streamReader.Close();
            }
            return tmpMaster;
        }

        /// <summary>
        /// メッセージマスタファイルの配列化
        /// </summary>
        /// <param name="argMasterFile">コードとガイド情報のためのマスタファイル</param>
        private Dictionary<string[], string> ReadMessageMasterFile(string argMasterFile)
        {
            Dictionary<string[], string> tmpMaster = new Dictionary<string[], string>();
            // Parses like ReadMasterFile but splits the key on '.', so a CODE.ITEM line gives a
            // two-element key and a bare code gives a one-element key. Array keys compare by
            // reference, so Add never rejects a repeated line; GetErrorNaiyou detects repeats
            // later.
            using (StreamReader streamReader = new StreamReader(argMasterFile, System.Text.Encoding.Default))
            {
                int position = 0;
                while (!streamReader.EndOfStream)
                {
                    string strLine = streamReader.ReadLine();
                    position = strLine.IndexOf('=');
                    string[] strWord = new string[2];
                    if (position > 0)
                    {
                        strWord[0] = strLine.Substring(0, position);
                        strWord[1] = strLine.Substring(position + 1);
                        string[] key = strWord[0].Split('.');
                        tmpMaster.Add(key, strWord[1]);
                    }
                }
                streamReader.Close();
            }
            return tmpMaster;
        }

        /// <summary>
        /// メッセージマスタ情報取得処理
        /// </summary>
        /// <param name="argMessageMasterMap">マスタファイルのMap</param>
        /// <param name="argErrorCode">エラーコード</param>
        /// <param name="argErrorKoumoku">エラー項目</param>
        /// <returns>エラーの内容</returns>
        private string GetErrorNaiyou(Dictionary<string[], string> argMessageMasterMap, string argErrorCode, string argErrorKoumoku)
        {
            // First counts master keys whose code part equals the error code. Exactly one match
            // returns its message as is, whatever the item. Two or more matches narrow the search:
            // a two-part key must also match the item, and any other key matches only when the
            // item is blank. No match, or two master lines with the same code.item text, gives
            // W0004.
            bool duplicate = false;
            Dictionary<string, string> errorMessage = new Dictionary<string, string>();
            string errorMessageName = string.Empty;
            int errorMessageCount = 0;
            foreach (string[] key in argMessageMasterMap.Keys)
            {
                if (argErrorCode.Equals(key[0]))
                {
                    errorMessageName = argMessageMasterMap[key];
                    errorMessageCount++;
                }
            }

            if (errorMessageCount == 1)
            {
                // エラーコードだけでマスタを取得できた場合
                return errorMessageName;
            }
            else
            {
                // Example: with master lines for code X alone and for X.05, code X with item 05
                // counts two matches and returns the X.05 text. Code X with a blank item returns
                // the text of the bare X line.
                if (errorMessageCount >= 2)
                {
                    // エラーコードに加えて、項目番号を検索条件に含める
                    errorMessageName = string.Empty;
                    foreach (string[] key in argMessageMasterMap.Keys)
                    {
                        // Keys with more than two parts fall into the else branch and are treated
                        // like a bare code.
                        if (key.Length == 2)
                        {
                            if (argErrorCode.Equals(key[0])
                            && argErrorKoumoku.Equals(key[1]))
                            {
                                // errorMessage records each matched key text. Meeting the same
                                // text again means the master defines it twice, which stops the
                                // search.
                                if (errorMessage.ContainsKey(string.Format("{0}.{1}", key[0], key[1])))
                                {
                                    duplicate = true;
                                    break;
                                }
                                else
                                {
                                    errorMessageName = argMessageMasterMap[key];
                                    errorMessage.Add(string.Format("{0}.{1}", key[0], key[1]), argMessageMasterMap[key]);
                                }
                            }
                        }
                        else
                        {
                            if (argErrorCode.Equals(key[0])
                            && argErrorKoumoku.Equals(string.Empty))
                            {
                                if (errorMessage.ContainsKey(string.Format("{0}", key[0])))
                                {
                                    duplicate = true;
                                    break;
                                }
                                else
                                {
                                    errorMessageName = argMessageMasterMap[key];
                                    errorMessage.Add(string.Format("{0}", key[0]), argMessageMasterMap[key]);
                                }
                            }
                        }
                    }
                }
            }

            // A single code match returns earlier, so an empty message text from that match stays
            // empty instead of being replaced here.
            if (errorMessageName == string.Empty || duplicate)
            {
                // 上記の検索を行って一致がなかった場合、エラーメッセージの重複があった場合
                errorMessageName = WarnMessages.W0004;
            }

            return errorMessageName;
        }

        /// <summary>
        /// Formats a digits-only value with ja-JP group separators, so "0001234567" becomes
        /// "1,234,567". NumberStyles.None rejects signs and spaces, so space-padded or blank fields
        /// are returned unchanged, as are values beyond the long range.
        /// </summary>
        private string NumberFormat(string argStrValue)
        {
            string strDisp = null;
            long intValue;
            if (Int64.TryParse(argStrValue, NumberStyles.None, ci, out intValue))
            {
                strDisp = string.Format(ci, "{0:N0}", intValue);
            }
            else
            {
                strDisp = argStrValue;
            }
            return strDisp;
        }

        /// <summary>
        /// Turns an exact eight-digit yyyyMMdd value into yyyy/MM/dd. Anything else, including
        /// blank, padded or impossible dates, is returned as read.
        /// </summary>
        private string DateFormat(string argStrValue)
        {
            string strDisp = null;
            DateTime dtValue;
            if (DateTime.TryParseExact(argStrValue, "yyyyMMdd", ci, DateTimeStyles.None, out dtValue))
            {
                strDisp = string.Format(ci, "{0:yyyy/MM/dd}", dtValue);
            }
            else
            {
                strDisp = argStrValue;
            }
            return strDisp;
        }

        /// <summary>
        /// テンプレートファイル存在チェック処理
        /// </summary>
        private void TemplateFileCheck()
        {
            // Checks both templates and both master files before the output folder is prepared, so
            // a missing file stops the run before anything is created. The first failure is logged
            // with its exception and reported as E0002. Any other exception raised while building
            // these paths is handled the same way.
            try
            {
                FileExists(new Uri(CommonCode.ROOT_URI, AppSettingsAdapter.GetInstance().Data.SeikyuKekkaKakuninhyoOKTmpSaveFolder).LocalPath);
                FileExists(new Uri(CommonCode.ROOT_URI, AppSettingsAdapter.GetInstance().Data.SeikyuKekkaKakuninhyoNGTmpSaveFolder).LocalPath);
                FileExists(new Uri(CommonCode.ROOT_URI, AppSettingsAdapter.GetInstance().Data.KoumokuNumberMasterFileSaveFolder).LocalPath);
                FileExists(new Uri(CommonCode.ROOT_URI, AppSettingsAdapter.GetInstance().Data.MessageMasterFileSaveFolder).LocalPath);
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message, ex);
                throw new BizLogicException("BizLogicFailure", null,
                                            new List<ErrorInfo> { new ErrorInfo("E0002", null, ErrorMessages.E0002, null) });
            }
        }

        /// <summary>
        /// Throws FileNotFoundException with the checked path as its file name; TemplateFileCheck
        /// turns it into E0002.
        /// </summary>
        private void FileExists(string filePath)
        {
            if (!File.Exists(filePath))
            {
                throw new FileNotFoundException(null, filePath);
            }
        }
        #endregion メソッド
    }
}
