/*
 * Reads a fixed-length file of 300-byte records, checks its layout, and writes a confirmation
 * sheet and, when the setting is on, a CSV. DoWork first checks the input file, the templates and
 * master files, the output folder and the file size. It then reads one stream through
 * SetHeaderRecord, SetDataRecord and SetEndRecord in that order, each continuing where the
 * previous one stopped and each filling instance fields: the header print data, the data record
 * list, the trailer print data and _errorKubun. CreateExcel and CreateCsv build their output only
 * from those fields. Every failed check ends the run with a BizLogicException carrying a message
 * code.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using ExcelCreator;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using Eldarex.Fr.ClaimAssignment.Dto;
using V03.ELDAREX.FR.A01.Common;
using V03.ELDAREX.FR.A01.PrintData;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Z01.Common;
using V03.ELDAREX.FR.Z01.Dto;
using V03.ELDAREX.FR.Z99.Common;

namespace App.Furikomi.BizLogic
{
    /// <summary>
    /// 一括請求結果ファイルを読み込み、一括請求結果確認表（と一括請求結果CSV）を作成します。
    /// </summary>
    public class A01G400E04BizLogic
    {
        #region プライベート変数定義
        /// <summary>変数指定しなかった場合の生成されるシステム日時</summary>
        private DateTime sysdate = DateTime.Now;
        /// <summary>固定ファイル名</summary>
        private string fixdFileName = null;
        /// <summary>
        /// Shared record buffer. Each Read overwrites it from the start, so it only holds the
        /// latest record; after the data loop it still holds the trailer, which SetDataRecord reads
        /// last.
        /// </summary>
        private byte[] bs = new byte[300];
        /// <summary>
        /// Byte offset of the current record in the file. It is added to in-record positions so
        /// that W0015 messages give a 1-based file position. It starts at 300, the header length: a
        /// bad error kubun in the first data record is reported at 242 + 300 = 542.
        /// </summary>
        private int dataRecColuNum = 300;
        /// <summary>
        /// Length of every record. Each record read asks for exactly this many bytes, and any
        /// shorter read is treated as a malformed file.
        /// </summary>
        private const int MAX_REC_BYTE = 300;
        /// <summary>ヘッダレコードの桁埋め情報を保持する</summary>
        private readonly int[] _headerColIndexes = new int[] { 1, 2, 1, 8, 9, 30, 4, 15, 3, 15, 1, 7, 204};

        /// <summary>請求データ確認表ヘッダ出力データを保持する</summary>
        private A01_T400HeaderPrintData _headerPrintData = null;

        /// <summary>データレコードの桁埋め情報を保持する</summary>
        private readonly int[] _dataRecColIndexes = new int[] {1, 2, 30, 4, 15, 3, 15, 1, 7,
                                                               30, 4, 15, 3, 15, 1, 7,
                                                               10, 8, 1, 20, 40, 8, 1, 1,
                                                               10, 3, 10, 3, 4, 28};

        /// <summary>請求データ確認表データレコード出力を保持する</summary>
        private A01_T400DataRecPrintData _dataRecPrintData = null;

        /// <summary>請求データ確認表データレコード出力リストを保持する</summary>
        private List<A01_T400DataRecPrintData> _dataRecPrintDataList = null;

        /// <summary>トレーラレコードの桁埋め情報を保持する</summary>
        private readonly int[] _trailerColIndexes = new int[] { 1, 6, 12, 281 };

        /// <summary>請求データ確認表エンドレコード出力データを保持する</summary>
        private A01_T400LTrailerPrintData _trailerPrintData = null;

        /// <summary>エンドレコードの桁埋め情報を保持する</summary>
        private readonly int[] _endColIndexes = new int[] { 1, 299 };

        /// <summary>日本の文化圏情報を保持する</summary>
        private System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("ja-JP");

        #region 出力情報
        //出力先_出力先フォルダ階層
        private string _savePath;

        //出力先_ファイル名
        private string _saveFile;
        #endregion
        #endregion

        /// <summary>
        /// Shared by all instances. Every debug message below is built only when debug logging is
        /// enabled.
        /// </summary>
        private static Terasoluna.Logging.ILogger logger = Terasoluna.Logging.LogManager.GetLogger();

        #region 変数宣言
        /// <summary>
        /// エラー区分を保持する。
        /// </summary>
        private string _errorKubun;

        #endregion
        #region 画面情報操作処理
        /// <summary>
        /// 請求結果ファイルを読み込み、確認表を作成します。
        /// </summary>
        /// <exception cref="BizLogicException">入力ファイルや出力先のチェックでエラーとなった場合に発生します。</exception>
        public A01G400E04OutputDto DoWork(A01G400E04InputDto input)
        {

            //入力ファイルパスのチェック
            if (!File.Exists(input.FilePathText))
            {
                //対象のファイルが存在しませんでした。
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() {
                    new ErrorInfo("W0001", null, WarnMessages.W0001)});
            }

            //ひな形ファイルが存在するかどうかチェック
            TemplateFileCheck();

            //固定値の定義
            sysdate = System.DateTime.Now;

            //出力先パスを取得
            _savePath = String.Format("{0}\\", SettingsAdapter.GetInstance().Data.FileShutsuryokuSaki);

            //出力先パスに対象フォルダが存在するかを確認し、なければ作成する。
            if (Directory.Exists(_savePath) == false)
            {
                // Only IOException and UnauthorizedAccessException are mapped to messages (W0038
                // and W0037); any other exception from CreateDirectory propagates unchanged.
                try
                {
                    Directory.CreateDirectory(_savePath);
                }
                catch (IOException)
                {
                    //出力先にフォルダが正しく作成できませんでした。
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() {
                        new ErrorInfo("W0038", null, WarnMessages.W0038)});
                }
                catch (UnauthorizedAccessException)
                {
                    //出力先に対する、ユーザーにアクセス許可がありませんでした。
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() {
                        new ErrorInfo("W0037", null, WarnMessages.W0037)});
                }
            }

            // Access probe on the output folder: reading its file list needs list permission, and
            // writing its attributes needs attribute write access. Any failure, whatever its type,
            // becomes W0037. _savePath ends with a backslash, so file names are appended to it
            // directly later on.
            try
            {
                //出力先にファイル出力できるか
                DirectoryInfo dInfo = new DirectoryInfo(_savePath);
                dInfo.GetFiles();
                // Besides testing write access, this leaves the folder with only the Directory
                // attribute, clearing flags such as ReadOnly or Hidden if they were set.
                dInfo.Attributes = System.IO.FileAttributes.Directory;
            }
            catch (Exception)
            {
                //出力先に対する、ユーザーにアクセス許可がありませんでした。
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() {
                    new ErrorInfo("W0037", null, WarnMessages.W0037)});
            }

            //出力ファイル名を作成する
            _saveFile = String.Format("{0}_{1}.xls",
                                       CommonItem.FILENAME_IKKATU_KEKKA_NAME,
                                       sysdate.ToString("yyyyMMddHHmmss", ci)
                                       );

            //ファイルサイズチェック
            FileInfo fInfo = new FileInfo(input.FilePathText);
            // Stored before the records are read because SetHeaderRecord copies this name into the
            // header print data.
            fixdFileName = fInfo.Name;
            // Size is compared in bytes against the setting, and a file exactly at the limit
            // passes. This check comes after the folder work, so an oversized file can still leave
            // a newly created output folder behind.
            if (AppSettingsAdapter.GetInstance().Data.SeikyuKekkaFileMaxSize < fInfo.Length)
            {
                //ファイルサイズエラー
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("ファイルサイズエラー");
                }
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() {
                    new ErrorInfo("W0012", null, WarnMessages.W0012)});
            }

            // The three readers must run in this order on one stream, because each consumes
            // consecutive 300-byte records from where the previous one stopped. The stream is
            // closed before any output is written.
            using(FileStream fs = new FileStream(input.FilePathText, FileMode.Open, FileAccess.Read)){
                //ヘッダレコードの読込
                SetHeaderRecord(fs);

                //データレコードの読込
                SetDataRecord(fs);
                
                //エンドレコードの読込
                SetEndRecord(fs);
            }

            //エクセル作成
            CreateExcel();

            //請求結果CSV出力の設定がある場合はCSV作成
            if (SettingsAdapter.GetInstance().Data.SeikyuKekkaCsvShutsuryoku)
            {
                // Runs only after CreateExcel has returned, so a failure in the sheet means no
                // CSV. Both files use the same sysdate timestamp in their names.
                CreateCsv();
            }

            // Only the input path is returned; the generated file names stay in fields.
            return new A01G400E04OutputDto() { FilePathText = input.FilePathText };
        }

        /// <summary>
        /// ヘッダレコードの読み込み処理とチェック
        /// </summary>
        /// <param name="argFStream">ファイルストリーム</param>
        private void SetHeaderRecord(FileStream argFStream)
        {
            // ヘッダレコード出力クラスの初期化
            _headerPrintData = new A01_T400HeaderPrintData();

            // 300byte分のファイル読み込み
            if (argFStream.Read(bs, 0, MAX_REC_BYTE) < MAX_REC_BYTE)
            {
                //ヘッダレコードバイト数チェックエラー
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("ヘッダレコードバイト数チェック");
                }
                // This is also the result for an empty file or one shorter than a single record.
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() {
                    new ErrorInfo("W0012", null, WarnMessages.W0012)});
            }

            // The header layout splits the 300 bytes into 13 fields. The header is the first
            // record, so positions in header messages need no file offset: the data kubun at index
            // 0 is byte 1.
            string dataKubun = null;
            //データ区分（ヘッダレコード）
            dataKubun = MidB(bs, _headerColIndexes, 0);
            if (!dataKubun.Equals(CommonCode.DATAKBN_HEADER_RECORD))
            {
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("データ区分チェックエラー:" + dataKubun);
                }
                // Literal \n sequences in the message template become real line breaks, and the
                // field name and start position 1 are filled in.
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() {
                    new ErrorInfo("W0015", null, string.Format(ci, WarnMessages.W0015.Replace("\\n", Environment.NewLine),
                                                                      new object[] { "データ区分", GetStartIndex(_headerColIndexes, 0)}))});
            }
            else
            {
                // Type code, bytes 2 to 3. It must equal SYUBETSUCODE_HASSEI_JYOTO_TSUCHI, and a
                // mismatch is reported at position 2.
                string syubetsuCode = null;
                //種別コード
                syubetsuCode = MidB(bs, _headerColIndexes, 1);
                //種別コードチェック
                if (!syubetsuCode.Equals(CommonCode.SYUBETSUCODE_HASSEI_JYOTO_TSUCHI))
                {
                    if (logger.IsDebugEnabled)
                    {
                        logger.Debug("種別コードチェック:" + syubetsuCode);
                    }
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() {
                        new ErrorInfo("W0015", null, string.Format(ci, WarnMessages.W0015.Replace("\\n", Environment.NewLine),
                                                                      new object[] { "種別コード", GetStartIndex(_headerColIndexes, 1)}))});
                }

                // Character code kubun, byte 4. It passes when it equals MOJICODEKBN_JIS or is all
                // spaces, and it is stored untrimmed either way.
                string mojiCodeKubun = null;
                //文字コード区分（ＪＩＳまたは空白）
                mojiCodeKubun = MidB(bs, _headerColIndexes, 2);
                //文字コードチェック
                if (!mojiCodeKubun.Equals(CommonCode.MOJICODEKBN_JIS) && !mojiCodeKubun.Trim().Equals(string.Empty))
                {
                    if (logger.IsDebugEnabled)
                    {
                        logger.Debug("文字コードチェックエラー:" + mojiCodeKubun);
                    }
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() {
                        new ErrorInfo("W0015", null, string.Format(ci, WarnMessages.W0015.Replace("\\n", Environment.NewLine),
                                                                      new object[] { "文字コード", GetStartIndex(_headerColIndexes, 2)}))});
                }

                //金融機関コード取得
                string strValue = MidB(bs, _headerColIndexes, 6);
                // Bank code, bytes 52 to 55, since 1+2+1+8+9+30 = 51 bytes precede it. A blank
                // code skips both checks and is stored as blanks.
                if (!strValue.Trim().Equals(string.Empty))
                {
                    // NumberStyles.None accepts digits only, with no sign and no surrounding
                    // spaces. A partly blank code such as 12 followed by two spaces therefore
                    // fails here with W0012 rather than W0015.
                    int kinyuukikanCcode = 0;
                    //数値変換できない場合は変換エラー
                    if (!Int32.TryParse(strValue, System.Globalization.NumberStyles.None, ci, out kinyuukikanCcode))
                    {
                        //金融機関コードチェック
                        if (logger.IsDebugEnabled)
                        {
                            logger.Debug("金融機関コード数値変換エラー:" + strValue);
                        }
                        throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() {
                            new ErrorInfo("W0012", null, WarnMessages.W0012)});
                    }

                    //金融機関チェック
                    if (!Z99001Util.KinyuuKikanCheck(strValue))
                    {
                        //金融機関コードチェック
                        if (logger.IsDebugEnabled)
                        {
                            logger.Debug("金融機関コードチェックエラー:" + strValue);
                        }
                        // Z99001Util.KinyuuKikanCheck judges the numeric code; when it returns
                        // false the file is rejected with W0003.
                        throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() {
                        new ErrorInfo("W0003", null, WarnMessages.W0003)});
                    }
                }

                // All header fields are kept exactly as decoded, padding included. The sheet shows
                // them as they are, and CsvValue right-trims most of them.
                _headerPrintData.DataKubun = dataKubun;
                _headerPrintData.SyubetsuCode = syubetsuCode;
                // This is the run's timestamp from DoWork, not a value from the file; the same
                // instant also names the output files.
                _headerPrintData.SyutsuryokuNitiji = sysdate;
                _headerPrintData.MojiCodeKubun = mojiCodeKubun;
                _headerPrintData.YomikomiFile = "読込ファイル：" + fixdFileName;
                // Kept as the raw 8 bytes; DateFormat and CsvDate reformat it only if it parses as
                // yyyyMMdd.
                _headerPrintData.TsuuchiSakuseiBi = MidB(bs, _headerColIndexes, 3);
                _headerPrintData.TsuuchisakiRiyousyaBango = MidB(bs, _headerColIndexes, 4);
                _headerPrintData.TsuuchisakiMei = MidB(bs, _headerColIndexes, 5);
                _headerPrintData.TsuuchisakiKinyuKikanCode = strValue;
                _headerPrintData.TsuuchisakiKinyuKikanMeiKana = MidB(bs, _headerColIndexes, 7);
                _headerPrintData.TsuuchisakiShitenCode = MidB(bs, _headerColIndexes, 8);
                _headerPrintData.TsuuchisakiShitenMeiKana = MidB(bs, _headerColIndexes, 9);
                _headerPrintData.TsuuchisakiKouzaSyubetsu = MidB(bs, _headerColIndexes, 10);
                _headerPrintData.TsuuchisakiKouzaBango = MidB(bs, _headerColIndexes, 11);

                // Debug dump of the parsed header; it has no effect on the result.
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
        }

        /// <summary>
        /// データレコードの読込と、データをもとにPrintDataを作成。
        /// </summary>
        /// <param name="argFStream">ファイルストリーム</param>
        private void SetDataRecord(FileStream argFStream)
        {
            // 1-based number of the next data record. Chained-error records also advance it, so
            // LineNo keeps each record's position among all data records and the limit check
            // counts them too: with SeikyuMaxRow 100, the 101st data record fails with W0016.
            int lineCount = 1;
            string dataRecordKbn = null;
            // Error kubun of the previous data record. It is null until the first one, so the
            // consistency check starts with the second record.
            string dataRecordBackKbn = null;
            _dataRecPrintDataList = new List<A01_T400DataRecPrintData>();
            // Created here but filled only after the loop, from the trailer left in bs.
            _trailerPrintData = new A01_T400LTrailerPrintData();

            // The loop is left only by the break on a trailer record or by an exception. Reaching
            // the end of the file first gives a short read and W0012.
            while (true)
            {
                // 300byte分のファイル読み込みROwあたりのデータ取得
                if (argFStream.Read(bs, 0, MAX_REC_BYTE) < MAX_REC_BYTE)
                {
                    //データレコードバイト数チェックエラー
                    if (logger.IsDebugEnabled)
                    {
                        logger.Debug("データレコードバイト数チェック");
                    }
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() {
                        new ErrorInfo("W0012", null, WarnMessages.W0012)});
                }
                // A fresh object per record, so each list entry is distinct; one built for a
                // chained-error record is simply dropped.
                _dataRecPrintData = new A01_T400DataRecPrintData();

                // Byte 1 of each record decides its kind: data, trailer, or anything else, which
                // is rejected.
                dataRecordKbn = MidB(bs, _dataRecColIndexes, 0);
                //データ区分がデータレコードのものだけを処理対象とする
                if (dataRecordKbn.Equals(CommonCode.DATAKBN_DATA_RECORD))
                {
                    //データレコード件数チェック
                    if (lineCount > AppSettingsAdapter.GetInstance().Data.SeikyuMaxRow)
                    {
                        //エラー
                        if (logger.IsDebugEnabled)
                        {
                            logger.Debug("データレコード件数チェックエラー:" + _errorKubun);
                        }
                        throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() {
                        new ErrorInfo("W0016", null, WarnMessages.W0016)});
                    }

                    //エラー区分チェック
                    //１：エラーなし
                    //２：ログデータエラー
                    //３：ログデータ連鎖エラー
                    _errorKubun = MidB(bs, _dataRecColIndexes, 23);
                    // Only the three known values pass. The reported position is the field's
                    // start, 242, plus the record's offset, so in the first data record it reads
                    // 542.
                    if (!_errorKubun.Equals(CommonCode.ERRORKBN_ERROR) &&
                        !_errorKubun.Equals(CommonCode.ERRORKBN_ERROR_NASHI) &&
                        !_errorKubun.Equals(CommonCode.ERRORKBN_ERROR_RENSA))
                    {
                        throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() {
                            new ErrorInfo("W0015", null, string.Format(ci, WarnMessages.W0015.Replace("\\n", Environment.NewLine),
                                                                          new object[] { "エラー区分", GetStartIndex(_dataRecColIndexes, 23) + dataRecColuNum}))});
                    }

                    //前レコードとのエラー区分の整合性チェック
                    //エラーなしとエラーありが混在していればエラー
                    bool dataRecordflg = false;
                    // Every data record must agree with the one before it: the no-error value may
                    // only follow no-error, and error or chained may only follow error or chained.
                    // For no-error then error, the second record fails; error then chained passes.
                    // Because each record is compared with its predecessor, the whole file ends up
                    // in one of these two groups.
                    if (dataRecordBackKbn != null)
                    {
                        if (_errorKubun.Equals(CommonCode.ERRORKBN_ERROR_NASHI))
                        {
                            if (!dataRecordBackKbn.Equals(CommonCode.ERRORKBN_ERROR_NASHI))
                            {
                                //エラー
                                dataRecordflg = true;
                            }

                        }
                        else if (_errorKubun.Equals(CommonCode.ERRORKBN_ERROR) ||
                                _errorKubun.Equals(CommonCode.ERRORKBN_ERROR_RENSA))
                        {
                            if (dataRecordBackKbn.Equals(CommonCode.ERRORKBN_ERROR_NASHI))
                            {
                                //エラー
                                dataRecordflg = true;
                            }
                        }

                        if (dataRecordflg)
                        {
                            if (logger.IsDebugEnabled)
                            {
                                logger.Debug("エラー区分同一チェックエラー:" + _errorKubun);
                            }
                            throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() {
                                new ErrorInfo("W0012", null, WarnMessages.W0012)});
                        }
                    }

                    // Updated before the chained-error skip, so chained records also take part in
                    // the consistency check.
                    dataRecordBackKbn = _errorKubun;
                    // Chained-error records are counted but neither listed nor output. The line
                    // count and offset are advanced here because the continue skips the advance at
                    // the end of the loop.
                    if (_errorKubun.Equals(CommonCode.ERRORKBN_ERROR_RENSA))
                    {
                        //エラー区分３：ログデータ連鎖エラー
                        //データレコードを出力しない
                        lineCount += 1;
                        dataRecColuNum += MAX_REC_BYTE;
                        continue;
                    }

                    // Set from lineCount before it is advanced, so the first listed record gets 1.
                    _dataRecPrintData.LineNo = lineCount;

                    ///2byte：データレコード区分
                    _dataRecPrintData.DataRecodeKubun = MidB(bs, _dataRecColIndexes, 1);
                    ///債務者の立場（データレコード区分で判定）
                    _dataRecPrintData.GimusyaMeiTatiba = _dataRecPrintData.DataRecodeKubun;
                    ///30byte：債務者氏名
                    _dataRecPrintData.GimusyaMei = MidB(bs, _dataRecColIndexes, 2);
                    ///4byte：債務者 金融機関コード
                    _dataRecPrintData.GimusyaKinyuKikanCode = MidB(bs, _dataRecColIndexes, 3);
                    ///15byte：債務者 金融機関名カナ
                    _dataRecPrintData.GimusyaKinyuKikanMeiKana = MidB(bs, _dataRecColIndexes, 4);
                    ///3byte：債務者 支店コード
                    _dataRecPrintData.GimusyaShitenCode = MidB(bs, _dataRecColIndexes, 5);
                    ///15byte：債務者 支店名カナ
                    _dataRecPrintData.GimusyaShitenMeiKana = MidB(bs, _dataRecColIndexes, 6);
                    ///1byte：債務者 口座種別
                    _dataRecPrintData.GimusyaKouzaSyubetsu = MidB(bs, _dataRecColIndexes, 7);
                    ///7byte：債務者 口座番号
                    _dataRecPrintData.GimusyaKouzaBango = MidB(bs, _dataRecColIndexes, 8);
                    ///債権者の立場（データレコード区分で判定）
                    _dataRecPrintData.KenrisyaMeiTatiba = _dataRecPrintData.DataRecodeKubun;
                    ///30byte：債権者氏名
                    _dataRecPrintData.KenrisyaMei = MidB(bs, _dataRecColIndexes, 9);
                    ///4byte：債権者 金融機関コード
                    _dataRecPrintData.KenrisyaKinyuKikanCode = MidB(bs, _dataRecColIndexes, 10);
                    ///15byte：債権者 金融機関名カナ
                    _dataRecPrintData.KenrisyaKinyuKikanMeiKana = MidB(bs, _dataRecColIndexes, 11);
                    ///3byte：債権者 支店コード
                    _dataRecPrintData.KenrisyaShitenCode = MidB(bs, _dataRecColIndexes, 12);
                    ///15byte：債権者 支店名カナ
                    _dataRecPrintData.KenrisyaShitenMeiKana = MidB(bs, _dataRecColIndexes, 13);
                    ///1byte：債権者 口座種別
                    _dataRecPrintData.KenrisyaKouzaSyubetsu = MidB(bs, _dataRecColIndexes, 14);
                    ///7byte：債権者 口座番号
                    _dataRecPrintData.KenrisyaKouzaBango = MidB(bs, _dataRecColIndexes, 15);
                    ///10byte：債権金額
                    _dataRecPrintData.SaikenKingaku = MidB(bs, _dataRecColIndexes, 16);
                    ///8byte：支払期日
                    _dataRecPrintData.ShiharaiKijitsu = MidB(bs, _dataRecColIndexes, 17);
                    ///1byte：譲渡制限付フラグ
                    _dataRecPrintData.JoutoSeigenUmuFlg = MidB(bs, _dataRecColIndexes, 18);
                    ///20byte：記録番号
                    _dataRecPrintData.KirokuBango = MidB(bs, _dataRecColIndexes, 19);
                    ///40byte：依頼人参照情報
                    _dataRecPrintData.IraininRefNo = MidB(bs, _dataRecColIndexes, 20);
                    ///8byte：電子記録年月日
                    _dataRecPrintData.DenshiKirokuNengappi = MidB(bs, _dataRecColIndexes, 21);
                    //エラーコードと項目を取得
                    if (_errorKubun.Equals(CommonCode.ERRORKBN_ERROR))
                    {
                        ///10byte：エラーコード１
                        _dataRecPrintData.ErrorCode1 = MidB(bs, _dataRecColIndexes, 24);
                        ///3byte：エラー項目１
                        _dataRecPrintData.ErrorKoumoku1 = MidB(bs, _dataRecColIndexes, 25);
                        ///10byte：エラーコード２
                        _dataRecPrintData.ErrorCode2 = MidB(bs, _dataRecColIndexes, 26);
                        ///3byte：エラー項目２
                        _dataRecPrintData.ErrorKoumoku2 = MidB(bs, _dataRecColIndexes, 27);
                    }
                    else
                    {
                        // Non-error records get empty strings rather than null, so the TrimEnd
                        // calls in CsvValue never meet null.
                        _dataRecPrintData.ErrorCode1 = string.Empty;
                        _dataRecPrintData.ErrorKoumoku1 = string.Empty;
                        _dataRecPrintData.ErrorCode2 = string.Empty;
                        _dataRecPrintData.ErrorKoumoku2 = string.Empty;
                    }

                    _dataRecPrintDataList.Add(_dataRecPrintData);
                    lineCount += 1;
                }
                else if (dataRecordKbn.Equals(CommonCode.DATAKBN_TRILER_RECORD))
                {
                    //トレーラレコード
                    break;
                }
                else
                {
                    //想定外データ区分エラー
                    if (logger.IsDebugEnabled)
                    {
                        logger.Debug("データ区分エラー");
                    }
                    // Any other data kubun, including a second header or an end record before the
                    // trailer, is reported at byte 1 of that record: position 301 for the first
                    // data record.
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() {
                        new ErrorInfo("W0015", null, string.Format(ci, WarnMessages.W0015.Replace("\\n", Environment.NewLine),
                                                                      new object[] { "データ区分", GetStartIndex(_dataRecColIndexes, 0) + dataRecColuNum}))});
                }
                // Advances to the next record's offset. A trailer leaves the loop before this
                // line, so the offset still points at the trailer.
                dataRecColuNum += MAX_REC_BYTE;
            }

            // Counts listed records only, so a trailer straight after the header, or a file whose
            // data records are all chained errors, fails with W0012. After this check the
            // trailer's count (bytes 2 to 7) and amount (bytes 8 to 19) are read from bs as raw
            // text; they are not compared with the listed records.
            if (_dataRecPrintDataList.Count == 0)
            {
                //データレコードの0件エラー
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("データレコードの0件エラー");
                }
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() {
                    new ErrorInfo("W0012", null, WarnMessages.W0012)});
            }

            //トレーラレコードの読込
            ///6byte：合計件数
            _trailerPrintData.GoukeiKensu = MidB(bs, _trailerColIndexes, 1);
            ///12byte：合計金額
            _trailerPrintData.GoukeiKingaku = MidB(bs, _trailerColIndexes, 2);

            if (logger.IsDebugEnabled)
            {
                logger.Debug("////////トレーラ");
                logger.Debug("合計件数：" + _trailerPrintData.GoukeiKensu);
                logger.Debug("合計金額：" + _trailerPrintData.GoukeiKingaku);
            }
        }

        /// <summary>
        /// エンドレコードの読み込み
        /// </summary>
        /// <param name="argFStream">ファイルストリーム</param>
        private void SetEndRecord(FileStream argFStream)
        {
            // 300byte分のファイル読み込み
            int readIndex = argFStream.Read(bs, 0, MAX_REC_BYTE);
            // The offset is advanced before any check. It still pointed at the trailer, so it now
            // points at the end record: with a header, two data records and a trailer, the end
            // record's data kubun is reported at 1200 + 1 = 1201.
            dataRecColuNum += MAX_REC_BYTE;

            //エンドレコードのバイト数チェック
            if (readIndex < MAX_REC_BYTE)
            {
                //エンドレコードバイト数チェックエラー
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("エンドレコードバイト数チェック");
                }
                // The end record must be a full 300 bytes.
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() {
                    new ErrorInfo("W0012", null, WarnMessages.W0012)});
            }

            //エンドレコードのデータ区分チェック
            if (!MidB(bs, _endColIndexes, 0).Equals(CommonCode.DATAKBN_END_RECORD))
            {
                // Byte 1 must equal DATAKBN_END_RECORD; the other 299 bytes are not read.
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("エンドレコードデータ区分チェックエラー");
                }
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() {
                    new ErrorInfo("W0015", null, string.Format(ci, WarnMessages.W0015.Replace("\\n", Environment.NewLine),
                                                                  new object[] { "データ区分", GetStartIndex(_endColIndexes, 0) + dataRecColuNum}))});
            }

            //最終行かどうかチェック
            if (argFStream.Read(bs, 0, MAX_REC_BYTE) > 0)
            {
                //最終行チェックエラー
                if (logger.IsDebugEnabled)
                {
                    // Any byte after the end record, even a single trailing line break, makes the
                    // file invalid.
                    logger.Debug("最終行チェックエラー");
                }
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() {
                    new ErrorInfo("W0012", null, WarnMessages.W0012)});
            }
        }

        /// <summary>
        /// エクセル作成
        /// </summary>
        private void CreateExcel()
        {
            // The XlsCreator is disposed when this block ends, after the finally below has closed
            // the book.
            using (XlsCreator xls = new XlsCreator())
            {
                try
                {
                    //ひな形ファイルのディレクトリ＋ファイル名 作成
                    string masterFileFolder = string.Empty;
                    // _errorKubun holds the last data record's value, which after the consistency
                    // check stands for the whole file. The no-error value picks the OK template;
                    // error or chained error picks the NG one.
                    if (_errorKubun.Equals(CommonCode.ERRORKBN_ERROR_NASHI))
                    {
                        // Template paths in the settings are relative to ROOT_URI; LocalPath turns
                        // the combined URI into a file system path.
                        masterFileFolder = new Uri(VALNOLIX.ELDAREX.FR.Common.Code.CommonCode.ROOT_URI, AppSettingsAdapter.GetInstance().Data.SeikyuKekkaKakuninhyoOKTmpSaveFolder_Ver3).LocalPath;
                    }
                    else
                    {
                        masterFileFolder = new Uri(VALNOLIX.ELDAREX.FR.Common.Code.CommonCode.ROOT_URI, AppSettingsAdapter.GetInstance().Data.SeikyuKekkaKakuninhyoNGTmpSaveFolder_Ver3).LocalPath;
                    }

                    //ひな形ファイルを開く
                    xls.OpenBook(String.Format("{0}{1}", _savePath, _saveFile), masterFileFolder);

                    //ヘッダ情報を出力
                    HeaderOutput(xls);

                    //行情報を出力
                    LineOutput(xls);
                }
                finally
                {
                    // Runs on both the success and the failure path of HeaderOutput and
                    // LineOutput: the book is closed, and then the output file is set read-only.
                    xls.CloseBook(true);
                    //エクセルファイルを読み取り専用に変更
                    File.SetAttributes(String.Format("{0}{1}", _savePath, _saveFile), System.IO.FileAttributes.ReadOnly);
                }
            }
        }

        /// <summary>
        /// 一括請求結果CSVを、システム設定で選んだ出力CSVフォーマット（[請求結果]用）に従って作成します。
        /// </summary>
        private void CreateCsv()
        {
            //出力CSVフォーマット（形式設定と[請求結果]用形式）を読む
            string formatNo = SettingsAdapter.GetInstance().Data.ShutsuryokuCSVFormatName;
            // Format number chosen in the system settings; it selects both the settings file and
            // the result-format file.
            CsvSettingsFile csvSettingsFile;
            CsvFormatFile csvFormatFile;
            // Any failure loading either file is logged with its exception and replaced by E0002.
            try
            {
                csvSettingsFile = CsvFormatHelper.LoadOutputCsvSettingsFile(formatNo);
                csvFormatFile = CsvFormatHelper.LoadSeikyuKekkaCsvFormatFiles(formatNo);
            }
            catch (Exception ex)
            {
                //出力CSVフォーマットが読み込めませんでした。
                logger.Error(ex.Message, ex);
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() {
                    new ErrorInfo("E0002", null, ErrorMessages.E0002)});
            }

            //ヘッダ項目（データ区分：ヘッダ）とデータ項目（データ区分：データ）
            List<CsvFormatNestedDto> headerItems = new List<CsvFormatNestedDto>();
            // Items of the header kind go to the header row. Every other item, whatever its kind,
            // goes to the data rows and the title row.
            List<CsvFormatNestedDto> dataItems = new List<CsvFormatNestedDto>();
            foreach (CsvFormatNestedDto item in csvFormatFile.fileData.dataRecord)
            {
                if (CommonCode.CSVDATAKBN_HEADER_RECORD.Equals(item.csvDataKubun))
                {
                    headerItems.Add(item);
                }
                else
                {
                    dataItems.Add(item);
                }
            }
            // Number of CSV columns. int.Parse throws if this value is not a plain integer, and
            // that exception is not mapped to a message here.
            int komokuSuu = int.Parse(csvFormatFile.fileData.csvKomokuSuu);
            // Date and amount format settings, passed down to CsvDate and CsvKingaku.
            string dateKsk = csvSettingsFile.fileData.CSVFormatdateKsk;
            string kingakuKsk = csvSettingsFile.fileData.CSVFormatKingakuKsk;

            //出力ファイル名 = 一括請求結果_yyyyMMddHHmmss_CSV.csv
            string csvFile = String.Format("{0}{1}_{2}{3}.csv", _savePath, CommonItem.FILENAME_IKKATU_SEIKYU_NAME,
                                           sysdate.ToString("yyyyMMddHHmmss", ci), CommonItem.FILENAME_CSV_NAME);
            // Only UnauthorizedAccessException is mapped (W0037); other I/O errors while writing
            // propagate unchanged.
            try
            {
                // Written in code page 932 (Shift_JIS), replacing any file of the same name. The
                // name uses the same sysdate as the sheet.
                using (StreamWriter writer = new StreamWriter(csvFile, false, Encoding.GetEncoding(932)))
                {
                    //タイトル行
                    if (CommonCode.TITLEGYOUUMU_ARI.Equals(csvFormatFile.fileData.titleGyouUmu))
                    {
                        // The title row writes each data item's komokuMei into that item's column.
                        writer.WriteLine(CsvLine(komokuSuu, dataItems, item => item.komokuMei));
                    }

                    //ヘッダ行（ヘッダレコード有りの形式のとき）
                    if (CommonCode.CSVFORMATHEADERRECORDUMU_ARI.Equals(csvSettingsFile.fileData.HeaderRecordUmu))
                    {
                        // The header row passes a null record, so only fixed items and header or
                        // trailer codes get values; data-record codes come out empty.
                        writer.WriteLine(CsvLine(komokuSuu, headerItems, item => CsvValue(item, null, dateKsk, kingakuKsk)));
                    }

                    //データ行
                    foreach (A01_T400DataRecCsvPrintData dataRecord in GetCsvPrintDataList())
                    {
                        // One line per listed record; chained-error records were never listed, so
                        // they are absent.
                        writer.WriteLine(CsvLine(komokuSuu, dataItems, item => CsvValue(item, dataRecord, dateKsk, kingakuKsk)));
                    }
                }
                //CSVファイルを読み取り専用に変更
                File.SetAttributes(csvFile, FileAttributes.ReadOnly);
            }
            catch (UnauthorizedAccessException)
            {
                //出力先に対する、ユーザーにアクセス許可がありませんでした。
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() {
                    new ErrorInfo("W0037", null, WarnMessages.W0037)});
            }
        }

        /// <summary>
        /// CSV出力用のデータレコード（エラー区分付き）
        /// </summary>
        /// <returns>CSV出力用データレコード</returns>
        private List<A01_T400DataRecCsvPrintData> GetCsvPrintDataList()
        {
            List<A01_T400DataRecCsvPrintData> list = new List<A01_T400DataRecCsvPrintData>();
            foreach (A01_T400DataRecPrintData dataRecord in _dataRecPrintDataList)
            {
                // ErrorKubun comes from the file-wide _errorKubun, not from the record, with the
                // chained value mapped to the plain error value. For records error then chained,
                // the one listed record gets the error value.
                list.Add(new A01_T400DataRecCsvPrintData()
                {
                    DataRecodeKubun = dataRecord.DataRecodeKubun,
                    KirokuBango = dataRecord.KirokuBango,
                    DenshiKirokuNengappi = dataRecord.DenshiKirokuNengappi,
                    GimusyaMei = dataRecord.GimusyaMei,
                    GimusyaKinyuKikanCode = dataRecord.GimusyaKinyuKikanCode,
                    GimusyaKinyuKikanMeiKana = dataRecord.GimusyaKinyuKikanMeiKana,
                    GimusyaShitenCode = dataRecord.GimusyaShitenCode,
                    GimusyaShitenMeiKana = dataRecord.GimusyaShitenMeiKana,
                    GimusyaKouzaSyubetsu = dataRecord.GimusyaKouzaSyubetsu,
                    GimusyaKouzaBango = dataRecord.GimusyaKouzaBango,
                    SaikenKingaku = dataRecord.SaikenKingaku,
                    ShiharaiKijitsu = dataRecord.ShiharaiKijitsu,
                    KenrisyaMei = dataRecord.KenrisyaMei,
                    KenrisyaKinyuKikanCode = dataRecord.KenrisyaKinyuKikanCode,
                    KenrisyaKinyuKikanMeiKana = dataRecord.KenrisyaKinyuKikanMeiKana,
                    KenrisyaShitenCode = dataRecord.KenrisyaShitenCode,
                    KenrisyaShitenMeiKana = dataRecord.KenrisyaShitenMeiKana,
                    KenrisyaKouzaSyubetsu = dataRecord.KenrisyaKouzaSyubetsu,
                    KenrisyaKouzaBango = dataRecord.KenrisyaKouzaBango,
                    IraininRefNo = dataRecord.IraininRefNo,
                    JoutoSeigenUmuFlg = dataRecord.JoutoSeigenUmuFlg,
                    ErrorKoumoku1 = dataRecord.ErrorKoumoku1,
                    ErrorCode1 = dataRecord.ErrorCode1,
                    ErrorKoumoku2 = dataRecord.ErrorKoumoku2,
                    ErrorCode2 = dataRecord.ErrorCode2,
                    ErrorKubun = _errorKubun.Equals(CommonCode.ERRORKBN_ERROR_RENSA) ? CommonCode.ERRORKBN_ERROR : _errorKubun
                });
            }
            return list;
        }

        /// <summary>
        /// 項目を項目番号の列に置いたCSVの1行
        /// </summary>
        /// <param name="komokuSuu">CSV項目数</param>
        /// <param name="items">出力する項目</param>
        /// <param name="value">項目の値</param>
        /// <returns>CSVの1行</returns>
        private static string CsvLine(int komokuSuu, List<CsvFormatNestedDto> items, Func<CsvFormatNestedDto, string> value)
        {
            // One slot per column. A column that no item claims stays null and is still passed to
            // GetCsvField.
            string[] columns = new string[komokuSuu];
            foreach (CsvFormatNestedDto item in items)
            {
                //項目番号の無い項目は出力しない
                if (!string.IsNullOrEmpty(item.komokuBango))
                {
                    // komokuBango is 1-based: item 3 goes to index 2. A number above komokuSuu or
                    // a non-numeric one throws, and when two items share a number the later one's
                    // value remains.
                    columns[int.Parse(item.komokuBango) - 1] = value(item);
                }
            }

            StringBuilder line = new StringBuilder();
            for (int i = 0; i < columns.Length; i++)
            {
                // The first column is prefixed with A01Util.EMPTY and each later column with
                // A01Util.FS.
                line.Append(A01Util.GetCsvField(i == 0 ? A01Util.EMPTY : A01Util.FS, columns[i]));
            }
            return line.ToString();
        }

        /// <summary>
        /// 項目値（項目コード）に当たる請求結果の値。任意項目は固定値
        /// </summary>
        /// <param name="item">出力形式の項目</param>
        /// <param name="dataRecord">データレコード（ヘッダ行ではnull）</param>
        /// <param name="dateKsk">日付形式</param>
        /// <param name="kingakuKsk">金額形式</param>
        /// <returns>項目の値</returns>
        private string CsvValue(CsvFormatNestedDto item, A01_T400DataRecCsvPrintData dataRecord, string dateKsk, string kingakuKsk)
        {
            // komokuchi is the item's code. Codes are tested in a fixed order and the first match
            // wins.
            string code = item.komokuchi;
            // A free item returns its fixed value koteichi unchanged, on the header line and on
            // data lines alike.
            if (KomokuCode.NINIKOMOKUCODE_NINI_KOMOKU.Equals(code)) return item.koteichi;
            //ヘッダ・トレーラの項目
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_SHUBETU_CODE.Equals(code)) return _headerPrintData.SyubetsuCode;
            // Header and trailer codes are tested before the null check, so they resolve on every
            // data line as well as on the header line, repeating the same values.
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_TUTI_SAKUSEIBI.Equals(code)) return CsvDate(_headerPrintData.TsuuchiSakuseiBi, dateKsk);
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_TUTISAKI_RIYOUSHA_BANGO.Equals(code)) return _headerPrintData.TsuuchisakiRiyousyaBango.TrimEnd();
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_TUTISAKI_NAME.Equals(code)) return _headerPrintData.TsuuchisakiMei.TrimEnd();
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_TUTISAKI_BANK_CODE.Equals(code)) return _headerPrintData.TsuuchisakiKinyuKikanCode.TrimEnd();
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_TUTISAKI_BANK_NAME.Equals(code)) return _headerPrintData.TsuuchisakiKinyuKikanMeiKana.TrimEnd();
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_TUTISAKI_SITEN_CODE.Equals(code)) return _headerPrintData.TsuuchisakiShitenCode.TrimEnd();
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_TUTISAKI_SITEN_NAME.Equals(code)) return _headerPrintData.TsuuchisakiShitenMeiKana.TrimEnd();
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_TUTISAKI_KOUZA_SHUBETU.Equals(code)) return _headerPrintData.TsuuchisakiKouzaSyubetsu.TrimEnd();
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_TUTISAKI_KOUZA_BANGO.Equals(code)) return _headerPrintData.TsuuchisakiKouzaBango.TrimEnd();
            // The total count never gets group separators, whatever kingakuKsk says; the total
            // amount follows the setting.
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_TOTAL_KENSU.Equals(code)) return CsvKingaku(_trailerPrintData.GoukeiKensu, CommonCode.CSVFORMATKINGAKUKSK_NASHI);
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_TOTAL_KINGAKU.Equals(code)) return CsvKingaku(_trailerPrintData.GoukeiKingaku, kingakuKsk);
            // From here on a record is needed, so on the header line every remaining code yields
            // an empty string.
            if (dataRecord == null)
            {
                //利用者IDなど、請求結果ファイルに無い項目
                return string.Empty;
            }
            //データレコードの項目
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_DATA_RECORD_KBN.Equals(code)) return dataRecord.DataRecodeKubun;
            // Text fields are right-trimmed to drop the fixed-width padding; leading spaces stay.
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_GIMUSHA_NAME.Equals(code)) return dataRecord.GimusyaMei.TrimEnd();
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_GIMUSHA_BANK_CODE.Equals(code)) return dataRecord.GimusyaKinyuKikanCode.TrimEnd();
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_GIMUSHA_BANK_NAME.Equals(code)) return dataRecord.GimusyaKinyuKikanMeiKana.TrimEnd();
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_GIMUSHA_SITEN_CODE.Equals(code)) return dataRecord.GimusyaShitenCode.TrimEnd();
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_GIMUSHA_SITEN_NAME.Equals(code)) return dataRecord.GimusyaShitenMeiKana.TrimEnd();
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_GIMUSHA_KOUZA_SHUBETU.Equals(code)) return dataRecord.GimusyaKouzaSyubetsu.TrimEnd();
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_GIMUSHA_KOUZA_BANGO.Equals(code)) return dataRecord.GimusyaKouzaBango.TrimEnd();
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_KENRISHA_NAME.Equals(code)) return dataRecord.KenrisyaMei.TrimEnd();
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_KENRISHA_BANK_CODE.Equals(code)) return dataRecord.KenrisyaKinyuKikanCode.TrimEnd();
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_KENRISHA_BANK_NAME.Equals(code)) return dataRecord.KenrisyaKinyuKikanMeiKana.TrimEnd();
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_KENRISHA_SITEN_CODE.Equals(code)) return dataRecord.KenrisyaShitenCode.TrimEnd();
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_KENRISHA_SITEN_NAME.Equals(code)) return dataRecord.KenrisyaShitenMeiKana.TrimEnd();
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_KENRISHA_KOUZA_SHUBETU.Equals(code)) return dataRecord.KenrisyaKouzaSyubetsu.TrimEnd();
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_KENRISHA_KOUZA_BANGO.Equals(code)) return dataRecord.KenrisyaKouzaBango.TrimEnd();
            // The amount and the two dates go through the format helpers instead of being trimmed.
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_SAIKEN_KINGAKU.Equals(code)) return CsvKingaku(dataRecord.SaikenKingaku, kingakuKsk);
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_KIJITU.Equals(code)) return CsvDate(dataRecord.ShiharaiKijitsu, dateKsk);
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_JOTO_SEIGEN_UMU.Equals(code)) return dataRecord.JoutoSeigenUmuFlg.TrimEnd();
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_KIROKU_BANGO.Equals(code)) return dataRecord.KirokuBango.TrimEnd();
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_IRAININ_REF_NO.Equals(code)) return dataRecord.IraininRefNo.TrimEnd();
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_KIROKU_DATE.Equals(code)) return CsvDate(dataRecord.DenshiKirokuNengappi, dateKsk);
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_ERROR_KBN.Equals(code)) return dataRecord.ErrorKubun.TrimEnd();
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_ERROR_CODE1.Equals(code)) return dataRecord.ErrorCode1.TrimEnd();
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_ERROR_KOMOKU1.Equals(code)) return dataRecord.ErrorKoumoku1.TrimEnd();
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_ERROR_CODE2.Equals(code)) return dataRecord.ErrorCode2.TrimEnd();
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_ERROR_KOMOKU2.Equals(code)) return dataRecord.ErrorKoumoku2.TrimEnd();
            //利用者IDなど、請求結果ファイルに無い項目
            return string.Empty;
        }

        /// <summary>
        /// 日付（yyyyMMdd）を出力CSVフォーマットの日付形式に
        /// </summary>
        /// <param name="argStrValue">日付</param>
        /// <param name="dateKsk">日付形式</param>
        /// <returns>日付形式の日付（日付でなければそのまま）</returns>
        private string CsvDate(string argStrValue, string dateKsk)
        {
            DateTime dtValue;
            // Only exactly eight digits forming a valid calendar date pass. A blank field fails
            // and comes back right-trimmed, that is, empty.
            if (!DateTime.TryParseExact(argStrValue, "yyyyMMdd", ci, System.Globalization.DateTimeStyles.None, out dtValue))
            {
                return argStrValue.TrimEnd();
            }
            if (CommonCode.CSVFORMATDATEKSK_YYYY_MM_DD.Equals(dateKsk))
            {
                // Zero-padded month and day, so month 1 prints as 01.
                return dtValue.ToString("yyyy/MM/dd", ci);
            }
            if (CommonCode.CSVFORMATDATEKSK_YYYY_M_D.Equals(dateKsk))
            {
                // Unpadded month and day, so month 1 prints as 1.
                return dtValue.ToString("yyyy/M/d", ci);
            }
            // Any other format setting leaves the original eight-digit text.
            return argStrValue;
        }

        /// <summary>
        /// 金額（前ゼロ埋め）を出力CSVフォーマットの金額形式に
        /// </summary>
        /// <param name="argStrValue">金額</param>
        /// <param name="kingakuKsk">金額形式（カンマ有無）</param>
        /// <returns>金額形式の金額（数値でなければそのまま）</returns>
        private string CsvKingaku(string argStrValue, string kingakuKsk)
        {
            Int64 intValue;
            // Digits only: zero-padded 0000012345 becomes 12345. Blanks, signs or values beyond
            // Int64 fail the parse and are returned right-trimmed.
            if (!Int64.TryParse(argStrValue, System.Globalization.NumberStyles.None, ci, out intValue))
            {
                return argStrValue.TrimEnd();
            }
            // With the ARI setting, 12345 prints as 12,345; otherwise it prints as 12345, and zero
            // prints as 0 either way.
            return intValue.ToString(CommonCode.CSVFORMATKINGAKUKSK_ARI.Equals(kingakuKsk) ? "#,0" : "0", ci);
        }

        /// <summary>
        /// ヘッダ情報の作成
        /// </summary>
        /// <param name="argXlsCreator">エクセル生成オブジェクト</param>
        private void HeaderOutput(XlsCreator argXlsCreator)
        {
            // Cells are found by the ** marker names in the template; the timestamp is the run's
            // sysdate.
            argXlsCreator.Cell("**SyutsuryokuNitiji")
                .Str = string.Format("出力日時：{0}", _headerPrintData.SyutsuryokuNitiji.ToString("yyyy/MM/dd HH:mm:ss", ci));
            argXlsCreator.Cell("**YomikomiFile").Str = _headerPrintData.YomikomiFile;
            // 種別コード
            argXlsCreator.Cell("**SyubetsuCode")
                .Str = string.Format("{0}:{1}", _headerPrintData.SyubetsuCode, CommonCodeUtils.GetSyubetsuCode(_headerPrintData.SyubetsuCode, null));
            ///文字コード区分
            string mojiCodeName = CommonCodeUtils.GetMojiCodeKbn(_headerPrintData.MojiCodeKubun, string.Empty);
            // A non-blank name is prefixed with a colon and appended to the code, so code J with
            // name N prints as J:N. When the lookup gives a blank name, only the code is printed.
            mojiCodeName = ColumnConcat(mojiCodeName);

            argXlsCreator.Cell("**MojiCodeKubun").Str = string.Format("{0}{1}", _headerPrintData.MojiCodeKubun, mojiCodeName);
            ///通知作成日
            argXlsCreator.Cell("**TsuuchiSakuseiBi").Str = DateFormat(_headerPrintData.TsuuchiSakuseiBi);
            ///通知先利用者番号
            argXlsCreator.Cell("**TsuuchisakiRiyousyaBango").Str = _headerPrintData.TsuuchisakiRiyousyaBango;
            ///通知先名
            argXlsCreator.Cell("**TsuuchisakiMei").Str = _headerPrintData.TsuuchisakiMei;
            ///通知先金融機関コード
            argXlsCreator.Cell("**TsuuchisakiKinyuKikanCode").Str = _headerPrintData.TsuuchisakiKinyuKikanCode;
            ///通知先金融機関名（カナ）
            argXlsCreator.Cell("**TsuuchisakiKinyuKikanMeiKana").Str = _headerPrintData.TsuuchisakiKinyuKikanMeiKana;
            ///通知先支店コード
            argXlsCreator.Cell("**TsuuchisakiShitenCode").Str = _headerPrintData.TsuuchisakiShitenCode;
            ///通知先支店名（カナ）
            argXlsCreator.Cell("**TsuuchisakiShitenMeiKana").Str = _headerPrintData.TsuuchisakiShitenMeiKana;
            ///通知先口座種別
            string yokinSyumokuNm = CommonCodeUtils.GetYokinSyumok(_headerPrintData.TsuuchisakiKouzaSyubetsu, string.Empty);
            yokinSyumokuNm = ColumnConcat(yokinSyumokuNm);

            argXlsCreator.Cell("**TsuuchisakiKouzaSyubetsu").Str = string.Format("{0}{1}", _headerPrintData.TsuuchisakiKouzaSyubetsu, yokinSyumokuNm);

            ///通知先口座番号
            argXlsCreator.Cell("**TsuuchisakiKouzaBango").Str = _headerPrintData.TsuuchisakiKouzaBango;

            ///合計件数
            argXlsCreator.Cell("**GoukeiKensu").Str = NumberFormat(_trailerPrintData.GoukeiKensu);
            ///合計金額
            argXlsCreator.Cell("**GoukeiKingaku").Str = NumberFormat(_trailerPrintData.GoukeiKingaku);
        }

        /// <summary>
        /// 行情報の作成
        /// </summary>
        /// <param name="argXlsCreator">エクセル生成オブジェクト</param>
        private void LineOutput(XlsCreator argXlsCreator)
        {
            //項目番号マスタファイルディレクトリ＋ファイル名 作成
            Uri tmpStart = new Uri(VALNOLIX.ELDAREX.FR.Common.Code.CommonCode.ROOT_URI, AppSettingsAdapter.GetInstance().Data.KoumokuNumberMasterFileSaveFolder);
            // The item-number master maps error item codes to names; it is read again for every
            // sheet.
            string koumokuNumberMasterFile = tmpStart.LocalPath;
            System.Collections.Specialized.NameValueCollection koumokuMasterMap = ReadMasterFile(koumokuNumberMasterFile);

            //メッセージマスタファイルディレクトリ＋ファイル名
            tmpStart = new Uri(VALNOLIX.ELDAREX.FR.Common.Code.CommonCode.ROOT_URI, AppSettingsAdapter.GetInstance().Data.MessageMasterFileSaveFolder);
            string messageMasterFile = tmpStart.LocalPath;
            // Message master keys are string arrays, so lookups have to scan the keys; see
            // GetErrorNaiyou.
            Dictionary<string[], string> messageMasterMap = ReadMessageMasterFile(messageMasterFile);

            ///データレコードの１行ごとの出力
            int copyStartRow = 0;
            //OK
            if (_errorKubun.Equals(CommonCode.ERRORKBN_ERROR_NASHI))
            {
                // The OK template holds a two-row block at rows 13 to 14, and the NG template a
                // four-row block at rows 15 to 18. The block is copied once here and pasted below
                // for each further record, and copyStartRow tracks where the next block starts.
                copyStartRow = 13;
                argXlsCreator.Cell("A13:DE14").Copy();
            }
            else
            {
                copyStartRow = 15;
                argXlsCreator.Cell("A15:DE18").Copy();

            }

            for (int i = 0; i < _dataRecPrintDataList.Count; i++)
            {
                //行取得
                A01_T400DataRecPrintData dataRecord = _dataRecPrintDataList[i];
                int row = 0;
                // Row offset for the named cells: record i writes 2 * i rows (OK) or 4 * i rows
                // (NG) below the template cell, matching the pasted blocks. For example, the third
                // record's NG block starts at row 15 + 8 = 23.
                if (_errorKubun.Equals(CommonCode.ERRORKBN_ERROR_NASHI))
                {
                    row = (i * 2);
                }
                else
                {
                    row = (i * 4);
                }
                ///行番号
                argXlsCreator.Cell("**LineNo", 0, row).Double = dataRecord.LineNo;
                ///データレコード区分
                string dataRecIteamCodeName = CommonCodeUtils.GetDataRecordKbn(dataRecord.DataRecodeKubun, string.Empty)
                                                    .Replace("\\n", Environment.NewLine);

                // Literal \n in the kubun name becomes a line break before the colon prefix is
                // added.
                dataRecIteamCodeName = ColumnConcat(dataRecIteamCodeName);

                argXlsCreator.Cell("**DataRecodeKubun", 0, row).Str = string.Format("{0}{1}", dataRecord.DataRecodeKubun, dataRecIteamCodeName);
                // 記録番号
                argXlsCreator.Cell("**KirokuBango", 0, row).Str = dataRecord.KirokuBango;
                // 電子記録年月日
                argXlsCreator.Cell("**DenshiKirokuNengappi", 0, row).Str = DateFormat(dataRecord.DenshiKirokuNengappi);
                //債務者
                string gimusyaMeiTachiba = string.Empty;
                // Both standing labels are chosen from the data record kubun. For the obligor
                // side, the four DATARECORDKBN_HASSEI values give TACHIBA_SAIMUSHA_NAME, the JYOTO
                // and BUNKATSU values give TACHIBA_HOSHONIN_NAME, and any other value gives
                // TACHIBA_GIMUSHA_NAME.
                if (CommonCode.DATARECORDKBN_HASSEI_SAIMUSYA.Equals(dataRecord.GimusyaMeiTatiba)
                    || CommonCode.DATARECORDKBN_HASSEI_YOYAKU_SAIMUSYA.Equals(dataRecord.GimusyaMeiTatiba)
                    || CommonCode.DATARECORDKBN_HASSEI_SAIKENSYA.Equals(dataRecord.GimusyaMeiTatiba)
                    || CommonCode.DATARECORDKBN_HASSEI_YOYAKU_SAIKENSYA.Equals(dataRecord.GimusyaMeiTatiba))
                {
                    gimusyaMeiTachiba = CommonItem.TACHIBA_SAIMUSHA_NAME;
                }
                else if (CommonCode.DATARECORDKBN_JYOTO.Equals(dataRecord.GimusyaMeiTatiba)
                    || CommonCode.DATARECORDKBN_JYOTO_YOYAKU.Equals(dataRecord.GimusyaMeiTatiba)
                    || CommonCode.DATARECORDKBN_BUNKATSU.Equals(dataRecord.GimusyaMeiTatiba)
                    || CommonCode.DATARECORDKBN_BUNKATSU_YOYAKU.Equals(dataRecord.GimusyaMeiTatiba))
                {
                    gimusyaMeiTachiba = CommonItem.TACHIBA_HOSHONIN_NAME;
                }
                else
                {
                    gimusyaMeiTachiba = CommonItem.TACHIBA_GIMUSHA_NAME;
                }
                argXlsCreator.Cell("**GimusyaMeiTachiba", 0, row).Str = gimusyaMeiTachiba;
                argXlsCreator.Cell("**GimusyaMei", 0, row).Str = dataRecord.GimusyaMei;
                argXlsCreator.Cell("**GimusyaKinyuKikanCode", 0, row).Str = dataRecord.GimusyaKinyuKikanCode;
                argXlsCreator.Cell("**GimusyaKinyuKikanMeiKana", 0, row).Str = dataRecord.GimusyaKinyuKikanMeiKana;
                argXlsCreator.Cell("**GimusyaShitenCode", 0, row).Str = dataRecord.GimusyaShitenCode;
                argXlsCreator.Cell("**GimusyaShitenMeiKana", 0, row).Str = dataRecord.GimusyaShitenMeiKana;


                //債務者 口座種別
                string gimusyaYokinSyumokuNm = CommonCodeUtils.GetYokinSyumok(dataRecord.GimusyaKouzaSyubetsu, string.Empty);
                gimusyaYokinSyumokuNm = ColumnConcat(gimusyaYokinSyumokuNm);

                argXlsCreator.Cell("**GimusyaKouzaSyubetsu", 0, row).Str = string.Format("{0}{1}", dataRecord.GimusyaKouzaSyubetsu, gimusyaYokinSyumokuNm);
                argXlsCreator.Cell("**GimusyaKouzaBango", 0, row).Str = dataRecord.GimusyaKouzaBango;
                ///債務額
                argXlsCreator.Cell("**SaikenKingaku", 0, row).Str = NumberFormat(dataRecord.SaikenKingaku);
                ///支払期日
                argXlsCreator.Cell("**ShiharaiKijitsu", 0, row).Str = DateFormat(dataRecord.ShiharaiKijitsu);
                //債権者
                string kenrisyaMeiTachiba = string.Empty;
                // The same grouping applies to the other party: TACHIBA_SAIKENSHA_NAME,
                // TACHIBA_JYOTOSAKI_NAME, or TACHIBA_KENRISHA_NAME for any other value.
                if (CommonCode.DATARECORDKBN_HASSEI_SAIMUSYA.Equals(dataRecord.KenrisyaMeiTatiba)
                        || CommonCode.DATARECORDKBN_HASSEI_YOYAKU_SAIMUSYA.Equals(dataRecord.KenrisyaMeiTatiba)
                        || CommonCode.DATARECORDKBN_HASSEI_SAIKENSYA.Equals(dataRecord.KenrisyaMeiTatiba)
                        || CommonCode.DATARECORDKBN_HASSEI_YOYAKU_SAIKENSYA.Equals(dataRecord.KenrisyaMeiTatiba))
                {
                    kenrisyaMeiTachiba = CommonItem.TACHIBA_SAIKENSHA_NAME;
                }
                else if (CommonCode.DATARECORDKBN_JYOTO.Equals(dataRecord.KenrisyaMeiTatiba)
                    || CommonCode.DATARECORDKBN_JYOTO_YOYAKU.Equals(dataRecord.KenrisyaMeiTatiba)
                    || CommonCode.DATARECORDKBN_BUNKATSU.Equals(dataRecord.KenrisyaMeiTatiba)
                    || CommonCode.DATARECORDKBN_BUNKATSU_YOYAKU.Equals(dataRecord.KenrisyaMeiTatiba))
                {
                    kenrisyaMeiTachiba = CommonItem.TACHIBA_JYOTOSAKI_NAME;
                }
                else
                {
                    kenrisyaMeiTachiba = CommonItem.TACHIBA_KENRISHA_NAME;
                }
                argXlsCreator.Cell("**KenrisyaMeiTachiba", 0, row).Str = kenrisyaMeiTachiba;
                argXlsCreator.Cell("**KenrisyaMei", 0, row).Str = dataRecord.KenrisyaMei;
                argXlsCreator.Cell("**KenrisyaKinyuKikanCode", 0, row).Str = dataRecord.KenrisyaKinyuKikanCode;
                argXlsCreator.Cell("**KenrisyaKinyuKikanMeiKana", 0, row).Str = dataRecord.KenrisyaKinyuKikanMeiKana;
                argXlsCreator.Cell("**KenrisyaShitenCode", 0, row).Str = dataRecord.KenrisyaShitenCode;
                argXlsCreator.Cell("**KenrisyaShitenMeiKana", 0, row).Str = dataRecord.KenrisyaShitenMeiKana;

                string kenrisyaYokinSyumokuNm = CommonCodeUtils.GetYokinSyumok(dataRecord.KenrisyaKouzaSyubetsu, string.Empty);
                kenrisyaYokinSyumokuNm = ColumnConcat(kenrisyaYokinSyumokuNm);

                argXlsCreator.Cell("**KenrisyaKouzaSyubetsu", 0, row).Str = string.Format("{0}{1}", dataRecord.KenrisyaKouzaSyubetsu, kenrisyaYokinSyumokuNm);

                argXlsCreator.Cell("**KenrisyaKouzaBango", 0, row).Str = dataRecord.KenrisyaKouzaBango;
                ///依頼人参照番号
                argXlsCreator.Cell("**IraininRefNo", 0, row).Str = dataRecord.IraininRefNo;

                string joutoSeigenUmuFlgName = CommonCodeUtils.GetJyotoSeigenUmuFlg(dataRecord.JoutoSeigenUmuFlg, string.Empty);
                joutoSeigenUmuFlgName = ColumnConcat(joutoSeigenUmuFlgName);

                argXlsCreator.Cell("**joutoSeigenUmuFlg", 0, row).Str = string.Format("{0}{1}", dataRecord.JoutoSeigenUmuFlg, joutoSeigenUmuFlgName);


                //エラー内容
                copyStartRow = ErrorNaiyou(argXlsCreator, koumokuMasterMap, messageMasterMap, copyStartRow, dataRecord, row);

                //ひな形コピー領域の次のページを選択
                if (_dataRecPrintDataList.Count > (i + 1))
                {
                    // ErrorNaiyou has just moved copyStartRow past the current block, so the next
                    // block is pasted there, and only when another record follows. With three NG
                    // records, the pastes go to rows 19 and 23.
                    argXlsCreator.Cell(string.Format("A{0}", copyStartRow)).Paste();
                }

                //行の高さを設定
                if (!_errorKubun.Equals(CommonCode.ERRORKBN_ERROR_NASHI))
                {
                    // The four rows just filled, copyStartRow - 4 to copyStartRow - 1, get the
                    // block's heights: 13.5 for the two upper rows and 51 for the two error rows.
                    // For the first NG record these are rows 15 to 18.
                    argXlsCreator.Cell(string.Format("A{0}", copyStartRow - 4)).RowHeight = 13.5d;
                    argXlsCreator.Cell(string.Format("A{0}", copyStartRow - 3)).RowHeight = 13.5d;
                    argXlsCreator.Cell(string.Format("A{0}", copyStartRow - 2)).RowHeight = 51d;
                    argXlsCreator.Cell(string.Format("A{0}", copyStartRow - 1)).RowHeight = 51d;
                }
                else
                {
                    // Two rows per record on the OK sheet, both 13.5; for the first record these
                    // are rows 13 and 14.
                    argXlsCreator.Cell(string.Format("A{0}", copyStartRow - 2)).RowHeight = 13.5d;
                    argXlsCreator.Cell(string.Format("A{0}", copyStartRow - 1)).RowHeight = 13.5d;
                }
            }
        }

        /// <summary>
        /// コード名が空でない場合に区切り文字「:」を前に付ける
        /// </summary>
        /// <param name="argCodeValue">コード名</param>
        /// <returns>結合後のコード名</returns>
        private static string ColumnConcat(string argCodeValue)
        {
            // A blank or whitespace-only name is returned unchanged without a colon, so callers
            // that format code plus name print only the code.
            if(!argCodeValue.Trim().Equals(String.Empty)){
                argCodeValue = string.Format(":{0}", argCodeValue);
            }

            return argCodeValue;
        }

        /// <summary>
        /// エラー項目エラー内容設定
        /// </summary>
        /// <param name="argXlsCreator">エクセル作成クラス</param>
        /// <param name="argKoumokuMasterMap">項目番号取得用マスタマップ</param>
        /// <param name="argMessageMasterMap">メッセージ取得用マスタマップ</param>
        /// <param name="argCopyStartRow">ひな型コピー用index</param>
        /// <param name="argDataRecord">データレコードの内容</param>
        /// <param name="argRow">対象行</param>
        /// <returns>ひな型コピー用index</returns>
        private int ErrorNaiyou(XlsCreator argXlsCreator,
                                System.Collections.Specialized.NameValueCollection argKoumokuMasterMap,
                                Dictionary<string[], string> argMessageMasterMap,
                                int argCopyStartRow,
                                A01_T400DataRecPrintData argDataRecord,
                                int argRow)
        {
            //正常データでない場合
            if (!_errorKubun.Equals(CommonCode.ERRORKBN_ERROR_NASHI))
            {
                //エラー項目
                //マスタからエラー項目内容を取得
                string koumokuCodeCodeMeiSho = string.Empty;
                // Item names are looked up only for a non-blank item code, using the untrimmed
                // field as the key.
                if (!argDataRecord.ErrorKoumoku1.Trim().Equals(string.Empty))
                {
                    // キーを渡して、値を取得する
                    string[] values = argKoumokuMasterMap.GetValues(argDataRecord.ErrorKoumoku1);
                    // A missing key gives null, and an empty first value counts as missing; both
                    // show W0032. If the master lists a key twice, the first value is used.
                    if (values != null
                            && !values[0].Equals(string.Empty))
                    {
                        koumokuCodeCodeMeiSho = values[0];
                    }
                    else
                    {
                        koumokuCodeCodeMeiSho = WarnMessages.W0032;
                    }

                    koumokuCodeCodeMeiSho = ColumnConcat(koumokuCodeCodeMeiSho);

                }
                argXlsCreator.Cell("**ErrorKoumoku1", 0, argRow).Str = string.Format("{0}{1}", argDataRecord.ErrorKoumoku1, koumokuCodeCodeMeiSho);
                //エラー内容
                string naiyouKekka = GetErrorNaiyou(argMessageMasterMap,
                                                    argDataRecord.ErrorCode1.TrimEnd(),
                                                    argDataRecord.ErrorKoumoku1.TrimEnd());

                // Error code 1 is always looked up, even when blank. Code 2 below is looked up
                // only when non-blank, so a blank second code leaves just the raw field in its
                // cell.
                naiyouKekka = ColumnConcat(naiyouKekka);
                // Literal \n in master messages become line breaks.
                argXlsCreator.Cell("**ErrorNaiyou1", 0, argRow).Str = string.Format("{0}{1}", argDataRecord.ErrorCode1, naiyouKekka.Replace("\\n", Environment.NewLine));

                //エラー項目
                //マスタからエラー項目内容を取得
                string koumokuCodeCodeMeiSho2 = string.Empty;
                if (!argDataRecord.ErrorKoumoku2.Trim().Equals(string.Empty))
                {
                    // キーを渡して、値を取得する
                    string[] values = argKoumokuMasterMap.GetValues(argDataRecord.ErrorKoumoku2);
                    if (values != null
                        && !values[0].Equals(string.Empty))
                    {
                        koumokuCodeCodeMeiSho2 = values[0];
                    }
                    else
                    {
                        koumokuCodeCodeMeiSho2 = WarnMessages.W0032;
                    }
                    koumokuCodeCodeMeiSho2 = ColumnConcat(koumokuCodeCodeMeiSho2);
                }
                argXlsCreator.Cell("**ErrorKoumoku2", 0, argRow).Str = string.Format("{0}{1}", argDataRecord.ErrorKoumoku2, koumokuCodeCodeMeiSho2);
                
                //エラー内容
                string naiyouKekka2 = string.Empty;

                if (!argDataRecord.ErrorCode2.Trim().Equals(string.Empty))
                {
                    naiyouKekka2 = GetErrorNaiyou(argMessageMasterMap,
                                                  argDataRecord.ErrorCode2.TrimEnd(),
                                                  argDataRecord.ErrorKoumoku2.TrimEnd());
                    naiyouKekka2 = ColumnConcat(naiyouKekka2);
                }
                argXlsCreator.Cell("**ErrorNaiyou2", 0, argRow).Str = string.Format("{0}{1}", argDataRecord.ErrorCode2, naiyouKekka2.Replace("\\n", Environment.NewLine));

                // Advances by the block height, 4 rows for NG and 2 for OK. LineOutput relies on
                // this value for the paste position and the row heights.
                argCopyStartRow += 4;
            }
            else
            {
                argCopyStartRow += 2;
            }

            return argCopyStartRow;
        }

        /// <summary>
        /// 取得したバイトデータを指定文字数によってカットする
        /// </summary>
        /// <param name="argStrTargets">取得したバイトデータ</param>
        /// <param name="argColIndexes">取得したバイトデータのバイト数配列</param>
        /// <param name="argColumnNum">取得したい整数配列の添え字</param>
        /// <returns>指定文字数切り取り後の文字列</returns>
        private string MidB(byte[] argStrTargets, int[] argColIndexes, int argColumnNum)
        {
            // 対象連携データのスタートインデックスと取得byte数を取得
            int[] startEndIndex = GetStartIndexAndByte(argColumnNum, argColIndexes);

            //対象文字列を返す
            return System.Text.Encoding.GetEncoding(932,
                                                    new System.Text.EncoderReplacementFallback(),
                                                    new System.Text.DecoderReplacementFallback()).GetString(argStrTargets, startEndIndex[0] - 1, startEndIndex[1]);
        }
        /// <summary>
        /// 取得したい列位置に対する開始位置と取得バイト数を取得
        /// </summary>
        /// <param name="argColnum">取得したい列位置</param>
        /// <param name="argColIndex">取得したバイト配列を格納した配列</param>
        /// <returns>取得列位置に対する開始位置と取得バイト数</returns>
        private int[] GetStartIndexAndByte(int argColnum, int[] argColIndex)
        {
            // Only elements 0 and 1 are used: the 1-based start and the byte count. The array is
            // sized from the layout, and every layout here has at least two columns.
            int[] retByteIndex = new int[argColIndex.Length];

            int calIndex = 0;
            // Sums the widths before the wanted column. For header column 6 that is 1+2+1+8+9+30 =
            // 51, so the column starts at byte 52 and is 4 bytes long. MidB subtracts 1 and
            // decodes that slice of bs with code page 932, replacing undecodable bytes instead of
            // throwing. A column index past the layout throws.
            for (int i = 0; i <= argColnum; i++)
            {
                retByteIndex[0] = calIndex + 1;
                retByteIndex[1] = argColIndex[i];
                calIndex = calIndex + argColIndex[i];
            }
            return retByteIndex;
        }

        /// <summary>
        /// 取得したい列位置に対する開始位置を取得
        /// </summary>
        /// <param name="argColIndexes">各列のバイト数を格納した配列</param>
        /// <param name="argColnum">取得したい列位置</param>
        /// <returns>開始位置（1始まり）</returns>
        private int GetStartIndex(int[] argColIndexes, int argColnum)
        {
            int retStIndex = 0;
            int calIndex = 0;
            // The same start computation without the width: data column 23 has 241 bytes before it
            // and starts at byte 242.
            for (int i = 0; i <= argColnum; i++)
            {
                retStIndex = calIndex + 1;
                calIndex += argColIndexes[i];
            }
            return retStIndex;
        }

        /// <summary>
        /// コードマスタファイルを読込、NameValueCollectionに格納
        /// </summary>
        /// <param name="argMasterFile">コードマスタファイル</param>
        /// <returns>マスタ情報</returns>
        private System.Collections.Specialized.NameValueCollection ReadMasterFile(String argMasterFile)
        {
            System.Collections.Specialized.NameValueCollection map = new System.Collections.Specialized.NameValueCollection();

            // Read with the system's default ANSI encoding.
            using (StreamReader sr = new StreamReader(argMasterFile, System.Text.Encoding.Default))
            {
                int sp = 0;
                while (!sr.EndOfStream)
                {
                    string line = sr.ReadLine();
                    // Splits at the first '=': 12=name gives key 12 and value name, and the value
                    // may contain further '=' signs. Lines with no '=', or starting with one, are
                    // skipped.
                    sp = line.IndexOf('=');
                    string[] inData = new string[2];
                    if (sp > 0)
                    {
                        inData[0] = line.Substring(0, sp);
                        inData[1] = line.Substring(sp + 1);
                        // NameValueCollection.Add keeps duplicate keys as several values, so
                        // GetValues returns them all and callers take the first.
                        map.Add(inData[0], inData[1]);
                    }
                }
                sr.Close();
            }
            return map;
        }

        /// <summary>
        /// メッセージマスタファイルを読込、Dictionaryに格納
        /// </summary>
        /// <param name="argMasterFile">メッセージマスタファイル</param>
        /// <returns>マスタ情報</returns>
        private Dictionary<string[], string> ReadMessageMasterFile(String argMasterFile)
        {
            Dictionary<string[], string> map = new Dictionary<string[], string>();

            using (StreamReader sr = new StreamReader(argMasterFile, System.Text.Encoding.Default))
            {
                int sp = 0;
                while (!sr.EndOfStream)
                {
                    string line = sr.ReadLine();
                    sp = line.IndexOf('=');
                    string[] inData = new string[2];
                    if (sp > 0)
                    {
                        inData[0] = line.Substring(0, sp);
                        inData[1] = line.Substring(sp + 1);
                        // The key part is split on '.': E1.10=text gives the key {E1, 10}, and
                        // E1=text gives {E1}.
                        string[] key = inData[0].Split('.');
                        // As dictionary keys, arrays compare by reference, so Add never rejects a
                        // duplicate line and a lookup with a new array never matches;
                        // GetErrorNaiyou scans the keys instead.
                        map.Add(key, inData[1]);
                    }
                }
                sr.Close();
            }
            return map;
        }

        /// <summary>
        /// メッセージマスタファイルからエラー内容を取得する
        /// </summary>
        /// <param name="argMessageMasterMap">メッセージマスタ</param>
        /// <param name="argErrorCode">エラーコード</param>
        /// <param name="argErrorKoumoku">エラー項目</param>
        /// <returns>エラー内容</returns>
        private string GetErrorNaiyou(Dictionary<string[], string> argMessageMasterMap,
                                      string argErrorCode,
                                      string argErrorKoumoku)
        {
            //エラーコードに一致するレコードが1件ならそれを返す
            //2件以上ならエラーコードとエラー項目で絞り込む
            //取得できない、または重複する場合は既定のメッセージを返す

            bool kansenFlg = false;
            // Composed keys already matched in the second pass, used to detect duplicate entries
            // in the master.
            Dictionary<String, String> cutMap = new Dictionary<string, String>();
            string retMessage = string.Empty;
            int cnt = 0;
            // The first pass counts keys whose code part equals the error code and keeps the last
            // matching message.
            foreach (string[] key in argMessageMasterMap.Keys)
            {
                if (argErrorCode.Equals(key[0]))
                {
                    retMessage = argMessageMasterMap[key];
                    cnt++;
                }
            }
            //1件存在した場合はそのまま
            if (cnt == 1)
            {
                // A single entry for the code wins whatever its item part: with only E1.10 in the
                // master, item 20 still gets that entry's text.
                return retMessage;
            }

            //2件上存在した場合はエラーコードかエラー項目名で比較
            if (cnt >= 2)
            {
                // With several entries, only exact matches count: two-part keys need the same code
                // and item, and all other keys need the same code and a blank item. With E1.10 and
                // E1.20, item 20 gets the second text and item 30 finds nothing.
                retMessage = string.Empty;
                foreach (string[] key in argMessageMasterMap.Keys)
                {
                    //エラーコードチェック（重複チェック）
                    if (key.Length == 2)
                    {
                        if (argErrorCode.Equals(key[0])
                            && argErrorKoumoku.Equals(key[1]))
                        {
                            if (cutMap.ContainsKey(string.Format("{0}.{1}", key[0], key[1])))
                            {
                                // The same match seen twice is treated as ambiguous and ends the
                                // search.
                                kansenFlg = true;
                                break;
                            }
                            retMessage = argMessageMasterMap[key];
                            cutMap.Add(string.Format("{0}.{1}", key[0], key[1]), argMessageMasterMap[key]);
                        }
                    }
                    else
                    {
                        if (argErrorCode.Equals(key[0])
                   && argErrorKoumoku.Equals(string.Empty))
                        {
                            if (cutMap.ContainsKey(string.Format("{0}", key[0])))
                            {
                                kansenFlg = true;
                                break;
                            }
                            retMessage = argMessageMasterMap[key];
                            cutMap.Add(string.Format("{0}", key[0]), argMessageMasterMap[key]);
                        }
                    }
                }
            }

            // No entry, no exact match, a duplicate, or a matched but empty message all fall back
            // to W0004.
            if (retMessage == string.Empty | kansenFlg)
            {
                retMessage = WarnMessages.W0004;
            }

            return retMessage;
        }
        #endregion
        #region 検索結果明細エリア表示用メソッド
        /// <summary>
        /// 検索結果明細エリア表示用
        /// 数値文字列フォーマット
        /// </summary>
        /// <param name="argStrValue">元データ</param>
        /// <returns>カンマ区切りフォーマット</returns>
        private string NumberFormat(string argStrValue)
        {
            string retValue = null;
            Int64 intValue;

            //数値に変換し、整数文字列に
            if (Int64.TryParse(argStrValue, System.Globalization.NumberStyles.None, ci, out intValue))
            {
                // N0 with ja-JP gives comma groups and no decimals, so 0000012345 shows as 12,345.
                // Text that is not all digits, blanks included, is shown unchanged.
                retValue = string.Format(ci, "{0:N0}", intValue);
            }
            else
            {
                retValue = argStrValue;
            }
            return retValue;
        }

        /// <summary>
        /// 検索結果明細エリア表示用
        /// 日付文字列フォーマット
        /// </summary>
        /// <param name="argStrValue">元日付データ</param>
        /// <returns>yyyy/MM/dd形式の日付文字列</returns>
        private string DateFormat(string argStrValue)
        {
            string retValue = null;
            DateTime dtValue = new DateTime();
            // Exact yyyyMMdd only; anything else, blanks included, is shown unchanged with its
            // padding.
            if (DateTime.TryParseExact(argStrValue, "yyyyMMdd", ci,
                System.Globalization.DateTimeStyles.None, out dtValue))
            {
                retValue = string.Format(ci, "{0:yyyy/MM/dd}", dtValue);
            }
            else
            {
                retValue = argStrValue;
            }
            return retValue;
        }
        #endregion

        #region ひな形ファイルの存在チェック
        /// <summary>
        /// ひな形ファイルのチェック処理
        /// </summary>
        private void TemplateFileCheck()
        {
            // Checks the OK and NG templates and the two master files, in that order. The first
            // missing one, or any error while building the paths, is logged and turned into E0002
            // before any output is written.
            try
            {
                // 正常時メイン帳票出力ひな形ファイルの存在チェック
                FileExists(new Uri(VALNOLIX.ELDAREX.FR.Common.Code.CommonCode.ROOT_URI, AppSettingsAdapter.GetInstance().Data.SeikyuKekkaKakuninhyoOKTmpSaveFolder_Ver3).LocalPath);
                // 異常時メイン帳票出力ひな形ファイルの存在チェック
                FileExists(new Uri(VALNOLIX.ELDAREX.FR.Common.Code.CommonCode.ROOT_URI, AppSettingsAdapter.GetInstance().Data.SeikyuKekkaKakuninhyoNGTmpSaveFolder_Ver3).LocalPath);
                //項目番号取得用マスタファイルの存在チェック
                FileExists(new Uri(VALNOLIX.ELDAREX.FR.Common.Code.CommonCode.ROOT_URI, AppSettingsAdapter.GetInstance().Data.KoumokuNumberMasterFileSaveFolder).LocalPath);
                //エラー内容取得用マスタファイルの存在チェック
                FileExists(new Uri(VALNOLIX.ELDAREX.FR.Common.Code.CommonCode.ROOT_URI, AppSettingsAdapter.GetInstance().Data.MessageMasterFileSaveFolder).LocalPath);

            }
            catch (Exception ex)
            {
                //ひな型ファイル,あるいはマスタファイルが存在しませんでした。
                logger.Error(ex.Message, ex);
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() {
                        new ErrorInfo("E0002", null, ErrorMessages.E0002)});
            }

        }

        private void FileExists(string filePath)
        {
            if (!File.Exists(filePath))
            {
                // The null message lets the framework supply its default text, while the path is
                // kept as the exception's FileName for the log.
                throw new System.IO.FileNotFoundException(null, filePath);
            }

        }
        #endregion
    }
}
