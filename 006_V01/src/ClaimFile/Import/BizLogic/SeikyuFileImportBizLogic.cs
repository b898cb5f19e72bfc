/*
 * Imports a fixed-width claim file made of one header record, data records up to a configured
 * maximum, a trailer record and an END record with nothing after it. The whole file is read into
 * one string, and each step takes its record from the front of that string through
 * IkkatsuSeikyuFileParser.GetRecord, so the steps must run in this order. readSize counts the
 * characters before the current record, at 250 per record, so that parser error positions can be
 * reported as file offsets. Any failure throws BizLogicException. Dates, amounts and padded text
 * are turned into display form only after every check has passed.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Terasoluna.Logging;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using V01.ELDAREX.FR.Saiken.Dto;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V01.ELDAREX.FR.A01.Common;
using VALNOLIX.ELDAREX.FR.Common.Code;
using V03.ELDAREX.FR.Common.Messages;
using System.IO;

namespace ClaimFile.Import.BizLogic
{
    /// <summary>発生記録請求取込</summary>
    public class SeikyuFileImportBizLogic
    {
        /// <summary>
        /// 固定長レコード長
        /// <para>
        /// 設定値：250
        /// </para>
        /// </summary>
        private const int FIXED_WIDTH_LENGTH = 250;

        private static ILogger logger = LogManager.GetLogger();

        private static SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();

        /// <summary>
        /// 発生記録請求取込処理を行います
        /// </summary>
        /// <param name="inputDto">DTOオブジェクト</param>
        /// <returns>
        /// 対象データが０件の場合にエラーを返却する。<br/>
        /// 正常終了時は”OutputDto”を返却
        /// </returns>
        public DebtorImportOutputDto DoWork(DebtorImportInputDto inputDto)
        {
            // The header and data readers fill this DTO step by step; DoWork formats it and
            // returns it.
            DebtorImportOutputDto outputDto = new DebtorImportOutputDto();

            // 取込ファイル
            string fileName = inputDto.TmpFileName;

            // ファイル全体読込
            string lineStr = string.Empty;
            // Code page 932 is the Japanese Shift_JIS encoding. The file is read whole so that the
            // readers can consume records from lineStr.
            using (StreamReader file = new StreamReader(fileName, Encoding.GetEncoding(932)))
            {
                lineStr = file.ReadToEnd();
            }

            // ヘッダレコード読込
            ReadHeaderRecord(outputDto, fileName, ref lineStr);

            // データレコード読込
            int dataCount = 0;
            // The header has already been taken, so the first data record starts after 250
            // characters.
            int readSize = FIXED_WIDTH_LENGTH;
            // SeikyuMaxRow from the application settings caps how many data records are accepted.
            ReadDataRecord(outputDto, ref lineStr, ref dataCount, ref readSize, AppSettingsAdapter.GetInstance().Data.SeikyuMaxRow);

            // トレーラーレコードチェック
            CheckTrailerRecord(dataCount);

            // ENDレコードチェック
            CheckEndRecord(ref lineStr, ref readSize);

            // Formatting runs only after the END record check, so a file that fails any check
            // never reaches this point. Trailing spaces from the fixed-width text fields are
            // removed here.
            outputDto.HasseiKirokuDate = A01Util.FormatDateStr(outputDto.HasseiKirokuDate);
            outputDto.SaikenshaNameKana = outputDto.SaikenshaNameKana.TrimEnd(' ');
            foreach (SaikenJoho saikenJoho in outputDto.SaikenJohoList)
            {
                saikenJoho.SaikenKingaku = A01Util.FormatKingakuStr(saikenJoho.SaikenKingaku);
                saikenJoho.ShiharaiKijitsu = A01Util.FormatDateStr(saikenJoho.ShiharaiKijitsu);
                saikenJoho.IraininRefNo = saikenJoho.IraininRefNo.TrimEnd(' ');
            }

            return outputDto;
        }

        /// <summary>
        /// ヘッダレコードを読み込む
        /// </summary>
        /// <param name="outputDto">出力用DTO</param>
        /// <param name="fileName">取込ファイル名</param>
        /// <param name="lineStr">ファイル読み込み中の文字列</param>
        private void ReadHeaderRecord(
            DebtorImportOutputDto outputDto,
            string fileName,
            ref string lineStr
            )
        {
            // ヘッダレコードを取得する
            string headerRecordStr = IkkatsuSeikyuFileParser.GetRecord(ref lineStr);
            // A null means no record could be taken from the text. It is reported as W0012, the
            // code this class uses for file structure errors.
            if (headerRecordStr == null)
            {
                throw new BizLogicException(
                    "BizLogicFailure",
                    null,
                    new List<ErrorInfo>() { new ErrorInfo("W0012", null, WarnMessages.W0012, null) });
            }
            // The array lists the accepted type codes; here it holds only the one the confirmation
            // file builder also uses.
            IkkatsuSeikyuFileHeaderRecord header =
                IkkatsuSeikyuFileParser.ParseHeaderRecord(
                    headerRecordStr,
                    new string[] { CommonCode.SYUBETSUCODE_HASSEI_SAIKENSYA_SEIKYU });

            if (!header.IsSuccess)
            {
                // Each parser error carries its own id and a message template filled with the item
                // name and position. The header starts the file, so its position needs no offset.
                throw new BizLogicException(
                    "BizLogicFailure",
                    null,
                    new List<ErrorInfo>()
                    {
                        new ErrorInfo(
                            header.ErrorJoho.ErrorId,
                            null,
                            string.Format(header.ErrorJoho.Message, header.ErrorJoho.ItemName, header.ErrorJoho.Pos),
                            null)
                    });
            }
            // Reached only when the header parsed successfully.
            SetHeaderInfo(outputDto, fileName, header);
        }
        /// <summary>
        /// 請求情報データを設定する
        /// </summary>
        /// <param name="outputDto">出力用Dto</param>
        /// <param name="fileName">取込ファイル名</param>
        /// <param name="header">請求情報ヘッダレコード（標準フォーマット）</param>
        private void SetHeaderInfo(
            DebtorImportOutputDto outputDto,
            string fileName,
            IkkatsuSeikyuFileHeaderRecord header
            )
        {
            outputDto.FileName = A01Util.SetFileName(fileName);
            // Values are stored raw here; HasseiKirokuDate and SaikenshaNameKana are formatted
            // later in DoWork.
            outputDto.HasseiKirokuDate = A01Util.SetDate(header.KirokuSeikyuDate);
            outputDto.SaikenshaRiyoshaNo = header.SeikyushaJoho.RiyoshaNo;
            outputDto.SaikenshaNameKana = header.SeikyushaJoho.NameKana;
            outputDto.SaikenshaBankCd = header.SeikyushaJoho.BankCd;
            outputDto.SaikenshaBranchCd = header.SeikyushaJoho.BranchCd;
            outputDto.SaikenshaKozaSbtCd = A01Util.SetKozaSbtCd(header.SeikyushaJoho.YokinSyumoku);
            outputDto.SaikenshaKozaNo = header.SeikyushaJoho.KozaNo;
        }

        /// <summary>
        /// データレコードを読み込む
        /// </summary>
        /// <param name="outputDto">出力用DTO</param>
        /// <param name="lineStr">ファイル読み込み中の文字列</param>
        /// <param name="dataCount">データレコードの数</param>
        /// <param name="readSize">読込位置</param>
        /// <param name="seikyuTaisyoJogenKensu">請求対象上限件数</param>
        private void ReadDataRecord(
            DebtorImportOutputDto outputDto,
            ref string lineStr,
            ref int dataCount,
            ref int readSize,
            int seikyuTaisyoJogenKensu)
        {
            // データレコードの数をカウントする
            while (lineStr.Length > 0)
            {
                // データレコード件数が負数の場合はエラー
                if (dataCount < 0)
                {
                    throw new BizLogicException(
                        "BizLogicFailure",
                        null,
                        new List<ErrorInfo>() { new ErrorInfo("W0016", null, WarnMessages.W0016, null) });
                }

                // データレコードを取得する
                string dataRecordStr = IkkatsuSeikyuFileParser.GetRecord(ref lineStr);
                // When text remains but no record can be taken from it, the file is rejected with
                // W0012.
                if (dataRecordStr == null)
                {
                    throw new BizLogicException(
                        "BizLogicFailure",
                        null,
                        new List<ErrorInfo>() { new ErrorInfo("W0012", null, WarnMessages.W0012, null) });
                }
                IkkatsuSeikyuFileDataRecord data =
                    IkkatsuSeikyuFileParser.ParseDataRecord(dataRecordStr);

                // The trailer ends the loop before the success and limit checks run. readSize is
                // moved past the trailer so that END record errors point beyond it.
                if (data.IsTrailerRecord)
                {
                    readSize += FIXED_WIDTH_LENGTH;
                    break;
                }

                if (!data.IsSuccess)
                {
                    // Adding readSize turns a position within the record into a file offset.
                    // readSize starts at 250 and grows by 250 per accepted record, so an error at
                    // position 10 of the third data record is reported as 250 + 2 × 250 + 10 =
                    // 760.
                    throw new BizLogicException(
                        "BizLogicFailure",
                        null,
                        new List<ErrorInfo>()
                        {
                            new ErrorInfo(
                                data.ErrorJoho.ErrorId,
                                null,
                                string.Format(data.ErrorJoho.Message, data.ErrorJoho.ItemName, data.ErrorJoho.Pos + readSize),
                                null)
                        });
                }

                // The limit is checked before the record is added, so exactly
                // seikyuTaisyoJogenKensu records can pass. With a limit of 3, a fourth record
                // raises W0016, while a trailer right after the third is still accepted.
                if (dataCount >= seikyuTaisyoJogenKensu)
                {
                    // 請求対象上限設定件数の超過チェック
                    throw new BizLogicException(
                        "BizLogicFailure",
                        null,
                        new List<ErrorInfo>() { new ErrorInfo("W0016", null, WarnMessages.W0016, null) });
                }

                // readSize and dataCount advance only for accepted records.
                SetDataInfo(outputDto, data);
                readSize += FIXED_WIDTH_LENGTH;
                dataCount++;
            }
        }
        /// <summary>
        /// 請求情報データを設定する
        /// </summary>
        /// <param name="outputDto">出力用Dto</param>
        /// <param name="data">請求情報データレコード（標準フォーマット）</param>
        private void SetDataInfo(
            DebtorImportOutputDto outputDto,
            IkkatsuSeikyuFileDataRecord data
            )
        {
            SaikenJoho saikenJoho = new SaikenJoho();
            // YomikomiNo is the 1-based read order, taken from the list size before this add.
            saikenJoho.YomikomiNo = (outputDto.SaikenJohoList.Count + 1).ToString();
            saikenJoho.SaimushaRiyoshaNo = data.TorihikisakiAiteJoho.RiyoshaNo;
            // The debtor name is left null, since the data record gives this method no name.
            saikenJoho.SaimushaName = null;
            saikenJoho.SaimushaBankCd = data.TorihikisakiAiteJoho.BankCd;
            saikenJoho.SaimushaBranchCd = data.TorihikisakiAiteJoho.BranchCd;
            saikenJoho.SaimushaKozaSbtCd = A01Util.SetKozaSbtCd(data.TorihikisakiAiteJoho.YokinSyumoku);
            saikenJoho.SaimushaKozaNo = data.TorihikisakiAiteJoho.KozaNo;
            // The amount and date are stored here in intermediate form. FormatKingakuStr and
            // FormatDateStr turn them into display strings in DoWork.
            saikenJoho.SaikenKingaku = A01Util.SetKingaku(data.SaikenKingaku);
            saikenJoho.ShiharaiKijitsu = A01Util.SetDate(data.ShiharaiKijitsu);
            saikenJoho.JotoSeigenUmuFlag = A01Util.SetJotoSeigenUmuFlag(data.JotoSeigenUmuFlag);
            saikenJoho.IraininRefNo = data.IraininRefNo;

            outputDto.SaikenJohoList.Add(saikenJoho);
        }

        /// <summary>
        /// トレーラーレコードチェック
        /// <para>
        /// データレコードが存在しない場合はエラーとする
        /// </para>
        /// </summary>
        /// <param name="dataCount">データレコードの数</param>
        private static void CheckTrailerRecord(int dataCount)
        {
            // Only the count is checked: a trailer straight after the header gives 0 and raises
            // W0012.
            if (dataCount < 1)
            {
                throw new BizLogicException(
                        "BizLogicFailure",
                        null,
                        new List<ErrorInfo>() { new ErrorInfo("W0012", null, WarnMessages.W0012, null) });
            }
        }
        /// <summary>
        /// ENDレコードチェック
        /// <para>
        /// ＥＮＤレコードの内容と、以降のレコードが無いことを確認します
        /// </para>
        /// </summary>
        /// <param name="lineStr">ファイル読み込み中の文字列</param>
        /// <param name="readSize">読込位置</param>
        private void CheckEndRecord(ref string lineStr, ref int readSize)
        {
            // ENDレコードを取得する
            string endRecordStr = IkkatsuSeikyuFileParser.GetRecord(ref lineStr);
            // Null here means no record could be taken after the trailer, which is reported as
            // W0012.
            if (endRecordStr == null)
            {
                throw new BizLogicException(
                    "BizLogicFailure",
                    null,
                    new List<ErrorInfo>() { new ErrorInfo("W0012", null, WarnMessages.W0012, null) });
            }
            IkkatsuSeikyuFileEndRecord end = IkkatsuSeikyuFileParser.ParseEndRecord(endRecordStr);

            if (!end.IsSuccess)
            {
                // At this point readSize counts the header, the data records and the trailer, so
                // END record error positions are file offsets too.
                throw new BizLogicException(
                    "BizLogicFailure",
                    null,
                    new List<ErrorInfo>()
                    {
                        new ErrorInfo(
                            end.ErrorJoho.ErrorId,
                            null,
                            string.Format(end.ErrorJoho.Message, end.ErrorJoho.ItemName, end.ErrorJoho.Pos + readSize),
                            null)
                    });
            }
            // 余分なレコードがあれば終了
            if (lineStr.Length > 0)
            {
                // Any text left after the END record rejects the file with W0012.
                throw new BizLogicException(
                    "BizLogicFailure",
                    null,
                    new List<ErrorInfo>() { new ErrorInfo("W0012", null, WarnMessages.W0012, null) });
            }
            readSize += FIXED_WIDTH_LENGTH;
        }

    }

}
