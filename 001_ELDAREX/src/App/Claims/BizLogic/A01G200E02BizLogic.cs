/*
 * Validates a fixed-width claim file made of 250-character records and turns it into an output DTO
 * for display. DoWork reads the whole file into one string, and each later step takes records off
 * the front of that string through IkkatsuSeikyuFileParser.GetRecord. The steps must therefore run
 * in this order: header, data records up to the trailer, the record-count check, then the end
 * record. readSize counts the characters already consumed, so error positions can be reported
 * relative to the whole file. Any problem stops processing with a BizLogicException carrying one
 * ErrorInfo.
 */
using System;
using System.Data.SqlClient;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using ELDAREX.FR.Common.Settings;
using Terasoluna.BusinessLogging;
using Terasoluna.Logging;
using System.Collections.Generic;
using ELDAREX.FR.Common.Messages;
using ELDAREX.FR.IkkatsuSeikyu.Dto;
using System.IO;
using System.Text;
using ELDAREX.FR.A01.Common;
using ELDAREX.FR.Common.Code;
using System.Windows.Forms;
using ELDAREX.FR.SettingsLoad.Dto;

namespace App.Claims.BizLogic
{
    public class A01G200E02BizLogic
    {
        /// <summary>
        /// Must equal the record width that IkkatsuSeikyuFileParser.GetRecord cuts, since readSize
        /// adds this once per consumed record to turn record positions into file positions.
        /// </summary>
        private const int FIXED_WIDTH_LENGTH = 250;

        public A01G200E02OutputDto DoWork(A01G200E02InputDto inputDto)
        {
            A01G200E02OutputDto outputDto = new A01G200E02OutputDto();

            String tmpFileName = inputDto.TmpFileName;
            String lineStr = string.Empty;

            // Decoded with code page 932 and read as one string; records are then taken as
            // back-to-back 250-character slices, so any extra characters such as line breaks would
            // shift every later record.
            using (StreamReader sr = new StreamReader(tmpFileName, Encoding.GetEncoding(932)))
            {
                lineStr = sr.ReadToEnd();
            }

            // Consumes the first 250 characters; lineStr is passed by ref so the later steps see
            // only what remains.
            ReadHeaderRecord(outputDto, tmpFileName, ref lineStr);

            int dataCount = 0;
            // Starts at one record width because the header has already been consumed.
            int readSize = FIXED_WIDTH_LENGTH;
            int seikyuTaisyoJogenKensu = AppSettingsAdapter.GetInstance().Data.SeikyuMaxRow; 
            // Returns after consuming the trailer, or throws; with 3 data records it leaves
            // dataCount at 3 and readSize at 250 + 3×250 + 250 = 1000.
            ReadDataRecord(outputDto, ref lineStr, ref dataCount, ref readSize, seikyuTaisyoJogenKensu);
            // Throws W0012 when the loop read no data records, for example when the trailer comes
            // right after the header.
            CheckTrailerRecord(dataCount);   


            CheckEndRecord(ref lineStr, ref readSize);

            // Dates and amounts are passed through the Format helpers only here, after every check
            // has passed; the trims remove the space padding of the fixed-width text fields.
            outputDto.HasseiKirokuDate = A01Util.FormatDateStr(outputDto.HasseiKirokuDate);
            outputDto.SaikenshaNameKana = outputDto.SaikenshaNameKana.TrimEnd(' ');
            foreach(SaikenJoho saikenJoho in outputDto.SaikenJohoList)
            {
                saikenJoho.SaikenKingaku = A01Util.FormatKingakuStr(saikenJoho.SaikenKingaku);
                saikenJoho.ShiharaiKijitsu = A01Util.FormatDateStr(saikenJoho.ShiharaiKijitsu);
                saikenJoho.IraininRefNo = saikenJoho.IraininRefNo.TrimEnd(' ');
            }

            return outputDto;
        }

        /// <summary>
        /// A file shorter than one record gives null and W0012; a header that fails parsing throws
        /// the parser's own error id, with its message filled from the item name and position.
        /// </summary>
        private void ReadHeaderRecord(A01G200E02OutputDto outputDto, string fileName, ref String lineStr)
        {
            string line = IkkatsuSeikyuFileParser.GetRecord(ref lineStr);
            if (line == null)                                //データが存在しない場合 
            {
                string businessExceptionId = "BizLogicFailure";  // ビジネス例外Id 
                var errors = new List<ErrorInfo>();
                errors.Add(new ErrorInfo("W0012", null, WarnMessages.W0012));
                throw new BizLogicException(businessExceptionId, null, errors);
            }

            // ヘッダーレコード解析 
            IkkatsuSeikyuFileHeaderRecord headerRecord = IkkatsuSeikyuFileParser.ParseHeaderRecord(line, CommonCode.SYUBETSUCODE_HASSEI_SAIKENSYA_SEIKYU);
            if (!headerRecord.IsSuccess)                    // ヘッダー解析に失敗した場合 
            {
                string businessExceptionId = "BizLogicFailure";  // ビジネス例外Id 
                var errors = new List<ErrorInfo>();
                // No offset is added to Pos because the header is the first record, so its
                // positions are already file positions.
                errors.Add(new ErrorInfo(headerRecord.ErrorJoho.ErrorId, null, string.Format(headerRecord.ErrorJoho.Message, headerRecord.ErrorJoho.ItemName, headerRecord.ErrorJoho.Pos)));
                throw new BizLogicException(businessExceptionId, null, errors);
            }

            SetHeaderInfo(outputDto, fileName, headerRecord);
        }

        // ヘッダ情報から画面出力用Dtoにデータをセットする。
        private void SetHeaderInfo(A01G200E02OutputDto outputDto, string fileName, IkkatsuSeikyuFileHeaderRecord header)
        {
            outputDto.FileName = A01Util.SetFileName(fileName);
            outputDto.HasseiKirokuDate = A01Util.SetDate(header.KirokuSeikyuDate);
            outputDto.SaikenshaRiyoshaNo = header.SeikyushaJoho.RiyoshaNo;
            outputDto.SaikenshaNameKana = header.SeikyushaJoho.NameKana;
            outputDto.SaikenshaBankCd = header.SeikyushaJoho.BankCd;
            outputDto.SaikenshaBranchCd = header.SeikyushaJoho.BranchCd;
            outputDto.SaikenshaKozaSbtCd = A01Util.SetKozaSbtCd(header.SeikyushaJoho.YokinSyumoku);
            outputDto.SaikenshaKozaNo = header.SeikyushaJoho.KozaNo;
        }


        /// <summary>
        /// Adds one SaikenJoho per data record until the trailer is found. If lineStr runs out
        /// first, the loop ends without error, and the later count and end-record checks catch the
        /// missing trailer.
        /// </summary>
        private void ReadDataRecord(A01G200E02OutputDto outputDto, ref string lineStr,
                                    ref int dataCount, ref int readSize, int seikyuTaisyoJogenKensu)
        {
            while (lineStr.Length > 0)                          //処理するデータがあるあいだ繰り返す 
            {
                if (dataCount < 0)                      // 処理対象件数が 0 未満の場合 
                {
                    string businessExceptionId = "BizLogicFailure";  // ビジネス例外Id 
                    var errors = new List<ErrorInfo>();
                    errors.Add(new ErrorInfo("W0016", null, WarnMessages.W0016));
                    throw new BizLogicException(businessExceptionId, null, errors);
                }

                // A remainder shorter than 250 characters returns null and is reported as W0012.
                string line = IkkatsuSeikyuFileParser.GetRecord(ref lineStr);
                if (line == null)                          //データが存在しない場合（異常系） 
                {
                    string businessExceptionId = "BizLogicFailure";  // ビジネス例外Id 
                    var errors = new List<ErrorInfo>();
                    errors.Add(new ErrorInfo("W0012", null, WarnMessages.W0012));
                    throw new BizLogicException(businessExceptionId, null, errors);
                }

                // データレコード解析 
                IkkatsuSeikyuFileDataRecord dataRecord = IkkatsuSeikyuFileParser.ParseDataRecord(line);
                // Tested before IsSuccess because the parser never sets IsSuccess for a trailer
                // and fills ErrorJoho for it; in the other order the trailer would be reported as
                // a bad record. The trailer is added to readSize so end-record errors point at the
                // right place.
                if (dataRecord.IsTrailerRecord)                    //トレーラレコードの場合（正常系） 
                {
                    readSize = readSize + FIXED_WIDTH_LENGTH;
                    break;
                }
                if (!dataRecord.IsSuccess)                // データ解析に失敗した場合 
                {
                    string businessExceptionId = "BizLogicFailure";  // ビジネス例外Id 
                    var errors = new List<ErrorInfo>();
                    errors.Add(new ErrorInfo(dataRecord.ErrorJoho.ErrorId, 
                                             null, 
                                             string.Format(dataRecord.ErrorJoho.Message, 
                                                           dataRecord.ErrorJoho.ItemName, 
                                                           dataRecord.ErrorJoho.Pos + readSize)));
                    throw new BizLogicException(businessExceptionId, null, errors);
                }

                // Checked after parsing but before adding. With a limit of 3, the fourth data
                // record (dataCount 3) throws W0016, while a trailer after exactly 3 records has
                // already left the loop.
                if (dataCount >= seikyuTaisyoJogenKensu)    // 処理対象件数が上限を超える場合（異常系） 
                {
                    string businessExceptionId = "BizLogicFailure";  // ビジネス例外Id 
                    var errors = new List<ErrorInfo>();
                    errors.Add(new ErrorInfo("W0016", null, WarnMessages.W0016));
                    throw new BizLogicException(businessExceptionId, null, errors);
                }
                SetDataInfo(outputDto, dataRecord);
                
                readSize = readSize + FIXED_WIDTH_LENGTH;
                dataCount++;
            }
        }

        // データ情報から画面出力用Dtoにデータをセットする。
        private void SetDataInfo(A01G200E02OutputDto outputDto, IkkatsuSeikyuFileDataRecord data)
        {
            SaikenJoho saikenJoho = new SaikenJoho();
            // A 1-based sequence taken from the list size, so the first record gets "1"; the
            // debtor name stays null because the data-record layout carries no name field.
            saikenJoho.YomikomiNo = (outputDto.SaikenJohoList.Count + 1).ToString();
            saikenJoho.SaimushaRiyoshaNo = data.TorihikisakiAiteJoho.RiyoshaNo;
            saikenJoho.SaimushaName = null;
            saikenJoho.SaimushaBankCd = data.TorihikisakiAiteJoho.BankCd;
            saikenJoho.SaimushaBranchCd = data.TorihikisakiAiteJoho.BranchCd;
            saikenJoho.SaimushaKozaSbtCd = A01Util.SetKozaSbtCd(data.TorihikisakiAiteJoho.YokinSyumoku);
            saikenJoho.SaimushaKozaNo = data.TorihikisakiAiteJoho.KozaNo;
            saikenJoho.SaikenKingaku = A01Util.SetKingaku(data.SaikenKingaku);
            saikenJoho.ShiharaiKijitsu = A01Util.SetDate(data.ShiharaiKijitsu);
            saikenJoho.JotoSeigenUmuFlag = A01Util.SetJotoSeigenUmuFlag(data.JotoSeigenUmuFlag);
            saikenJoho.IraininRefNo = data.IraininRefNo;
            outputDto.SaikenJohoList.Add(saikenJoho);
        }

        // トレーラレコードのチェック
        private static void CheckTrailerRecord(int dataCount)
        {
            // Only the number of data records read is checked; zero gives W0012.
            if (dataCount < 1)               // 処理対象件数がない場合（異常系） 
            {
                string businessExceptionId = "BizLogicFailure";  // ビジネス例外Id 
                var errors = new List<ErrorInfo>();
                errors.Add(new ErrorInfo("W0012", null, WarnMessages.W0012));
                throw new BizLogicException(businessExceptionId, null, errors);
            }
        }

        // エンドレコードのチェック
        private void CheckEndRecord(ref string lineStr, ref int readSize)   
        {
            string line = IkkatsuSeikyuFileParser.GetRecord(ref lineStr);
            if (line == null)               //データが存在しない場合 
            {
                string businessExceptionId = "BizLogicFailure";  // ビジネス例外Id 
                var errors = new List<ErrorInfo>();
                errors.Add(new ErrorInfo("W0012", null, WarnMessages.W0012));
                throw new BizLogicException(businessExceptionId, null, errors);
            }

            IkkatsuSeikyuFileEndRecord endRecord = IkkatsuSeikyuFileParser.ParseEndRecord(line);
            if (!endRecord.IsSuccess)                // エンドレコード解析に失敗した場合 
            {
                string businessExceptionId = "BizLogicFailure";  // ビジネス例外Id 
                var errors = new List<ErrorInfo>();
                errors.Add(new ErrorInfo(endRecord.ErrorJoho.ErrorId, 
                                        null, 
                                        string.Format(endRecord.ErrorJoho.Message,
                                                      endRecord.ErrorJoho.ItemName, 
                                                      endRecord.ErrorJoho.Pos + readSize)));
                throw new BizLogicException(businessExceptionId, null, errors);
            }

            // Any characters left over, even fewer than a full record, make the file invalid.
            if (lineStr.Length > 0)                     // データが残っていた場合 
            {
                string businessExceptionId = "BizLogicFailure";  // ビジネス例外Id 
                var errors = new List<ErrorInfo>();
                errors.Add(new ErrorInfo("W0012", null, WarnMessages.W0012));
                throw new BizLogicException(businessExceptionId, null, errors);
            }

            readSize = readSize + FIXED_WIDTH_LENGTH;
        }

        private static ILogger logger = LogManager.GetLogger();
        static SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();
    }
}
