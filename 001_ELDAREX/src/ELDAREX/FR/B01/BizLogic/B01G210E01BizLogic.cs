/*
 * Imports an uploaded comma-separated file of in-house account details into the output DTO's list.
 * The header line is validated and consumed first; after that, each remaining line must have six
 * columns that pass format checks before it becomes a ShanaiKozaJoho. Every problem is raised as a
 * BizLogicException with W0009: a malformed line, bad header, missing data, too many rows or a bad
 * field. The caller therefore cannot tell which check failed, and it receives no DTO when any row
 * is rejected.
 */
using System;
using System.Text;
using System.Collections.Generic;
using ELDAREX.FR.Accounts.Dto;
using Terasoluna.BizLogic;
using Microsoft.VisualBasic.FileIO;
using ELDAREX.FR.B01.Common;
using Terasoluna.ExceptionHandling;
using ELDAREX.FR.Common.Messages;
using ELDAREX.FR.Common.Utils;
using ELDAREX.FR.Common.Settings;
using ELDAREX.FR.Common.Code;

namespace ELDAREX.FR.B01.BizLogic
{
    /// <summary>
    /// 係員用サブビジネスロジック
    ///</summary>
    public class B01G210E01BizLogic
    {
        /// <summary>アプリケーション設定ファイルAdapter</summary>
        private static AppSettingsAdapter _appSettingsAdapter = AppSettingsAdapter.GetInstance();

        /// <summary>業務処理を実行します。
        ///
        /// </summary>
        /// <param name="input">入力Dtoクラス</param>
        /// <returns>出力Dtoクラス</returns>
        public B01G200E02OutputDto DoWork(B01G200E02InputDto input)
        {
            // The list is taken by reference from the DTO, so SetData fills the returned object
            // directly; DataList must already be non-null.
            B01G200E02OutputDto outputDto = new B01G200E02OutputDto();

            List<ShanaiKozaJoho> shanaiKozaJohoList = outputDto.DataList;

            // アップロードファイルをメモリ上に読み込む
            using (TextFieldParser parser = new TextFieldParser(input.FilePathText, Encoding.Default))
            {

                // 区切り文字はコンマ
                parser.TextFieldType = FieldType.Delimited;
                parser.SetDelimiters(",");

                // Quoted fields are honoured, so a comma inside double quotes stays part of the
                // field instead of splitting the column.
                parser.HasFieldsEnclosedInQuotes = true;

                // 各フィールドの前後にあるスペースをトリムしない
                parser.TrimWhiteSpace = false;

                // CheckHeader must run before the data checks because it consumes the first line.
                // BizLogicExceptions thrown by either helper pass through, since only
                // MalformedLineException is caught.
                try
                {
                    // データ部のチェック
                    // ヘッダ部存在チェック
                    CheckHeader(parser);

                    // A file holding only a valid header is rejected here rather than returning an
                    // empty list.
                    if (parser.EndOfData)
                    {
                        // CSVのデータが無い場合
                        throw new BizLogicException(
                                "BizLogicFailure",
                                null,
                                new List<ErrorInfo>() { new ErrorInfo("W0009", null, WarnMessages.W0009) });
                    }

                    // Rows are read in file order, so the list keeps the same order as the CSV.
                    SetData(parser, shanaiKozaJohoList);
                }
                catch (MalformedLineException)
                {
                    // A MalformedLineException from ReadFields, such as a line the quoted-field
                    // rules cannot parse, is reported with the same W0009 as every other failure.
                    throw new BizLogicException(
                            "BizLogicFailure",
                            null,
                            new List<ErrorInfo>() { new ErrorInfo("W0009", null, WarnMessages.W0009) });
                }

            }

            return outputDto;
        }

        /// <summary>
        /// ファイルヘッダのチェック
        /// </summary>
        /// <param name="parser"></param>
        private void CheckHeader(TextFieldParser parser)
        {
            // Starting from an empty array means an empty file skips ReadFields and fails the
            // length check below.
            string[] csvData1 = new string[] { };

            if (!parser.EndOfData)
            {
                //CSVファイルを１行ずつ読む
                csvData1 = parser.ReadFields();
            }

            // ヘッダのチェック
            if (1 > csvData1.Length)
            {
                throw new BizLogicException(
                        "BizLogicFailure",
                        null,
                        new List<ErrorInfo>() { new ErrorInfo("W0009", null, WarnMessages.W0009) });
            }

            // Columns after the first may exist but must be empty, so "code,,," passes while
            // "code,x" is rejected.
            for (int i = 1; i < csvData1.Length; i++)
            {
                if (!string.IsNullOrEmpty(csvData1[i]))
                {
                    //初回データがヘッダーではない場合
                    throw new BizLogicException(
                        "BizLogicFailure",
                        null,
                        new List<ErrorInfo>() { new ErrorInfo("W0009", null, WarnMessages.W0009) });
                }
            }

            // ファイル種別コード
            if (!CommonCode.CSVFILESYUBETSUCODE_SYANAI_KOUZA_JYOHO.Equals(csvData1[0]))
            {
                // ファイル種別コードが不正の場合
                throw new BizLogicException(
                        "BizLogicFailure",
                        null,
                        new List<ErrorInfo>() { new ErrorInfo("W0009", null, WarnMessages.W0009) });
            }
        }

        /// <summary>
        /// CSVから一覧にデータを格納
        /// </summary>
        /// <param name="parser"></param>
        /// <param name="dataList"></param>
        private void SetData(TextFieldParser parser, List<ShanaiKozaJoho> dataList)
        {

            // The counter covers data lines only, because the header was already consumed. It is
            // raised before each read, so with a maximum of 100 the 101st data line throws.
            var iCounter = 0;

            // レコード毎にループ
            while (!parser.EndOfData)
            {
                iCounter++;

                // The limit is reread from the settings on every row.
                if (_appSettingsAdapter.Data.TorihikisakiCsvFileMaxRow < iCounter)
                {
                    //ユーザーファイル最大行数を超えた場合
                    throw new BizLogicException(
                        "BizLogicFailure",
                        null,
                        new List<ErrorInfo>() { new ErrorInfo("W0009", null, WarnMessages.W0009) });
                }

                //レコード情報配列取得
                var values = parser.ReadFields();

                // Exactly six columns are required, in this order: name, kana name, bank code,
                // branch code, account type and account number.
                if (6 != values.Length)
                {
                    //一行辺りのカラム数 が間違えてる場合
                    throw new BizLogicException(
                        "BizLogicFailure",
                        null,
                        new List<ErrorInfo>() { new ErrorInfo("W0009", null, WarnMessages.W0009) });
                }

                // 利用者名最大バイト
                if (!B01Util.CheckMaxLength(values[0], 15))
                {
                    // データの最大長を超えているかチェック
                    throw new BizLogicException(
                            "BizLogicFailure",
                            null,
                            new List<ErrorInfo>() { new ErrorInfo("W0009", null, WarnMessages.W0009) });
                }

                // 利用者名カナ最大バイトまた半角カナチェック
                if (!StringChecks.IsDensaiHankakuString(values[1]) || !B01Util.CheckMaxLength(values[1], 30))
                {
                    // 半角カナチェックを行う
                    throw new BizLogicException(
                            "BizLogicFailure",
                            null,
                            new List<ErrorInfo>() { new ErrorInfo("W0009", null, WarnMessages.W0009) });
                }

                // 銀行コード数値チェック
                if (!B01Util.IsNumeric(values[2], 4))
                {
                    // 銀行コードの数値チェック
                    throw new BizLogicException(
                            "BizLogicFailure",
                            null,
                            new List<ErrorInfo>() { new ErrorInfo("W0009", null, WarnMessages.W0009) });
                }

                // 支店コード数値チェック
                if (!B01Util.IsNumeric(values[3], 3))
                {
                    // 支店コードの数値チェック
                    throw new BizLogicException(
                            "BizLogicFailure",
                            null,
                            new List<ErrorInfo>() { new ErrorInfo("W0009", null, WarnMessages.W0009) });
                }

                // 預金種別コードチェック
                if (!B01Util.IsAccount(values[4], 1))
                {
                    // 預金種別コードのチェック
                    throw new BizLogicException(
                            "BizLogicFailure",
                            null,
                            new List<ErrorInfo>() { new ErrorInfo("W0009", null, WarnMessages.W0009) });
                }

                // 口座番号数値チェック
                if (!B01Util.IsNumeric(values[5], 7))
                {
                    // 預金口座番号の数値チェック
                    throw new BizLogicException(
                            "BizLogicFailure",
                            null,
                            new List<ErrorInfo>() { new ErrorInfo("W0009", null, WarnMessages.W0009) });
                }

                //社内口座情報
                ShanaiKozaJoho shanaiKozaJoho = new ShanaiKozaJoho();
                // Values are stored exactly as read, since whitespace trimming was disabled on the
                // parser.
                shanaiKozaJoho.RiyoushaMei = values[0];
                shanaiKozaJoho.RiyoushaKana = values[1];
                shanaiKozaJoho.BankCode = values[2];
                shanaiKozaJoho.ShitenCode = values[3];
                shanaiKozaJoho.KouzaShubetsu = values[4];
                shanaiKozaJoho.KouzaBangou = values[5];

                // Rows accepted before a later failure remain in the list, but the DTO holding
                // them is never returned.
                dataList.Add(shanaiKozaJoho);
            }
        }
    }
}
