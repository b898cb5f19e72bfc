/*
 * Reads a counterparty CSV file, checks it, and turns each data row into a TorihikisakiJoho in the
 * output DTO's DataList. DoWork opens the file and passes the one TextFieldParser first to
 * CheckHeader, which consumes and validates the first line, and then to SetData, which reads the
 * remaining lines. Each failed check throws a BizLogicException carrying one warning; most name
 * the failing item and row through W0002. A malformed CSV line becomes W0012, and a file with no
 * data rows becomes W0024. Missing or short values are allowed here: the seventh field is
 * optional, extra fields are ignored, and accepted values are normalized through B01Util helpers.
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
    public class CounterpartyImportLenientBizLogic
    {
        /// <summary>
        /// Static fields, so every instance shares them and they are fetched once when the type is
        /// initialized; only _appSettingsAdapter is read below, for the maximum data row count.
        /// </summary>
        private static SettingsAdapter _settingsAdapter = SettingsAdapter.GetInstance();
        private static AppSettingsAdapter _appSettingsAdapter = AppSettingsAdapter.GetInstance();
        /// <summary>
        /// Rows are added straight into output.DataList as they pass, but any failure throws before
        /// output is returned, so a caller never receives a partly filled list.
        /// </summary>
        public TorihikisakiWriteOutputDto DoWork(TorihikisakiWriteInputDto input)
        {
            TorihikisakiWriteOutputDto output = new TorihikisakiWriteOutputDto();
            List<TorihikisakiJoho> dataList = output.DataList;

            // The settings below split lines on commas, allow quoted fields and keep surrounding
            // spaces, so values reach the length and format checks exactly as written; the using
            // block closes the file even when a check throws.
            using (var parser = new TextFieldParser(input.FilePathText, Encoding.Default))
            {
                parser.TextFieldType = FieldType.Delimited;
                parser.SetDelimiters(",");
                parser.HasFieldsEnclosedInQuotes = true;
                parser.TrimWhiteSpace = false;

                // Only MalformedLineException is translated here; the BizLogicExceptions raised by
                // CheckHeader and SetData pass through untouched, so their item and row details
                // reach the caller.
                try
                {
                    // 1行目をチェック
                    CheckHeader(parser);

                    // 2行目以降をDTOへ格納
                    //取引先情報を取得する
                    SetData(parser, dataList);
                }
                catch (MalformedLineException ex)
                {
                    //CSVファイルが壊れている場合
                    List<ErrorInfo> Warnings = new List<ErrorInfo>();
                    Warnings.Add(new ErrorInfo("W0012", null, WarnMessages.W0012, null));
                    throw new BizLogicException("BizLogicFailure", null, Warnings);
                }
            }

            //取込データ件数が0件の場合
            if(dataList.Count == 0)
            {
                // Reached after the file is closed; a file holding only a valid header line ends
                // here with W0024 instead of returning an empty list.
                List<ErrorInfo> Warnings = new List<ErrorInfo>();
                Warnings.Add(new ErrorInfo("W0024", null, WarnMessages.W0024, null));
                throw new BizLogicException("BizLogicFailure", null, Warnings);
            }

            return output;
        }

        /// <summary>
        /// 1行目をチェック
        /// </summary>
        private void CheckHeader(TextFieldParser parser)
        {
            // ReadFields returns null when there is no data left, so an empty file fails here with
            // the item-count warning.
            var ret = parser.ReadFields();
            if (null == ret || 1 > ret.Length)
            {
                //個数エラー
                List<ErrorInfo> Warnings = new List<ErrorInfo>();
                Warnings.Add(new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002,"項目数",1), null));
                throw new BizLogicException("BizLogicFailure", null, Warnings);
            }

            // Only the first field may hold a value; trailing empty fields are accepted, so
            // "CODE,," passes while "CODE,X" fails with the item-count warning.
            for (int i = 1; ret.Length > i; i++)
            {
                if (!string.IsNullOrEmpty(ret[i]))
                {
                    //個数エラー
                    List<ErrorInfo> Warnings = new List<ErrorInfo>();
                    Warnings.Add(new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, "項目数", 1), null));
                    throw new BizLogicException("BizLogicFailure", null, Warnings);
                }
            }

            //種別コードが一致しない場合
            if (!CommonCode.CSVFILESYUBETSUCODE_TORIHIKISAKI_JYOHO.Equals(ret[0]))
            {
                //CSVファイルの先頭の種別コードが取引先情報ではない場合
                List<ErrorInfo> Warnings = new List<ErrorInfo>();
                Warnings.Add(new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, "種別コード", 1), null));
                throw new BizLogicException("BizLogicFailure", null, Warnings);
            }
        }

        /// <summary>
        /// 取引先情報をDTOに格納
        /// </summary>
        private void SetData(TextFieldParser parser, List<TorihikisakiJoho> dataList)
        {
            // Counts data rows only; the header line consumed by CheckHeader is not included.
            int rowCount = 0;

            while (!parser.EndOfData)
            {
                rowCount++;
                // One is added so the reported row counts the header as row 1; the third data row,
                // for example, is reported as "4".
                var outputRowCount = (rowCount + 1).ToString();

                // The limit is checked before the row is read, and the loop is only entered while
                // data remains, so with a limit of 100 a file with exactly 100 data rows passes
                // and the 101st row raises W0016.
                if (rowCount < 0 || _appSettingsAdapter.Data.TorihikisakiCsvFileMaxRow < rowCount)
                {
                    //取引先情報CSVファイルの最大行数を超えている場合
                    List<ErrorInfo> Warnings = new List<ErrorInfo>();
                    string maxRowMessage = string.Format(WarnMessages.W0016,AppSettingsAdapter.GetInstance().Data.TorihikisakiCsvFileMaxRow);
                    Warnings.Add(new ErrorInfo("W0016", null, maxRowMessage, null));
                    throw new BizLogicException("BizLogicFailure", null, Warnings);
                }

                var fields = parser.ReadFields();

                // At least six fields are required; a seventh is optional and anything beyond it
                // is ignored, so a six-field row fails none of these checks for missing columns.
                if (6 > fields.Length)
                {
                    //フォーマットエラーの場合
                    List<ErrorInfo> Warnings = new List<ErrorInfo>();
                    Warnings.Add(new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, "項目数", outputRowCount), null));
                    throw new BizLogicException("BizLogicFailure", null, Warnings);
                }

                // The checks run in column order and the first failure ends the whole import, so
                // the warning names only the first bad item of the first bad row.
                if (false == B01Util.IsMaxAlphaNumeric(fields[0], 9))
                {
                    //利用者番号の形式が正しくない場合
                    List<ErrorInfo> Warnings = new List<ErrorInfo>();
                    string riyoushaBangouInvalidRowMessage = string.Format(WarnMessages.W0002,"利用者番号", outputRowCount);
                    Warnings.Add(new ErrorInfo("W0002", null, riyoushaBangouInvalidRowMessage, null));
                    throw new BizLogicException("BizLogicFailure", null, Warnings);
                }

                if (false == B01Util.CheckMaxLength(fields[1], 15))
                {
                    //取引先名の桁数が15桁以上ある場合
                    List<ErrorInfo> Warnings = new List<ErrorInfo>();
                    string torihikisakiMeiInvalidRowMessage = string.Format(WarnMessages.W0002, "取引先名", outputRowCount);
                    Warnings.Add(new ErrorInfo("W0002", null, torihikisakiMeiInvalidRowMessage, null));
                    throw new BizLogicException("BizLogicFailure", null, Warnings);
                }

                if (false == B01Util.IsMaxNumeric(fields[2], 4))
                {
                    //金融機関コードの形式が正しくない場合
                    List<ErrorInfo> Warnings = new List<ErrorInfo>();
                    string bankCodeInvalidRowMessage = string.Format(WarnMessages.W0002, "金融機関コード", outputRowCount);
                    Warnings.Add(new ErrorInfo("W0002", null, bankCodeInvalidRowMessage, null));
                    throw new BizLogicException("BizLogicFailure", null, Warnings);
                }

                if (false == B01Util.IsMaxNumeric(fields[3], 3))
                {
                    //支店コードの形式が正しくない場合
                    List<ErrorInfo> Warnings = new List<ErrorInfo>();
                    string shitenCodeInvalidRowMessage = string.Format(WarnMessages.W0002, "支店コード", outputRowCount);
                    Warnings.Add(new ErrorInfo("W0002", null, shitenCodeInvalidRowMessage, null));
                    throw new BizLogicException("BizLogicFailure", null, Warnings);
                }
                if (false == B01Util.IsMaxNumeric(fields[4], 1))
                {
                    //口座種別の形式が正しくない場合
                    List<ErrorInfo> Warnings = new List<ErrorInfo>();
                    string kouzaShubetsuInvalidRowMessage = string.Format(WarnMessages.W0002, "口座種別", outputRowCount);
                    Warnings.Add(new ErrorInfo("W0002", null, kouzaShubetsuInvalidRowMessage, null));
                    throw new BizLogicException("BizLogicFailure", null, Warnings);
                }

                if (false == B01Util.IsMaxNumeric(fields[5], 7))
                {
                    //口座番号の形式が正しくない場合
                    List<ErrorInfo> Warnings = new List<ErrorInfo>();
                    string kouzaBangouInvalidRowMessage = string.Format(WarnMessages.W0002, "口座番号", outputRowCount);
                    Warnings.Add(new ErrorInfo("W0002", null, kouzaBangouInvalidRowMessage, null));
                    throw new BizLogicException("BizLogicFailure", null, Warnings);
                }

                // The length test comes first so fields[6] is only read when the row has a seventh
                // column; six-column rows skip this check.
                if (7 <= fields.Length && false == B01Util.CheckMaxLength(fields[6], 24))
                {
                    //取引先IDが24以上ある場合
                    List<ErrorInfo> Warnings = new List<ErrorInfo>();
                    string torihikisakiIdInvalidRowMessage = string.Format(WarnMessages.W0002, "取引先ID", outputRowCount);
                    Warnings.Add(new ErrorInfo("W0002", null, torihikisakiIdInvalidRowMessage, null));
                    throw new BizLogicException("BizLogicFailure", null, Warnings);
                }

                // Unlike the checks above, the stored values are rewritten: user number, bank,
                // branch and account number go through the B01Util padding helpers (the user
                // number also upper-cased), and the account type through SetKozaSbtCd.
                TorihikisakiJoho data = new TorihikisakiJoho();
                data.RiyoushaBangou = B01Util.Left0Pad9Dig(fields[0]).ToUpper();
                data.TorihikisakiMei = fields[1];
                data.BankCode = B01Util.Left0Pad4Dig(fields[2]);
                data.ShitenCode = B01Util.Left0Pad3Dig(fields[3]);
                data.KouzaShubetsu = B01Util.SetKozaSbtCd(fields[4]);
                data.KouzaBangou = B01Util.Left0Pad7Dig(fields[5]);
                // A row without a seventh column gets an empty ID rather than null.
                data.TorihikisakiId = fields.Length >= 7 ? fields[6] : string.Empty;
                dataList.Add(data);
            }
        }
    }
}
