/*
 * Reads a bulk-claim file, held as one string, into an output DTO of header fields and a list of
 * claim rows. DoWork runs a fixed order: header, then data records until a trailer appears, then
 * the trailer totals check, then the end record. Each step takes its next record off the front of
 * the same string through GetRecord, so the order cannot change. A missing or malformed record
 * throws a BizLogicException. A trailer count or amount mismatch, or blank transfer-restriction
 * flags, instead become confirm dialogs whose answers decide whether rows are kept and how blank
 * flags are filled.
 */
using System;
using System.Collections.Generic;
using Terasoluna;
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
using V03.ELDAREX.FR.Z99.Common;

namespace App.Furikomi.BizLogic
{
    /// <summary>
    /// DoWorkメソッド以外もサーバ側から呼ぶことがあるビジネスロジッククラスです。
    /// </summary>
    public class A01G100E02BizLogic
    {
        private static ILogger logger = LogManager.GetLogger();
        private static SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();

        /// <summary>
        /// Width of every record in the file; readSize grows by this much per record so parser
        /// error positions, which are relative to one record, can be shifted into positions in the
        /// whole file.
        /// </summary>
        private const int FIXED_WIDTH_LENGTH = 250;

        private const string WHITE_SPACE = " ";

        /// <summary>
        /// Set by CheckTrailerRecord when the trailer's count or total differs from what was read;
        /// DoWork turns it into a user prompt.
        /// </summary>
        private bool trailerRecordDifCheckFlg = false;

        // 譲渡制限有無が未設定のレコードが存在するかどうか
        private bool jotoSeigenUmuSetteichiCheckFlg;

        /// <summary>
        /// 一括請求データファイル内容確認処理を行います。
        /// </summary>
        /// <param name="inputDto">一括請求データファイル内容確認処理の入力Dtoクラス</param>
        /// <returns>一括請求データファイル内容確認処理の出力Dtoクラス</returns>
        public A01G100E02OutputDto DoWork(A01G100E02InputDto inputDto)
        {
            var outputDto = new A01G100E02OutputDto();
            // Reset at the start of each run so a mismatch from an earlier call on the same
            // instance does not trigger the prompt again.
            this.trailerRecordDifCheckFlg = false;
            string fileName = inputDto.TmpFileName;

            // The returned string is the remaining file content; every read step below takes its
            // next record off the front of it through the ref parameter.
            string lineStr = Z99005Util.removeCRLF(fileName);

            // ヘッダーレコードの読込
            ReadHeaderRecord(outputDto, fileName, ref lineStr);

            // Running record count and amount sum, filled by ReadDataRecord and later compared
            // against the trailer.
            int dataCount = 0;
            Int64 kingakuCount = 0;

            //処理済レコードサイズ位置をカウントするのに使用する変数です。
            int outPutDtoReadSize = FIXED_WIDTH_LENGTH;

            // readSize starts at one record width because the header has already been consumed;
            // the configured maximum row count caps how many data records are accepted.
            ReadDataRecord(outputDto, ref lineStr, ref dataCount, ref kingakuCount
                    , ref outPutDtoReadSize
                    , AppSettingsAdapter.GetInstance().Data.SeikyuMaxRow);

            // Must follow ReadDataRecord, which leaves the trailer at the front of lineStr.
            CheckTrailerRecord(outputDto, dataCount, kingakuCount, ref lineStr);

            CheckEndRecord(ref lineStr, ref outPutDtoReadSize);

            // Answering yes keeps the rows and clears the DTO flag; answering no sets it, which
            // skips the next prompt and empties the claim list before returning.
            if (this.trailerRecordDifCheckFlg)
            {
                //ファイル読込エラーにならなかったが、トレーラ情報件数と合計金額が一致しなかった場合。
                // → 「一致しないが、続行するか」を確認する
                if (MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0053))
                {
                    outputDto.TrailerRecordDifCheckFlg = false;
                }
                else
                {
                    outputDto.TrailerRecordDifCheckFlg = true;
                }

            }
            // 譲渡制限有無フラグ
            string jyotoSeigenUmuFlg = null;

            // Asked only while the DTO flag is not set. If this prompt is not shown,
            // jyotoSeigenUmuFlg stays null, so blank flags in the loop below become null.
            if (this.jotoSeigenUmuSetteichiCheckFlg
                && !outputDto.TrailerRecordDifCheckFlg)
            {
                // 譲渡制限有無がセットされていないレコードが含まれていた場合。
                // → 続行するかを確認する

                // 「はい」押下の場合 
                if (MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0067))
                {
                    // 未設定のものは「無し」として処理を進める。
                    jyotoSeigenUmuFlg = CommonCode.JYOTOSEIGENUMUFLG_NASHI;
                }
                else
                {
                    // 「いいえ」押下の場合は、未設定のままとする。
                    jyotoSeigenUmuFlg = null;
                }
            }

            // 発生記録の日付フォーマット
            outputDto.HasseiKirokuDate = A01Util.FormatDateStr(outputDto.HasseiKirokuDate);
            //債務者名カナの末尾スペースを削除
            outputDto.SaimushaNameKana = outputDto.SaimushaNameKana.TrimEnd(' ');
            
            // Turns raw values into display form after all reads are done and copies the header's
            // formatted date into each row.
            foreach (var saiken in outputDto.SaikenJohoList)
            {
                // 債権金額のフォーマット
                saiken.SaikenKingaku = A01Util.FormatKingakuStr(saiken.SaikenKingaku);
                // 支払期日のフォーマット
                saiken.ShiharaiKijitsu = A01Util.FormatDateStr(saiken.ShiharaiKijitsu);

                // 譲渡制限有無が未設定の場合は、確認結果の値を設定する
                if (saiken.JotoSeigenUmuFlag != null && saiken.JotoSeigenUmuFlag.Equals(" "))
                {
                    // Example: a row read with " " gets the no-restriction code if the user
                    // answered yes, otherwise null; any other flag value is kept.
                    saiken.JotoSeigenUmuFlag = jyotoSeigenUmuFlg;
                }

                // 依頼人参照番号の末尾スペースを削除
                saiken.IraininRefNo = saiken.IraininRefNo.TrimEnd(' ');

                // 親の発生記録の日付を設定
                saiken.ParentHasseiKirokuDate = outputDto.HasseiKirokuDate;
            }

            // When the user declined to continue after a mismatch, the caller receives the header
            // fields but no claim rows.
            if (outputDto.TrailerRecordDifCheckFlg)
            {
                outputDto.SaikenJohoList.Clear();
            }

            return outputDto;
        }

        /// <summary>
        /// 一括請求ファイルのヘッダーレコードを読み込みます。
        /// </summary>
        /// <param name="outputDto">出力Dto</param>
        /// <param name="fileName">ファイル名</param>
        /// <param name="lineStr">ファイルから読み込んだ文字列</param>
        private void ReadHeaderRecord(A01G100E02OutputDto outputDto
            , string fileName, ref string lineStr)
        {
            // A null record means the content ran out before a header, reported as W0012.
            string line = IkkatsuSeikyuFileParser.GetRecord(ref lineStr);
            if (line == null)
                throw new BizLogicException(
                  "BizLogicFailure",
                  null,
                  new List<ErrorInfo>() { new ErrorInfo("W0012", null, WarnMessages.W0012) });


            // Only the one type code passed here is accepted. A parse failure's message gets the
            // item name and the position inside the header record, which starts the file, so no
            // offset is added.
            IkkatsuSeikyuFileHeaderRecord header
                = IkkatsuSeikyuFileParser.ParseHeaderRecord(line, new string[] { CommonCode.SYUBETSUCODE_HASSEI_SAIMUSYA_SEIKYU });
            if (! header.IsSuccess)
                throw new BizLogicException(
                  "BizLogicFailure",
                  null,
                  new List<ErrorInfo>() { new ErrorInfo(header.ErrorJoho.ErrorId
                                                      , null
                                                      , string.Format(header.ErrorJoho.Message, header.ErrorJoho.ItemName, header.ErrorJoho.Pos)) });

            // After the payer fields are copied, the partner dictionary that SetDataInfo reads
            // names from is loaded, so data records must not be read before this method runs.
            SetHeaderInfo(outputDto, fileName, header);

            // 取引先情報一覧を取得
            this.torihikisakiJyohoHashtable 
                = Z99006Util.getTorihikisakiInfo(CommonCode.TORIHIKISAKIJYOHOSHUTOKUHANTEIJKN_PATTERN_ICHI);
        }

        /// <summary>
        /// ヘッダー情報を設定する
        /// </summary>
        /// <param name="outputDto">出力Dto</param>
        /// <param name="fileName">ファイル名</param>
        /// <param name="data">ヘッダレコード</param>
        private void SetHeaderInfo(A01G100E02OutputDto outputDto
            , string fileName, IkkatsuSeikyuFileHeaderRecord data)
        {
            // ファイル名
            outputDto.FileName = A01Util.SetFileName(fileName);

            // 発生記録日
            outputDto.HasseiKirokuDate = A01Util.SetDate(data.KirokuSeikyuDate); 
            //　債務者利用者番号
            outputDto.SaimushaRiyoshaNo = data.SeikyushaJoho.RiyoshaNo;
            // 債務者名カナ
            outputDto.SaimushaNameKana = data.SeikyushaJoho.NameKana;
            // 債務者銀行コード
            outputDto.SaimushaBankCd = data.SeikyushaJoho.BankCd;
            // 債務者支店コード
            outputDto.SaimushaBranchCd = data.SeikyushaJoho.BranchCd;
            // 債務者口座種別
            outputDto.SaimushaKozaSbtCd = A01Util.SetKozaSbtCd(data.SeikyushaJoho.YokinSyumoku);
            // 債務者口座番号
            outputDto.SaimushaKozaNo = data.SeikyushaJoho.KozaNo;
        }

        

        /// <summary>
        /// データレコードを一括請求ファイルから読み込みます。
        /// </summary>
        /// <param name="outputDto">出力Dto</param>
        /// <param name="lineStr">ファイルから読み込んだ文字列</param>
        /// <param name="dataCount">データレコードの件数</param>
        /// <param name="kingakuCount">データレコードの債権金額の合計</param>
        /// <param name="readSize">読み込みサイズ</param>
        /// <param name="seikyuTaisyoJogenKensu">請求対象上限件数</param>
        private void ReadDataRecord( A01G100E02OutputDto outputDto, ref string lineStr
            , ref int dataCount, ref long kingakuCount, ref int readSize
            , int seikyuTaisyoJogenKensu)
        {
            // Loops while content remains, returning early as soon as a trailer record is seen.
            while (lineStr.Length > 0)
            {
                if (dataCount < 0)
                {

                    throw new BizLogicException(
                            "BizLogicFailure",
                            null,
                            new List<ErrorInfo>() { new ErrorInfo("W0016"
                            ,null
                            ,String.Format(WarnMessages.W0016, seikyuTaisyoJogenKensu)) });

                }

                long saikenKingaku;
                // A record that cannot be cut from the remaining text throws W0012.
                string line = IkkatsuSeikyuFileParser.GetRecord(ref lineStr);
                if (line == null)
                    throw new BizLogicException(
                      "BizLogicFailure",
                      null,
                      new List<ErrorInfo>() { new ErrorInfo("W0012", null, WarnMessages.W0012) });

                IkkatsuSeikyuFileDataRecord data = IkkatsuSeikyuFileParser.ParseDataRecord(line);
                if (data.IsTrailerRecord)
                {
                    // Because the trailer is pushed back, CheckTrailerRecord reads it next;
                    // readSize still counts it, so CheckEndRecord's error positions point past the
                    // trailer.
                    lineStr = line + lineStr;  // トレーラーレコードは次の読込時に使用するため、読込んだ情報を元に戻す。
                    readSize = readSize + FIXED_WIDTH_LENGTH;
                    return;
                }
                // Error positions are shifted by readSize. Example: an error at position 12 of the
                // third data record is reported as 12 + 750, since the header and two data records
                // (3 × 250) came before it.
                if (!data.IsSuccess)
                    throw new BizLogicException(
                      "BizLogicFailure",
                      null,
                      new List<ErrorInfo>() { new ErrorInfo(data.ErrorJoho.ErrorId
                                                          , null
                                                          , string.Format(data.ErrorJoho.Message, data.ErrorJoho.ItemName, data.ErrorJoho.Pos + readSize)) });

                //取得件数が請求対象上限件数を超過した場合はエラー
                if (dataCount >= seikyuTaisyoJogenKensu)
                {
                    // Checked before the row is added, so a limit of 500 accepts exactly 500 data
                    // records and throws W0016 on the 501st.
                    throw new BizLogicException(
                            "BizLogicFailure",
                            null,
                            new List<ErrorInfo>() { new ErrorInfo("W0016"
                            ,null
                            ,String.Format(WarnMessages.W0016, seikyuTaisyoJogenKensu)) });
                }

                SetDataInfo(outputDto, data);

                // An amount that does not parse as a long adds nothing to the sum, while the
                // record is still counted.
                if (long.TryParse(data.SaikenKingaku, out saikenKingaku))
                {
                    kingakuCount += saikenKingaku;
                }

               
                // Set at the first record whose transfer-restriction flag is a single space;
                // DoWork uses it to decide whether to prompt.
                if (! jotoSeigenUmuSetteichiCheckFlg 
                    && data.JotoSeigenUmuFlag.Equals(" "))
                {
                    // 譲渡制限有無がセットされていないフラグを立てる
                    jotoSeigenUmuSetteichiCheckFlg = true;
                }

                // Advanced only after a record is fully accepted, keeping readSize equal to the
                // offset of the next record.
                readSize = readSize + FIXED_WIDTH_LENGTH;
                dataCount = dataCount + 1;
            }
        }

        /// <summary>
        /// データ情報を設定します。
        /// </summary>
        /// <param name="outputDto">出力Dto</param>
        /// <param name="data">データレコード</param>
        private void SetDataInfo(A01G100E02OutputDto outputDto, IkkatsuSeikyuFileDataRecord data)
        {
            // Concatenating the five account fields gives the key used to find the partner's name
            // in the dictionary loaded by ReadHeaderRecord; no match leaves the name null.
            string key = data.TorihikisakiAiteJoho.RiyoshaNo
                       + data.TorihikisakiAiteJoho.BankCd
                       + data.TorihikisakiAiteJoho.BranchCd
                       + data.TorihikisakiAiteJoho.YokinSyumoku
                       + data.TorihikisakiAiteJoho.KozaNo;

            // YomikomiNo is the 1-based position in the list, so the first row gets "1". Amount
            // and date are set here and formatted later in DoWork.
            var saikenJoho
                = new SaikenInfo()
                {
                    // 読込み№
                    YomikomiNo = (outputDto.SaikenJohoList.Count + 1).ToString(),
                    // 債権者利用者番号
                    SaikenshaRiyoshaNo = data.TorihikisakiAiteJoho.RiyoshaNo,
                    // 債権者名
                    SaikenshaName = this.torihikisakiJyohoHashtable.ContainsKey(key) ?
                                    this.torihikisakiJyohoHashtable[key].TorihikisakiMei : null,
                    // 債権者銀行コード
                    SaikenshaBankCd = data.TorihikisakiAiteJoho.BankCd,
                    // 債権者支店コード
                    SaikenshaBranchCd = data.TorihikisakiAiteJoho.BranchCd,
                    // 債権者口座種別
                    SaikenshaKozaSbtCd = A01Util.SetKozaSbtCd(data.TorihikisakiAiteJoho.YokinSyumoku),
                    // 債権者口座番号
                    SaikenshaKozaNo = data.TorihikisakiAiteJoho.KozaNo,
                    // 債権金額
                    SaikenKingaku = A01Util.SetKingaku(data.SaikenKingaku),
                    // 支払期日
                    ShiharaiKijitsu = A01Util.SetDate(data.ShiharaiKijitsu),
                    // 譲渡制限有無フラグ(未設定「" "」の場合は、そのまま設定する。)
                    JotoSeigenUmuFlag = data.JotoSeigenUmuFlag.Equals(" ") ? " "
                                            : A01Util.SetJotoSeigenUmuFlag(data.JotoSeigenUmuFlag),

                        IraininRefNo = data.IraininRefNo
                };
            // 債権情報
            outputDto.SaikenJohoList.Add(saikenJoho);
        }

        /// <summary>
        /// トレーラ情報レコードを一括請求ファイルから読み込み、件数・合計金額チェックを行います。
        /// </summary>
        /// <param name="outputDto">出力Dto</param>
        /// <param name="dataCount">データレコードの件数</param>
        /// <param name="kingakuCount">データレコードの債権金額の合計</param>
        /// <param name="lineStr">ファイルから読み込んだ文字列</param>
        private void CheckTrailerRecord( A01G100E02OutputDto outputDto
            , int dataCount, long kingakuCount, ref string lineStr)
        {
            // Zero data records are rejected with W0012 before the trailer is read.
            if (dataCount <= 0)
                throw new BizLogicException(
                  "BizLogicFailure",
                  null,
                  new List<ErrorInfo>() { new ErrorInfo("W0012", null, WarnMessages.W0012) });

            string line = IkkatsuSeikyuFileParser.GetRecord(ref lineStr);
            if (line == null)
                throw new BizLogicException(
                  "BizLogicFailure",
                  null,
                  new List<ErrorInfo>() { new ErrorInfo("W0012", null, WarnMessages.W0012) });

            // The comparison is textual against zero-padded values. Example: 3 records totalling
            // 150000 must match "000003" and "000000150000". A mismatch only sets the flag and
            // does not throw.
            IkkatsuSeikyuFileTrailerRecord trailer = IkkatsuSeikyuFileParser.ParseTrailerRecord(line);

            // 件数・合計金額が一致しない場合はフラグを立てる
            if (! trailer.TotalCount.Equals(A01Util.Left0Pad6Dig(dataCount.ToString()))
                || ! trailer.TotalAmt.Equals(A01Util.Left0Pad12Dig(kingakuCount.ToString()))) 
            {
                this.trailerRecordDifCheckFlg = true;
            }
        }
        /// <summary>
        /// 終了レコードを一括請求ファイルから読み込みます。
        /// </summary>
        /// <param name="lineStr">ファイルから読み込んだ文字列</param>
        /// <param name="readSize">読み込みサイズ</param>
        private void CheckEndRecord(ref string lineStr, ref int readSize)
        {
            string line = IkkatsuSeikyuFileParser.GetRecord(ref lineStr);
            if (line == null)
                throw new BizLogicException(
                  "BizLogicFailure",
                  null,
                  new List<ErrorInfo>() { new ErrorInfo("W0012", null, WarnMessages.W0012) });

            IkkatsuSeikyuFileEndRecord end = IkkatsuSeikyuFileParser.ParseEndRecord(line);
            // Parse error positions are shifted by readSize, which at this point covers the
            // header, the data records and the trailer.
            if (! end.IsSuccess)
                throw new BizLogicException(
                  "BizLogicFailure",
                  null,
                  new List<ErrorInfo>() { new ErrorInfo(end.ErrorJoho.ErrorId
                                                      , null
                                                      , string.Format(end.ErrorJoho.Message, end.ErrorJoho.ItemName, end.ErrorJoho.Pos + readSize)) });

           // Any text left after the end record is rejected with W0012.
           if (lineStr.Length > 0)
                throw new BizLogicException(
                  "BizLogicFailure",
                  null,
                  new List<ErrorInfo>() { new ErrorInfo("W0012", null, WarnMessages.W0012) });

            readSize = readSize + FIXED_WIDTH_LENGTH;
        }

        // 取引先情報一覧
        private Dictionary<string, TorihikisakiJoho> torihikisakiJyohoHashtable = new Dictionary<string, TorihikisakiJoho>();
    }
}
