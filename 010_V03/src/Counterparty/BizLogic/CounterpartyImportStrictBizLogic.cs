/*
 * Reads a counterparty CSV file into TorihikisakiJoho records with fixed rules and a single
 * warning for every kind of failure. DoWork opens the file and hands the one TextFieldParser to
 * CheckHeader, which consumes and validates the first line, then to SetData, which reads each
 * remaining line. A missing or invalid header, a file with no data rows, a malformed line, too
 * many rows, a wrong column count or any failed field check all throw BizLogicException with
 * W0029. Accepted rows must have exactly seven fields and, apart from the account type, are stored
 * as read.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Collections.Generic;
using Microsoft.VisualBasic.FileIO;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Common.Messages;
using App.Transactions.Dto;
using V03.ELDAREX.FR.B01.Common;

namespace Counterparty.BizLogic
{
    /// <summary>
    /// 取引先CSVファイル選択設定　BizLogic
    /// </summary>
    public class CounterpartyImportStrictBizLogic
    {
        /// <summary>
        /// Static fields, fetched once and shared by all instances; _appSettingsAdapter supplies
        /// the maximum data row count used by SetData.
        /// </summary>
        private static SettingsAdapter _settingsAdapter = SettingsAdapter.GetInstance();
        private static AppSettingsAdapter _appSettingsAdapter = AppSettingsAdapter.GetInstance();
        /// <summary>
        /// Backgroundworker起動用
        /// </summary>
        public TorihikisakiReadOutputDto DoWork(TorihikisakiReadInputDto input)
        {
            VALNOLIX.ELDAREX.FR.Common.Settings.VersionSettingsAdapter.GetInstance();

            // Rows go straight into output.DataList, but any failure throws before output is
            // returned, so callers see either a complete list or an exception.
            TorihikisakiReadOutputDto output = new TorihikisakiReadOutputDto();
            List<TorihikisakiJoho> dataList = output.DataList;

            using (var parser = new TextFieldParser(input.FilePathText, Encoding.Default))
            {
                parser.TextFieldType = FieldType.Delimited;
                parser.SetDelimiters(",");
                parser.HasFieldsEnclosedInQuotes = true;
                parser.TrimWhiteSpace = false;

                try
                {
                    // 1行目をチェック
                    CheckHeader(parser);

                    //ファイルのデータがない場合
                    if (parser.EndOfData)
                    {
                        // Checked right after the header so a header-only file fails here; SetData
                        // therefore always reads at least one line when it runs.
                        List<ErrorInfo> Warnings = new List<ErrorInfo>();
                        Warnings.Add(new ErrorInfo("W0029", null, WarnMessages.W0029, null));
                        throw new BizLogicException("BizLogicFailure", null, Warnings);
                    }
                    // 2行目以降をDTOへ格納
                    //取引先情報を取得する
                    SetData(parser, dataList);
                }
                catch (MalformedLineException ex)
                {
                    //CSVファイルが壊れている場合
                    List<ErrorInfo> Warnings = new List<ErrorInfo>();
                    // Malformed lines get the same W0029 as every validation failure, so the
                    // caller cannot tell a broken file from a rejected value.
                    Warnings.Add(new ErrorInfo("W0029", null, WarnMessages.W0029, null));
                    throw new BizLogicException("BizLogicFailure", null, Warnings);
                }
            }

            return output;
        }

        /// <summary>
        /// 1行目をチェック
        /// </summary>
        private void CheckHeader(TextFieldParser parser)
        {
            // An empty array lets an empty file reach the length check below without reading, so
            // it fails with W0029 rather than on a null result.
            var ret = new string[0];

            if (!parser.EndOfData)
            {
                ret = parser.ReadFields();
            }
            if (1 > ret.Length)
            {
                List<ErrorInfo> Warnings = new List<ErrorInfo>();
                Warnings.Add(new ErrorInfo("W0029", null, WarnMessages.W0029, null));
                throw new BizLogicException("BizLogicFailure", null, Warnings);
            }

            // Fields after the first must be empty; "CODE,," passes, "CODE,X" fails.
            for (int i = 1; ret.Length > i; i++)
            {
                if (!string.IsNullOrEmpty(ret[i]))
                {
                    //個数エラー
                    List<ErrorInfo> Warnings = new List<ErrorInfo>();
                    Warnings.Add(new ErrorInfo("W0029", null, WarnMessages.W0029, null));
                    throw new BizLogicException("BizLogicFailure", null, Warnings);
                }
            }

            //種別コードが一致しない場合
            if (!CommonCode.CSVFILESYUBETSUCODE_TORIHIKISAKI_JYOHO.Equals(ret[0]))
            {
                //CSVファイルの先頭の種別コードが取引先情報ではない場合
                List<ErrorInfo> Warnings = new List<ErrorInfo>();
                Warnings.Add(new ErrorInfo("W0029", null, WarnMessages.W0029, null));
                throw new BizLogicException("BizLogicFailure", null, Warnings);
            }
        }

        /// <summary>
        /// 取引先情報をDTOに格納
        /// </summary>
        private void SetData(TextFieldParser parser, List<TorihikisakiJoho> dataList)
        {
            // Counts data rows only; the header line is not included.
            int rowCount = 0;

            while (!parser.EndOfData)
            {
                rowCount++;

                // Checked before reading while data remains, so with a limit of 100 exactly 100
                // data rows pass and a 101st row is rejected.
                if (rowCount < 0 || _appSettingsAdapter.Data.TorihikisakiCsvFileMaxRow < rowCount)
                {
                    //取引先情報CSVファイルの最大行数を超えている場合
                    List<ErrorInfo> Warnings = new List<ErrorInfo>();
                    Warnings.Add(new ErrorInfo("W0029", null, WarnMessages.W0029, null));
                    throw new BizLogicException("BizLogicFailure", null, Warnings);
                }

                var fields = parser.ReadFields();

                // Exactly seven fields are required: six-column rows and rows with extra trailing
                // columns are both rejected, which differs from the lenient reader.
                if (7 != fields.Length)
                {
                    //フォーマットエラーの場合
                    List<ErrorInfo> Warnings = new List<ErrorInfo>();
                    Warnings.Add(new ErrorInfo("W0029", null, WarnMessages.W0029, null));
                    throw new BizLogicException("BizLogicFailure", null, Warnings);
                }

                if (false == B01Util.IsMaxAlphaNumeric(fields[0], 9))
                {
                    //利用者番号の形式が正しくない場合
                    List<ErrorInfo> Warnings = new List<ErrorInfo>();
                    Warnings.Add(new ErrorInfo("W0029", null, WarnMessages.W0029, null));
                    throw new BizLogicException("BizLogicFailure", null, Warnings);
                }

                if (false == B01Util.CheckMaxLength(fields[1], 15))
                {
                    //取引先名の桁数が15桁以上ある場合
                    List<ErrorInfo> Warnings = new List<ErrorInfo>();
                    Warnings.Add(new ErrorInfo("W0029", null, WarnMessages.W0029, null));
                    throw new BizLogicException("BizLogicFailure", null, Warnings);
                }

                if (false == B01Util.IsMaxNumeric(fields[2], 4))
                {
                    //金融機関コードの形式が正しくない場合
                    List<ErrorInfo> Warnings = new List<ErrorInfo>();
                    Warnings.Add(new ErrorInfo("W0029", null, WarnMessages.W0029, null));
                    throw new BizLogicException("BizLogicFailure", null, Warnings);
                }

                if (false == B01Util.IsMaxNumeric(fields[3], 3))
                {
                    //支店コードの形式が正しくない場合
                    List<ErrorInfo> Warnings = new List<ErrorInfo>();
                    Warnings.Add(new ErrorInfo("W0029", null, WarnMessages.W0029, null));
                    throw new BizLogicException("BizLogicFailure", null, Warnings);
                }
                // The account type is checked with IsAccount here instead of the numeric-length
                // check used for the other code fields.
                if (false == B01Util.IsAccount(fields[4], 1))
                {
                    //口座種別の形式が正しくない場合
                    List<ErrorInfo> Warnings = new List<ErrorInfo>();
                    Warnings.Add(new ErrorInfo("W0029", null, WarnMessages.W0029, null));
                    throw new BizLogicException("BizLogicFailure", null, Warnings);
                }

                if (false == B01Util.IsMaxNumeric(fields[5], 7))
                {
                    //口座番号の形式が正しくない場合
                    List<ErrorInfo> Warnings = new List<ErrorInfo>();
                    Warnings.Add(new ErrorInfo("W0029", null, WarnMessages.W0029, null));
                    throw new BizLogicException("BizLogicFailure", null, Warnings);
                }

                if (false == B01Util.CheckMaxLength(fields[6], 24))
                {
                    //取引先IDが24以上ある場合
                    List<ErrorInfo> Warnings = new List<ErrorInfo>();
                    Warnings.Add(new ErrorInfo("W0029", null, WarnMessages.W0029, null));
                    throw new BizLogicException("BizLogicFailure", null, Warnings);
                }

                // Values are stored as they appear in the file, without padding or case change;
                // only the account type passes through SetKozaSbtCd.
                TorihikisakiJoho data = new TorihikisakiJoho();
                data.RiyoushaBangou = fields[0];
                data.TorihikisakiMei = fields[1];
                data.BankCode = fields[2];
                data.ShitenCode = fields[3];
                data.KouzaShubetsu = B01Util.SetKozaSbtCd(fields[4]);
                data.KouzaBangou = fields[5];
                data.TorihikisakiId = fields[6];
                dataList.Add(data);
            }
        }
    }
}
