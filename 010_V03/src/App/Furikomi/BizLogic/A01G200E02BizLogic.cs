/*
 * Reads a fixed-width file of 250-character claim records and turns it into an output DTO that
 * holds the header fields and one claim row per data record. DoWork runs four readers in file
 * order: header, data, trailer and end. Each reader takes records off the front of one shared
 * content string passed by ref. A running readSize offsets parser error positions so they count
 * from the start of the whole content. After reading, the count and amount totals from the data
 * loop are compared with the trailer, and two instance flags set during reading decide which
 * confirmation dialogs appear before the rows are formatted and returned.
 */
using System;
using System.Collections.Generic;


using Terasoluna.BizLogic;
using Terasoluna.Logging;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using VALNOLIX.ELDAREX.FR.Common.Code;
using Terasoluna.ExceptionHandling;
using V03.ELDAREX.FR.A01.Common;
using V03.ELDAREX.FR.Common.Messages;
using Terasoluna.Windows.Forms.MessageNotification;
using Ionic.Zip;
using Eldarex.Fr.ClaimAssignment.Dto;
using App.Transactions.Dto;
using V03.ELDAREX.FR.Z99.Common;

namespace App.Furikomi.BizLogic
{
    /// <summary>
    /// A01G200E02_連処理_発生＿債務取込
    /// </summary>
    public class A01G200E02BizLogic
    {
        #region 固定値
        /// <summary>
        /// Every record in the file is this many characters wide; the readers add it to readSize
        /// once per record consumed, so error positions count from the start of the content.
        /// </summary>
        private const int FIXED_WIDTH_LENGTH = 250;
        #endregion

        private static ILogger logger = LogManager.GetLogger();

        private static SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();

        // 取引先情報
        private Dictionary<string, TorihikisakiJoho> torihikisakiJyohoHashtable = new Dictionary<string, TorihikisakiJoho>();
        /// <summary>
        /// CheckTrailerRecord sets this when the trailer's count or total differs from what the
        /// data records add up to; DoWork resets it at the start of each call and then asks the
        /// user whether to go on.
        /// </summary>
        private bool trailerRecordDifCheckFlg = false;

        /// <summary>
        /// 固定網羅ファイル半角スペース
        /// </summary>
        private const string WHITE_SPACE = " ";

        /// <summary>
        /// 上頭制限有無フラグ未設定チェックフラグ(上頭制限有無フラグが未設定のデータが存在する場合true)
        /// </summary>
        private bool jotoSeigenUmuSetteichiCheckFlg = false;

        /// <summary>
        /// 処理を実施する
        /// </summary>
        /// <param name="inputDto"></param>
        /// <returns></returns>
        public A01G200E02OutputDto DoWork(A01G200E02InputDto inputDto)
        {
            // OutputDto作成
            A01G200E02OutputDto outputDto = new A01G200E02OutputDto();

            // トレーラーレコードの判定を行う
            this.trailerRecordDifCheckFlg = false;

            // Step1 : ファイル読み込みを行う

            // ファイルフォーマット定義/パース
            string fileName = inputDto.TmpFileName;
            // The content is consumed from the front by IkkatsuSeikyuFileParser.GetRecord, so the
            // readers below must run in this order on the same string.
            string lineStr = Z99005Util.removeCRLF(fileName);

            // ヘッダーレコード
            this.ReadHeaderRecord(outputDto, fileName, ref lineStr);

            // データレコード
            int dataCount = 0;
            long kingakuCount = 0;
            // This starts at one record width because the header has already been taken off when
            // the data loop begins; for example, an error at position 7 of the first data record
            // is reported at 257.
            int readSize = FIXED_WIDTH_LENGTH;
            // The configured SeikyuMaxRow caps how many data records are accepted.
            this.ReadDataRecord(outputDto, ref lineStr, ref dataCount, ref kingakuCount, ref readSize, AppSettingsAdapter.GetInstance().Data.SeikyuMaxRow);

            // トレーラーレコード
            this.CheckTrailerRecord(outputDto, dataCount, kingakuCount, ref lineStr);

            // エンドレコード
            this.CheckEndRecord(ref lineStr, ref readSize);

            // トレーラーチェックフラグがTrueの場合
            if (this.trailerRecordDifCheckFlg)
            {
                // If the user confirms the count or amount mismatch, the rows are kept. If the
                // user declines, the output flag is set, which skips the blank-flag prompt below
                // and makes Step6 clear every row.
                if (MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0053))
                {
                    outputDto.TrailerRecordDifCheckFlg = false;
                }
                else
                {
                    outputDto.TrailerRecordDifCheckFlg = true;
                }
            }


            // This stays null when no row had a blank flag, when the file was already rejected, or
            // when the user declines I0067; it replaces only flags that are a single space.
            string jotoSeigenUmuFlg = null;
            if (jotoSeigenUmuSetteichiCheckFlg && !outputDto.TrailerRecordDifCheckFlg)
            {
                if (MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0067))
                {
                    jotoSeigenUmuFlg = CommonCode.JYOTOSEIGENUMUFLG_NASHI;
                }
                else
                {
                    jotoSeigenUmuFlg = null;
                }
            }

            // Step5：パースした情報を整形する
            outputDto.HasseiKirokuDate = A01Util.FormatDateStr(outputDto.HasseiKirokuDate);
            // Trailing half-width spaces left over from the fixed-width field are removed.
            outputDto.SaikenshaNameKana = outputDto.SaikenshaNameKana.TrimEnd(WHITE_SPACE.ToCharArray());

            //債権情報
            foreach (A01G200SaikenJoho saikenJoho in outputDto.SaikenJohoList)
            {
                // 債権金額整形
                saikenJoho.SaikenKingaku = A01Util.FormatKingakuStr(saikenJoho.SaikenKingaku);

                // 支払期日整形
                saikenJoho.ShiharaiKijitsu = A01Util.FormatDateStr(saikenJoho.ShiharaiKijitsu);

                // 上頭制限有無フラグ
                if (saikenJoho.JotoSeigenUmuFlag != null
                    && saikenJoho.JotoSeigenUmuFlag.Equals( WHITE_SPACE))
                {
                    // SetDataInfo kept a single space as the marker for an unset flag, so here it
                    // becomes either JYOTOSEIGENUMUFLG_NASHI or null, according to the answer to
                    // I0067.
                    saikenJoho.JotoSeigenUmuFlag = jotoSeigenUmuFlg;
                }

                // 取引先依頼人参照番号
                saikenJoho.IraininRefNo = saikenJoho.IraininRefNo.TrimEnd(WHITE_SPACE.ToCharArray());

                // ヘッダー部の発生記録日を設定
                saikenJoho.ParentHasseiKirokuDate = outputDto.HasseiKirokuDate;
            }

            // Step6：トレーラーチェックフラグがTrueの場合はクリアして帰る。
            if (outputDto.TrailerRecordDifCheckFlg)
            {
                // The header fields are still returned; only the claim rows are dropped when the
                // mismatch was not accepted.
                outputDto.SaikenJohoList.Clear();
            }


            return outputDto;
        }

        #region 連処理データ構造：ヘッダーレコード

        /// <summary>
        /// データレコード：ヘッダーレコード
        /// </summary>
        /// <param name="outputDto"></param>
        /// <param name="fileName"></param>
        /// <param name="lineStr"></param>
        private void ReadHeaderRecord(A01G200E02OutputDto outputDto, string fileName, ref string lineStr)
        {
            // ヘッダーレコード
            string record = IkkatsuSeikyuFileParser.GetRecord(ref lineStr);
            if (record == null)
            {
                // Empty content means there is no header record at all.
                throw new BizLogicException(
                    "BizLogicFailure", 
                    null, 
                    new List<ErrorInfo>() { new ErrorInfo("W0012", null, WarnMessages.W0012, null) });
            }
            // The header is accepted only if its type code is the single code passed in this list;
            // a failure is reported with the parser's item name and position, which need no offset
            // because the header comes first.
            IkkatsuSeikyuFileHeaderRecord header = IkkatsuSeikyuFileParser.ParseHeaderRecord(record, new string[] { CommonCode.SYUBETSUCODE_HASSEI_SAIKENSYA_SEIKYU});
            if (!header.IsSuccess)
            {
                throw new BizLogicException(
                    "BizLogicFailure", 
                    null, 
                    new List<ErrorInfo>() { new ErrorInfo(header.ErrorJoho.ErrorId, null, string.Format(header.ErrorJoho.Message,header.ErrorJoho.ItemName,header.ErrorJoho.Pos), null) });
            }
            // The partner table is loaded after the header and before any data record, because
            // SetDataInfo looks up each debtor's name in it.
            this.SetHeaderInfo(outputDto, fileName, header);

            // Z99006 取引先情報取得
            this.torihikisakiJyohoHashtable = Z99006Util.getTorihikisakiInfo(CommonCode.TORIHIKISAKIJYOHOSHUTOKUHANTEIJKN_PATTERN_ICHI);

        }

        /// <summary>
        /// ヘッダーレコード情報設定
        /// </summary>
        /// <param name="outputDto"></param>
        /// <param name="header"></param>
        private void SetHeaderInfo(A01G200E02OutputDto outputDto, string fileName, IkkatsuSeikyuFileHeaderRecord header)
        {

            // ファイル名
            outputDto.FileName = A01Util.SetFileName(fileName);

            // (ヘッダー部)発生記録日
            outputDto.HasseiKirokuDate = A01Util.SetDate(header.KirokuSeikyuDate);


            #region 債権者側利用者情報

            // 債権者－利用者番号
            outputDto.SaikenshaRiyoshaNo = header.SeikyushaJoho.RiyoshaNo;

            // 債権者－カナ氏名
            outputDto.SaikenshaNameKana = header.SeikyushaJoho.NameKana;

            // 債権者－金融機関コード
            outputDto.SaikenshaBankCd = header.SeikyushaJoho.BankCd;

            // 債権者－支店コード
            outputDto.SaikenshaBranchCd = header.SeikyushaJoho.BranchCd;

            // 債権者－預金種別
            outputDto.SaikenshaKozaSbtCd = A01Util.SetKozaSbtCd(header.SeikyushaJoho.YokinSyumoku);

            // 債権者－口座番号
            outputDto.SaikenshaKozaNo = header.SeikyushaJoho.KozaNo;

            #endregion
        }
        #endregion

        #region 連処理データ構造：データレコード

        /// <summary>
        /// 連処理データ構造：データレコード
        /// </summary>
        /// <param name="outputDto"></param>
        /// <param name="dataCount"></param>
        private void ReadDataRecord(A01G200E02OutputDto outputDto, ref string lineStr, ref int dataCount, ref long kingakuCount, ref int readSize, int seikyuTaisyoJogenKensu)
        {
            // The loop runs until the content is empty or a trailer record is found; each pass
            // takes one record and advances readSize by one width.
            while (lineStr.Length > 0 )
            {
                if (dataCount < 0)
                {
                    throw new BizLogicException(
                        "BizLogicFailure", 
                        null, 
                        new List<ErrorInfo>() { new ErrorInfo("W0016", null, string.Format(WarnMessages.W0016, seikyuTaisyoJogenKensu), null) });
                }
                // データレコード
                string record = IkkatsuSeikyuFileParser.GetRecord(ref lineStr);
                if (record == null)
                {
                    throw new BizLogicException(
                        "BizLogicFailure", 
                        null, 
                        new List<ErrorInfo>() { new ErrorInfo("W0012", null, WarnMessages.W0012, null) });
                }
                IkkatsuSeikyuFileDataRecord data = IkkatsuSeikyuFileParser.ParseDataRecord(record);
                // A trailer ends the data section. The record is put back on the front of the
                // content for CheckTrailerRecord, and readSize still counts it, so end-record
                // errors are offset past the trailer.
                if (data.IsTrailerRecord)
                {
                    // 戻す
                    lineStr = record + lineStr;
                    readSize += FIXED_WIDTH_LENGTH;
                    return;
                }
                if (!data.IsSuccess)
                {
                    // Parser positions are relative to the current record, so readSize is added;
                    // with two data records already read, position 10 becomes 10 + 750 = 760.
                    throw new BizLogicException(
                        "BizLogicFailure", 
                        null, 
                        new List<ErrorInfo>() { new ErrorInfo(data.ErrorJoho.ErrorId, null, string.Format(data.ErrorJoho.Message,data.ErrorJoho.ItemName,data.ErrorJoho.Pos + readSize), null) });
                }

                //データが上限件数以上の場合エラーとする
                if (dataCount >= seikyuTaisyoJogenKensu)
                {
                    // This is checked before the row is added, so at most seikyuTaisyoJogenKensu
                    // rows are accepted. With a limit of 3, the fourth data record throws, while a
                    // trailer right after the third passes because it is detected first.
                    throw new BizLogicException(
                        "BizLogicFailure",
                        null,
                        new List<ErrorInfo>() { new ErrorInfo("W0016", null, string.Format(WarnMessages.W0016, seikyuTaisyoJogenKensu), null) });
                }

                // Step2-2：パースした情報をメンバ変数に格納する
                SetDataInfo(outputDto, data);

                // Step2-3：件数・金額を集計する
                long saikenKingaku;
                // Amounts that do not parse as long are left out of the total, which can then
                // differ from the trailer and raise the mismatch prompt instead of an error.
                if (long.TryParse(data.SaikenKingaku, out saikenKingaku))
                {
                    kingakuCount += saikenKingaku;
                }

                // Step2-4：上頭制限有無フラグの確認
                if (!jotoSeigenUmuSetteichiCheckFlg && data.JotoSeigenUmuFlag.Equals(WHITE_SPACE))
                {
                    // This is set once any row has a blank flag; DoWork reads it after all records
                    // have been read to decide whether to show the I0067 prompt.
                    jotoSeigenUmuSetteichiCheckFlg = true;
                }

                readSize += FIXED_WIDTH_LENGTH;
                // dataCount counts only data records; it is compared against the row limit and
                // later against the trailer count.
                dataCount++;
            }
        }


        /// <summary>
        /// 連処理データ構造
        /// </summary>
        /// <param name="outputDto"></param>
        /// <param name="data"></param>
        private void SetDataInfo(A01G200E02OutputDto outputDto, IkkatsuSeikyuFileDataRecord data)
        {
            // Z99006
            string key = data.TorihikisakiAiteJoho.RiyoshaNo
                        + data.TorihikisakiAiteJoho.BankCd
                        + data.TorihikisakiAiteJoho.BranchCd
                        + data.TorihikisakiAiteJoho.YokinSyumoku
                        + data.TorihikisakiAiteJoho.KozaNo;

            // The lookup key is the five debtor fields joined with no separator, and an unmatched
            // key leaves SaimushaName null. YomikomiNo comes from the list size before the add, so
            // it is 1-based; for example, the third row read gets "3".
            A01G200SaikenJoho saikenJoho = new A01G200SaikenJoho();
            // 読込み順番号（連番）
            saikenJoho.YomikomiNo = (outputDto.SaikenJohoList.Count + 1).ToString();
            // 債務者－利用者番号
            saikenJoho.SaimushaRiyoshaNo = data.TorihikisakiAiteJoho.RiyoshaNo;
            // 債務者－取引先名
            saikenJoho.SaimushaName = torihikisakiJyohoHashtable.ContainsKey(key) ? torihikisakiJyohoHashtable[key].TorihikisakiMei : null;
            // 債務者－金融機関コード
            saikenJoho.SaimushaBankCd = data.TorihikisakiAiteJoho.BankCd;
            // 債務者－支店コード
            saikenJoho.SaimushaBranchCd = data.TorihikisakiAiteJoho.BranchCd;
            // 債務者－預金種別
            saikenJoho.SaimushaKozaSbtCd = A01Util.SetKozaSbtCd(data.TorihikisakiAiteJoho.YokinSyumoku);
            // 債務者－口座番号
            saikenJoho.SaimushaKozaNo = data.TorihikisakiAiteJoho.KozaNo;
            // 債権金額
            saikenJoho.SaikenKingaku = A01Util.SetKingaku(data.SaikenKingaku);
            // 支払期日
            saikenJoho.ShiharaiKijitsu = A01Util.SetDate(data.ShiharaiKijitsu);
            // 上頭制限有無フラグ
            if (data.JotoSeigenUmuFlag.Equals(WHITE_SPACE))
            {
                // A blank flag is stored as a single space rather than converted, so DoWork can
                // recognise it later and apply the user's choice.
                saikenJoho.JotoSeigenUmuFlag = WHITE_SPACE;
            }
            else
            {
                // (上頭制限有フラグ)状態　※ラジオボタンのコードをDTOに設定する
                saikenJoho.JotoSeigenUmuFlag = A01Util.SetJotoSeigenUmuFlag(data.JotoSeigenUmuFlag);
            }

            // 取引先依頼人参照番号
            saikenJoho.IraininRefNo = data.IraininRefNo;


            outputDto.SaikenJohoList.Add(saikenJoho);
        }

        #endregion

        #region 連処理データ構造：トレーラーレコード

        /// <summary>
        /// 連処理データ構造
        /// </summary>
        /// <param name="outputDto"></param>
        private void CheckTrailerRecord(A01G200E02OutputDto outputDto, int dataCount, long kingakuCount, ref string lineStr)
        {
            // If no data records were read, the file is rejected with the same W0012 as a missing
            // record, before the trailer is read.
            if (dataCount < 1)
            {
                throw new BizLogicException(
                    "BizLogicFailure", 
                    null, 
                    new List<ErrorInfo>() { new ErrorInfo("W0012", null, WarnMessages.W0012, null) });
            }
            // トレーラーレコード
            string record = IkkatsuSeikyuFileParser.GetRecord(ref lineStr);
            if (record == null)
            {
                throw new BizLogicException(
                    "BizLogicFailure", 
                    null, 
                    new List<ErrorInfo>() { new ErrorInfo("W0012", null, WarnMessages.W0012, null) });
            }
            IkkatsuSeikyuFileTrailerRecord trailer = IkkatsuSeikyuFileParser.ParseTrailerRecord(record);

            // The trailer totals are compared as zero-padded strings: 3 rows summing to 150000
            // must match "000003" and "000000150000". A difference only sets the flag; it does not
            // throw.
            if (!trailer.TotalCount.Equals(A01Util.Left0Pad6Dig(dataCount.ToString()))
                || !trailer.TotalAmt.Equals(A01Util.Left0Pad12Dig(kingakuCount.ToString())))
            {
                trailerRecordDifCheckFlg = true;
            }
        }

        #endregion

        #region 連処理データ構造：エンドレコード

        /// <summary>
        /// 連処理データ構造
        /// </summary>
        private void CheckEndRecord(ref string lineStr, ref int readSize)
        {
            // エンドレコード
            string record = IkkatsuSeikyuFileParser.GetRecord(ref lineStr);
            if (record == null)
            {
                throw new BizLogicException(
                    "BizLogicFailure", 
                    null, 
                    new List<ErrorInfo>() { new ErrorInfo("W0012", null, WarnMessages.W0012, null) });
            }
            IkkatsuSeikyuFileEndRecord end = IkkatsuSeikyuFileParser.ParseEndRecord(record);
            // Error positions are offset by readSize, which already counts the header, the data
            // records and the trailer; with two data records, position 5 is reported as 5 + 1000.
            if (!end.IsSuccess)
            {
                throw new BizLogicException(
                    "BizLogicFailure", 
                    null, 
                    new List<ErrorInfo>() { new ErrorInfo(end.ErrorJoho.ErrorId, 
                    null, 
                    string.Format(end.ErrorJoho.Message, 
                    end.ErrorJoho.ItemName, 
                    end.ErrorJoho.Pos + readSize), 
                    null) });
            }
            // Anything left after the end record makes the file invalid.
            if (lineStr.Length > 0)
            {
                throw new BizLogicException(
                    "BizLogicFailure", 
                    null, 
                    new List<ErrorInfo>() { new ErrorInfo("W0012", null, WarnMessages.W0012, null) });
            }

            readSize += FIXED_WIDTH_LENGTH;
        }

        #endregion
    }
}
