/*
 * Reads a CSV of in-house account entries into the output DTO's DataList. DoWork opens the file as
 * comma-delimited, quote-aware fields in the system default encoding. CheckHeader then reads and
 * checks the first line, and SetData reads each remaining line, validates its six fields and
 * appends a ShanaiKozaJoho. Every failure it detects, including a MalformedLineException from the
 * parser, is raised as the same BizLogicException carrying W0029, so callers cannot tell the
 * causes apart. When a later row fails, the exception leaves DoWork and no partly filled DTO is
 * returned.
 */
using Microsoft.VisualBasic.FileIO;
using ELDAREX.FR.B01.Common;
using ELDAREX.FR.Accounts.Dto;
using ELDAREX.FR.Common.Code;
using ELDAREX.FR.Common.Messages;
using ELDAREX.FR.Common.Settings;
using ELDAREX.FR.Common.Utils;
using System.Collections.Generic;
using System.Text;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using System;

namespace ELDAREX.FR.B01.BizLogic
{
    /// <summary>
    /// B01G200E01画面ビジネスロジッククラスです
    /// </summary>
    public class B01G200E01BizLogic
    {
        #region 処理
        /// <summary>
        /// 社内口座情報取引先CSV取込処理を行います。
        /// </summary>
        /// <param name="input">入力Dtoクラス<see cref="B01G200E01InputDto"/></param>
        /// <returns>出力Dtoクラス<see cref="B01G200E01OutputDto"/></returns>
        /// <history>
        /// </history>
        public B01G200E01OutputDto DoWork(B01G200E01InputDto input)
        {
            //出力DTO生成
            B01G200E01OutputDto returnDto = new B01G200E01OutputDto();

            // 社内口座情報取引先リスト取得
            List<ShanaiKozaJoho> dataList = returnDto.DataList;

            //対象のCSVファイルを開く

            using (TextFieldParser parser = new TextFieldParser(input.FilePathText, Encoding.Default))
            {
                parser.TextFieldType = FieldType.Delimited;
                parser.SetDelimiters(",");
                // Quoted fields may contain commas without splitting the column.
                parser.HasFieldsEnclosedInQuotes = true;
                // Fields keep their leading and trailing spaces, so the length and character
                // checks in SetData see any padding.
                parser.TrimWhiteSpace = false;

                try
                {
                    // CheckHeader must run first because it reads the header line; SetData then
                    // starts at the first data line.
                    CheckHeader(parser);

                    // Once the header is read, EndOfData means there are no data rows, so a file
                    // with only a header is rejected.
                    if (parser.EndOfData)
                    {
                        // 取込データ0件
                        throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0029", null, WarnMessages.W0029, null) });
                    }

                    // SetData appends to the list taken from returnDto.DataList.
                    SetData(parser, dataList);

                }
                catch (MalformedLineException)
                {
                    // パーサで例外が発生した場合はフォーマットエラー
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0029", null, WarnMessages.W0029, null) });
                }

            }

            // Reached only when the header and every data row passed their checks.
            return returnDto;

        }

        /// <summary>
        /// CSVヘッダチェックを行います
        /// </summary>
        /// <param name="parser">TextFieldParser</param>
        /// <history>
        /// </history>
        private void CheckHeader(TextFieldParser parser)
        {
            //CSVファイル1行目を取得
            string[] headers = new string[0];
            // For an empty file, headers stays a zero-length array, and the check below rejects it
            // without calling ReadFields.
            if(!parser.EndOfData)
            {
                headers = parser.ReadFields();
            }
            if (1 > headers.Length)
            {
                // ヘッダーが存在しない場合はフォーマットエラー
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0029", null, WarnMessages.W0029, null) });
            }
            // Starting at index 1 allows trailing empty columns: a header of "code,," passes,
            // while "code,X" fails.
            for (int i = 1; i < headers.Length; i++)
            {
                if (!string.IsNullOrEmpty(headers[i]))
                {
                    // データ区分以降に値がある場合はフォーマットエラー
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0029", null, WarnMessages.W0029, null) });
                }
            }
            // string.Equals is ordinal and case-sensitive, and whitespace is not trimmed, so "
            // code" does not match.
            if (!CommonCode.CSVFILESYUBETSUCODE_SYANAI_KOUZA_JYOHO.Equals(headers[0]))
            {
                // ヘッダーのレイアウト区分が社内口座情報でない場合はフォーマットエラー
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0029", null, WarnMessages.W0029, null) });
            }
        }

        /// <summary>
        /// データ部取得を行います
        /// </summary>
        /// <param name="parser">TextFieldParser</param>
        /// <param name="dataList">社内口座情報取引先リスト</param>
        /// <history>
        /// </history>
        private void SetData(TextFieldParser parser, List<ShanaiKozaJoho> dataList)
        {
            // CSVファイルの2行目(データ部)から順に入力チェックを行う
            int rowNumber = 0;

            while (!parser.EndOfData)
            {
                // rowNumber counts data rows from 1; the header line is not counted.
                rowNumber++;
                // The limit is checked before the row is read. With a maximum of 100, a file with
                // exactly 100 data rows passes, and a 101st row throws when rowNumber becomes 101.
                if (0 >= rowNumber || rowNumber > _appSettingsAdapter.Data.ShanaikouzaCsvFileMaxRow)
                {
                    // 件数が0件の場合はエラー
                    // 設定ファイルの件数をオーバーした場合はエラー
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0029", null, WarnMessages.W0029, null) });
                }

                // A line the parser cannot split throws MalformedLineException, which DoWork turns
                // into the W0029 error.
                string[] rowData = parser.ReadFields();

                // A row needs exactly six fields, so one trailing comma (seven fields) is
                // rejected.
                if (6 != rowData.Length)
                {
                    // レコード長が仕様書と異なる場合はエラー
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0029", null, WarnMessages.W0029, null) });
                }

                //債務者名（カナ）
                if (!B01Util.CheckMaxLength(rowData[0], 15))
                {
                    // Column 0 only gets the length check with 15; unlike column 1, no character
                    // check is applied.
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0029", null, WarnMessages.W0029, null) });
                }

                //口座名義人
                if (!StringChecks.IsDensaiHankakuString(rowData[1])
                    || !B01Util.CheckMaxLength(rowData[1], 30))
                {
                    // Column 1 must pass the character check and a length of 30; because of the
                    // short-circuit, the length check runs only when the character check passed.
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0029", null, WarnMessages.W0029, null) });
                }

                //金融機関コード
                if (!B01Util.IsMaxNumeric(rowData[2], 4))
                {
                    // Column 2, the bank code, is checked by IsMaxNumeric with 4.
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0029", null, WarnMessages.W0029, null) });
                }

                //支店コード
                if (!B01Util.IsMaxNumeric(rowData[3], 3))
                {
                    // Column 3, the branch code, is checked by IsMaxNumeric with 3.
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0029", null, WarnMessages.W0029, null) });
                }

                //口座種別
                if (!B01Util.IsAccount(rowData[4], 1))
                {
                    // Column 4, the account type, is checked by IsAccount with 1 before it is
                    // converted below.
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0029", null, WarnMessages.W0029, null) });
                }

                //口座番号
                if (!B01Util.IsMaxNumeric(rowData[5], 7))
                {
                    // Column 5, the account number, is checked by IsMaxNumeric with 7.
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0029", null, WarnMessages.W0029, null) });
                }

                ShanaiKozaJoho shanaiKozaJoho = new ShanaiKozaJoho();

                // Column position fixes the mapping: column 0 goes to RiyoushaMei and column 1 to
                // RiyoushaKana, and values are stored untrimmed as read.
                shanaiKozaJoho.RiyoushaMei = rowData[0];                                 //債務者名（カナ）
                shanaiKozaJoho.RiyoushaKana = rowData[1];                                //口座名義人
                shanaiKozaJoho.BankCode = rowData[2];                                    //金融機関コード
                shanaiKozaJoho.ShitenCode = rowData[3];                                  //支店コード
                // The account type is stored as the value returned by SetKozaSbtCd, not the raw
                // CSV text.
                shanaiKozaJoho.KouzaShubetsu = B01Util.SetKozaSbtCd(rowData[4]);         //口座種別
                shanaiKozaJoho.KouzaBangou = rowData[5];                                 //口座番号


                // A row is added only after all six checks pass, so the list keeps the file's row
                // order.
                dataList.Add(shanaiKozaJoho);
            }
        }

        #endregion //処理

        #region インスタンス変数
        /// <summary>設定ファイルアクセスのラッパークラス</summary>
        private static SettingsAdapter _settingsAdapter = SettingsAdapter.GetInstance();

        /// <summary>設定ファイルアクセスのラッパークラス</summary>
        private static AppSettingsAdapter _appSettingsAdapter = AppSettingsAdapter.GetInstance();
        #endregion //インスタンス変数
    }
}
