/*
 * Writes the CSV format file of an existing format number from the screen input. DoWork picks the
 * target file name from app settings by the format file type code and stops unless that format's
 * CSV settings file exists. It then builds a CsvFormatDto whose first data record is the type's
 * own item code and name, followed by one record per row of FormatJohoList1, with names looked up
 * for the same type. The storage and title-row booleans are mapped to code values, and the DTO is
 * written through CsvFormatFile. A missing settings file or a failed write surfaces as
 * BizLogicException E0002.
 */
using System.Collections.Generic;
using Terasoluna.Logging;
using VALNOLIX.ELDAREX.FR.Common.Code;
using V03.ELDAREX.FR.Common.Messages;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Z01.Common;
using V03.ELDAREX.FR.Z01.Dto;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using System;

namespace CsvFormat.BizLogic
{
    /// <summary>
    /// Holds the settings and format file objects of the last DoWork call; each call replaces both
    /// fields.
    /// </summary>
    public class Z01G530E03BizLogic
    {
        /**
         * ロガー
         */
        private static readonly ILogger logger = LogManager.GetLogger();

        public static readonly string ZERO = "00";

        /// <summary>
        /// Fills the blank fields of the type record and the record item count, so these are
        /// written as empty strings rather than null.
        /// </summary>
        public static readonly string EMPTY = string.Empty;

        /// <summary>
        /// Used only as an existence gate for the format number; its contents are neither read nor
        /// changed here.
        /// </summary>
        private CsvSettingsFile csvSettingsFile;

        /// <summary>
        /// Reassigned on every call, pointing at the format file path for the given FormatNo and
        /// type file name.
        /// </summary>
        private CsvFormatFile csvFormatFile;

        /// <summary>
        /// Z01G530E03処理実行ボタン押下時
        /// </summary>
        ///<param name="input"></param>
        public void DoWork(Z01G530E03InputDto input)
        {
            // 書込対象のフォーマットファイル名を取得する。
            string targetFileName = null;

            // Only four type codes select a file name. Any other code leaves targetFileName null,
            // and that null is still passed to GetInputCsvFormatFilePath. A null type code throws
            // NullReferenceException here, before any file is touched.
            if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA))
            {
                // 発生債務者の場合
                targetFileName = AppSettingsAdapter.GetInstance().Data.CSVFormatHasseiSaimushaFileName;
            }
            else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA))
            {
                // 発生債権者の場合
                targetFileName = AppSettingsAdapter.GetInstance().Data.CSVFormatHasseiSaikenshaFileName;
            }
            else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO))
            {
                // 譲渡の場合
                targetFileName = AppSettingsAdapter.GetInstance().Data.CSVFormatJyotoFileName;
            }
            else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU))
            {
                // 譲渡複数の場合
                targetFileName = AppSettingsAdapter.GetInstance().Data.CSVFormatJyotoFukusuFileName;
            }

            // CSV設定ファイルインスタンス作成
            csvSettingsFile = new CsvSettingsFile(
                Z01Util.GetInputCsvSettingsFilePath(input.FormatNo));
            // CSV設定ファイルの存在チェック
            if (!csvSettingsFile.checkFileExist())
            {
                // The check runs before any DTO is built, so a format number with no settings file
                // writes nothing.
                throw new BizLogicException("BizLogicFailure", null,
                    new List<ErrorInfo>() { new ErrorInfo("E0002", null, ErrorMessages.E0002, null) });
            }

            // CSVフォーマットファイルクラスインスタンス作成
            CsvFormatDto csvFormatDto = new CsvFormatDto();
            // List order is the record order in the written file: the type record first, then the
            // screen rows in their input order.
            csvFormatDto.dataRecord = new List<CsvFormatNestedDto>();

            // データレコード(1つ目)の設定
            CsvFormatNestedDto dataRecord1 = new CsvFormatNestedDto();
            // Every record in this DTO, including the ones from the loop, gets the data-record
            // kind.
            dataRecord1.csvDataKubun = CommonCode.CSVDATAKBN_DATA_RECORD;
            // The type record carries no item number and no fixed value.
            dataRecord1.komokuBango = EMPTY;
            dataRecord1.koteichi = EMPTY;

            // 種別の項目コードと項目名を設定する
            if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA))
            {
                // 発生債務者の場合
                dataRecord1.komokuchi = KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SHUBETU_CODE;
                // The name comes from the lookup for the same code that is stored in komokuchi, so
                // code and name stay paired. EMPTY and the string.Empty used in the loop below are
                // the same value.
                dataRecord1.komokuMei = KomokuCodeUtils.GetHasseisaimusyaKomoku(KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SHUBETU_CODE, EMPTY);
            }
            else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA))
            {
                // 発生債権者の場合
                dataRecord1.komokuchi = KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SHUBETU_CODE;
                dataRecord1.komokuMei = KomokuCodeUtils.GetHasseisaikensyaKomoku(KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SHUBETU_CODE, EMPTY);
            }
            else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO))
            {
                // 譲渡の場合
                dataRecord1.komokuchi = KomokuCode.JYOTOKOMOKUCODE_SHUBETU_CODE;
                dataRecord1.komokuMei = KomokuCodeUtils.GetJyotoKomoku(KomokuCode.JYOTOKOMOKUCODE_SHUBETU_CODE, EMPTY);
            }
            else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU))
            {
                // 譲渡複数の場合
                dataRecord1.komokuchi = KomokuCode.JYOTOFUKUSUKOMOKUCODE_SHUBETU_CODE;
                dataRecord1.komokuMei = KomokuCodeUtils.GetJyotofukusuKomoku(KomokuCode.JYOTOFUKUSUKOMOKUCODE_SHUBETU_CODE, EMPTY);
            }

            // Added before the loop, so the type record always sits at index 0.
            csvFormatDto.dataRecord.Add(dataRecord1);

            // データレコード(2つ目以降)の設定
            foreach (CsvFormatNestedDto dataRecord in input.FormatJohoList1)
            {
                // Each row is copied into a new DTO instead of being added directly. The kind is
                // forced to data record, and the name is recomputed from the row's code under the
                // chosen type. For example, a row holding code X with a stale name is written with
                // the lookup name for X.
                CsvFormatNestedDto settingData = new CsvFormatNestedDto();

                // データ区分
                settingData.csvDataKubun = CommonCode.CSVDATAKBN_DATA_RECORD;

                // 項目コード
                settingData.komokuchi = dataRecord.komokuchi;

                //項目名はフォーマットファイルの項目コードに合った名称を設定する
                if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA))
                {
                    // 発生債務者の場合
                    settingData.komokuMei =
                        KomokuCodeUtils.GetHasseisaimusyaKomoku(dataRecord.komokuchi, string.Empty);
                }
                else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA))
                {
                    // 発生債権者の場合
                    settingData.komokuMei =
                        KomokuCodeUtils.GetHasseisaikensyaKomoku(dataRecord.komokuchi, string.Empty);
                }
                else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO))
                {
                    // 譲渡の場合
                    settingData.komokuMei =
                        KomokuCodeUtils.GetJyotoKomoku(dataRecord.komokuchi, string.Empty);
                }
                else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU))
                {
                    // 譲渡複数の場合
                    settingData.komokuMei =
                        KomokuCodeUtils.GetJyotofukusuKomoku(dataRecord.komokuchi, string.Empty);
                }

                // 項目番号
                settingData.komokuBango = dataRecord.komokuBango;

                // 固定値
                settingData.koteichi = dataRecord.koteichi;

                // An empty FormatJohoList1 produces a file with only the type record.
                csvFormatDto.dataRecord.Add(settingData);
            }

            // CSVファイル種別コード
            csvFormatDto.csvFileSyubetsuCode = input.CSVFormatFileSyubetsuCode;

            // 利用者情報保管有無(1つ目)
            csvFormatDto.riyoushaJyohoHokanUmu1 = input.RiyoushajohoHokanUmu1 ?
                CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU : CommonCode.RIYOUSHAJYOHOHOKANUMU_SHINAI;

            // 利用者情報保管有無(2つ目)
            csvFormatDto.riyoushaJyohoHokanUmu2 = input.RiyoushajohoHokanUmu2 ?
                CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU : CommonCode.RIYOUSHAJYOHOHOKANUMU_SHINAI;

            // CSVレコード項目数
            csvFormatDto.csvKomokuSuu = EMPTY;

            // タイトル行有無
            csvFormatDto.titleGyouUmu = input.TitleGyouUmu ?
                CommonCode.TITLEGYOUUMU_ARI : CommonCode.TITLEGYOUUMU_NASHI;

            // CSVフォーマットファイルクラスインスタンス作成
            csvFormatFile = new CsvFormatFile(
                Z01Util.GetInputCsvFormatFilePath(input.FormatNo, targetFileName));

            // CSVフォーマットファイルを作成

            
            csvFormatFile.fileData = csvFormatDto;

            // Only writeFile failures are converted here. Exceptions from the lookups or path
            // building above propagate unchanged.
            try
            {
                // CSVフォーマットファイルを書込む
                csvFormatFile.writeFile();
            }
            catch (Exception)
            {
                // The caught exception is not passed on or logged; the caller sees only E0002.
                throw new BizLogicException("BizLogicFailure", null,
                    new List<ErrorInfo>() { new ErrorInfo("E0002", null, ErrorMessages.E0002, null) });
            }
        }
    }
}
