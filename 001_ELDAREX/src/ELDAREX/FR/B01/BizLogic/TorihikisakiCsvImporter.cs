/*
 * Reads a comma-separated file of trading-partner records in the system default encoding and turns
 * each data row into a TorihikisakiJoho added to the output's DataList. DoWork opens the parser,
 * then CheckHeader consumes and validates the first row. SetData then reads the remaining rows up
 * to the configured maximum, checking the column count and then each field in turn. Every
 * rejection ends in a BizLogicException carrying W0008, so the caller gets either a fully checked
 * list or an exception.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ELDAREX.FR.Accounts.Dto;
using Terasoluna.BizLogic;
using ELDAREX.FR.Common.Code;
using Microsoft.VisualBasic.FileIO;
using Terasoluna.ExceptionHandling;
using ELDAREX.FR.Common.Messages;
using ELDAREX.FR.Common.Settings;
using ELDAREX.FR.B01.Common;

namespace ELDAREX.FR.B01.BizLogic
{
    /// <summary>
    /// CSVファイル読込ビジネスロジッククラス
    /// </summary>
    public class TorihikisakiCsvImporter
    {
        /// <summary>
        /// This is static, so it is fetched once for the type. SetData reads
        /// TorihikisakiCsvFileMaxRow from it to cap the number of data rows.
        /// </summary>
        private static AppSettingsAdapter _appSettingsAdapter = AppSettingsAdapter.GetInstance();

        /// <summary>
        /// CSVファイル読込処理メソッド
        /// </summary>
        /// <param name="input">TorihikisakiCsvImporter用Input</param>
        /// <returns>TorihikisakiCsvImporter用Output</returns>
        public TorihikisakiImportOutputDto DoWork(TorihikisakiImportInputDto input)
        {
            TorihikisakiImportOutputDto output = new TorihikisakiImportOutputDto();
            // Rows are added through dataList while parsing. If any check throws, output is never
            // returned, so partially read rows do not reach the caller.
            List<TorihikisakiJoho> dataList = output.DataList;

            // CSVファイルを読込みながら処理を行う
            using (TextFieldParser parser = new TextFieldParser(input.FilePathText, Encoding.Default))
            {
                // デリミタ設定
                parser.TextFieldType = FieldType.Delimited;
                // Only commas separate fields. Because quote handling is on, a quoted field may
                // contain commas. Because trimming is off, spaces around values are kept and
                // passed unchanged to the checks and into the DTO.
                parser.SetDelimiters(",");

                // " で括られているか
                parser.HasFieldsEnclosedInQuotes = true;

                // 空白を区切り文字から除去するか
                parser.TrimWhiteSpace = false;

                // The catch converts only MalformedLineException, which ReadFields raises on bad
                // quoting. BizLogicExceptions from the checks pass through unchanged, and the
                // using block disposes the parser in either case.
                try
                {

                    //ヘッダ部エラーチェック
                    this.CheckHeader(parser);
                    //データ部がないとエラー
                    if (parser.EndOfData)
                    {
                        //入力されたファイルの形式が不正です。
                        throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0008", null, WarnMessages.W0008, null) });
                    }
                    //データ部読込
                    this.SetData(parser, dataList);
                }
                catch (MalformedLineException)
                {
                    //入力されたファイルの形式が不正です。
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0008", null, WarnMessages.W0008, null) });
                }
            }
            return output;
        }

        /// <summary>
        /// ヘッダ部エラーチェック
        /// </summary>
        /// <param name="parser">TextFieldParser</param>
        private void CheckHeader(TextFieldParser parser)
        {
            //ヘッダ部
            string[] headerRow = new string[] { };
            // On an empty file, or one holding only blank lines, ReadFields is skipped and
            // headerRow stays a zero-length array. The length check below then rejects it before
            // headerRow[0] is read.
            if (!parser.EndOfData)
            {
                headerRow = parser.ReadFields();
            }

            //レコード区分0桁目がなければ、ファイル形式不正エラー
            if (1 > headerRow.Length)
            {
                //入力されたファイルの形式が不正です。
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0008", null, WarnMessages.W0008, null) });
            }
            //データ種別コード以外にセルを使っていたら、ファイル形式不正エラー
            for (int index = 1; index < headerRow.Length; index++)
            {
                // Index 1 onward must be empty, so a header with a code followed by empty cells
                // passes and any filled extra cell fails. The code cell is then compared with
                // string.Equals, which is ordinal and case-sensitive.
                if (!string.IsNullOrEmpty(headerRow[index]))
                {
                    //入力されたファイルの形式が不正です。
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0008", null, WarnMessages.W0008, null) });
                }
            }
            //データ種別コードの内容が取引先情報の値でなければ、ファイル形式不正エラー
            if (!CommonCode.CSVFILESYUBETSUCODE_TORIHIKISAKI_JYOHO.Equals(headerRow[0]))
            {
                //入力されたファイルの形式が不正です。
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0008", null, WarnMessages.W0008, null) });
            }
        }

        /// <summary>
        /// データ部読込
        /// </summary>
        /// <param name="parser">TextFieldParser</param>
        /// <param name="dataList">取引先情報データリスト</param>
        private void SetData(TextFieldParser parser, List<TorihikisakiJoho> dataList)
        {
            // index is raised before each read, so the limit is checked before the row is parsed.
            // With a maximum of 100, rows 1 to 100 are accepted, and the 101st raises W0008
            // without being read.
            int index = 0;
            // TextFieldParser skips blank lines and EndOfData ignores them, so they neither add
            // rows nor count toward the limit.
            while (!parser.EndOfData)
            {
                index++;
                //件数チェック
                if (_appSettingsAdapter.Data.TorihikisakiCsvFileMaxRow < index)
                {
                    //入力されたファイルの形式が不正です。
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0008", null, WarnMessages.W0008, null) });
                }
                //データフィールドを配列に読み込む
                string[] dataRow = parser.ReadFields();
                //列数チェック
                if (6 != dataRow.Length)
                {
                    //入力されたファイルの形式が不正です。
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0008", null, WarnMessages.W0008, null) });
                }
                //文字種チェック：利用者番号
                if (!B01Util.IsAlphaNumeric(dataRow[0], 9))
                {
                    //入力されたファイルの形式が不正です。
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0008", null, WarnMessages.W0008, null) });
                }
                //文字桁チェック：取引先名
                if (!B01Util.CheckMaxLength(dataRow[1], 15))
                {
                    //入力されたファイルの形式が不正です。
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0008", null, WarnMessages.W0008, null) });
                }
                //文字種チェック：金融機関コード
                if (!B01Util.IsNumeric(dataRow[2], 4))
                {
                    //入力されたファイルの形式が不正です。
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0008", null, WarnMessages.W0008, null) });
                }
                //文字種チェック：支店コード
                if (!B01Util.IsNumeric(dataRow[3], 3))
                {
                    //入力されたファイルの形式が不正です。
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0008", null, WarnMessages.W0008, null) });
                }
                //文字種チェック：口座種別
                if (!B01Util.IsAccount(dataRow[4], 1))
                {
                    //入力されたファイルの形式が不正です。
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0008", null, WarnMessages.W0008, null) });
                }
                //文字種チェック：口座番号
                if (!B01Util.IsNumeric(dataRow[5], 7))
                {
                    //入力されたファイルの形式が不正です。
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("W0008", null, WarnMessages.W0008, null) });
                }

                //データリストに格納
                TorihikisakiJoho data = new TorihikisakiJoho();
                // Each position matches a check above. Index 0 is the user number (IsAlphaNumeric,
                // 9) and 1 is the name (CheckMaxLength, 15). Indexes 2, 3 and 5 go through
                // IsNumeric with 4, 3 and 7, and index 4 goes through IsAccount with 1.
                data.RiyoushaBangou = dataRow[0];
                data.TorihikisakiMei = dataRow[1];
                data.BankCode = dataRow[2];
                data.ShitenCode = dataRow[3];
                data.KouzaShubetsu = dataRow[4];
                data.KouzaBangou = dataRow[5];
                // A row is added only after all six field checks pass, so the list never holds a
                // partly checked row.
                dataList.Add(data);
            }
        }
    }
}
