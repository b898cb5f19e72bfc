/*
 * Imports a counterparty CSV: the file at input.FilePathText is read with the system default
 * encoding as comma-delimited fields, with quotes allowed and surrounding spaces kept. CheckHeader
 * consumes the first record, and SetData then turns each remaining record into a TorihikisakiJoho
 * in the output's DataList, so the header check must run first. Every rejection throws
 * BizLogicException with the BizLogicFailure id and one ErrorInfo: W0012 for a malformed line,
 * W0002 for header or field errors with the field name and row, W0016 for too many rows and W0024
 * for no rows. The first failure ends the import, so no partial output is returned.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Microsoft.VisualBasic.FileIO;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using ELDAREX.FR.Common.Settings;
using ELDAREX.FR.Accounts.Dto;
using ELDAREX.FR.B01.Common;
using ELDAREX.FR.Common.Code;
using ELDAREX.FR.Common.Messages;

namespace ELDAREX.FR.B01.BizLogic
{
    /// <summary>
    /// B01_G100E02（取引先情報登録・編集画面）の処理を行います。
    /// </summary>
    public class B01G100E02BizLogic
    {
        /// <summary>
        /// 設定情報
        /// </summary>
        private static SettingsAdapter _settingsAdapter = SettingsAdapter.GetInstance();
        /// <summary>
        /// Supplies TorihikisakiCsvFileMaxRow, the row limit that SetData enforces.
        /// </summary>
        private static AppSettingsAdapter _appSettingsAdapter = AppSettingsAdapter.GetInstance();

        #region メソッド

        /// <summary>
        /// 処理実行
        /// </summary>
        /// <param name="input">入力情報</param>
        public TorihikisakiImportOutputDto DoWork(TorihikisakiImportInputDto input)
        {
            //戻り値の初期化
            TorihikisakiImportOutputDto output = new TorihikisakiImportOutputDto();
            //出力情報
            List<TorihikisakiJoho> dataList = output.DataList;

            //入力情報
            using (TextFieldParser parser = new TextFieldParser(input.FilePathText, Encoding.Default))
            {
                parser.TextFieldType = FieldType.Delimited;
                parser.SetDelimiters(",");
                // Quoted fields may contain commas. The parser throws MalformedLineException on a
                // line it cannot split, and DoWork turns that into W0012.
                parser.HasFieldsEnclosedInQuotes = true;
                // Leading and trailing spaces stay in each field, so they count toward the length
                // checks and must match in the header code comparison.
                parser.TrimWhiteSpace = false;

                // Only MalformedLineException is caught, so the BizLogicExceptions raised by
                // CheckHeader and SetData pass through unchanged.
                try
                {
                    //ヘッダー取得
                    CheckHeader(parser);
                    SetData(parser, dataList);
                }
                //パースエラー発生時：CSV不正エラー
                catch (MalformedLineException)
                {
                    string messageId = ExceptionIdentification.Warn.BizLogicFailure;

                    List<ErrorInfo> errorInfoList = new List<ErrorInfo>();
                    errorInfoList.Add(new ErrorInfo(WarnCode.W0012, WarnMessages.W0012));
                    throw new BizLogicException(messageId, errorInfoList);
                }
            }

            //データ件数チェック
            if (dataList.Count == 0)
            {
                //警告メッセージ（0件）
                string messageId = ExceptionIdentification.Warn.BizLogicFailure;

                // Reached when the file has a valid header but no data records. A completely empty
                // file never gets here, because CheckHeader fails first with W0002.
                List<ErrorInfo> errorInfoList = new List<ErrorInfo>();
                errorInfoList.Add(new ErrorInfo(WarnCode.W0024, WarnMessages.W0024));
                throw new BizLogicException(messageId, errorInfoList);
            }

            return output;
        }

        /// <summary>
        /// ヘッダー部チェック
        /// </summary>
        private void CheckHeader(TextFieldParser parser)
        {
            //ヘッダー
            string[] cells = parser.ReadFields();

            // ReadFields returns null when the file has no record at all, and an empty field array
            // also fails; both cases report 項目数 on row 1.
            if (cells == null || 1 > cells.Length)
            {
                //メッセージ生成
                string messageId = ExceptionIdentification.Warn.BizLogicFailure;

                List<ErrorInfo> errorInfoList = new List<ErrorInfo>();
                errorInfoList.Add(new ErrorInfo(WarnCode.W0002, string.Format(WarnMessages.W0002, "項目数", 1)));
                throw new BizLogicException(messageId, errorInfoList);

            }

            //ヘッダー部の2カラム目以降のチェック
            for (int i = 1; i < cells.Length; i++)
            {
                // The header may have extra columns only if they are empty. For example, "code,,"
                // passes, while "code,x" fails as a 項目数 error on row 1.
                if (!string.IsNullOrEmpty(cells[i]))
                {
                    //メッセージ生成
                    string messageId = ExceptionIdentification.Warn.BizLogicFailure;

                    List<ErrorInfo> errorInfoList = new List<ErrorInfo>();
                    errorInfoList.Add(new ErrorInfo(WarnCode.W0002, string.Format(WarnMessages.W0002, "項目数", 1)));
                    throw new BizLogicException(messageId, errorInfoList);

                }
            }

            //取引先情報の種別コード以外は対象外
            if (!CommonCode.CSVFILESYUBETSUCODE_TORIHIKISAKI_JYOHO.Equals(cells[0]))
            {
                //メッセージ生成
                string messageId = ExceptionIdentification.Warn.BizLogicFailure;

                // cells[0] must equal CSVFILESYUBETSUCODE_TORIHIKISAKI_JYOHO exactly. Because
                // trimming is off, a code with a stray space is rejected as a 種別コード error on row
                // 1.
                List<ErrorInfo> errorInfoList = new List<ErrorInfo>();
                errorInfoList.Add(new ErrorInfo(WarnCode.W0002, string.Format(WarnMessages.W0002, "種別コード", 1)));
                throw new BizLogicException(messageId, errorInfoList);

            }
        }

        /// <summary>
        /// DataRowListを作成します。
        /// </summary>
        private void SetData(TextFieldParser parser, List<TorihikisakiJoho> dataList)
        {
            //データ行
            int dataRowIndex = 0;
            while (!parser.EndOfData)
            {
                //行番号取得
                dataRowIndex++;
                // Row numbers in messages are offset by one for the header: the first data record
                // has dataRowIndex 1 and is reported as row "2". The count is of records, so a
                // quoted field spanning several lines does not advance it further.
                string strRow = (dataRowIndex + 1).ToString();

                // 行数上限のチェック
                if (dataRowIndex < 0 || _appSettingsAdapter.Data.TorihikisakiCsvFileMaxRow < dataRowIndex)
                {
                    // The limit is checked after incrementing but before reading. With a maximum
                    // of 100, the 101st data record raises W0016, so at most 100 records are
                    // accepted. The negative test catches the counter wrapping past int.MaxValue.
                    string messageId = ExceptionIdentification.Warn.BizLogicFailure;
                    List<ErrorInfo> errorInfoList = new List<ErrorInfo>();
                    errorInfoList.Add(new ErrorInfo(WarnCode.W0016, WarnMessages.W0016));
                    throw new BizLogicException(messageId, errorInfoList);
                }

                //項目取得
                string[] cells = parser.ReadFields();

                //項目数（6項目しかない）
                if (6 != cells.Length)
                {
                    //メッセージ生成
                    string messageId = ExceptionIdentification.Warn.BizLogicFailure;

                    // Every data record needs exactly six fields, in this order: user number,
                    // name, bank code, branch code, account type and account number.
                    List<ErrorInfo> errorInfoList = new List<ErrorInfo>();
                    errorInfoList.Add(new ErrorInfo(WarnCode.W0002, string.Format(WarnMessages.W0002, "項目数", strRow)));
                    throw new BizLogicException(messageId, errorInfoList);
                }

                //利用者番号 最大長 以内
                if (!B01Util.IsMaxAlphaNumeric(cells[0], 9))
                {
                    //メッセージ生成
                    string messageId = ExceptionIdentification.Warn.BizLogicFailure;

                    // The limits 9, 4, 3 and 7 used here for user number, bank, branch and account
                    // number match the fixed lengths the A01_G200 view data requires for the same
                    // kinds of field; here they are passed to B01Util as maxima.
                    List<ErrorInfo> errorInfoList = new List<ErrorInfo>();
                    errorInfoList.Add(new ErrorInfo(WarnCode.W0002, string.Format(WarnMessages.W0002, "利用者番号", strRow)));
                    throw new BizLogicException(messageId, errorInfoList);

                }
                //取引先名 最大長 以内
                if (!B01Util.CheckMaxLength(cells[1], 15))
                {
                    //メッセージ生成
                    string messageId = ExceptionIdentification.Warn.BizLogicFailure;

                    // The counterparty name is the only field checked with B01Util.CheckMaxLength,
                    // with limit 15, rather than with a numeric or alphanumeric check.
                    List<ErrorInfo> errorInfoList = new List<ErrorInfo>();
                    errorInfoList.Add(new ErrorInfo(WarnCode.W0002, string.Format(WarnMessages.W0002, "取引先名", strRow)));
                    throw new BizLogicException(messageId, errorInfoList);

                }
                //金融機関コード 最大長 以内
                if (!B01Util.IsMaxNumeric(cells[2], 4))
                {
                    //メッセージ生成
                    string messageId = ExceptionIdentification.Warn.BizLogicFailure;

                    List<ErrorInfo> errorInfoList = new List<ErrorInfo>();
                    errorInfoList.Add(new ErrorInfo(WarnCode.W0002, string.Format(WarnMessages.W0002, "金融機関コード", strRow)));
                    throw new BizLogicException(messageId, errorInfoList);

                }

                //支店コード 最大長 以内
                if (!B01Util.IsMaxNumeric(cells[3], 3))
                {
                    //メッセージ生成
                    string messageId = ExceptionIdentification.Warn.BizLogicFailure;

                    List<ErrorInfo> errorInfoList = new List<ErrorInfo>();
                    errorInfoList.Add(new ErrorInfo(WarnCode.W0002, string.Format(WarnMessages.W0002, "支店コード", strRow)));
                    throw new BizLogicException(messageId, errorInfoList);

                }
                //口座種別 最大長 以内
                if (!B01Util.IsMaxNumeric(cells[4], 1))
                {
                    //メッセージ生成
                    string messageId = ExceptionIdentification.Warn.BizLogicFailure;

                    // Account type is passed to B01Util.IsMaxNumeric with limit 1 before
                    // SetKozaSbtCd converts it below.
                    List<ErrorInfo> errorInfoList = new List<ErrorInfo>();
                    errorInfoList.Add(new ErrorInfo(WarnCode.W0002, string.Format(WarnMessages.W0002, "口座種別", strRow)));
                    throw new BizLogicException(messageId, errorInfoList);

                }
                //口座番号 最大長 以内
                if (!B01Util.IsMaxNumeric(cells[5], 7))
                {
                    //メッセージ生成
                    string messageId = ExceptionIdentification.Warn.BizLogicFailure;

                    List<ErrorInfo> errorInfoList = new List<ErrorInfo>();
                    errorInfoList.Add(new ErrorInfo(WarnCode.W0002, string.Format(WarnMessages.W0002, "口座番号", strRow)));
                    throw new BizLogicException(messageId, errorInfoList);

                }

                // Built only after all six checks pass. Since any failure throws, rows added
                // earlier to dataList are never returned to the caller.
                TorihikisakiJoho torihikisakiJoho = new TorihikisakiJoho();
                torihikisakiJoho.RiyoushaBangou = cells[0];
                torihikisakiJoho.TorihikisakiMei = cells[1];
                torihikisakiJoho.BankCode = cells[2];
                torihikisakiJoho.ShitenCode = cells[3];
                // Account type is the only field not copied as read; it goes through
                // B01Util.SetKozaSbtCd.
                torihikisakiJoho.KouzaShubetsu = B01Util.SetKozaSbtCd(cells[4]);
                torihikisakiJoho.KouzaBangou = cells[5];
                dataList.Add(torihikisakiJoho);

            }

        }

        #endregion
    }
}
