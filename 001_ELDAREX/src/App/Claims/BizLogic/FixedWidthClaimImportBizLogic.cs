/*
 * Imports a fixed-width claim file of 250-character records, read whole in code page 932
 * (Shift_JIS), into a FixedWidthClaimImportOutputDto. The file text is passed by ref and consumed
 * record by record through IkkatsuSeikyuFileParser.GetRecord, in this order: header, data records
 * up to the trailer, then the end record. The file must then have nothing left over. readSize
 * tracks the offset where the current record starts, so positions reported by the parser within a
 * record become file positions in messages. Once everything is read, dates and amounts are
 * reformatted and trailing spaces are trimmed.
 */
using System.Collections.Generic;
using System.Text;
using ELDAREX.FR.Common.Code;
using System.IO;
using ELDAREX.FR.Common.Settings;
using Microsoft.VisualBasic.FileIO;
using System;
using ELDAREX.FR.IkkatsuSeikyu.Dto;
using ELDAREX.FR.Common.Messages;
using Terasoluna.BizLogic;
using Terasoluna.Logging;
using Terasoluna.ExceptionHandling;
using ELDAREX.FR.A01.Common;


namespace App.Claims.BizLogic
{
    /// <summary>
    /// A01G100E02Formのビジネスロジック層
    /// </summary>
    public class FixedWidthClaimImportBizLogic
    {
        private static ILogger logger = LogManager.GetLogger();
        private static SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();
        /// <summary>
        /// Record length, used here only to advance readSize; splitting the text into records is
        /// done by GetRecord.
        /// </summary>
        private const int FIXED_WIDTH_LENGTH = 250;


        /// <summary>
        /// 固定長ファイルの取込処理です。
        /// </summary>
        /// <param name="inputDto">パラメータクラス</param>
        /// <returns>パラメータクラス</returns>
        public FixedWidthClaimImportOutputDto DoWork(ImportTmpFileInputDto inputDto)
        {
            FixedWidthClaimImportOutputDto outPutDto = new FixedWidthClaimImportOutputDto();

            string fileName = inputDto.TmpFileName;
            string fileStr = string.Empty;

            // ファイルデータの読込
            using (StreamReader sr = new StreamReader(fileName, Encoding.GetEncoding(932)))
            {
                // The whole file is held in memory as one string, and the reading methods below
                // shrink it through their ref parameter.
                fileStr = sr.ReadToEnd();
            }

            // ヘッダ読込
            ReadHeaderRecord(outPutDto, fileName, ref fileStr);

            int dataCount = 0;
            // Starts at one record length because the header record has already been consumed.
            int readSize = FIXED_WIDTH_LENGTH;

            // データ部読み込み
            ReadDataRecord(outPutDto, ref fileStr, ref dataCount, ref readSize, AppSettingsAdapter.GetInstance().Data.SeikyuMaxRow);

            // チェック処理
            // トレーラ部を読み込んだか確認
            CheckTrailerRecord(dataCount);

            // エンド部の読み込み
            CheckEndRecord(ref fileStr, ref readSize);

            // 発生記録（予定）日を成形して設定
            outPutDto.HasseiKirokuDate = A01Util.FormatDateStr(outPutDto.HasseiKirokuDate);
            // 債務者名カナから末尾の半角空白を削除して設定
            outPutDto.SaimushaNameKana = outPutDto.SaimushaNameKana.TrimEnd(' ');

            // 請求情報リスト
            foreach (SaikenJoho data in outPutDto.SaikenJohoList)
            {
                // 債権金額を成形して設定
                data.SaikenKingaku = A01Util.FormatKingakuStr(data.SaikenKingaku);
                // 支払期日を成形して設定
                data.ShiharaiKijitsu = A01Util.FormatDateStr(data.ShiharaiKijitsu);
                // 依頼人Ref.Noから末尾の半角空白を削除して設定
                data.IraininRefNo = data.IraininRefNo.TrimEnd(' ');
            }

            // 結果のリターン
            return outPutDto;
        }

        /// <summary>
        /// ヘッダ部の読み込み
        /// </summary>
        /// <param name="outputDto">出力用パラメータクラス</param>
        /// <param name="fileName">ファイル名</param>
        /// <param name="lineStr">未読み込みファイルの文字列</param>
        private void ReadHeaderRecord(FixedWidthClaimImportOutputDto outputDto, string fileName, ref string lineStr)
        {
            // ヘッダ部の読み込み
            string recordStr = IkkatsuSeikyuFileParser.GetRecord(ref lineStr);
            // A null record is treated as a malformed file (W0012).
            if (recordStr == null)
            {
                List<ErrorInfo> errorInfos = new List<ErrorInfo>();
                errorInfos.Add(new ErrorInfo("W0012", null, WarnMessages.W0012));
                throw new BizLogicException("BizLogicFailure", null, errorInfos);
            }
            // Only the given type code is accepted in the header.
            IkkatsuSeikyuFileHeaderRecord headerRecord = IkkatsuSeikyuFileParser.ParseHeaderRecord(recordStr, new string[] { CommonCode.SYUBETSUCODE_HASSEI_SAIMUSYA_SEIKYU });

            if (!headerRecord.IsSuccess)
            {
                List<ErrorInfo> errorInfos = new List<ErrorInfo>();
                // Header error positions are used without an offset because the header starts at
                // the beginning of the file.
                errorInfos.Add(new ErrorInfo(headerRecord.ErrorJoho.ErrorId, null, string.Format(headerRecord.ErrorJoho.Message, headerRecord.ErrorJoho.ItemName, headerRecord.ErrorJoho.Pos)));
                throw new BizLogicException("BizLogicFailure", null, errorInfos);
            }

            // 取得したデータをFixedWidthClaimImportOutputDtoに格納
            SetHeaderInfo(outputDto, fileName, headerRecord);
        }
    

        /// <summary>
        /// ヘッダ部情報をFixedWidthClaimImportOutputDtoに格納します。
        /// </summary>
        /// <param name="outputDto">出力用パラメータクラス</param>
        /// <param name="fileName">ファイル名</param>
        /// <param name="header">ヘッダ部情報</param>
        private void SetHeaderInfo(FixedWidthClaimImportOutputDto outputDto, string fileName, IkkatsuSeikyuFileHeaderRecord header)
        {
            outputDto.FileName = A01Util.SetFileName(fileName);
            // The date is stored as read; DoWork formats it after the trailer and end records have
            // been checked.
            outputDto.HasseiKirokuDate = A01Util.SetDate(header.KirokuSeikyuDate);
            outputDto.SaimushaRiyoshaNo = header.SeikyushaJoho.RiyoshaNo;
            outputDto.SaimushaNameKana = header.SeikyushaJoho.NameKana;
            outputDto.SaimushaBankCd = header.SeikyushaJoho.BankCd;
            outputDto.SaimushaBranchCd = header.SeikyushaJoho.BranchCd;
            outputDto.SaimushaKozaSbtCd = A01Util.SetKozaSbtCd(header.SeikyushaJoho.YokinSyumoku);
            outputDto.SaimushaKozaNo = header.SeikyushaJoho.KozaNo;
        }

        /// <summary>
        /// データ部の読み込み
        /// </summary>
        /// <param name="outputDto">出力用パラメータクラス</param>
        /// <param name="lineStr">未読み込みファイルの文字列</param>
        /// <param name="dataCount">取り込んだデータ数</param>
        /// <param name="readSize">読み込んだファイルの総バイト数</param>
        /// <param name="seikyuTaisyoJogenKensu">請求対象上限件数</param>
        private void ReadDataRecord(FixedWidthClaimImportOutputDto outputDto, ref string lineStr, ref int dataCount, ref int readSize, int seikyuTaisyoJogenKensu)
        {
            // The loop returns at the trailer record. If the text runs out first, it exits
            // normally and the end-record read that follows receives empty text.
            while (lineStr.Length > 0)
            {
                if (dataCount < 0)
                {
                    // 件数オーバーメッセージ
                    List<ErrorInfo> errorInfos = new List<ErrorInfo>();
                    errorInfos.Add(new ErrorInfo("W0016", null, WarnMessages.W0016));
                    throw new BizLogicException("BizLogicFailure", null, errorInfos);
                }

                // Each call removes one record from lineStr.
                string recordStr = IkkatsuSeikyuFileParser.GetRecord(ref lineStr);
                if (recordStr == null)
                {
                    // ファイル不正
                    List<ErrorInfo> errorInfos = new List<ErrorInfo>();
                    errorInfos.Add(new ErrorInfo("W0012", null, WarnMessages.W0012));
                    throw new BizLogicException("BizLogicFailure", null, errorInfos);
                }

                IkkatsuSeikyuFileDataRecord dataRecord = IkkatsuSeikyuFileParser.ParseDataRecord(recordStr);
                // The trailer test comes before IsSuccess, so a trailer ends the loop whatever its
                // success flag says. Its length is added so that positions in the end record are
                // offset correctly.
                if (dataRecord.IsTrailerRecord)
                {
                    readSize += FIXED_WIDTH_LENGTH;
                    // 明細の読み込み終了
                    return;
                }
                if (!dataRecord.IsSuccess)
                {
                    List<ErrorInfo> errorInfos = new List<ErrorInfo>();
                    // Example: an error at position 12 in the second data record is reported as 12
                    // + 500, because readSize covers the header and the first data record.
                    errorInfos.Add(new ErrorInfo(dataRecord.ErrorJoho.ErrorId, null, string.Format(dataRecord.ErrorJoho.Message, dataRecord.ErrorJoho.ItemName, dataRecord.ErrorJoho.Pos + readSize)));
                    throw new BizLogicException("BizLogicFailure", null, errorInfos);
                }
                // Checked after parsing and after the trailer test. With a limit of 100, records 1
                // to 100 are stored and a 101st valid record raises W0016, while a trailer right
                // after record 100 is accepted.
                if (dataCount >= seikyuTaisyoJogenKensu)
                {
                    // 件数オーバーメッセージ
                    List<ErrorInfo> errorInfos = new List<ErrorInfo>();
                    errorInfos.Add(new ErrorInfo("W0016", null, WarnMessages.W0016));
                    throw new BizLogicException("BizLogicFailure", null, errorInfos);
                }

                // 取得したデータをFixedWidthClaimImportOutputDtoに格納
                SetDataInfo(outputDto, dataRecord);

                readSize += FIXED_WIDTH_LENGTH;
                ++dataCount;
            }
        }

        /// <summary>
        /// データ部情報をFixedWidthClaimImportOutputDtoに格納します。
        /// </summary>
        /// <param name="outputDto">出力用パラメータクラス</param>
        /// <param name="data">データ部情報</param>
        private void SetDataInfo(FixedWidthClaimImportOutputDto outputDto, IkkatsuSeikyuFileDataRecord data)
        {
            SaikenJoho saiken = new SaikenJoho();
            // 1-based sequence number, taken from the list size before the add.
            saiken.YomikomiNo = (outputDto.SaikenJohoList.Count + 1).ToString();
            // Here the counterparty is stored in the Saikensha fields, because the header fills
            // the Saimusha side.
            saiken.SaikenshaRiyoshaNo = data.TorihikisakiAiteJoho.RiyoshaNo;
            saiken.SaikenshaName = null;
            saiken.SaikenshaBankCd = data.TorihikisakiAiteJoho.BankCd;
            saiken.SaikenshaBranchCd = data.TorihikisakiAiteJoho.BranchCd;
            saiken.SaikenshaKozaSbtCd = A01Util.SetKozaSbtCd(data.TorihikisakiAiteJoho.YokinSyumoku);
            saiken.SaikenshaKozaNo = data.TorihikisakiAiteJoho.KozaNo;
            // The amount is converted by SetKingaku here and formatted again in DoWork.
            saiken.SaikenKingaku = A01Util.SetKingaku(data.SaikenKingaku);
            saiken.ShiharaiKijitsu = A01Util.SetDate(data.ShiharaiKijitsu);
            saiken.JotoSeigenUmuFlag = A01Util.SetJotoSeigenUmuFlag(data.JotoSeigenUmuFlag);
            saiken.IraininRefNo = data.IraininRefNo;
            outputDto.SaikenJohoList.Add(saiken);
        }

        /// <summary>
        /// トレーラ部が読み込めたかチェック
        /// </summary>
        /// <param name="dataCount">データ件数</param>
        private void CheckTrailerRecord(int dataCount)
        {
            // 取込件数０
            if (dataCount < 1)
            {
                // Zero data records before the trailer is reported as a malformed file (W0012),
                // not as the CSV import's no-data warning.
                List<ErrorInfo> errorInfos = new List<ErrorInfo>();
                errorInfos.Add(new ErrorInfo("W0012", null, WarnMessages.W0012));
                throw new BizLogicException("BizLogicFailure", null, errorInfos);
            }
        }

        /// <summary>
        /// エンド部の読み込み
        /// </summary>
        /// <param name="lineStr">未読み込みファイルの文字列</param>
        /// <param name="readSize">読み込んだファイルの総バイト数</param>
        private void CheckEndRecord(ref string lineStr, ref int readSize)
        {
             // エンド部の読み込み
            string recordStr = IkkatsuSeikyuFileParser.GetRecord(ref lineStr);
            if (recordStr == null)
            {
                List<ErrorInfo> errorInfos = new List<ErrorInfo>();
                errorInfos.Add(new ErrorInfo("W0012", null, WarnMessages.W0012));
                throw new BizLogicException("BizLogicFailure", null, errorInfos);
            }
            // readSize at this point includes the trailer, so error positions land inside the end
            // record.
            IkkatsuSeikyuFileEndRecord endRecord = IkkatsuSeikyuFileParser.ParseEndRecord(recordStr);
            if (!endRecord.IsSuccess)
            {
                List<ErrorInfo> errorInfos = new List<ErrorInfo>();
                errorInfos.Add(new ErrorInfo(endRecord.ErrorJoho.ErrorId, null, string.Format(endRecord.ErrorJoho.Message, endRecord.ErrorJoho.ItemName, endRecord.ErrorJoho.Pos + readSize)));
                throw new BizLogicException("BizLogicFailure", null, errorInfos);
            }
            // Any text left after the end record rejects the whole file.
            if (lineStr.Length > 0)
            {
                List<ErrorInfo> errorInfos = new List<ErrorInfo>();
                errorInfos.Add(new ErrorInfo("W0012", null, WarnMessages.W0012));
                throw new BizLogicException("BizLogicFailure", null, errorInfos);
            }
            readSize += FIXED_WIDTH_LENGTH;
        }

    }
}
