/*
 * Reads a fixed-width claim file and fills the screen output DTO from it. The whole file is read
 * as text, then a header record, a run of data records ending at a trailer, and an end record are
 * cut from it in that order, with each step given the same remaining text by ref. A readSize
 * counter starts at one record length for the header and grows by 250 for each record consumed,
 * and it is added to a parser error's in-record position so the reported position points into the
 * whole file. A missing record, a parse failure, zero data records, more data records than the
 * configured limit, or text left after the end record stops the import with a BizLogicException.
 * Dates, amounts and padded text are reformatted for display only after every check has passed.
 */
using System.Collections.Generic;
using System.Text;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using Terasoluna.Logging;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V01.ELDAREX.FR.A01.Common;
using V01.ELDAREX.FR.Saiken.Dto;
using V03.ELDAREX.FR.Common.Messages;

namespace ClaimFile.Import.BizLogic
{
    /// <summary>
    /// A01G100_Eのビジネスロジッククラスです。
    /// </summary>
    public class A01G100E02BizLogic
    {
        /// <summary>
        /// 固定長レコードのバイト数
        /// </summary>
        private const int FIXED_WIDTH_LENGTH = 250;

        /// <summary>
        /// ロガー。
        /// </summary>
        private static ILogger logger = LogManager.GetLogger();

        /// <summary>
        /// システム設定情報
        /// </summary>
        private static SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();


        /// <summary>
        /// 処理開始
        /// </summary>
        /// <param name="inputDto">処理対象のファイル名</param>
        /// <returns>画面情報オブジェクト</returns>
        public A01G100E02OutputDto DoWork(OccurrenceImportInputDto inputDto)
        {
            A01G100E02OutputDto outputDto = new A01G100E02OutputDto();
            string tmpfileName = inputDto.TmpFileName;
            string lineStr = string.Empty;

            // ファイルの読込み
            using (System.IO.StreamReader sr =
                new System.IO.StreamReader(tmpfileName, Encoding.GetEncoding(932)))
            {
                // The whole file is loaded into one string and the reader is closed before any
                // parsing starts, so the record steps below work on this text and not on the
                // stream.
                lineStr = sr.ReadToEnd();
            }

            // ヘッダーレコードを解析
            ReadHeaderRecord(outputDto, tmpfileName, ref lineStr);

            int dataCount = 0;
            // readSize starts at one record length because the header has already been taken, and
            // the data and end record error positions are offset by it. Example: with two good
            // data records, the trailer brings it to 250 + 500 + 250 = 1000, so an end record
            // error at Pos 5 is reported as 1005.
            int readSize = FIXED_WIDTH_LENGTH;

            // The upper limit on data records comes from app settings, and ReadDataRecord rejects
            // the record that would exceed it.
            int seikyuTaisyoJogenKensu = AppSettingsAdapter.GetInstance().Data.SeikyuMaxRow;

            // データレコードを解析
            ReadDataRecord(outputDto, ref lineStr, ref dataCount, ref readSize, seikyuTaisyoJogenKensu);

            //  トレーラーレコードを確認
            CheckTrailerRecord(dataCount);

            // エンドレコードを解析
            CheckEndRecord(ref lineStr, ref readSize);

            // 確認表示項目を整形
            outputDto.HasseiKirokuDate = A01Util.FormatDateStr(outputDto.HasseiKirokuDate);
            // Trailing spaces from the fixed-width field are dropped for display. This step and
            // the formatting in the loop run only after the header, data, trailer and end checks
            // have all passed.
            outputDto.SaimushaNameKana = outputDto.SaimushaNameKana.TrimEnd(' ');
            foreach (SaikenJoho saikenInfo in outputDto.SaikenJohoList)
            {
                // These fields still hold the values that SetDataInfo stored through A01Util, and
                // they are now turned into their display forms.
                saikenInfo.SaikenKingaku = A01Util.FormatKingakuStr(saikenInfo.SaikenKingaku);
                saikenInfo.ShiharaiKijitsu = A01Util.FormatDateStr(saikenInfo.ShiharaiKijitsu);
                saikenInfo.IraininRefNo = saikenInfo.IraininRefNo.TrimEnd(' ');
            }

            return outputDto;
        }

        /// <summary>
        /// ヘッダーレコードを解析し、画面情報に設定する
        /// </summary>
        /// <param name="outputDto">画面情報オブジェクト</param>
        /// <param name="fileName">一括請求対象ファイル名（ファイルパスなし）</param>
        /// <param name="lineStr">ファイルから取得した文字列</param>
        private void ReadHeaderRecord(A01G100E02OutputDto outputDto, string fileName, ref string lineStr)
        {
            // レコードを空白文字で結合した文字列から、ヘッダーレコードを切り出す。
            string header = IkkatsuSeikyuFileParser.GetRecord(ref lineStr);
            // A null result means no header record could be cut from the text, and this is
            // reported as W0012.
            if (header == null)
            {
                ErrorInfo wMsg = new ErrorInfo("W0012", null, WarnMessages.W0012, null);
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { wMsg });
            }

            // ヘッダーレコードの解析
            IkkatsuSeikyuFileHeaderRecord headerRecord =
                IkkatsuSeikyuFileParser.ParseHeaderRecord(header, new string[] { CommonCode.SYUBETSUCODE_HASSEI_SAIMUSYA_SEIKYU });
            // The header is parsed against the single type code passed in the array. On failure,
            // the parser's error id and message are used, with the item name and position filled
            // into the message placeholders.
            if (!headerRecord.IsSuccess)
            {
                // No readSize offset is added here because the header is the first record, so its
                // in-record position is already a file position.
                ErrorInfo msg = new ErrorInfo(headerRecord.ErrorJoho.ErrorId, null,
                    string.Format(headerRecord.ErrorJoho.Message, headerRecord.ErrorJoho.ItemName, headerRecord.ErrorJoho.Pos), null);
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { msg });
            }

            // ヘッダーレコードが存在すれば、画面情報に設定する
            SetHeaderInfo(outputDto, fileName, headerRecord);
        }

        /// <summary>
        /// ヘッダーレコードの情報を、画面情報オブジェクトに設定する
        /// </summary>
        /// <param name="outputDto">画面情報オブジェクト</param>
        /// <param name="fileName">一括請求対象ファイル名（ファイルパスなし）</param>
        /// <param name="header">読み込んだヘッダーレコード</param>
        private void SetHeaderInfo(A01G100E02OutputDto outputDto, string fileName, IkkatsuSeikyuFileHeaderRecord header)
        {
            // 一括請求対象ファイル名
            outputDto.FileName = A01Util.SetFileName(fileName);
            // 発生記録日
            outputDto.HasseiKirokuDate = A01Util.SetDate(header.KirokuSeikyuDate);
            // 請求者_利用者番号
            outputDto.SaimushaRiyoshaNo = header.SeikyushaJoho.RiyoshaNo;
            // 請求者_名称（カナ）
            outputDto.SaimushaNameKana = header.SeikyushaJoho.NameKana;
            // 請求者_金融機関コード
            outputDto.SaimushaBankCd = header.SeikyushaJoho.BankCd;
            // 請求者_支店コード
            outputDto.SaimushaBranchCd = header.SeikyushaJoho.BranchCd;
            // 請求者_口座種別コード
            outputDto.SaimushaKozaSbtCd = A01Util.SetKozaSbtCd(header.SeikyushaJoho.YokinSyumoku);
            // 請求者_口座番号
            outputDto.SaimushaKozaNo = header.SeikyushaJoho.KozaNo;
        }

        /// <summary>
        /// データレコードを解析する。
        /// </summary>
        /// <param name="outputDto">画面情報オブジェクト</param>
        /// <param name="lineStr">ファイルから取得した文字列</param>
        /// <param name="dataCount">データレコードの読み込み数</param>
        /// <param name="readSize">データレコードの読み込みバイト数</param>
        /// <param name="seikyuTaisyoJogenKensu">請求対象上限件数</param>
        private void ReadDataRecord(A01G100E02OutputDto outputDto, ref string lineStr, ref int dataCount, ref int readSize, int seikyuTaisyoJogenKensu)
        {
            // ファイルを最後まで読み込む
            while (lineStr.Length > 0)
            {
                // エラーであれば例外をスロー
                if (dataCount < 0)
                {
                    ErrorInfo wMsg = new ErrorInfo("W0016", null, WarnMessages.W0016, null);
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { wMsg });
                }

                // データレコードが続く限り、データレコードを切り出す。
                string data = IkkatsuSeikyuFileParser.GetRecord(ref lineStr);
                // A null record while text still remains is reported as W0012, the same way a
                // missing header is.
                if (data == null)
                {
                    ErrorInfo wMsg = new ErrorInfo("W0012", null, WarnMessages.W0012, null);
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { wMsg });
                }

                // データレコードの解析
                IkkatsuSeikyuFileDataRecord dataRecord = IkkatsuSeikyuFileParser.ParseDataRecord(data);

                // データレコードが終了すれば、データレコードの解析を終了する
                if (dataRecord.IsTrailerRecord)
                {
                    // The trailer counts toward the byte offset so that end record positions start
                    // after it. The trailer adds nothing to the DTO or to dataCount.
                    readSize += FIXED_WIDTH_LENGTH;
                    break;
                }

                // エラーであれば例外をスローする
                if (!dataRecord.IsSuccess)
                {
                    // Pos + readSize turns the in-record position into a file offset. Example: the
                    // third data record comes after the header and two records, so readSize is 750
                    // and a Pos of 10 is reported as 760.
                    ErrorInfo msg = new ErrorInfo(dataRecord.ErrorJoho.ErrorId, null,
                        string.Format(dataRecord.ErrorJoho.Message, dataRecord.ErrorJoho.ItemName, dataRecord.ErrorJoho.Pos + readSize), null);
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { msg });
                }

                //  対象データが請求対象上限件数を超えた場合
                if (dataCount >= seikyuTaisyoJogenKensu)
                {
                    // This limit check runs after parsing, so a malformed record past the limit
                    // reports its parse error and not W0016. Example: with a limit of 3, the
                    // records at dataCount 0, 1 and 2 are kept, and the fourth throws.
                    ErrorInfo wMsg = new ErrorInfo("W0016", null, WarnMessages.W0016, null);
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { wMsg });
                }

                // データレコードが存在すれば、画面情報に設定する
                SetDataInfo(outputDto, dataRecord);
                // readSize advances only after the record has been stored, so it always marks the
                // start of the next record.
                readSize += FIXED_WIDTH_LENGTH;
                
                // dataCount counts only stored data records, and CheckTrailerRecord requires it to
                // be at least one.
                dataCount++;
            }
        }

        /// <summary>
        /// 請求対象データを請求対象リストに設定する。
        /// </summary>
        /// <param name="outputDto">画面情報オブジェクト</param>
        /// <param name="data">請求対象データ</param>
        private void SetDataInfo(A01G100E02OutputDto outputDto, IkkatsuSeikyuFileDataRecord data)
        {
            // YomikomiNo is one-based and comes from the current list size, so the first stored
            // record gets "1" and the second gets "2".
            SaikenJoho saiken = new SaikenJoho();

            // 読込番号
            saiken.YomikomiNo = (outputDto.SaikenJohoList.Count + 1).ToString();
            // 債権者_利用者番号
            saiken.SaikenshaRiyoshaNo = data.TorihikisakiAiteJoho.RiyoshaNo;
            // 債権者_名称（外部ファイルから取得できないため設定しない）
            saiken.SaikenshaName = null;
            // 債権者_金融機関コード
            saiken.SaikenshaBankCd = data.TorihikisakiAiteJoho.BankCd;
            // 債権者_支店コード
            saiken.SaikenshaBranchCd = data.TorihikisakiAiteJoho.BranchCd;
            // 債権者_口座種別コード
            saiken.SaikenshaKozaSbtCd = A01Util.SetKozaSbtCd(data.TorihikisakiAiteJoho.YokinSyumoku);
            // 債権者_口座番号
            saiken.SaikenshaKozaNo = data.TorihikisakiAiteJoho.KozaNo;
            // 債権金額
            saiken.SaikenKingaku = A01Util.SetKingaku(data.SaikenKingaku);
            // 支払期日
            saiken.ShiharaiKijitsu = A01Util.SetDate(data.ShiharaiKijitsu);
            // 譲渡制限有無
            saiken.JotoSeigenUmuFlag = A01Util.SetJotoSeigenUmuFlag(data.JotoSeigenUmuFlag);
            // 依頼人参照番号
            saiken.IraininRefNo = data.IraininRefNo;

            // 債権者情報リスト
            outputDto.SaikenJohoList.Add(saiken);
        }

        /// <summary>
        /// トレーラーレコードを確認し、例外（BizLogicException）をスローする
        /// </summary>
        /// <param name="dataCount">データレコードの読み込み数</param>
        private void CheckTrailerRecord(int dataCount)
        {
            // データレコードが存在しなければ、エラーにする。
            if (dataCount < 1)
            {
                // A header followed directly by a trailer leaves dataCount at 0, and that file is
                // rejected here with W0012.
                ErrorInfo wMsg = new ErrorInfo("W0012", null, WarnMessages.W0012, null);
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { wMsg });
            }
        }

        /// <summary>
        /// 終端レコードを確認し、例外（BizLogicException）をスローする
        /// </summary>
        /// <param name="lineStr">ファイルから取得した文字列</param>
        /// <param name="readSize">読込レコードバイト数</param>
        private void CheckEndRecord(ref string lineStr, ref int readSize)
        {
            // This expects the text to begin at the end record, because the data loop stopped
            // right after taking the trailer.
            string end = IkkatsuSeikyuFileParser.GetRecord(ref lineStr);
            if (end == null)
            {
                ErrorInfo wMsg = new ErrorInfo("W0012", null, WarnMessages.W0012, null);
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { wMsg });
            }

            // 終端レコードの解析
            IkkatsuSeikyuFileEndRecord footerRecord = IkkatsuSeikyuFileParser.ParseEndRecord(end);
            // エラーであれば例外をスローする
            if (!footerRecord.IsSuccess)
            {
                // At this point readSize already includes the header, every data record and the
                // trailer, so the reported position is a file offset.
                ErrorInfo msg = new ErrorInfo(footerRecord.ErrorJoho.ErrorId, null,
                    string.Format(footerRecord.ErrorJoho.Message, footerRecord.ErrorJoho.ItemName, footerRecord.ErrorJoho.Pos + readSize), null);
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { msg });
            }

            // エンドレコードの後ろに余分なデータが残っていれば、エラーにする。
            if (lineStr.Length > 0)
            {
                // Any text left after the end record makes the file invalid, even if it would form
                // a well-formed record.
                ErrorInfo msg = new ErrorInfo("W0012", null, WarnMessages.W0012, null);
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { msg });
            }

            // This last increment keeps readSize equal to the bytes consumed, although DoWork does
            // not read the value afterward.
            readSize += FIXED_WIDTH_LENGTH;
        }
    }
}
