/*
 * Reads a bulk claim file of fixed-length 250-character records and builds an
 * IkkatsuSeikyuOutputDto from it. DoWork loads the whole file and then takes records from the
 * front of one shared string in a fixed order: a header, data records up to a trailer, an optional
 * second header with its own data and trailer, and a final end record. Each step receives the
 * remaining text and a running readSize by ref, so it starts where the previous step stopped and
 * can report error positions from the file start. Any structural or content error is thrown as a
 * BizLogicException with a single ErrorInfo, and the DTO is formatted and returned only after
 * every record has passed.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using Terasoluna.Logging;
using System.IO;
using ELDAREX.FR.Common.Settings;
using ELDAREX.FR.A01.Common;
using ELDAREX.FR.IkkatsuSeikyu.Dto;
using ELDAREX.FR.Common.Code;
using ELDAREX.FR.Common.Messages;
using System.Windows.Forms;
using A01Dto = ELDAREX.FR.IkkatsuSeikyu.Dto;

namespace App.Claims.BizLogic
{
    /// <summary>
    /// 送付依頼ファイル読み込み IkkatsuSeikyuFileBizLogic クラス
    /// </summary>
    public class IkkatsuSeikyuFileBizLogic
    {
        /// <summary>ロガー</summary>
        private static readonly ILogger logger = LogManager.GetLogger();

        private static readonly SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();

        /// <summary>固定長レコード長</summary>
        private const int FIXED_WIDTH_LENGTH = 250;

        /// <summary>
        /// 半角スペース
        /// </summary>
        private const char WHITE_SPACE_CHAR = ' ';

        /// <summary>
        /// 一括請求ファイルの読込処理を行います。
        /// </summary>
        /// <param name="inputDto">入力情報DTO</param>
        public IkkatsuSeikyuOutputDto DoWork(IkkatsuSeikyuInputDto inputDto)
        {
            IkkatsuSeikyuOutputDto outputDto = new IkkatsuSeikyuOutputDto();

            string tmpFileName = inputDto.TmpFileName;
            // Holds the text not yet consumed; GetRecord removes records from its front, and
            // CheckSecondHeader can put one back.
            string lineStr = string.Empty;
            // Parsers report positions within one record, and adding readSize turns them into file
            // offsets. Example: after a header and three data records readSize is 1000, so a fault
            // at position 10 of the next record is reported as 1010.
            int readSize = 0;


            // Code page 932 is Shift_JIS. The reader is disposed before any parsing, because all
            // later work runs on the in-memory string.
            using (StreamReader sr = new StreamReader(tmpFileName, System.Text.Encoding.GetEncoding(932)))
            {
                lineStr = sr.ReadToEnd();
            }

            // The first header is kept so the second header can be compared with it, and its SbtCd
            // is passed to the first data block.
            IkkatsuSeikyuFileHeaderRecord comparisonHeader;
            // ヘッダーレコードの読込
            ReadHeaderRecord(outputDto, tmpFileName, ref lineStr, ref readSize, out comparisonHeader);

            int dataCount = 0;
            // Set from the first data record and kept across both data blocks, so every record in
            // the file must match the first one's counterparty account and guarantee flag.
            IkkatsuSeikyuFileDataRecord comparisonJotosakiJoho = null;

            // データレコード読込
            ReadDataRecord(outputDto, ref lineStr, ref readSize, ref dataCount, ref comparisonJotosakiJoho, AppSettingsAdapter.GetInstance().Data.SeikyuMaxRow, comparisonHeader.SbtCd);
            
            // トレーラーレコードの読込とチェック
            CheckTrailerRecord(dataCount);

            // Only CheckSecondHeader assigns this; it stays null when no second header follows.
            string sbtCd = null;
            bool existSecondHeader = false;
            // 2つ目のヘッダーレコードのチェック
            CheckSecondHeader(ref lineStr, ref readSize, comparisonHeader, out sbtCd, out existSecondHeader);

            // A second header opens another data block with a different type code. dataCount
            // carries on from the first block, so the row limit covers the whole file and the
            // first-record comparison is not reset.
            if (existSecondHeader)
            {
                // 分割用のデータレコード読込
                int beforeDataCount = dataCount;
                // The trailer check below gets only this block's count (dataCount minus
                // beforeDataCount), so an empty second block fails with W0012 even when the first
                // block had rows.
                ReadDataRecord(outputDto, ref lineStr, ref readSize, ref dataCount, ref comparisonJotosakiJoho, AppSettingsAdapter.GetInstance().Data.SeikyuMaxRow, sbtCd);

                // 追加分のトレーラーレコード読込およびチェック
                CheckTrailerRecord(dataCount - beforeDataCount);
            }

            // エンドレコードのチェック
            CheckEndRecord(ref lineStr, ref readSize);

            // 一括請求出力用DTO整形
            outputDto.JotoKirokuDate = A01Util.FormatDateStr(outputDto.JotoKirokuDate);
            // Only trailing half-width spaces are removed; leading spaces and full-width spaces
            // stay.
            outputDto.SaikenshaMeiKana = outputDto.SaikenshaMeiKana.TrimEnd(WHITE_SPACE_CHAR);
            // Each row's amount is formatted and its IraininRefNo trimmed in the same way as the
            // header name.
            foreach (A01Dto.SaikenJoho saikenJoho in outputDto.SaikenJohoList)
            {
                saikenJoho.JotoKingaku = A01Util.FormatKingakuStr(saikenJoho.JotoKingaku);
                saikenJoho.IraininRefNo = saikenJoho.IraininRefNo.TrimEnd(WHITE_SPACE_CHAR);
            }

            return outputDto;
        }

        /// <summary>
        /// ２つ目のヘッダーレコードのチェック
        /// </summary>
        /// <param name="lineStr">未読込のファイル内容</param>
        /// <param name="readSize">読込サイズ</param>
        /// <param name="comparisonHeader">比較対象のヘッダーレコード</param>
        /// <param name="sbtCd">２つ目のヘッダーの種別コード</param>
        /// <param name="existSecondHeader">２つ目のヘッダーの有無</param>
        private void CheckSecondHeader(ref string lineStr, ref int readSize, IkkatsuSeikyuFileHeaderRecord comparisonHeader, out string sbtCd, out bool existSecondHeader)
        {
            // １レコード取得
            string headerStr = IkkatsuSeikyuFileParser.GetRecord(ref lineStr);

            // A null record means the text ran out before a second header or an end record could
            // be read.
            if (headerStr == null)
            {
                List<ErrorInfo> errorInfoList = new List<ErrorInfo>();
                errorInfoList.Add(new ErrorInfo("W0012", null, WarnMessages.W0012, null));
                throw new BizLogicException("BizLogicFailure", null, errorInfoList);
            }

            // The same record is tried first as a header and then as an end record. If the header
            // parse succeeds, that branch wins.
            IkkatsuSeikyuFileHeaderRecord secondHeader = IkkatsuSeikyuFileParser.ParseHeaderRecord(headerStr, new string[] {
                CommonCode.SYUBETSUCODE_JYOTO_SEIKYU,
                CommonCode.SYUBETSUCODE_BUNKATSU_SEIKYU
            });

            IkkatsuSeikyuFileEndRecord endRecord = IkkatsuSeikyuFileParser.ParseEndRecord(headerStr);

            existSecondHeader = false;

            if (secondHeader.IsSuccess)
            {
                // A second header with the same type code as the first is rejected, and the
                // position reported is readSize plus 2.
                if (secondHeader.SbtCd.Equals(comparisonHeader.SbtCd))
                {
                    List<ErrorInfo> errorInfoList = new List<ErrorInfo>();
                    errorInfoList.Add(new ErrorInfo(
                        "W0015",
                        null,
                        string.Format(WarnMessages.W0015, "種別コード", 2 + readSize),
                        null));
                    throw new BizLogicException("BizLogicFailure", null, errorInfoList);
                }
                // Both headers must carry the same record date and claimant account details,
                // compared in IsSameSeikyushaJoho.
                if (!IsSameSeikyushaJoho(comparisonHeader, secondHeader))
                {
                    List<ErrorInfo> errorInfoList = new List<ErrorInfo>();
                    errorInfoList.Add(new ErrorInfo("W0019", null, WarnMessages.W0019, null));
                    throw new BizLogicException("BizLogicFailure", null, errorInfoList);
                }
                existSecondHeader = true;
                sbtCd = secondHeader.SbtCd;
                // Only this branch counts the record as read. The end-record branch leaves
                // readSize unchanged, because CheckEndRecord adds the width when it reads the same
                // record again.
                readSize = readSize + FIXED_WIDTH_LENGTH;
            }
            else if (endRecord.IsSuccess)
            {
                // The record is an end record, so it is put back at the front of lineStr for
                // CheckEndRecord to take; existSecondHeader stays false.
                lineStr = lineStr.Insert(0, headerStr);
                sbtCd = null;
            }
            else
            {
                // When neither parse succeeds, the header parser's error is reported, offset by
                // readSize, and the end-record parser's error is ignored.
                List<ErrorInfo> errorInfoList = new List<ErrorInfo>();
                errorInfoList.Add(new ErrorInfo(
                    secondHeader.ErrorJoho.ErrorId,
                    null,
                    string.Format(secondHeader.ErrorJoho.Message, secondHeader.ErrorJoho.ItemName, secondHeader.ErrorJoho.Pos + readSize),
                    null));
                throw new BizLogicException("BizLogicFailure", null, errorInfoList);
            }
        }

        /// <summary>
        /// エンドレコードのチェック
        /// </summary>
        /// <param name="lineStr">未読込のファイル内容</param>
        /// <param name="readSize">読込サイズ</param>
        private void CheckEndRecord(ref string lineStr, ref int readSize)
        {
            // １レコード取得
            string endRecordStr = IkkatsuSeikyuFileParser.GetRecord(ref lineStr);

            if (endRecordStr == null)
            {
                // 処理失敗ダイアログ表示
                List<ErrorInfo> errorInfoList = new List<ErrorInfo>();
                errorInfoList.Add(new ErrorInfo("W0012", null, WarnMessages.W0012, null));
                throw new BizLogicException("BizLogicFailure", null, errorInfoList);
            }

            // エンドレコードを解析
            IkkatsuSeikyuFileEndRecord endRecord = IkkatsuSeikyuFileParser.ParseEndRecord(endRecordStr);

            // The parser's in-record position is shifted by readSize so it points into the whole
            // file.
            if (!endRecord.IsSuccess)
            {
                // 処理失敗ダイアログ表示
                List<ErrorInfo> errorInfoList = new List<ErrorInfo>();
                errorInfoList.Add(new ErrorInfo(
                    endRecord.ErrorJoho.ErrorId,
                    null,
                    string.Format(endRecord.ErrorJoho.Message, endRecord.ErrorJoho.ItemName, endRecord.ErrorJoho.Pos + readSize),
                    null));
                throw new BizLogicException("BizLogicFailure", null, errorInfoList);
            }

            // Any text left after the end record makes the file invalid, even when the end record
            // itself parsed.
            if (lineStr.Length > 0)
            {
                // 処理失敗ダイアログ表示
                List<ErrorInfo> errorInfoList = new List<ErrorInfo>();
                errorInfoList.Add(new ErrorInfo("W0012", null, WarnMessages.W0012, null));
                throw new BizLogicException("BizLogicFailure", null, errorInfoList);
            }

            readSize = readSize + FIXED_WIDTH_LENGTH;
        }

        /// <summary>
        /// トレーラーレコードのチェック
        /// </summary>
        /// <param name="dataCount">データ件数</param>
        private void CheckTrailerRecord(int dataCount)
        {
            // Called once per data block. A block with no data records before its trailer, or
            // before the text ran out, is rejected with W0012.
            if (dataCount < 1)
            {
                List<ErrorInfo> errorInfoList = new List<ErrorInfo>();
                errorInfoList.Add(new ErrorInfo("W0012", null, WarnMessages.W0012, null));
                throw new BizLogicException("BizLogicFailure", null, errorInfoList);
            }
        }

        /// <summary>
        /// データレコードの読込
        /// </summary>
        /// <param name="outputDto">出力DTO</param>
        /// <param name="lineStr">未読込のファイル内容</param>
        /// <param name="readSize">読込サイズ</param>
        private void ReadDataRecord(IkkatsuSeikyuOutputDto outputDto, ref string lineStr, ref int readSize, ref int dataCount, ref IkkatsuSeikyuFileDataRecord comparisonJotosakiJoho, int seikyuTaishoJogenKensu,　string sbtCd)
        {
            // The loop stops at a trailer record or when lineStr is empty. If the text runs out
            // without a trailer, the block is still accepted here, and the next read sees the
            // empty text.
            while (lineStr.Length > 0)
            {
                if(dataCount < 0)
                {
                    List<ErrorInfo> errorInfoList = new List<ErrorInfo>();
                    errorInfoList.Add(new ErrorInfo("W0016", null, WarnMessages.W0016, null));
                    throw new BizLogicException("BizLogicFailure", null, errorInfoList);
                }
                string recordStr = IkkatsuSeikyuFileParser.GetRecord(ref lineStr);
                if (recordStr == null)
                {
                    // レコードが取得できない場合
                    List<ErrorInfo> errorInfoList = new List<ErrorInfo>();
                    errorInfoList.Add(new ErrorInfo("W0012", null, WarnMessages.W0012, null));
                    throw new BizLogicException("BizLogicFailure", null, errorInfoList);
                }

                IkkatsuSeikyuFileDataRecord dataRecord = IkkatsuSeikyuFileParser.ParseDataRecord(recordStr);
                // The trailer is consumed and counted in readSize, but its content is not checked
                // here.
                if (dataRecord.IsTrailerRecord)
                {
                    readSize = readSize + FIXED_WIDTH_LENGTH;
                    break;
                }

                // A parse failure reports the in-record position plus readSize, which at this
                // point is the offset of this record's start.
                if (!dataRecord.IsSuccess)
                {
                    List<ErrorInfo> errorInfoList = new List<ErrorInfo>();
                    errorInfoList.Add(new ErrorInfo(
                        dataRecord.ErrorJoho.ErrorId,
                        null,
                        string.Format(dataRecord.ErrorJoho.Message, dataRecord.ErrorJoho.ItemName, dataRecord.ErrorJoho.Pos + readSize),
                        null));
                    throw new BizLogicException("BizLogicFailure", null, errorInfoList);
                }

                // Only the first data record of the whole file fills the transferee fields.
                // dataCount is shared across both blocks, so it is zero only then.
                if(dataCount == 0)
                {
                    // 譲渡先情報設定
                    SetJotosakiJoho(outputDto, dataRecord);
                    comparisonJotosakiJoho = dataRecord;
                }

                dataCount++;
                // The count is checked after incrementing, so with a limit of 3 the fourth record
                // across both blocks throws W0016 before it is stored.
                if (dataCount > seikyuTaishoJogenKensu)
                {
                    List<ErrorInfo> errorInfoList = new List<ErrorInfo>();
                    errorInfoList.Add(new ErrorInfo("W0016", null, WarnMessages.W0016, null));
                    throw new BizLogicException("BizLogicFailure", null, errorInfoList);
                }

                // The first record is compared with itself and passes; every later record must
                // match it.
                if (!IsSameJotosakiHosho(comparisonJotosakiJoho, dataRecord))
                {
                    List<ErrorInfo> errorInfoList = new List<ErrorInfo>();
                    errorInfoList.Add(new ErrorInfo("W0010", null, WarnMessages.W0010, null));
                    throw new BizLogicException("BizLogicFailure", null, errorInfoList);
                }

                // 債権情報設定
                SetDataInfo(outputDto, dataRecord, sbtCd);

                // The width is added only after the record is stored, so errors in the next record
                // are measured from that record's own start.
                readSize = readSize + FIXED_WIDTH_LENGTH;
            }
        }

        /// <summary>
        /// ヘッダーレコードの読込
        /// </summary>
        /// <param name="outputDto">出力DTO</param>
        /// <param name="lineStr">未読込のファイル内容</param>
        /// <param name="readSize">読込サイズ</param>
        private void ReadHeaderRecord(IkkatsuSeikyuOutputDto outputDto, string fileName, ref string lineStr, ref int readSize, out IkkatsuSeikyuFileHeaderRecord comparisonHeader)
        {
            comparisonHeader = null;

            string headerStr = IkkatsuSeikyuFileParser.GetRecord(ref lineStr);

            if(headerStr == null)
            {
                List<ErrorInfo> errorInfoList = new List<ErrorInfo>();
                errorInfoList.Add(new ErrorInfo("W0012", null, WarnMessages.W0012, null));
                throw new BizLogicException("BizLogicFailure", null, errorInfoList);
            }

            // Either type code is accepted for the first header, and the one it carries sets
            // JotoKubun for the first block.
            comparisonHeader = IkkatsuSeikyuFileParser.ParseHeaderRecord(headerStr, new string[]{
                CommonCode.SYUBETSUCODE_JYOTO_SEIKYU,
                CommonCode.SYUBETSUCODE_BUNKATSU_SEIKYU
            });

            if (!comparisonHeader.IsSuccess)
            {
                List<ErrorInfo> errorInfoList = new List<ErrorInfo>();
                errorInfoList.Add(new ErrorInfo(
                    comparisonHeader.ErrorJoho.ErrorId,
                    null,
                    string.Format(comparisonHeader.ErrorJoho.Message, comparisonHeader.ErrorJoho.ItemName, comparisonHeader.ErrorJoho.Pos),
                    null));
                throw new BizLogicException("BizLogicFailure", null, errorInfoList);
            }

            // ヘッダー情報設定
            SetHeaderInfo(outputDto, fileName, comparisonHeader);

            readSize = readSize + FIXED_WIDTH_LENGTH;
        }

        /// <summary>
        /// ヘッダー情報設定
        /// </summary>
        /// <param name="outputDto">出力用DTO</param>
        /// <param name="fileName">ファイル名</param>
        /// <param name="header">ヘッダーレコードDTO</param>
        private void SetHeaderInfo(IkkatsuSeikyuOutputDto outputDto, string fileName, IkkatsuSeikyuFileHeaderRecord header)
        {
            // The header values are copied as parsed. DoWork formats JotoKirokuDate and trims
            // SaikenshaMeiKana later.
            outputDto.FileName = A01Util.SetFileName(fileName);
            outputDto.JotoKirokuDate = A01Util.SetDate(header.KirokuSeikyuDate);
            outputDto.SaikenshaRiyoshaNo = header.SeikyushaJoho.RiyoshaNo;
            outputDto.SaikenshaMeiKana = header.SeikyushaJoho.NameKana;
            outputDto.SaikenshaGinkoCode = header.SeikyushaJoho.BankCd;
            outputDto.SaikenshaShitenCode = header.SeikyushaJoho.BranchCd;
            outputDto.SaikenshaShubetsu = A01Util.SetKozaSbtCd(header.SeikyushaJoho.YokinSyumoku);
            outputDto.SaikenshaKozaBango = header.SeikyushaJoho.KozaNo;
        }

        /// <summary>
        /// 譲渡先情報設定
        /// </summary>
        /// <param name="jotosakiJoho">一括請求取込ファイルパーサーDTO</param>
        private void SetJotosakiJoho(IkkatsuSeikyuOutputDto outputDto, IkkatsuSeikyuFileDataRecord jotosakiJoho)
        {
            outputDto.JotoRiyoshaNo = jotosakiJoho.TorihikisakiAiteJoho.RiyoshaNo;
            // JotosakiMei is left null, because nothing in the data record fills it.
            outputDto.JotosakiMei = null;
            outputDto.JotoGinkoCode = jotosakiJoho.TorihikisakiAiteJoho.BankCd;
            outputDto.JotoShitenCode = jotosakiJoho.TorihikisakiAiteJoho.BranchCd;
            outputDto.JotoShubetsu = A01Util.SetKozaSbtCd(jotosakiJoho.TorihikisakiAiteJoho.YokinSyumoku);
            outputDto.JotoKozaBango = jotosakiJoho.TorihikisakiAiteJoho.KozaNo;
            outputDto.HoshoZuihanUmu = A01Util.SetHoshoZuihanUmuFlg(jotosakiJoho.HoshoZuihanFlag);
        }

        /// <summary>
        /// 債権情報設定
        /// </summary>
        /// <param name="data">一括請求取込ファイルパーサーDTO</param>
        private void SetDataInfo(IkkatsuSeikyuOutputDto outputDto, IkkatsuSeikyuFileDataRecord data, string sbtCd)
        {
            SaikenJoho saikenJoho = new SaikenJoho();
            // YomikomiNo is a 1-based sequence over the whole list: the first row gets "1", and
            // rows in a second block carry on from the first block's count.
            saikenJoho.YomikomiNo = (outputDto.SaikenJohoList.Count + 1).ToString();
            saikenJoho.KirokuNo = data.KirokuNo;
            // The transfer category comes from the type code of the header that owns the block,
            // not from the data record itself.
            saikenJoho.JotoKubun = A01Util.SetJotoKbnBySbtCd(sbtCd);
            saikenJoho.JotoKingaku = A01Util.SetKingaku(data.SaikenKingaku);
            saikenJoho.IraininRefNo = data.IraininRefNo;

            outputDto.SaikenJohoList.Add(saikenJoho);
        }

        /// <summary>
        /// 譲渡先と保証随伴情報が同じか
        /// </summary>
        /// <param name="jotosakiJoho">比較対象のデータレコード</param>
        /// <param name="data">データレコード</param>
        /// <returns>同じ場合true</returns>
        private bool IsSameJotosakiHosho(IkkatsuSeikyuFileDataRecord jotosakiJoho, IkkatsuSeikyuFileDataRecord data)
        {
            // Compares RiyoshaNo, BankCd, BranchCd, YokinSyumoku and KozaNo of the counterparty,
            // plus HoshoZuihanFlag. Any difference fails the check.
            return jotosakiJoho.TorihikisakiAiteJoho.RiyoshaNo.Equals(data.TorihikisakiAiteJoho.RiyoshaNo)
                && jotosakiJoho.TorihikisakiAiteJoho.BankCd.Equals(data.TorihikisakiAiteJoho.BankCd)
                && jotosakiJoho.TorihikisakiAiteJoho.BranchCd.Equals(data.TorihikisakiAiteJoho.BranchCd)
                && jotosakiJoho.TorihikisakiAiteJoho.YokinSyumoku.Equals(data.TorihikisakiAiteJoho.YokinSyumoku)
                && jotosakiJoho.TorihikisakiAiteJoho.KozaNo.Equals(data.TorihikisakiAiteJoho.KozaNo)
                && jotosakiJoho.HoshoZuihanFlag.Equals(data.HoshoZuihanFlag);
        }

        /// <summary>
        /// 請求者情報が同じか
        /// </summary>
        /// <param name="header1">比較対象のヘッダーレコード</param>
        /// <param name="header2">ヘッダーレコード</param>
        /// <returns>同じ場合true</returns>
        private bool IsSameSeikyushaJoho(IkkatsuSeikyuFileHeaderRecord header1, IkkatsuSeikyuFileHeaderRecord header2)
        {
            // Compares the record date and six SeikyushaJoho fields with string equality. The type
            // code is left out because CheckSecondHeader requires the two codes to differ.
            return header1.KirokuSeikyuDate == header2.KirokuSeikyuDate
                && header1.SeikyushaJoho.RiyoshaNo == header2.SeikyushaJoho.RiyoshaNo
                && header1.SeikyushaJoho.NameKana == header2.SeikyushaJoho.NameKana
                && header1.SeikyushaJoho.BankCd == header2.SeikyushaJoho.BankCd
                && header1.SeikyushaJoho.BranchCd == header2.SeikyushaJoho.BranchCd
                && header1.SeikyushaJoho.YokinSyumoku == header2.SeikyushaJoho.YokinSyumoku
                && header1.SeikyushaJoho.KozaNo == header2.SeikyushaJoho.KozaNo;

        }
    }
}
