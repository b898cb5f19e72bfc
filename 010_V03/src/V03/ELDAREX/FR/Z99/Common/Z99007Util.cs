/*
 * Loads a comma-separated file of in-house account rows from a fixed place under the common
 * application data folder into a dictionary, where the pattern code decides both the key and which
 * fields are filled. getShanaiKozaInfo replaces the shared static table, returns it empty for an
 * unknown pattern or a missing file, and otherwise opens a quote-aware parser. It hands the parser
 * first to CheckHeader, which consumes and checks the first line, then to SetData, which checks
 * each remaining row and adds it to the table, so the two must run in that order on the same
 * parser. Format failures surface as BizLogicException with W0051, and duplicate keys surface as
 * W0077 or W0079.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;

using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using Microsoft.VisualBasic.FileIO;

using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.B01.Common;
using App.Transactions.Dto;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Common.Utils;

namespace V03.ELDAREX.FR.Z99.Common
{
    /// <summary>
    /// Holds no per-call state other than the static table, which every call to getShanaiKozaInfo
    /// overwrites.
    /// </summary>
    public static class Z99007Util
    {
        /// <summary>
        /// Supplies the folder name, the file name and the row limit used while reading.
        /// </summary>
        private static AppSettingsAdapter _appSettingsAdapter = AppSettingsAdapter.GetInstance();
        /// <summary>
        /// Supplies the flag and the number that can replace the first-column user number in
        /// patterns one and two.
        /// </summary>
        private static SettingsAdapter _settingsAdapter = SettingsAdapter.GetInstance();

        /// <summary>社内口座情報格納テーブルをCSVデータから取得します。</summary>
        private static Dictionary<string, ShanaiKozaJoho> shanaiKozaJyohoTable = null;

        /// <summary>
        /// getPattern must not be null, because Equals is called on it directly. The returned
        /// dictionary is the same object held in the static field.
        /// </summary>
        public static Dictionary<string, ShanaiKozaJoho> getShanaiKozaInfo(string getPattern)
        {
            // The fresh table is created before any check, so early returns give an empty
            // dictionary rather than the previous call's rows.
            shanaiKozaJyohoTable = new Dictionary<string, ShanaiKozaJoho>();

            //指定パターン以外の場合は空のDictionaryを返却する。
            if (!getPattern.Equals(CommonCode.SHANAIKOUZAJYOHOSHUTOKUHANTEIJKN_PATTERN_ICHI) &&
                !getPattern.Equals(CommonCode.SHANAIKOUZAJYOHOSHUTOKUHANTEIJKN_PATTERN_NI) &&
                !getPattern.Equals(CommonCode.SHANAIKOUZAJYOHOSHUTOKUHANTEIJKN_PATTERN_SAN))
            {
                return shanaiKozaJyohoTable;
            }

            //社内口座情報CSV出力先の取得
            String outPutCsvFilePath = Path.Combine(Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), _appSettingsAdapter.Data.DirName), _appSettingsAdapter.Data.ShanaikouzaCsvFileName_Ver3);

            //指定したパスにファイルが存在しない場合は空のDictionaryを返却する。
            if (!System.IO.File.Exists(outPutCsvFilePath))
            {
                return shanaiKozaJyohoTable;
            }

            //指定したパスのファイルを読み込む
            using (TextFieldParser parser = new TextFieldParser(outPutCsvFilePath, Encoding.Default))
            {
                // The file is read with the system default encoding, and a quoted field may
                // contain commas. Whitespace is kept so the length and character checks in SetData
                // see the raw values.
                parser.TextFieldType = FieldType.Delimited;
                parser.SetDelimiters(",");
                parser.HasFieldsEnclosedInQuotes = true;
                parser.TrimWhiteSpace = false;

                // Only MalformedLineException, raised for a line the parser cannot split, is
                // turned into W0051 here. BizLogicExceptions from CheckHeader and SetData, and any
                // other exception, pass through unchanged.
                try
                {
                    // ヘッダレコードをチェック
                    // エラーの場合は例外を発生させます。
                    CheckHeader(parser);

                    // EOFをチェック
                    // EOFの場合は例外を発生させます。
                    if (parser.EndOfData)
                    {
                        // A file with a valid header but no data rows is an error, not an empty
                        // result.
                        throw new BizLogicException("BizLogicFailure", (string)null, new List<ErrorInfo>() { new ErrorInfo("W0051", (IList<string>)null, WarnMessages.W0051, (object)null) });
                    }

                    // Fills the static table that is returned below; an exception from here leaves
                    // the table holding the rows added so far.
                    SetData(parser, getPattern);
                }
                catch (MalformedLineException)
                {
                    throw new BizLogicException("BizLogicFailure", (string)null, new List<ErrorInfo>() { new ErrorInfo("W0051", (IList<string>)null, WarnMessages.W0051, (object)null) });
                }
            }

            return shanaiKozaJyohoTable;
        }

        /// <summary>
        /// ヘッダレコードの値がチェックに引っかかる場合は例外を発生させます。
        /// </summary>
        /// <param name="parser">TextFieldParser</param>
        private static void CheckHeader(TextFieldParser parser)
        {
            // ヘッダレコードの読み取り
            string[] line = new string[] { };
            // If the parser is already at the end, line stays an empty array and the next check
            // rejects it.
            if (!parser.EndOfData) line = parser.ReadFields();
            // The header needs at least one field, and the first field must equal the file-type
            // code checked below.
            if (1 > line.Length) throw new BizLogicException("BizLogicFailure", (string)null, new List<ErrorInfo>() { new ErrorInfo("W0051", (IList<string>)null, WarnMessages.W0051, (object)null) });
            // Every field after the first must be empty. For example, "code,," passes when the
            // code matches, but "code,x" fails.
            for(int i = 1; i < line.Length; i++)
            {
                if(!string.IsNullOrEmpty(line[i])) throw new BizLogicException("BizLogicFailure", (string)null, new List<ErrorInfo>() { new ErrorInfo("W0051", (IList<string>)null, WarnMessages.W0051, (object)null) });
            }

            // ファイルのタイプが社内口座情報じゃなかったらエラー
            if (!CommonCode.CSVFILESYUBETSUCODE_SYANAI_KOUZA_JYOHO.Equals(line[0])) throw new BizLogicException("BizLogicFailure", (string)null, new List<ErrorInfo>() { new ErrorInfo("W0051", (IList<string>)null, WarnMessages.W0051, (object)null) });
        }


        /// <summary>
        /// Dictionaryにデータをセットする。
        /// </summary>
        /// <param name="parser">TextFieldParser</param>
        private static void SetData(TextFieldParser parser, string getPattern)
        {
            // Counts data rows only, since the header was already consumed by CheckHeader.
            int RowCount = 0;

            // データの存在する間ループ
            while (!parser.EndOfData)
            {
                // The count rises before the row is read, so with a limit of 500 the 501st row
                // fails before its fields are parsed.
                RowCount++;
                // 処理件数が0未満、又はCSVファイルの上限値を超える場合はエラー
                if (0 > RowCount || _appSettingsAdapter.Data.ShanaikouzaCsvFileMaxRow < RowCount) throw new BizLogicException("BizLogicFailure", (string)null, new List<ErrorInfo>() { new ErrorInfo("W0051", (IList<string>)null, WarnMessages.W0051, (object)null) });

                // 1行データを取得
                string[] line = parser.ReadFields();

                // データ行の項目数
                if (8 != line.Length) throw new BizLogicException("BizLogicFailure", (string)null, new List<ErrorInfo>() { new ErrorInfo("W0051", (IList<string>)null, WarnMessages.W0051, (object)null) });

                // データ行の文字チェック
                // 利用者番号
                if (!B01Util.IsCapAlphaNumeric(line[0], 9) && !String.IsNullOrEmpty(line[0])) throw new BizLogicException("BizLogicFailure", (string)null, new List<ErrorInfo>() { new ErrorInfo("W0051", (IList<string>)null, WarnMessages.W0051, (object)null) });
                // 利用者名
                if (!B01Util.CheckMaxLength(line[1], 15)) throw new BizLogicException("BizLogicFailure", (string)null, new List<ErrorInfo>() { new ErrorInfo("W0051", (IList<string>)null, WarnMessages.W0051, (object)null) });
                // 利用者名カナ
                if (!StringChecks.IsDensaiHankakuString(line[2]) || !B01Util.CheckMaxLength(line[2], 30)) throw new BizLogicException("BizLogicFailure", (string)null, new List<ErrorInfo>() { new ErrorInfo("W0051", (IList<string>)null, WarnMessages.W0051, (object)null) });
                // 銀行コード
                if (!B01Util.IsNumeric(line[3], 4) || B01Util.IsEmpty(line[3])) throw new BizLogicException("BizLogicFailure", (string)null, new List<ErrorInfo>() { new ErrorInfo("W0051", (IList<string>)null, WarnMessages.W0051, (object)null) });
                // 支店コード
                if (!B01Util.IsNumeric(line[4], 3) || B01Util.IsEmpty(line[4])) throw new BizLogicException("BizLogicFailure", (string)null, new List<ErrorInfo>() { new ErrorInfo("W0051", (IList<string>)null, WarnMessages.W0051, (object)null) });
                // 口座種別
                if (!B01Util.IsAccount(line[5], 1)) throw new BizLogicException("BizLogicFailure", (string)null, new List<ErrorInfo>() { new ErrorInfo("W0051", (IList<string>)null, WarnMessages.W0051, (object)null) });
                // 口座番号
                if (!B01Util.IsNumeric(line[6], 7) || B01Util.IsEmpty(line[6])) throw new BizLogicException("BizLogicFailure", (string)null, new List<ErrorInfo>() { new ErrorInfo("W0051", (IList<string>)null, WarnMessages.W0051, (object)null) });
                // 社内口座ＩＤ
                if (!B01Util.CheckMaxLength(line[7], 24)) throw new BizLogicException("BizLogicFailure", (string)null, new List<ErrorInfo>() { new ErrorInfo("W0051", (IList<string>)null, WarnMessages.W0051, (object)null) });

                // For patterns one and three the key joins bank code, branch code, account type
                // and account number with no separator. For example, "0001", "001", "1" and
                // "1234567" give "000100111234567".
                string key = "";
                // A new object is built for every row, but in pattern two it is dropped when the
                // in-house ID is empty.
                ShanaiKozaJoho shanaiKozaJoho = new ShanaiKozaJoho();
                //IDパターンで取得の場合
                if (CommonCode.SHANAIKOUZAJYOHOSHUTOKUHANTEIJKN_PATTERN_ICHI.Equals(getPattern))
                {
                    //key
                    key = line[3] + line[4] + line[5] + line[6];
                    //dictonaryにセットするvalue
                    if (_settingsAdapter.Data.SeikyushaRiyoshaNoSanshoMoto)
                    {
                        // When the settings flag is on, every entry gets the same configured
                        // number and column one is ignored.
                        shanaiKozaJoho.RiyoushaBangou = _settingsAdapter.Data.SeikyuShaBangou;
                    }
                    else
                    {
                        // 利用者番号（CSVの1列目を使用）
                        shanaiKozaJoho.RiyoushaBangou = line[0];
                    }
                    // 利用者名(使用してないのでnull）
                    shanaiKozaJoho.RiyoushaMei = null;
                    //利用者名カナ（CSVの3列目を使用）
                    shanaiKozaJoho.RiyoushaKana = line[2];
                    //銀行コード(使用していないのでnull）
                    shanaiKozaJoho.BankCode = null;
                    //支店コード(使用していないのでnull）
                    shanaiKozaJoho.ShitenCode = null;
                    //口座種別(使用していないのでnull）
                    shanaiKozaJoho.KouzaShubetsu = null;
                    //口座番号(使用していないのでnull）
                    shanaiKozaJoho.KouzaBangou = null;
                    //社内口座ＩＤ(使用していないので、後で再設定される）
                    shanaiKozaJoho.ShanaiKouzaId = null; 

                    // Dictionary.Add throws ArgumentException on a repeated key. The first repeat
                    // stops the whole load with W0077.
                    try
                    {
                        shanaiKozaJyohoTable.Add(key, shanaiKozaJoho);
                    }
                    catch (ArgumentException)
                    {
                        //同一キーのデータが読み込まれた場合は、エラーとする。
                        throw new BizLogicException("BizLogicFailure", (string)null, new List<ErrorInfo>() { new ErrorInfo("W0077", (IList<string>)null, WarnMessages.W0077, (object)null) });
                    }
                }
                //社内口ＩＤパターンで取得の場合
                else if (CommonCode.SHANAIKOUZAJYOHOSHUTOKUHANTEIJKN_PATTERN_NI.Equals(getPattern))
                {
                    //社内口座IDが存在する場合のみ存在したパターンで返却する。
                    if (!B01Util.IsEmpty(line[7]))
                    {                       
                        //key
                        key = line[7];
                        //dictonaryにセットするvalue
                        if (_settingsAdapter.Data.SeikyushaRiyoshaNoSanshoMoto)
                        {
                            // Same choice of user number as in pattern one.
                            shanaiKozaJoho.RiyoushaBangou = _settingsAdapter.Data.SeikyuShaBangou;
                        }
                        else
                        {
                            // 利用者番号（CSVの1列目を使用）
                            shanaiKozaJoho.RiyoushaBangou = line[0];
                        }
                        // 利用者名(使用してないのでnull）
                        shanaiKozaJoho.RiyoushaMei = null;
                        //利用者名カナ（CSVの3列目を使用）
                        shanaiKozaJoho.RiyoushaKana = line[2];
                        //銀行コード(CSVの4列目を使用)
                        shanaiKozaJoho.BankCode = line[3];
                        //支店コード(CSVの5列目を使用)
                        shanaiKozaJoho.ShitenCode = line[4];
                        //口座種別(CSVの6列目を使用)
                        shanaiKozaJoho.KouzaShubetsu = line[5];
                        //口座番号(CSVの7列目を使用)
                        shanaiKozaJoho.KouzaBangou = line[6];
                        //社内口座ＩＤ(使用していないのでnull）
                        shanaiKozaJoho.ShanaiKouzaId = null;

                        // In pattern two, rows with an empty in-house ID are never added, so only
                        // repeated non-empty IDs reach this W0079 path.
                        try
                        {
                            shanaiKozaJyohoTable.Add(key, shanaiKozaJoho);
                        }
                        catch (ArgumentException)
                        {
                            //同一キーのデータが読み込まれた場合は、エラーとする。
                            throw new BizLogicException("BizLogicFailure", (string)null, new List<ErrorInfo>() { new ErrorInfo("W0079", (IList<string>)null, WarnMessages.W0079, (object)null) });
                        }
                    }

                }
                //表示パターン
                else if (CommonCode.SHANAIKOUZAJYOHOSHUTOKUHANTEIJKN_PATTERN_SAN.Equals(getPattern))
                {
                    //key
                    key = line[3] + line[4] + line[5] + line[6];
                    //dictonaryにセットするvalue
                    //利用者番号(使用していない為、null)
                    shanaiKozaJoho.RiyoushaBangou = null;
                    //利用者名(使用してないのでnull）
                    shanaiKozaJoho.RiyoushaMei = null;
                    //利用者名カナ(使用していない為、null)
                    shanaiKozaJoho.RiyoushaKana = null;
                    //銀行コード(使用していないのでnull）
                    shanaiKozaJoho.BankCode = null;
                    //支店コード(使用していないのでnull）
                    shanaiKozaJoho.ShitenCode = null;
                    //口座種別(使用していないのでnull）
                    shanaiKozaJoho.KouzaShubetsu = null;
                    //口座番号(使用していないのでnull）
                    shanaiKozaJoho.KouzaBangou = null;
                    //社内口座ＩＤ(CSVの8列目を使用)
                    shanaiKozaJoho.ShanaiKouzaId = line[7];

                    // Pattern three uses the same account key as pattern one and reports a repeat
                    // with the same W0077.
                    try
                    {
                        shanaiKozaJyohoTable.Add(key, shanaiKozaJoho);
                    }
                    catch (ArgumentException)
                    {
                        //同一キーのデータが読み込まれた場合は、エラーとする。
                        throw new BizLogicException("BizLogicFailure", (string)null, new List<ErrorInfo>() { new ErrorInfo("W0077", (IList<string>)null, WarnMessages.W0077, (object)null) });
                    }
                }
            }
        }
    }
}
