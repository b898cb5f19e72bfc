using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text;
using System.Windows.Forms;
using VALNOLIX.ELDAREX.FR.Common.Code;
using V03.ELDAREX.FR.Z01.Common;
using V03.ELDAREX.FR.Z01.Dto;
using V03.ELDAREX.FR.Common.Messages;
using Terasoluna.Logging;
using Terasoluna.ExceptionHandling;
using Terasoluna.BizLogic;
using Terasoluna.Windows.Forms.MessageNotification;
using VALNOLIX.ELDAREX.FR.Common.Settings;

namespace CsvFormat.BizLogic
{
	/// Z01G630E03BizLogic の概要の説明です
	public class Z01G630E03BizLogic
	{
		#region static member

		/// LoggingLibrary for csharp
		private static ILogger logger = LogManager.GetLogger();

		private static AppSettingsAdapter _appSettingsAdapter = AppSettingsAdapter.GetInstance();

		public static readonly string EMPTY = string.Empty;
        #endregion

        public void DoWork(Z01G630E03InputDto input)
        {
            // 出力CSVファイル名
            string formatFileName = null; 

            // 出力するCSVフォーマットファイルの種類コードから出力CSVファイル名を取得する
            if (input.CSVFormatFileSyubetsuCode
                .Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_JYOTO_SEIKYU_KEKKA))
            {
                formatFileName = _appSettingsAdapter.Data.CSVFormatSeikyuKekkaFileName;
            }
            else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_TSUUCHI))
            {
                formatFileName = _appSettingsAdapter.Data.CSVFormatTsuuchiFileName;
            }

            // CSV形式出力フォーマット設定ファイルパスを取得する
            var filePath = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                Path.Combine(_appSettingsAdapter.Data.DirName,
                             Path.Combine(_appSettingsAdapter.Data.CSVShutsuryokuFormatDirName,
                                          Path.Combine(input.FormatNo,
                                                       _appSettingsAdapter.Data.CSVFormatSettingsFileName))));
            //  CSV形式出力フォーマット設定ファイルがCSV形式出力フォーマット設定ファイルの格納先に存在しない場合、例外スロー
            if (!File.Exists(filePath))
            {
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>(new ErrorInfo[] {
                                new ErrorInfo("E0002", null, ErrorMessages.E0002)}));
            }

            var csvFilePath = Path.Combine(
                 Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                     Path.Combine(_appSettingsAdapter.Data.DirName,
                                 Path.Combine(_appSettingsAdapter.Data.CSVShutsuryokuFormatDirName,         
                                              Path.Combine(input.FormatNo, 
                                                            formatFileName))));

            try
            {
                using (StreamWriter sw = new StreamWriter(csvFilePath, false, Encoding.GetEncoding(932)))
                {
                    // 初期化
                    StringBuilder strSetRecord = new StringBuilder();
                    // 生成CSVファイルのシーケンスを追加する
                    strSetRecord.Append(Z01Util.GetCsvField(Z01Util.EMPTY, input.CSVFormatFileSyubetsuCode));
                    strSetRecord.Append(Z01Util.GetCsvField(Z01Util.FS, input.RiyoushajohoHokanUmu1 ? CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU : CommonCode.RIYOUSHAJYOHOHOKANUMU_SHINAI));
                    strSetRecord.Append(Z01Util.GetCsvField(Z01Util.FS, input.RiyoushajohoHokanUmu2 ? CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU : CommonCode.RIYOUSHAJYOHOHOKANUMU_SHINAI));
                    strSetRecord.Append(Z01Util.GetCsvField(Z01Util.FS, input.CSVKoumokusuu));
                    strSetRecord.Append(Z01Util.GetCsvField(Z01Util.FS, input.TitleGyouUmu ? CommonCode.TITLEGYOUUMU_ARI : CommonCode.TITLEGYOUUMU_NASHI));
                    sw.WriteLine(strSetRecord);

                    foreach (CsvFormatNestedDto dto in input.FormatJohoList1)
                    {
                        //項目数までのデータを出力（ヘッダレコード無のためデータレコードのみ）
                        sw.WriteLine(GetLineExist(dto, CommonCode.CSVDATAKBN_DATA_RECORD, input.CSVFormatFileSyubetsuCode));
                    }

                    foreach (CsvFormatNestedDto dto in input.FormatJohoList2)
                    {
                        //項目数以降のデータを出力
                        if (!(string.IsNullOrEmpty(dto.komokuMei)
                            && string.IsNullOrEmpty(dto.komokuBango)
                            && string.IsNullOrEmpty(dto.koteichi)))
                        {
                            sw.WriteLine(GetLineAdd(dto, CommonCode.CSVDATAKBN_DATA_RECORD));
                        }
                    }
                }
                // 出力CSVファイルの書込権をユーザーに付与する
                Z01Util.AddFileFullControlPermissonForUsers(csvFilePath);
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message, ex);
                throw new BizLogicException("BizLogicFailure", null,
                    new List<ErrorInfo>(new ErrorInfo[] {
                        new ErrorInfo("E0002", null, ErrorMessages.E0002) }));
            }
        }

        private string GetLineExist(CsvFormatNestedDto data, string csvDataKbn ,string CSVFormatFileSyubetsuCode)
        {
            StringBuilder strSetRecord = new StringBuilder();
            //存在する場合
            // CSVデータ区分
            strSetRecord.Append(Z01Util.GetCsvField(Z01Util.EMPTY, csvDataKbn));
            // 項目インデックス
            strSetRecord.Append(Z01Util.GetCsvField(Z01Util.FS, data.komokuchi));

            // 項⽬名称
            if (CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_JYOTO_SEIKYU_KEKKA))
            {
                strSetRecord.Append(Z01Util.GetCsvField(Z01Util.FS,KomokuCodeUtils.GetHasseijyotoseikyukekkaKomoku(data.komokuchi, EMPTY)));
            }
            else if (CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_TSUUCHI))
            {
                strSetRecord.Append(Z01Util.GetCsvField(Z01Util.FS, KomokuCodeUtils.GetTsuuchiKomoku(data.komokuchi, EMPTY)));
            }

            // 項目番号
            strSetRecord.Append(Z01Util.GetCsvField(Z01Util.FS, data.komokuBango));
            // 固定値
            strSetRecord.Append(Z01Util.GetCsvField(Z01Util.FS, data.koteichi));
            return strSetRecord.ToString();

        }

        private string GetLineAdd(CsvFormatNestedDto data, string csvDataKbn)
        {
            StringBuilder strSetRecord = new StringBuilder();
            //存在しない場合
            // CSVデータ区分
            strSetRecord.Append(Z01Util.GetCsvField(Z01Util.EMPTY, csvDataKbn));

            // 項目インデックス
            strSetRecord.Append(Z01Util.GetCsvField(Z01Util.FS, KomokuCode.NINIKOMOKUCODE_NINI_KOMOKU));

            // 項⽬名称
            strSetRecord.Append(Z01Util.GetCsvField(Z01Util.FS, data.komokuMei));

            // 項目番号
            strSetRecord.Append(Z01Util.GetCsvField(Z01Util.FS, data.komokuBango));

            // 固定値
            strSetRecord.Append(Z01Util.GetCsvField(Z01Util.FS, data.koteichi));
            return strSetRecord.ToString();
        }

    }
}
