/*
 * Builds a CSV format definition from the input DTO and saves it as a format file named by the
 * format number and a file name that depends on the format file kind. DoWork picks that file name
 * from the app settings by the kind code. It stops with error E0002 if no settings file exists for
 * the format number. Otherwise it turns the two item lists into header and data records, looking
 * up each item name for the kind, and adds the kind code, two storage flags, an empty item count
 * and a no-title-row setting. It then writes the result through CsvFormatFile, turning any write
 * exception into the same E0002 error.
 */
using System;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Z01.Common;
using V03.ELDAREX.FR.Z01.Dto;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using Terasoluna.Logging;
using System.Collections.Generic;
using V03.ELDAREX.FR.Common.Messages;

namespace CsvFormat.BizLogic
{
    public class Z01G520E03BizLogic
    {
        /// <summary>種別:ファイルのインスタンス</summary>
        private CsvSettingsFile csvSettingsFile;
        /// <summary>種別:ファイルのインスタンス</summary>
        private CsvFormatFile csvFormatFile;

        /// <summary>
        /// CSVファイルを出力する処理
        /// </summary>
        public void DoWork(Z01G520E03InputDto input)
        {
            // Stays null when the kind code matches none of the four codes; the null is still
            // passed to GetInputCsvFormatFilePath below, and neither loop then assigns komokuMei.
            String riyoushaCsv = null;
            
            // Equals is called on the input code, so a null kind code throws
            // NullReferenceException before any file is touched.
            if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA))
            {
                riyoushaCsv = AppSettingsAdapter.GetInstance().Data.CSVFormatHasseiSaimushaFileName;
            }
            else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA))
            {
                riyoushaCsv = AppSettingsAdapter.GetInstance().Data.CSVFormatHasseiSaikenshaFileName;
            }
            else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO))
            {
                riyoushaCsv = AppSettingsAdapter.GetInstance().Data.CSVFormatJyotoFileName;
            }
            else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU))
            {
                riyoushaCsv = AppSettingsAdapter.GetInstance().Data.CSVFormatJyotoFukusuFileName;
            }

            // CsvSettingsFileクラスのインスタンスを生成
            this.csvSettingsFile = new CsvSettingsFile(Z01Util.GetInputCsvSettingsFilePath(input.FormatNo));
            //設定ファイルが以前に作られていなかった場合
            if (!csvSettingsFile.checkFileExist())
            {
                // This check runs before any record is built, so nothing is written when the
                // settings file is missing; the write failure below raises the same E0002, so a
                // caller cannot tell the two cases apart.
                throw new BizLogicException(
                    "BizLogicFailure",
                    (string)null,
                    new List<ErrorInfo>() { new ErrorInfo("E0002", null, ErrorMessages.E0002, null) });
            }

            CsvFormatDto CSVformatDto = new CsvFormatDto();
            // dataRecord receives all header records first and then all data records, each group
            // in input list order.
            CSVformatDto.dataRecord = new List<CsvFormatNestedDto>();

            //項目情報１
            foreach (CsvFormatNestedDto format in input.FormatJohoList1)
            {
                CsvFormatNestedDto formatNested = new CsvFormatNestedDto();
                // Every entry of FormatJohoList1 becomes a header record whatever kubun it had;
                // only komokuchi, komokuBango and koteichi are copied, and the name is looked up
                // again.
                formatNested.csvDataKubun = CommonCode.CSVDATAKBN_HEADER_RECORD;
                formatNested.komokuchi = format.komokuchi;

                if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA))
                {
                    // The item name is looked up by komokuchi, with EMPTY as the second argument,
                    // using the lookup that matches the kind code.
                    formatNested.komokuMei = KomokuCodeUtils.GetHasseisaimusyaKomoku(format.komokuchi, EMPTY);
                }
                else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA))
                {
                    formatNested.komokuMei = KomokuCodeUtils.GetHasseisaikensyaKomoku(format.komokuchi, EMPTY);
                }
                else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO))
                {
                    formatNested.komokuMei = KomokuCodeUtils.GetJyotoKomoku(format.komokuchi, EMPTY);
                }
                else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU))
                {
                    formatNested.komokuMei = KomokuCodeUtils.GetJyotofukusuKomoku(format.komokuchi, EMPTY);
                }
                formatNested.komokuBango = format.komokuBango;
                formatNested.koteichi = format.koteichi;
                
                CSVformatDto.dataRecord.Add(formatNested);
            }

            //項目情報２
            foreach (CsvFormatNestedDto format in input.FormatJohoList2)
            {
                CsvFormatNestedDto formatNested = new CsvFormatNestedDto();
                // Entries of FormatJohoList2 become data records; apart from the kubun, this loop
                // matches the header loop.
                formatNested.csvDataKubun = CommonCode.CSVDATAKBN_DATA_RECORD;
                formatNested.komokuchi = format.komokuchi;

                if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA))
                {
                    formatNested.komokuMei = KomokuCodeUtils.GetHasseisaimusyaKomoku(format.komokuchi, EMPTY);
                }
                else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA))
                {
                    formatNested.komokuMei = KomokuCodeUtils.GetHasseisaikensyaKomoku(format.komokuchi, EMPTY);
                }
                else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO))
                {
                    formatNested.komokuMei = KomokuCodeUtils.GetJyotoKomoku(format.komokuchi, EMPTY);
                }
                else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU))
                {
                    formatNested.komokuMei = KomokuCodeUtils.GetJyotofukusuKomoku(format.komokuchi, EMPTY);
                }
                formatNested.komokuBango = format.komokuBango;
                formatNested.koteichi = format.koteichi;
                CSVformatDto.dataRecord.Add(formatNested);
            }
            
            CSVformatDto.csvFileSyubetsuCode = input.CSVFormatFileSyubetsuCode;
            // The boolean flag becomes a code value: true gives RIYOUSHAJYOHOHOKANUMU_SURU and
            // false gives RIYOUSHAJYOHOHOKANUMU_SHINAI; the second flag below follows the same
            // rule.
            CSVformatDto.riyoushaJyohoHokanUmu1 = input.RiyoushajohoHokanUmu1 ? CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU : CommonCode.RIYOUSHAJYOHOHOKANUMU_SHINAI;
            CSVformatDto.riyoushaJyohoHokanUmu2 = input.RiyoushajohoHokanUmu2 ? CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU : CommonCode.RIYOUSHAJYOHOHOKANUMU_SHINAI;
            // The item count is stored as an empty string and is not worked out from dataRecord.
            CSVformatDto.csvKomokuSuu = EMPTY;
            CSVformatDto.titleGyouUmu = CommonCode.TITLEGYOUUMU_NASHI;

            // The format file path combines the format number with the kind-specific file name
            // chosen at the top, so different kinds for one format number go to different files.
            this.csvFormatFile = new CsvFormatFile(Z01Util.GetInputCsvFormatFilePath(input.FormatNo, riyoushaCsv));
            // fileData must be set before writeFile, which writes this DTO.
            this.csvFormatFile.fileData = CSVformatDto;

            //書き込み失敗の場合
            try
            {
                this.csvFormatFile.writeFile();
            }
            catch (Exception)
            {
                // The caught exception is dropped, and only the fixed E0002 error reaches the
                // caller.
                throw new BizLogicException(
                    "BizLogicFailure",
                    (string)null,
                    new List<ErrorInfo>() { new ErrorInfo("E0002", null, ErrorMessages.E0002, null) });
            }
        }

        /// <summary>
        /// ロガー
        /// </summary>
        private static ILogger logger = LogManager.GetLogger();

        /// <summary>値:"00"</summary>
        public static readonly String ZERO = "00";

        /// <summary>値:String.Empty</summary>
        public static readonly String EMPTY = String.Empty;
    }
}
