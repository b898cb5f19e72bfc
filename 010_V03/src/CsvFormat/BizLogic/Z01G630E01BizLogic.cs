using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text;
using Microsoft.VisualBasic.FileIO;
using System.Windows.Forms;
using VALNOLIX.ELDAREX.FR.Common.Code;
using V03.ELDAREX.FR.Z01.Common;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Z01.BizLogic.Dto;
using V03.ELDAREX.FR.Z01.Dto;
using V03.ELDAREX.FR.Common.Messages;
using Terasoluna.Logging;
using Terasoluna.ExceptionHandling;
using Terasoluna.BizLogic;
using Terasoluna.Windows.Forms.MessageNotification;

namespace CsvFormat.BizLogic
{
	/// Z01G630E01BizLogic の概要の説明です
	public class Z01G630E01BizLogic
	{
		#region static member

		/// LoggingLibrary for csharp
		private static ILogger logger = LogManager.GetLogger();

		private static SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();

		/// SettingsAdapter for csharp.
		private static AppSettingsAdapter appSettingsAdapter = AppSettingsAdapter.GetInstance();

		public static readonly string ZERO = "00";

		public static readonly string EMPTY = string.Empty;
		#endregion

		private bool formatErrorFlag;

		/// ビジネスロジック処理
		/// Z01G630E01(CSV形式出力フォーマット設定)のビジネスロジック
		/// データを受け渡すクラス
		/// 画面データ
		public Z01G630E01OutputDto DoWork(Z01G630E01InputDto input)
		{
			Z01G630E01OutputDto result = new Z01G630E01OutputDto();
            bool formatFileSettingExist = false;

            // 出力CSVファイル名
			string formatFileName = null;

			// 出力するCSVフォーマットファイルの種類コードから出力CSVファイル名を取得する
			if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_JYOTO_SEIKYU_KEKKA))
			{
				formatFileName = appSettingsAdapter.Data.CSVFormatSeikyuKekkaFileName;
			}
			else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_TSUUCHI))
			{
				formatFileName = appSettingsAdapter.Data.CSVFormatTsuuchiFileName;
			}

			//CSV形式出力フォーマット設定ファイルパスを取得する
			var filePath = Z01Util.GetOutputCsvFormatFilePath(input.FormatNo, formatFileName);

            if (System.IO.File.Exists(filePath))
            {
                //CSV形式出力フォーマット設定ファイルの格納先にCSV形式出力フォーマット設定ファイルが存在する場合
                formatFileSettingExist = SetFileData(filePath, input, ref result);
            }

            //CSV形式出力フォーマット設定ファイルがCSV形式出力フォーマット設定ファイルの格納先に存在しない場合、または、取込エラーがは発生した場合、
            //取込対象外とし、初期値を設定する。             
            if (!formatFileSettingExist)
            {
                SyokigamenHyojishoriKomokukakunou(input, ref result);
            }

            // 出力フォーマット設定 取込エラーが発生した場合
            if (formatErrorFlag)
            {
                // W0063 を表示する
                MessageNotifier.ShowErrorMessage(WarnMessages.W0063);
            }

            return result;
		}

		private bool SetFileData(string filePath, Z01G630E01InputDto input, ref Z01G630E01OutputDto result)
		{
			bool ret = false;
			try
			{
				using (TextFieldParser parser = new TextFieldParser(filePath, Encoding.GetEncoding(932)))
				{
					parser.TextFieldType = FieldType.Delimited;
					parser.SetDelimiters(new string[] { "," });
					parser.HasFieldsEnclosedInQuotes = true;
					parser.TrimWhiteSpace = false;

					//CSV形式出力フォーマット設定ファイルヘッダチェック
					ret = SetHeader(parser, input, ref result);
                    if (ret)
                    {
                        // 一つ以上のレコードが存在するかチェック
                        if (parser.EndOfData)
                        {
                            // 出力フォーマット設定チェック（復旧可能なエラー）
                            formatErrorFlag = true;
                            ret = false;
                            return ret;
                        }
                        else
                        {
                            // CSV形式出力フォーマット設定ファイルレコードの設定項目 行数をチェックし、データ値を設定する
                            ret = SetData(parser, input, ref result);
                        }
                    }
				} 
			}
			catch (Exception ex)
			{
				logger.Error(ex.Message, ex);
				throw new BizLogicException("BizLogicFailure", null,
					new List<ErrorInfo>(new ErrorInfo[] {
						new ErrorInfo("E0002", null, ErrorMessages.E0002) }));
			}
			return ret;
		}

		private bool SetHeader(TextFieldParser parser, Z01G630E01InputDto input, ref Z01G630E01OutputDto result)
		{
			string[] line =new string[] { };

            // 先頭行の読み取り
            if (!parser.EndOfData)
            {
                line = parser.ReadFields();
            }
            // ヘッダーレコードの項目数＜＞5の場合
            if (line.Count() != 5)
            {
                // 出力フォーマット設定チェック（復旧可能なエラー）
				formatErrorFlag = true;
				return false;
			}

			// CSV形式出力フォーマットファイル種類コード＜＞ CSV形式出力フォーマットコードの場合、
			if (!input.CSVFormatFileSyubetsuCode.Equals(line[0]))
			{
				// 出力フォーマット設定チェック(復旧可能なエラー)
				formatErrorFlag = true;
				return false;
			}
            // 利用者情報保管有無(1) に設定されている値が
            // '0'（しない）、'1' （する）の何れでもない場合は出力フォーマット設定チェック（復旧可能なエラー）
            if (!CommonCode.RIYOUSHAJYOHOHOKANUMU_SHINAI.Equals(line[1]) && !CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU.Equals(line[1])) 
			{
				// 出力フォーマット設定チェック(復旧可能なエラー)
				formatErrorFlag = true;
				return false;
			}

			// 利用者情報保管有無(2) に設定されている値が
			// '0'（しない）、'1' （する）の何れでもない場合は出力フォーマット設定チェック（復旧可能なエラー）
			if (!CommonCode.RIYOUSHAJYOHOHOKANUMU_SHINAI.Equals(line[2]) && !CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU.Equals(line[2]))
			{
				// 出力フォーマット設定チェック(復旧可能なエラー)
				formatErrorFlag = true;
				return false;
			}

            // CSV項目数が ''（空白）の場合はCSV項目数の前提条件エラー
            // 1～999以外の場合はCSV形式出力フォーマット設定画面へ遷移
            int resultInt;
            if (!string.IsNullOrEmpty(line[3]))
			{
				if (int.TryParse(line[3], out resultInt))
				{
					if (resultInt <= 0 || resultInt > appSettingsAdapter.Data.CsvShuturyokuKomokuMaxNo)
					{
                        // 出力フォーマット設定チェック(復旧可能なエラー)
                        formatErrorFlag = true;
                        return false;
					}
				}
				else
				{
                    // 出力フォーマット設定チェック(復旧可能なエラー)
                    formatErrorFlag = true;
                    return false;
				}
			}
			else
			{
                // 出力フォーマット設定チェック(復旧可能なエラー)
                formatErrorFlag = true;
                return false;
			}

			if (!CommonCode.TITLEGYOUUMU_ARI.Equals(line[4]) && !CommonCode.TITLEGYOUUMU_NASHI.Equals(line[4]))
			{
				// 出力フォーマット設定チェック(復旧可能なエラー)
				formatErrorFlag = true;
				return false;
			}

            NameTableFile nameTableFile = new NameTableFile(Z01Util.GetOutputNameTableFilePath());
			try
			{
				nameTableFile.readFile();
			}
			catch (Exception)
			{
				throw new BizLogicException("BizLogicFailure", null,
					new List<ErrorInfo>(new ErrorInfo[] {
						new ErrorInfo("E0002", null, ErrorMessages.E0002) }));
			}

			result.CSVFormatFileSyubetsuCode = input.CSVFormatFileSyubetsuCode;
			result.FormatName = nameTableFile.getFormatName(input.FormatNo);
			result.FormatNo = input.FormatNo;
			result.HeaderRecordUmu = input.HeaderRecordUmu;

			//利用者情報保管有無(1)
			if (line[1].Equals(CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU))
			{
				result.RiyoushajohoHokanUmu1 = true;
			}
			else
			{
				result.RiyoushajohoHokanUmu1 = false;
			}

			//利用者情報保管有無(2)
			if (line[2].Equals(CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU))
			{
				result.RiyoushajohoHokanUmu2 = true;
			}
			else
			{
				result.RiyoushajohoHokanUmu2 = false;
			}
			result.CSVKoumokusuu = line[3];
			
			//タイトル行有無
			if (line[4].Equals(CommonCode.TITLEGYOUUMU_ARI))
			{
				result.TitleGyouUmu = true;
			}
			else
			{
				result.TitleGyouUmu = false;
			}

			return true;
		}

		private bool SetData(TextFieldParser parser, Z01G630E01InputDto input, ref Z01G630E01OutputDto result)
		{
			List<CsvFormatNestedDto> dataList = new List<CsvFormatNestedDto>();
			List<CsvFormatNestedDto> nullList = new List<CsvFormatNestedDto>();

			//  CSV形式出力フォーマットのコードを取得
			int pType, kNo = 0;
            if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_JYOTO_SEIKYU_KEKKA)) 
			{
                // 発生状態請求結果 の場合
				pType = int.Parse(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_JYOTO_SEIKYU_KEKKA + ZERO);
			}
			else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_TSUUCHI))
			{
				// 通知 の場合
				pType = int.Parse(CommonCode.CSVFORMATFILESYUBETSUCODE_TSUUCHI + ZERO);
			}
			else
			{
				pType = 0;
			}
			kNo = pType + 1;

			int wCsvKomokuSu = 0;
			while (!parser.EndOfData)
			{
				string[] line = parser.ReadFields();

				//CSV形式出力フォーマットファイルレコードのフィールドの数が5以外の場合、出力フォーマット設定チェック（復旧可能なエラー）
				if (5 != line.Count())
				{
					formatErrorFlag = true;
					return false;
				}

                // CSVデータ区分≠2の場合、出力フォーマット設定チェック（復旧可能なエラー）
                if (line[0] != CommonCode.CSVDATAKBN_DATA_RECORD)
				{
					formatErrorFlag = true;
					return false;
				}

				//項目インデックス「0000」以上「0126」以下の場合
	            //項目値にマスタに無いものが存在する場合、出力フォーマット設定チェック（復旧可能なエラー）
				if (int.TryParse(line[1], out wCsvKomokuSu))
				{
					if (wCsvKomokuSu != kNo && line[1] != KomokuCode.NINIKOMOKUCODE_NINI_KOMOKU)
                    {
						formatErrorFlag = true;
						return false;
					}
                }
				else
				{
					formatErrorFlag = true;
					return false;
				}

                // 項目のレコードの項目インデックス＜＞”１１１１” 
                if (line[1] != KomokuCode.NINIKOMOKUCODE_NINI_KOMOKU
                    // かつ、発生状態請求結果 の場合
                    && input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_JYOTO_SEIKYU_KEKKA))
				{
                    // レコードの項目インデックス chk00 ～ chk126
					if (!line[2].Equals(KomokuCodeUtils.GetHasseijyotoseikyukekkaKomoku(kNo.ToString(), EMPTY)))
					{
						formatErrorFlag = true;
						return false;
					}
				}
                // 項目のレコードの項目インデックス＜＞”１１１１” かつ、通知 の場合
                else if (line[1] != KomokuCode.NINIKOMOKUCODE_NINI_KOMOKU 
                    && input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_TSUUCHI))
				{
                    // レコードの項目インデックス chk00 ～ chk20
					if (!line[2].Equals(KomokuCodeUtils.GetTsuuchiKomoku(kNo.ToString(), EMPTY)))
					{
						formatErrorFlag = true;
						return false;
					}
                }

                // レコードの項目インデックスが ''（空白）でない場合
                if (!string.IsNullOrEmpty(line[3]))
				{
					// 1～999の間ではない場合、出力フォーマット設定チェック（復旧可能なエラー）
					int resultInt;
					if (int.TryParse(line[3], out resultInt))
					{
						//  1～項目数+1の間ではない場合、出力フォーマット設定チェック（復旧可能なエラー）
						if (resultInt <= 0 || resultInt > int.Parse(result.CSVKoumokusuu))
						{
							formatErrorFlag = true;
							return false;
						}
					}
					else
					{
						formatErrorFlag = true;
						return false;
					}
				}

				// 項目値の文字数＞40、または項目のレコードの項目インデックス＜＞”１１１１” の場合
				if (!string.IsNullOrEmpty(line[4]))
				{
					if (line[4].Length > 40 || !line[1].Equals(KomokuCode.NINIKOMOKUCODE_NINI_KOMOKU))
					{
						formatErrorFlag = true;
						return false;
					}
				}

                // 項目のレコードの項目インデックス＜＞”１１１１” の場合、レコード値を、取出したデータCSVフォーマット情報を格納する。
	            // 項目のレコードの項目インデックス＝”１１１１” の場合、レコード値を、取出したデータCSVフォーマット情報(番号情報格納用)を格納する。
	            if (line[1] != KomokuCode.NINIKOMOKUCODE_NINI_KOMOKU)
				{
                    //項目以下情報
                    var setData = new CsvFormatNestedDto();
				    setData.komokuchi = line[1];

                    //項目
				    if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_JYOTO_SEIKYU_KEKKA))
				    {
						setData.komokuMei = KomokuCodeHeaderNashiUtils.GetHasseijyotoseikyukekkaKomoku(line[1], EMPTY);
				    } 
                    else
				    {
						setData.komokuMei = KomokuCodeHeaderNashiUtils.GetTsuuchiKomoku(line[1], EMPTY);
				    }

                    //項目番号
                    setData.komokuBango = line[3];

                    //固定値
				    setData.koteichi = line[4];
					if (!setData.komokuchi.Equals(KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_SHUBETU_CODE) &&
						!setData.komokuchi.Equals(KomokuCode.TSUUCHIKOMOKUCODE_SHUBETU_CODE))
					{
						dataList.Add(setData);
					}

					kNo++;
					continue;
				}
				else
				{
                    var setNullData = new CsvFormatNestedDto();

                    //項目以下情報

                    setNullData.komokuchi = line[1];    //項目
					setNullData.komokuMei = line[2];    //項目名称
					setNullData.komokuBango = line[3];  //項目番号
					setNullData.koteichi = line[4];     //固定値
					nullList.Add(setNullData);
				}
			}

            //項目インデックスは最後の項目の連番であることのチェック
            if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_JYOTO_SEIKYU_KEKKA))
			{
				// クエリ．最後の項目（CSV形式出力フォーマット種類区分が、１（発生状態請求結果）の場合は127固定の項目）の連番
				if (kNo != int.Parse(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_JYOTO_SEIKYU_KEKKA + CommonCode.RECORDKOUMOKUSUU_HASSEI_JYOTO_SEIKYU_KEKKA) + 1)
				{
					formatErrorFlag = true;
					return false;
				}
			}
			else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_TSUUCHI))
			{
				// クエリ．最後の項目（CSV形式出力フォーマット種類区分が、９（通知）の場合は21固定の項目）の連番
                if (kNo != int.Parse(CommonCode.CSVFORMATFILESYUBETSUCODE_TSUUCHI + CommonCode.RECORDKOUMOKUSUU_TSUUCHI) + 1)
				{
					formatErrorFlag = true;
					return false;
				}
			}

			// 出力フォーマット設定の番号以下項目情報を取得
			result.FormatJohoList1 = dataList;
			result.FormatJohoList2 = nullList;
			return true;
		}

		/// 初期値の取得
		private Z01G630E01OutputDto SyokigamenHyojishoriKomokukakunou(Z01G630E01InputDto input, ref Z01G630E01OutputDto result)
		{
			//出力フォーマット設定レコードの番号以下項目情報（項目以下チェックがOKのデータ用）の格納場所
			List<CsvFormatNestedDto> dataList = new List<CsvFormatNestedDto>();

			//出力フォーマット設定レコードの番号以下項目情報（項目以下チェックがエラーのデータ用）の格納場所
			List<CsvFormatNestedDto> nullList = new List<CsvFormatNestedDto>();

			// 項目数	
			int kNo = 0;

			//項目カウント
			int count = 0;

			//  CSV形式出力フォーマットのコードを取得
			if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_JYOTO_SEIKYU_KEKKA))
			{
                // 発生状態請求結果 の場合
				kNo = int.Parse(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_JYOTO_SEIKYU_KEKKA + ZERO);
				count = int.Parse(CommonCode.RECORDKOUMOKUSUU_HASSEI_JYOTO_SEIKYU_KEKKA);
			}
			else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_TSUUCHI))
			{
                // 通知 の場合
				kNo = int.Parse(CommonCode.CSVFORMATFILESYUBETSUCODE_TSUUCHI + ZERO);
				count = int.Parse(CommonCode.RECORDKOUMOKUSUU_TSUUCHI);
			}

			//名称テーブルファイル作成インスタンス生成要求を実行する
			NameTableFile nameTableFile = new NameTableFile(Z01Util.GetOutputNameTableFilePath());
			try
			{
                // 名称テーブルファイル取得要求を実行する
				nameTableFile.readFile();
			}
			catch (Exception ex)
			{
				logger.Error(ex.Message, ex);
				throw new BizLogicException("BizLogicFailure", null,
					new List<ErrorInfo>(new ErrorInfo[] {
						new ErrorInfo("E0002", null, ErrorMessages.E0002) }));
			}

			result.CSVFormatFileSyubetsuCode = input.CSVFormatFileSyubetsuCode;
			result.FormatName = nameTableFile.getFormatName(input.FormatNo);
			result.FormatNo = input.FormatNo;
			result.HeaderRecordUmu = input.HeaderRecordUmu;
			result.RiyoushajohoHokanUmu1 = false;
			result.RiyoushajohoHokanUmu2 = false;
			result.TitleGyouUmu = false;
			result.CSVKoumokusuu = EMPTY;

            // CSV項目数分以下の処理を繰返す
			if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_JYOTO_SEIKYU_KEKKA))
			{
				for (int i = 0; i < count; i++)
				{
					//項目カウント＋１
					kNo++;

                    // 発生状態請求結果 かつ、項目カウント＜＞1 の場合、取出したデータCSVフォーマット情報(番号情報格納用)へレコードを格納する
					// 項目カウントが127番目の項番（管理項目）以外の場合
					if (!kNo.ToString().Equals(KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_SHUBETU_CODE))
					{
						var setData = new CsvFormatNestedDto();
						{
							//１～項目数の項目情報
							setData.komokuchi = kNo.ToString();
                            //項目名称
                            setData.komokuMei = KomokuCodeHeaderNashiUtils.GetHasseijyotoseikyukekkaKomoku(kNo.ToString(), EMPTY);
                            //項目番号
                            setData.komokuBango = EMPTY;
							//固定値
							setData.koteichi = EMPTY;
							dataList.Add(setData);
						};
					} 
				}
			}
			else if (input.CSVFormatFileSyubetsuCode.Equals(CommonCode.CSVFORMATFILESYUBETSUCODE_TSUUCHI))
			{
                    // 通知 かつ、項目カウントが10番目の項番（管理項目）以外の場合、取出したデータCSVフォーマット情報(番号情報格納用)へレコードを格納する
					for (int i = 0; i < count; i++)
					{
						kNo++;
						if (!kNo.ToString().Equals(KomokuCode.TSUUCHIKOMOKUCODE_SHUBETU_CODE))
						{
							var setData = new CsvFormatNestedDto();
							{
								//１～項目数の項目情報
								setData.komokuchi = kNo.ToString();
                                //項目名称
								setData.komokuMei = KomokuCodeHeaderNashiUtils.GetTsuuchiKomoku(kNo.ToString(), EMPTY);
								//項目番号
								setData.komokuBango = EMPTY;
								//固定値
								setData.koteichi = EMPTY;
								dataList.Add(setData);
							};
						}
					}
				}
			// 出力フォーマット設定の番号以下項目情報を取得
			result.FormatJohoList1 = dataList;
			result.FormatJohoList2 = nullList;

			return result;
		}
    }
}
