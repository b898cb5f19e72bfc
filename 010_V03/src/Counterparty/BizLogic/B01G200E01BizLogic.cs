/*
 * Parses an in-house account CSV file with TextFieldParser into ShanaiKozaJoho records added to
 * the list held by the output DTO. In both classes DoWork opens the parser, CheckHeader consumes
 * and validates the first record, and SetData then loops over the remaining rows, validating each
 * column in order before building a record. B01G200E01BizLogic expects one fixed layout of exactly
 * 8 columns and reports every failure as W0029. B01G200E02BizLogic chooses one of two layouts from
 * a settings flag (with or without a leading user-number column), pads the code columns, and
 * reports W0002 messages naming the field and the line. Both cap the number of data rows at
 * ShanaikouzaCsvFileMaxRow from the application settings.
 */
using System.Collections.Generic;
using Microsoft.VisualBasic.FileIO;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Common.Utils;
using V03.ELDAREX.FR.B01.Common;
using App.Transactions.Dto;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;

namespace Counterparty.BizLogic
{
    /// <summary>
    /// 社内口座情報ロジック
    /// </summary>
    public class B01G200E01BizLogic
    {
        /// <summary>
        /// 設定アダプタ
        /// </summary>
        private static SettingsAdapter _settingsAdapter = SettingsAdapter.GetInstance();

        /// <summary>
        /// アプリケーションのプロパティ情報
        /// </summary>
        private static AppSettingsAdapter _appSettingsAdapter = AppSettingsAdapter.GetInstance();

        /// <summary>
        /// CSVファイル情報を取得する
        /// </summary>
        /// <param name="input">入力DTO</param>
        /// <returns>出力DTO</returns>
        public ShanaiKozaReadOutputDto DoWork(ShanaiKozaReadInputDto input)
        {
            // 出力DTO
            ShanaiKozaReadOutputDto output = new ShanaiKozaReadOutputDto();
            // Records are added to the list obtained from output.DataList, and output is returned
            // without that list being assigned again.
            List<ShanaiKozaJoho> dataList = output.DataList;

            // マイクロソフトのTextFieldParserを使用してcsvファイルを読み込む
            using (TextFieldParser parser =
                new TextFieldParser(input.FilePathText, System.Text.Encoding.Default))
            {
                // カンマ区切りの形式
                parser.TextFieldType = FieldType.Delimited;
                // カンマ
                parser.SetDelimiters(",");
                // 括弧を有効にする
                parser.HasFieldsEnclosedInQuotes = true;
                // スペースを削除しない
                parser.TrimWhiteSpace = false;

                // Only MalformedLineException, which ReadFields throws on a line it cannot parse
                // such as one with an unclosed quote, is converted here; BizLogicExceptions thrown
                // inside pass out unchanged.
                try
                {
                    // ヘッダーチェック
                    CheckHeader(parser);

                    // 空行チェック
                    if (parser.EndOfData == true)
                    {
                        // A file that contains only a header line is rejected here, so this class
                        // requires at least one data row.
                        throw CreateBizLogicException("W0029", WarnMessages.W0029);
                    }

                    // データ項目予処理
                    SetData(parser, dataList);

                }
                catch (MalformedLineException)
                {
                    // 「CSVファイルのフォーマットが正しくありません。」例外を発生させる
                    throw CreateBizLogicException("W0029", WarnMessages.W0029);
                }
            }

            return output;
        }

        /// <summary>
        /// ヘッダーチェック
        /// </summary>
        /// <param name="parser">TextFieldParser</param>
        private void CheckHeader(
            TextFieldParser parser)
        {
            // Starting from an empty array lets an empty file fall through to the column-count
            // check and fail with W0029, instead of calling ReadFields at end of data.
            string[] csvDatas = new string[] { };
            if (parser.EndOfData != true)
            {
                // ヘッダの取得
                csvDatas = parser.ReadFields();
            }

            // ヘッダー列数
            if (1 > csvDatas.Length)
            {
                // 「CSVファイルのフォーマットが正しくありません。」例外を発生させる
                throw CreateBizLogicException("W0029", WarnMessages.W0029);
            }

            // ヘッダーチェック
            for (int i = 1; i < csvDatas.Length; i++)
            {
                // Only the first header field may hold a value; a header made of the type code
                // followed by empty fields passes, but any non-empty field after the first one
                // fails.
                if (!string.IsNullOrEmpty(csvDatas[i]))
                {
                    // 「CSVファイルのフォーマットが正しくありません。」例外を発生させる
                    throw CreateBizLogicException("W0029", WarnMessages.W0029);
                }
            }

            // 社内口座情報のCSVファイルのヘッダーの「データ種別」が『1』でない場合、「CSVファイルのフォーマットが正しくありません。」例外を発生させる。
            if (!(CommonCode.CSVFILESYUBETSUCODE_SYANAI_KOUZA_JYOHO.Equals(csvDatas[0])))
            {
                // csvDatas[0] exists at this point because of the length check above; the
                // comparison is an exact, case-sensitive string Equals.
                throw CreateBizLogicException("W0029", WarnMessages.W0029);
            }
        }

        /// <summary>
        /// データ項目予処理
        /// </summary>
        /// <param name="parser">TextFieldParser</param>
        /// <param name="dataList">CSV項目</param>
        private void SetData(
            TextFieldParser parser,
            List<ShanaiKozaJoho> dataList)
        {
            // 行数
            int lineNumber = 0;
            // lineNumber counts data rows only, because the header has already been consumed by
            // CheckHeader.
            while (parser.EndOfData != true)
            {
                // 読み込んだ行で列を配列に返します
                lineNumber++;
                // The limit is checked before the row is read, so with a maximum of 3, rows 1 to 3
                // pass and the fourth pass through the loop (lineNumber 4) throws, even if that
                // row is valid.
                if ((1 > lineNumber) || (_appSettingsAdapter.Data.ShanaikouzaCsvFileMaxRow < lineNumber))
                {
                    throw CreateBizLogicException("W0029", WarnMessages.W0029);
                }

                string[] csvDatas = parser.ReadFields();

                // データ部列数チェック
                int itemNo = 0; // 項目No
                // Exactly 8 columns are required, so a row of 7 or 9 fields is rejected; their
                // order is user number, name, kana, bank, branch, account type, account number,
                // in-house account ID.
                if (8 != csvDatas.Length)
                {
                    throw CreateBizLogicException("W0029", WarnMessages.W0029);
                }

                // 利用者番号
                if (!B01Util.IsMaxCapAlphaNumeric(
                    csvDatas[itemNo], 9)
                    && !string.IsNullOrEmpty(csvDatas[itemNo]))
                {
                    // The user number may be empty; a non-empty value must pass
                    // IsMaxCapAlphaNumeric with a limit of 9.
                    throw CreateBizLogicException("W0029", WarnMessages.W0029);
                }
                // itemNo is advanced after each check so that the next check reads the next
                // column; the fixed indexes 0 to 7 used when building the record follow the same
                // order.
                itemNo++;

                // 利用者名（検索用）
                if (!B01Util.CheckMaxLength(
                    csvDatas[itemNo], 15))
                {
                    throw CreateBizLogicException("W0029", WarnMessages.W0029);
                }
                itemNo++;

                // 利用者名ｶﾅ
                if (!StringChecks.IsDensaiHankakuString(csvDatas[itemNo])
                    || !B01Util.CheckMaxLength(
                    csvDatas[itemNo], 30))
                {
                    // The kana name must pass both the half-width character check and the
                    // 30-length limit.
                    throw CreateBizLogicException("W0029", WarnMessages.W0029);
                }
                itemNo++;

                // 金融機関コード
                if (!B01Util.IsMaxNumeric(
                    csvDatas[itemNo], 4))
                {
                    throw CreateBizLogicException("W0029", WarnMessages.W0029);
                }
                itemNo++;

                // 支店コード
                if (!B01Util.IsMaxNumeric(
                    csvDatas[itemNo], 3))
                {
                    throw CreateBizLogicException("W0029", WarnMessages.W0029);
                }
                itemNo++;

                // 口座種別
                if (!B01Util.IsAccount(
                    csvDatas[itemNo], 1))
                {
                    // The account type is validated with IsAccount here and later converted by
                    // SetKozaSbtCd.
                    throw CreateBizLogicException("W0029", WarnMessages.W0029);
                }
                itemNo++;

                // 口座番号
                if (!B01Util.IsMaxNumeric(
                    csvDatas[itemNo], 7))
                {
                    throw CreateBizLogicException("W0029", WarnMessages.W0029);
                }
                itemNo++;

                // 社内口座ID
                if (!B01Util.CheckMaxLength(csvDatas[itemNo],
                    24))
                {
                    throw CreateBizLogicException("W0029", WarnMessages.W0029);
                }

                // 社内口座情報を作成する
                ShanaiKozaJoho data = new ShanaiKozaJoho();

                // Columns are stored as read, without the zero padding that B01G200E02BizLogic
                // applies.
                data.RiyoushaBangou = csvDatas[0];
                data.RiyoushaMei = csvDatas[1];
                data.RiyoushaKana = csvDatas[2];
                data.BankCode = csvDatas[3];
                data.ShitenCode = csvDatas[4];
                // The account type is stored as the value returned by SetKozaSbtCd rather than the
                // raw column text.
                data.KouzaShubetsu = B01Util.SetKozaSbtCd(
                    csvDatas[5]);
                data.KouzaBangou = csvDatas[6];
                data.ShanaiKouzaId = csvDatas[7];

                // リストに登録する
                dataList.Add(data);
            }
        }

        /// <summary>
        /// 業務例外を生成する
        /// </summary>
        /// <param name="messageId">メッセージID</param>
        /// <param name="message">メッセージ</param>
        /// <returns>業務例外</returns>
        private static BizLogicException CreateBizLogicException(string messageId, string message)
        {
            List<ErrorInfo> errors = new List<ErrorInfo>();
            // Each failure produces a single ErrorInfo that carries the message ID and text,
            // wrapped in a BizLogicException with the fixed key BizLogicFailure.
            errors.Add(new ErrorInfo(messageId, (IList<string>)null, message, (object)null));
            return new BizLogicException("BizLogicFailure", (string)null, errors);
        }

    }

    /// <summary>
    /// 社内口座情報ロジック
    /// </summary>
    public class B01G200E02BizLogic
    {
        /// <summary>
        /// 設定アダプタ
        /// </summary>
        private static SettingsAdapter _settingsAdapter = SettingsAdapter.GetInstance();

        /// <summary>
        /// アプリケーションのプロパティ情報
        /// </summary>
        private static AppSettingsAdapter _appSettingsAdapter = AppSettingsAdapter.GetInstance();

        /// <summary>
        /// CSVファイル情報を取得する
        /// </summary>
        /// <param name="input">入力DTO</param>
        /// <returns>出力DTO</returns>
        public ShanaiKozaWriteOutputDto DoWork(ShanaiKozaWriteInputDto input)
        {
            // The flag is SYSTEM when the setting is true and SHANAIKOZA otherwise; CheckHeader
            // and SetData compare it against the same two constants to choose the header code and
            // the column layout.
            var seikyushaRiyoshaNoSanshoMotoFlg = string.Empty;

            // 「請求者利用者の参照元」が「システム管理」の場合
            if (_settingsAdapter.Data.SeikyushaRiyoshaNoSanshoMoto)
            {
                seikyushaRiyoshaNoSanshoMotoFlg =
                    CommonCode.SEIKYUSHARIYOSHANOSANSHOMOTO_SYSTEM;
            }
            else
            {
                seikyushaRiyoshaNoSanshoMotoFlg =
                    CommonCode.SEIKYUSHARIYOSHANOSANSHOMOTO_SHANAIKOZA;
            }

            // 出力DTO
            ShanaiKozaWriteOutputDto output = new ShanaiKozaWriteOutputDto();
            List<ShanaiKozaJoho> dataList = output.DataList;

            // マイクロソフトのTextFieldParserを使用してcsvファイルを読み込む
            using (TextFieldParser parser =
                new TextFieldParser(input.FilePathText, System.Text.Encoding.Default))
            {
                // カンマ区切りの形式
                parser.TextFieldType = FieldType.Delimited;
                // カンマ
                parser.SetDelimiters(",");
                // 括弧を有効にする
                parser.HasFieldsEnclosedInQuotes = true;
                // スペースを削除しない
                parser.TrimWhiteSpace = false;

                // Unlike B01G200E01BizLogic, there is no end-of-data check after the header; a
                // header-only file yields an empty list and is rejected after parsing with W0024.
                try
                {
                    // ヘッダーチェック
                    CheckHeader(parser, seikyushaRiyoshaNoSanshoMotoFlg);
                    // データ項目予処理
                    SetData(parser, dataList, seikyushaRiyoshaNoSanshoMotoFlg);

                }
                catch (MalformedLineException)
                {
                    // 「CSVファイルのフォーマットが正しくありません。」
                    throw CreateBizLogicException("W0012", WarnMessages.W0012);
                }
            }

            // CSVファイルのデータが無い場合
            if (dataList.Count == 0)
            {
                // 対象データが存在しない場合、エラー。
                throw CreateBizLogicException("W0024", WarnMessages.W0024);
            }

            // Reaching this point means that the header matched and at least one valid row was
            // added.
            return output;
        }

        /// <summary>
        /// ヘッダーチェック
        /// </summary>
        /// <param name="parser">TextFieldParser</param>
        /// <param name="seikyushaRiyoshaNoSanshoMotoFlg">請求者利用者の参照元設定</param>
        private void CheckHeader(
            TextFieldParser parser,
            string seikyushaRiyoshaNoSanshoMotoFlg)
        {
            var csvDatas = parser.ReadFields();

            // ヘッダー列数
            if (csvDatas == null || csvDatas.Length < 1)
            {
                throw CreateBizLogicException("W0002", string.Format(WarnMessages.W0002, "項目数", 1));
            }

            // ヘッダーチェック
            for (int i = 1; i < csvDatas.Length; i++)
            {
                if (!string.IsNullOrEmpty(csvDatas[i]))
                {
                    throw CreateBizLogicException("W0002", string.Format(WarnMessages.W0002, "項目数", 1));
                }
            }

            var isOk = false;
            // The accepted header code depends on the layout: SYSTEM requires
            // CSVFILESYUBETSUCODE_SYANAI_KOUZA_JYOHO and SHANAIKOZA requires
            // CSVFILESYUBETSUCODE_SYANAI_KOUZA_JYOHO_RIYOSHANO, so a file written for the other
            // layout fails with the 種別コード message.
            if (seikyushaRiyoshaNoSanshoMotoFlg.Equals(CommonCode.SEIKYUSHARIYOSHANOSANSHOMOTO_SYSTEM)
                && CommonCode.CSVFILESYUBETSUCODE_SYANAI_KOUZA_JYOHO.Equals(csvDatas[0]))
            {
                isOk = true;
            }
            else if (seikyushaRiyoshaNoSanshoMotoFlg.Equals(CommonCode.SEIKYUSHARIYOSHANOSANSHOMOTO_SHANAIKOZA)
                && CommonCode.CSVFILESYUBETSUCODE_SYANAI_KOUZA_JYOHO_RIYOSHANO.Equals(csvDatas[0]))
            {
                isOk = true;
            }
            // isOk also stays false if the flag matches neither constant, although DoWork only
            // ever passes one of the two.
            if (isOk == false)
            {
                throw CreateBizLogicException("W0002", string.Format(WarnMessages.W0002, "種別コード", 1));
            }
        }

        /// <summary>
        /// データ項目予処理
        /// </summary>
        /// <param name="parser">TextFieldParser</param>
        /// <param name="dataList">CSV項目</param>
        /// <param name="seikyushaRiyoshaNoSanshoMotoFlg">請求者利用者の参照元設定</param>
        private void SetData(
            TextFieldParser parser,
            List<ShanaiKozaJoho> dataList,
            string seikyushaRiyoshaNoSanshoMotoFlg)
        {
            // 行数
            int lineNumber = 0;
            while (parser.EndOfData != true)
            {
                int itemIndex = 0;
                lineNumber++;
                var lineNumberStr = (lineNumber + 1).ToString();
                // 読み込んだ行で列を配列に返します
                if ((1 > lineNumber) || (_appSettingsAdapter.Data.ShanaikouzaCsvFileMaxRow < lineNumber))
                {
                    // As in B01G200E01BizLogic, the limit is checked before reading, so with a
                    // maximum of 100 the 101st data row throws W0016, formatted with that maximum.
                    throw CreateBizLogicException("W0016", string.Format(WarnMessages.W0016,
                        _appSettingsAdapter.Data.ShanaikouzaCsvFileMaxRow));
                }

                // A MalformedLineException thrown here is turned into W0012 by DoWork.
                string[] csvDatas = parser.ReadFields();

                // データ部列数チェック
                if (seikyushaRiyoshaNoSanshoMotoFlg.Equals(CommonCode.SEIKYUSHARIYOSHANOSANSHOMOTO_SYSTEM)
                    && 6 > csvDatas.Length)
                {
                    // These are minimum counts only: SYSTEM needs 6 columns and SHANAIKOZA needs
                    // 7, each with an optional in-house account ID as the next column, and any
                    // further columns are ignored.
                    throw CreateBizLogicException("W0002", string.Format(WarnMessages.W0002, "項目数", lineNumberStr));
                }
                else if (seikyushaRiyoshaNoSanshoMotoFlg.Equals(CommonCode.SEIKYUSHARIYOSHANOSANSHOMOTO_SHANAIKOZA)
                    && 7 > csvDatas.Length)
                {
                    throw CreateBizLogicException("W0002", string.Format(WarnMessages.W0002, "項目数", lineNumberStr));
                }

                // 請求者利用者の参照元が社内口座の場合は利用者番号チェックを行う。
                if (seikyushaRiyoshaNoSanshoMotoFlg.Equals(CommonCode.SEIKYUSHARIYOSHANOSANSHOMOTO_SHANAIKOZA))
                {
                    // 利用者番号
                    if (!B01Util.IsMaxAlphaNumeric(
                        csvDatas[itemIndex], 9))
                    {
                        throw CreateBizLogicException(
                            "W0002",
                            string.Format(WarnMessages.W0002, "利用者番号", lineNumberStr));
                    }
                    // In the SHANAIKOZA layout itemIndex moves to 1 after the user number; in
                    // SYSTEM it stays at 0, so every check below reads columns shifted by one
                    // between the two layouts.
                    itemIndex++;
                }

                // 利用者名（検索用）
                if (!B01Util.CheckMaxLength(
                    csvDatas[itemIndex], 15))
                {
                    throw CreateBizLogicException("W0002", string.Format(WarnMessages.W0002, "利用者名（検索用）", lineNumberStr));
                }
                itemIndex++;

                // 利用者名ｶﾅ
                if (!StringChecks.IsDensaiHankakuString(csvDatas[itemIndex])
                    || !B01Util.CheckMaxLength(
                    csvDatas[itemIndex], 30))
                {
                    throw CreateBizLogicException("W0002", string.Format(WarnMessages.W0002, "利用者名ｶﾅ", lineNumberStr));
                }
                itemIndex++;

                // 金融機関コード
                if (!B01Util.IsMaxNumeric(
                    csvDatas[itemIndex], 4))
                {
                    throw CreateBizLogicException("W0002", string.Format(WarnMessages.W0002, "金融機関コード", lineNumberStr));
                }
                itemIndex++;

                // 支店コード
                if (!B01Util.IsMaxNumeric(
                    csvDatas[itemIndex], 3))
                {
                    throw CreateBizLogicException("W0002", string.Format(WarnMessages.W0002, "支店コード", lineNumberStr));
                }
                itemIndex++;

                // 口座種別
                if (!B01Util.IsMaxNumeric(
                    csvDatas[itemIndex], 1))
                {
                    // Here the account type is only checked as numeric with a limit of 1, whereas
                    // B01G200E01BizLogic uses IsAccount.
                    throw CreateBizLogicException("W0002", string.Format(WarnMessages.W0002, "口座種別", lineNumberStr));
                }
                itemIndex++;

                // 口座番号
                if (!B01Util.IsMaxNumeric(
                    csvDatas[itemIndex], 7))
                {
                    throw CreateBizLogicException("W0002", string.Format(WarnMessages.W0002, "口座番号", lineNumberStr));
                }
                itemIndex++;

                // After the account number, itemIndex is 6 in SYSTEM and 7 in SHANAIKOZA, which is
                // the optional ID column; it is checked only when the row actually has that
                // column.
                if (seikyushaRiyoshaNoSanshoMotoFlg.Equals(CommonCode.SEIKYUSHARIYOSHANOSANSHOMOTO_SYSTEM))
                {
                    // データ列数が7以上の場合は社内口座IDチェックを行う。
                    if (csvDatas.Length >= 7)
                    {
                        // 社内口座ID
                        if (!B01Util.CheckMaxLength(csvDatas[itemIndex],
                            24))
                        {
                            throw CreateBizLogicException(
                                "W0002",
                                string.Format(WarnMessages.W0002, "社内口座ID", lineNumberStr));
                        }
                    }
                }
                else
                {
                    // データ列数が8以上の場合は社内口座IDチェックを行う。
                    if (csvDatas.Length >= 8)
                    {
                        // 社内口座ID
                        if (!B01Util.CheckMaxLength(csvDatas[itemIndex],
                            24))
                        {
                            throw CreateBizLogicException(
                                "W0002",
                                string.Format(WarnMessages.W0002, "社内口座ID", lineNumberStr));
                        }
                    }
                }
                itemIndex++;
                // 社内口座情報を作成する
                ShanaiKozaJoho data = new ShanaiKozaJoho();

                if (seikyushaRiyoshaNoSanshoMotoFlg.Equals(CommonCode.SEIKYUSHARIYOSHANOSANSHOMOTO_SYSTEM))
                {
                    // In SYSTEM the file has no user-number column, so B01Util.EMPTY is stored and
                    // the other columns start at index 0.
                    data.RiyoushaBangou = B01Util.EMPTY;
                    data.RiyoushaMei = csvDatas[0];
                    data.RiyoushaKana = csvDatas[1];
                    // The bank, branch and account-number codes are passed through Left0Pad4Dig,
                    // Left0Pad3Dig and Left0Pad7Dig respectively before they are stored.
                    data.BankCode = B01Util.Left0Pad4Dig(csvDatas[2]);
                    data.ShitenCode = B01Util.Left0Pad3Dig(csvDatas[3]);
                    data.KouzaShubetsu = B01Util.SetKozaSbtCd(csvDatas[4]);
                    data.KouzaBangou = B01Util.Left0Pad7Dig(csvDatas[5]);
                    // When the optional ID column is absent, an empty string is stored, so a
                    // 6-column row still produces a complete record.
                    data.ShanaiKouzaId = csvDatas.Length >= 7 ? csvDatas[6] : string.Empty;
                }
                else
                {
                    // The user number is padded with Left0Pad9Dig and then upper-cased with
                    // ToUpper, which uses the current culture.
                    data.RiyoushaBangou = B01Util.Left0Pad9Dig(csvDatas[0]).ToUpper();
                    data.RiyoushaMei = csvDatas[1];
                    data.RiyoushaKana = csvDatas[2];
                    data.BankCode = B01Util.Left0Pad4Dig(csvDatas[3]);
                    data.ShitenCode = B01Util.Left0Pad3Dig(csvDatas[4]);
                    data.KouzaShubetsu = B01Util.SetKozaSbtCd(csvDatas[5]);
                    data.KouzaBangou = B01Util.Left0Pad7Dig(csvDatas[6]);
                    // As in SYSTEM, a missing ID column (fewer than 8 fields here) is stored as an
                    // empty string.
                    data.ShanaiKouzaId = csvDatas.Length >= 8 ? csvDatas[7] : string.Empty;
                }
                // リストに登録する
                dataList.Add(data);
            }
        }

        /// <summary>
        /// 業務例外を生成する
        /// </summary>
        /// <param name="messageId">メッセージID</param>
        /// <param name="message">メッセージ</param>
        /// <returns>業務例外</returns>
        private static BizLogicException CreateBizLogicException(string messageId, string message)
        {
            List<ErrorInfo> errors = new List<ErrorInfo>();
            // This builds the same single-ErrorInfo BizLogicException as the helper in
            // B01G200E01BizLogic; callers pass W0002 messages already formatted with the field
            // name and line number.
            errors.Add(new ErrorInfo(messageId, (IList<string>)null, message, (object)null));
            return new BizLogicException("BizLogicFailure", (string)null, errors);
        }

    }
}
