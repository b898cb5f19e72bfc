/*
 * Loads the counterpart CSV from a folder under the common application-data directory into a
 * dictionary. The key and the stored fields depend on the requested pattern. getTorihikisakiInfo
 * validates the pattern and locates the file, then sets up a TextFieldParser. CheckHeader consumes
 * the first row, and SetData reads each remaining row, validates it column by column and adds it
 * to the static table. Format problems raise BizLogicException W0050. Duplicate keys raise W0080,
 * W0076 or W0078, depending on the pattern. The static table is replaced on each call, so
 * concurrent calls share one field.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.VisualBasic.FileIO;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.B01.Common;
using App.Transactions.Dto;
using V03.ELDAREX.FR.Common.Messages;

namespace V03.ELDAREX.FR.Z99.Common
{
    /// <summary>
    /// 取引先情報取得共通で利用する静的クラス
    /// </summary>
    public static class Z99006Util
    {
        #region ==========フィールド==========

        /// <summary>
        /// アプリケーション設定クラス
        /// </summary>
        private static AppSettingsAdapter _appSettingsAdapter = AppSettingsAdapter.GetInstance();

        /// <summary>
        /// 取引先情報テーブル
        /// </summary>
        private static Dictionary<string, TorihikisakiJoho> torihikisakiJyohoTable = null;

        #endregion ==========フィールド==========

        #region メソッド

        /// <summary>
        /// 取引先情報取得
        /// </summary>
        /// <param name="getPattern"> 取得パタン </param>
        /// <returns> 取引先情報テーブル </returns>
        public static Dictionary<string, TorihikisakiJoho> getTorihikisakiInfo(string getPattern)
        {
            // Created before any check, so an unknown pattern or a missing file returns a new
            // empty dictionary rather than a previous result.
            torihikisakiJyohoTable = new Dictionary<string, TorihikisakiJoho>();
            //事前チェック
            if (!getPattern.Equals(CommonCode.TORIHIKISAKIJYOHOSHUTOKUHANTEIJKN_PATTERN_ICHI)
                        && !getPattern.Equals(CommonCode.TORIHIKISAKIJYOHOSHUTOKUHANTEIJKN_PATTERN_NI)
                        && !getPattern.Equals(CommonCode.TORIHIKISAKIJYOHOSHUTOKUHANTEIJKN_PATTERN_SAN)
                        && !getPattern.Equals(CommonCode.TORIHIKISAKIJYOHOSHUTOKUHANTEIJKN_PATTERN_SHI))
            {
                // An unrecognised pattern is not an error; the caller gets an empty table. A null
                // pattern throws at the first Equals.
                return torihikisakiJyohoTable;
            }

            // The path is CommonApplicationData, then DirName, then TorihikisakiCsvFileName, all
            // from the application settings.
            string trCsvFilePath = Path.Combine(
                            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                            _appSettingsAdapter.Data.DirName),
                            _appSettingsAdapter.Data.TorihikisakiCsvFileName);
            if (!File.Exists(trCsvFilePath))
            {
                // A missing file also yields an empty table rather than an exception.
                return torihikisakiJyohoTable;
            }

            //CSVファイルチェック
            using (TextFieldParser parser = new TextFieldParser(trCsvFilePath, System.Text.Encoding.Default))
            {
                // Comma-separated, with quoted fields allowed. Whitespace is not trimmed, so the
                // length and character checks see leading and trailing spaces.
                parser.TextFieldType = FieldType.Delimited;
                parser.SetDelimiters("\u002C");
                parser.HasFieldsEnclosedInQuotes = true;
                parser.TrimWhiteSpace = false;
                // A MalformedLineException from ReadFields, for example a badly quoted field,
                // becomes W0050. BizLogicExceptions thrown by CheckHeader or SetData pass out
                // unchanged.
                try
                {
                    //ヘッダー行チェック
                    CheckHeader(parser);

                    //レコード数チェック(データ行が無い場合）
                    if (parser.EndOfData)
                    {
                        // W0050 ファイルフォーマットが不正です
                        throw new BizLogicException(
                            "BizLogicFailure", null,
                            new List<ErrorInfo>() { new ErrorInfo("W0050", null, WarnMessages.W0050, null) });
                    }

                    //データチェック
                    SetData(parser, getPattern);
                }
                catch (MalformedLineException)
                {
                    // W0050 ファイルフォーマットが不正です
                    throw new BizLogicException(
                        "BizLogicFailure", null,
                        new List<ErrorInfo>() { new ErrorInfo("W0050", null, WarnMessages.W0050, null) });
                }
            }
            // This is the same object held in the static field.
            return torihikisakiJyohoTable;
        }

        #endregion

        #region 内部メソッド

        /// <summary>
        ///  ヘッダチェック
        /// </summary>
        /// <param name="parser">取引先情報CSVパーサ</param>
        private static void CheckHeader(TextFieldParser parser)
        {
            // An empty file leaves this zero-length, and the column count check then throws W0050.
            string[] headerLine = new string[0];

            // レコード読込
            if (!parser.EndOfData)
            {
                headerLine = parser.ReadFields();
            }

            //カラム数チェック
            if (1 > headerLine.Length)
            {
                // W0050 ファイルフォーマットが不正です
                throw new BizLogicException(
                    "BizLogicFailure", null,
                        new List<ErrorInfo>() { new ErrorInfo("W0050", null, WarnMessages.W0050, null) });
            }

            //データ種別コードチェック
            for (int i = 1; i < headerLine.Length; i++)
            {
                // Only the first header field may hold text; for example, a header row of the code
                // followed by two empty fields passes, while any non-empty later field fails.
                if (!String.IsNullOrEmpty(headerLine[i]))
                {
                    // W0050 ファイルフォーマットが不正です
                    throw new BizLogicException(
                        "BizLogicFailure", null,
                            new List<ErrorInfo>() { new ErrorInfo("W0050", null, WarnMessages.W0050, null) });
                }
            }
            // The first field must equal the torihikisaki-info data type code exactly, with case
            // and spacing included.
            if (!CommonCode.CSVFILESYUBETSUCODE_TORIHIKISAKI_JYOHO.Equals(headerLine[0]))
            {
                // W0050 ファイルフォーマットが不正です
                throw new BizLogicException(
                    "BizLogicFailure", null,
                        new List<ErrorInfo>() { new ErrorInfo("W0050", null, WarnMessages.W0050, null) });
            }
        }

        /// <summary>
        ///  取引先情報を取得
        /// </summary>
        /// <param name="parser">取引先情報CSVパーサ</param>
        /// <param name="getPattern"> 取得パタン </param>
        private static void SetData(TextFieldParser parser, string getPattern)
        {
            // Counts data rows only, because CheckHeader has already read the header. The limit is
            // tested before the row is read, so exactly TorihikisakiCsvFileMaxRow rows are
            // allowed. For example, with a limit of 3, the fourth data row throws.
            int rowCount = 0;
            while (!parser.EndOfData)
            {
                // 行番号のインクリメント
                rowCount++;

                // 最大行数のチェック
                if (rowCount < 0 || _appSettingsAdapter.Data.TorihikisakiCsvFileMaxRow < rowCount)
                {
                    // W0050 ファイルフォーマットが不正です
                    throw new BizLogicException(
                        "BizLogicFailure", null,
                            new List<ErrorInfo>() { new ErrorInfo("W0050", null, WarnMessages.W0050, null) });
                }

                // 1行取得。列数のチェックも行う([ファイル形式]参照)
                string[] values = parser.ReadFields();
                // Every data row must have exactly seven columns. The checks below then validate
                // each column's characters and length through B01Util.
                if (7 != values.Length)
                {
                    // W0050 ファイルフォーマットが不正です
                    throw new BizLogicException(
                        "BizLogicFailure", null,
                            new List<ErrorInfo>() { new ErrorInfo("W0050", null, WarnMessages.W0050, null) });
                }

                // 利用者番号
                if (!B01Util.IsCapAlphaNumeric(values[0], 9) || B01Util.IsEmpty(values[0]))
                {
                    // W0050 ファイルフォーマットが不正です
                    throw new BizLogicException(
                        "BizLogicFailure", null,
                            new List<ErrorInfo>() { new ErrorInfo("W0050", null, WarnMessages.W0050, null) });
                }

                // 取引先名
                if (!B01Util.CheckMaxLength(values[1], 15))
                {
                    // W0050 ファイルフォーマットが不正です
                    throw new BizLogicException(
                        "BizLogicFailure", null,
                            new List<ErrorInfo>() { new ErrorInfo("W0050", null, WarnMessages.W0050, null) });
                }

                // 銀行コード
                if (!B01Util.IsNumeric(values[2], 4) || B01Util.IsEmpty(values[2]))
                {
                    // W0050 ファイルフォーマットが不正です
                    throw new BizLogicException(
                        "BizLogicFailure", null,
                            new List<ErrorInfo>() { new ErrorInfo("W0050", null, WarnMessages.W0050, null) });
                }

                // 支店コード
                if (!B01Util.IsNumeric(values[3], 3) || B01Util.IsEmpty(values[3]))
                {
                    // W0050 ファイルフォーマットが不正です
                    throw new BizLogicException(
                        "BizLogicFailure", null,
                            new List<ErrorInfo>() { new ErrorInfo("W0050", null, WarnMessages.W0050, null) });
                }

                // 口座種別
                if (!B01Util.IsAccount(values[4], 1))
                {
                    // W0050 ファイルフォーマットが不正です
                    throw new BizLogicException(
                        "BizLogicFailure", null,
                            new List<ErrorInfo>() { new ErrorInfo("W0050", null, WarnMessages.W0050, null) });
                }

                // 口座番号
                if (!B01Util.IsNumeric(values[5], 7) || B01Util.IsEmpty(values[5]))
                {
                    // W0050 ファイルフォーマットが不正です
                    throw new BizLogicException(
                        "BizLogicFailure", null,
                            new List<ErrorInfo>() { new ErrorInfo("W0050", null, WarnMessages.W0050, null) });
                }

                // 取引先Id
                if (!B01Util.CheckMaxLength(values[6], 24))
                {
                    // W0050 ファイルフォーマットが不正です
                    throw new BizLogicException(
                        "BizLogicFailure", null,
                            new List<ErrorInfo>() { new ErrorInfo("W0050", null, WarnMessages.W0050, null) });
                }
                // A new DTO is built for every row, so entries in the table never share an object.
                String key = "";
                TorihikisakiJoho data = new TorihikisakiJoho();

                // 1：利用者番号＋口座情報より取得
                if (CommonCode.TORIHIKISAKIJYOHOSHUTOKUHANTEIJKN_PATTERN_ICHI.Equals(getPattern))
                {
                    // KEY作成
                    key = values[0] + values[2] + values[3] + values[4] + values[5];
                    // 取引先情報DTO作成
                    data.RiyoushaBangou = null;
                    // The key is user number, bank, branch, account type and account number joined
                    // with no separator. For example, "123456789", "0001", "001", "1" and
                    // "1234567" give "123456789000100111234567". Only the name is stored.
                    data.TorihikisakiMei = values[1];
                    data.BankCode = null;
                    data.ShitenCode = null;
                    data.KouzaShubetsu = null;
                    data.KouzaBangou = null;
                    data.TorihikisakiId = null;

                    // Dictionary.Add throws ArgumentException on a repeated key; here that becomes
                    // W0080.
                    try
                    {
                        // テーブルに追加
                        torihikisakiJyohoTable.Add(key, data);
                    }
                    catch (ArgumentException)
                    {
                        // W0080 ファイルのデータが重複しています
                        throw new BizLogicException(
                            "BizLogicFailure", null,
                                new List<ErrorInfo>() { new ErrorInfo("W0080", null, WarnMessages.W0080, null) });
                    }
                }
                // 2：口座情報より取得（利用者番号を格納）
                else if (CommonCode.TORIHIKISAKIJYOHOSHUTOKUHANTEIJKN_PATTERN_NI.Equals(getPattern))
                {
                    // KEY作成
                    key = values[2] + values[3] + values[4] + values[5];
                    // 取引先情報DTO作成
                    data.RiyoushaBangou = values[0];
                    // The key omits the user number, so two rows for the same account under
                    // different users collide. That collision is reported as W0076. The user
                    // number and name are stored.
                    data.TorihikisakiMei = values[1];
                    data.BankCode = null;
                    data.ShitenCode = null;
                    data.KouzaShubetsu = null;
                    data.KouzaBangou = null;
                    data.TorihikisakiId = null;

                    try
                    {
                        // テーブルに追加
                        torihikisakiJyohoTable.Add(key, data);
                    }
                    catch (ArgumentException)
                    {
                        // W0076　利用者番号付き口座情報が重複しています。
                        throw new BizLogicException(
                            "BizLogicFailure", null,
                                new List<ErrorInfo>() { new ErrorInfo("W0076", null, WarnMessages.W0076, null) });
                    }
                }
                // 3：取引先IDより口座情報を取得
                else if (CommonCode.TORIHIKISAKIJYOHOSHUTOKUHANTEIJKN_PATTERN_SAN.Equals(getPattern))
                {
                    //取引先IDの値チェック
                    if (!B01Util.IsEmpty(values[6]))
                    {
                        // KEY作成
                        key = values[6];
                        // 取引先情報DTO作成
                        data.RiyoushaBangou = values[0];
                        // Reached only when column 6 is non-empty. Rows without an ID are left out
                        // of the table silently. The ID is the key, so the DTO stores the account
                        // details and leaves TorihikisakiId null; a repeated ID becomes W0078.
                        data.TorihikisakiMei = values[1];
                        data.BankCode = values[2];
                        data.ShitenCode = values[3];
                        data.KouzaShubetsu = values[4];
                        data.KouzaBangou = values[5];
                        data.TorihikisakiId = null;
                        try
                        {
                            // テーブルに追加
                            torihikisakiJyohoTable.Add(key, data);
                        }
                        catch (ArgumentException)
                        {
                            // W0078 取引先ID付き取引先情報が重複しています。
                            throw new BizLogicException(
                                "BizLogicFailure", null,
                                    new List<ErrorInfo>() { new ErrorInfo("W0078", null, WarnMessages.W0078, null) });
                        }
                    }
                }
                // 4：口座情報のみのパターンより取得
                else if (CommonCode.TORIHIKISAKIJYOHOSHUTOKUHANTEIJKN_PATTERN_SHI.Equals(getPattern))
                {
                    // KEY作成
                    key = values[2] + values[3] + values[4] + values[5];
                    // 取引先情報DTO作成
                    data.RiyoushaBangou = null;
                    // Uses the same account-only key as pattern 2 but stores only the ID. That ID
                    // may be an empty string, since column 6 is only length-checked. A repeated
                    // account becomes W0076.
                    data.TorihikisakiMei = null;
                    data.BankCode = null;
                    data.ShitenCode = null;
                    data.KouzaShubetsu = null;
                    data.KouzaBangou = null;
                    data.TorihikisakiId = values[6];
                    try
                    {
                        // テーブルに追加
                        torihikisakiJyohoTable.Add(key, data);
                    }
                    catch (ArgumentException)
                    {
                        // W0076　利用者番号付き口座情報が重複しています。
                        throw new BizLogicException(
                            "BizLogicFailure", null,
                                new List<ErrorInfo>() { new ErrorInfo("W0076", null, WarnMessages.W0076, null) });
                    }
                }
            }
        }
        #endregion
    }
}
