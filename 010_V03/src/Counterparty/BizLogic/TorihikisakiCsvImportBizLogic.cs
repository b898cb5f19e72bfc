/*
 * Reads a user-chosen CSV of counterparty rows in code page 932, maps configured 1-based column
 * numbers onto TorihikisakiJoho records, validates and normalizes each one, and returns them in a
 * result DTO. DoWork drives the sequence: it defaults the skip counts, counts physical lines,
 * rejects an empty or oversized import, and in append mode first loads the existing management
 * file from the common application data folder so the combined row count can be checked. Each data
 * row then goes through csvMapping, csvCheck and zeroHokan in that order, because the checks
 * measure the raw text and the zero padding runs on values that have already passed. Name and ID
 * overflows are truncated and reported through flags, while other validation failures throw
 * BizLogicException with a warning code. At the end the chosen column settings are saved as one
 * format history record.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.VisualBasic.FileIO;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using Terasoluna.Logging;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.B01.Common;
using App.Transactions.Dto;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Common.Utils;

namespace Counterparty.BizLogic
{
    /// <summary>
    /// Holds no instance fields; every limit, folder and file name comes from the shared static
    /// settings adapter, so each DoWork call depends only on its input DTO and the files on disk.
    /// </summary>
    internal class TorihikisakiCsvImportBizLogic
    {
        /// <summary>
        /// Supplies the maximum row count used by three separate checks, the folder and file name
        /// of the management file, and the byte size limit applied when that file is read.
        /// </summary>
        private static AppSettingsAdapter _appSettingsAdapter = AppSettingsAdapter.GetInstance();
        private static readonly ILogger logger = LogManager.GetLogger();

        /// <summary>
        /// 実質メソッド
        /// </summary>
        /// <param name="input">入力データ</param>
        /// <returns></returns>
        public TorihikisakiImportResultDto DoWork(TorihikisakiImportSettingsInputDto input)
        {
            //null判定
            nullCheck(input);

            //CSVファイルの行数取得
            int lineNum = getLineNum(input.YomikomiFilePath);

            //読込行数チェック
            yomikomiZeroCheck(input, lineNum);

            //読込データ件数9999以上チェック
            yomikomi9999Check(input, lineNum);

            //取引先情報群
            List<TorihikisakiJoho> torihikisakiMasterList = new List<TorihikisakiJoho>();

            //追記モード（既存の取引先管理ファイル取得）
            if (input.OutputType.Equals(CommonCode.SYUTUTYOKUKEISHIKIKBN_TSUIKI))
            {
                //取引先管理ファイル取得
                torihikisakiMasterList = torihikisakiKannri(input, lineNum);

                //取引先管理ファイルチェック
                torihikisakiKannriCheck(input, lineNum, torihikisakiMasterList);
            }

            //CSV読込データ
            List<TorihikisakiJoho> outputList = new List<TorihikisakiJoho>();
            // Passed by ref into csvCheck for every row and never reset inside the loop, so it
            // ends true if any single row's ID was cut to 24 characters.
            bool TorihikisakiIdCutOffFlg = false;
            // Same pattern as the ID flag: true if at least one row's name was cut to 15
            // characters.
            bool TorihikisakiNameCutOffFlg = false;

            //TextFieldParserでCSVを開く
            using (TextFieldParser parser = new TextFieldParser(input.YomikomiFilePath, Encoding.GetEncoding(932)))
            {
                //区切り文字はコンマ
                parser.TextFieldType = FieldType.Delimited;
                //区切り文字を設定
                parser.SetDelimiters(new string[] { "," });
                //ダブルクォーテーションで囲充てあるか
                parser.HasFieldsEnclosedInQuotes = true;
                //空白文字を取り除かない
                parser.TrimWhiteSpace = false;

                // 1-based count of records read so far, including the leading rows that are
                // skipped; csvCheck receives it so its warning names the row where the bad value
                // sits.
                int mappingList = 0;
                // Rows at or before SkipLineNoStart are read but not mapped; the loop also ends
                // early through the break below once the trailing skip region is reached.
                while (parser.EndOfData == false)
                {
                    // Declared outside the try so the value read inside it is still in scope for
                    // the mapping steps after the catch.
                    string[] mappings;
                    // ReadFields throws MalformedLineException when a line cannot be parsed as
                    // delimited fields with the quoting rules set above, for example a quote that
                    // is never closed.
                    try
                    {
                        //1行を読む
                        mappings = parser.ReadFields();
                    }
                    catch (MalformedLineException)
                    {
                        // A bad line aborts the whole import with W0012; no rows are returned and,
                        // since the format history is written only after the loop, nothing is
                        // saved either.
                        throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() {
                        new ErrorInfo("W0012", null, WarnMessages.W0012, null)
                        });
                    }
                    //順にCSVファイルの行カウントを上げる
                    mappingList++;

                    //格納データ格納用
                    TorihikisakiJoho mappingData = new TorihikisakiJoho();

                    //スキップ行数以降の行を対象とする
                    if (mappingList > int.Parse(input.SkipLineNoStart))
                    {
                        //スキップ行数以前の行を対象とする
                        if (mappingList > lineNum - int.Parse(input.SkipLineNoEnd))
                        {
                            // The cutoff compares against the physical line count from getLineNum.
                            // Example: 10 lines, SkipLineNoStart 1, SkipLineNoEnd 2: row 1 is
                            // skipped because 1 > 1 is false, rows 2 to 8 are mapped, and at row 9
                            // the test 9 > 10 - 2 is true, so the last two rows are never checked.
                            break;
                        }
                        //CSVマッピング
                        csvMapping(input, mappingData, mappings);
                        //CSVチェック
                        csvCheck(mappingList, mappingData, ref TorihikisakiIdCutOffFlg, ref TorihikisakiNameCutOffFlg);
                        //ゼロ保管
                        zeroHokan(mappingData);
                        //データ追加
                        outputList.Add(mappingData);
                    }
                }
            }

            //出力用データ格納用
            TorihikisakiImportResultDto output = new TorihikisakiImportResultDto();

            //追記モード  
            if (input.OutputType.Equals(CommonCode.SYUTUTYOKUKEISHIKIKBN_TSUIKI))
            {
                //既存取引先データに今回読み込んだCSVを追記
                torihikisakiMasterList.AddRange(outputList);

                //取引先管理マスタ追記設定
                output.DataList = torihikisakiMasterList;

                //取引先管理ファイル出力ファイル追記開始行
                output.TsuikiStartLineNo = Convert.ToString(torihikisakiMasterList.Count() - outputList.Count() + 1);
            }
            //更新モード
            else if (input.OutputType.Equals(CommonCode.SYUTUTYOKUKEISHIKIKBN_KOUSHIN))
            {
                //取引先管理マスタ更新設定
                output.DataList = outputList;
            }

            //出力データ格納用(フラグ系)
            output.TorihikisakiIdCutOffFlg = TorihikisakiIdCutOffFlg;
            // In append mode TsuikiStartLineNo was set to the 1-based position of the first new
            // record: 5 existing rows plus 3 imported gives 8 - 3 + 1 = "6". For a mode that is
            // neither append nor update, DataList is not assigned, but the flags are still set and
            // the history record is still written.
            output.TorihikisakiNameCutOffFlg = TorihikisakiNameCutOffFlg;

            //---------------------取引先CSVフォーマットファイル履歴データ----------------------

            //出力ファイルクラスのインスタンス
            TorihikisakiCsvFormatFile filWriter = new TorihikisakiCsvFormatFile();

            //取引先CSVフォーマット履歴データクラスのインスタンス
            TorihikisakiCsvFormat tChoFile = new TorihikisakiCsvFormat();

            //マスタ連番
            tChoFile.No = "0001";

            //フォーマット名
            tChoFile.FormatName = "任意フォーマット";

            //利用者番号項目番号
            tChoFile.ItemNoRiyoushaNo = input.ItemNoRiyoushaNo;

            //取引先名項目番号
            tChoFile.ItemNoTorihikisakiName = input.ItemNoTorihikisakiName;

            //金融機関コード項目番号
            tChoFile.ItemNoBankCd = input.ItemNoBankCd;

            //支店コード項目番号
            tChoFile.ItemNoBranchCd = input.ItemNoBranchCd;

            //口座種別項目番号
            tChoFile.ItemNoKouzaShubetsu = input.ItemNoKouzaShubetsu;

            //口座番号項目番号
            tChoFile.ItemNoKouzaBangou = input.ItemNoKouzaBangou;

            //取引先ID項目番号
            tChoFile.ItemNoTorihikisakiId = input.ItemNoTorihikisakiId;

            //出力形式区分
            tChoFile.OutputType = input.OutputType;

            //スキップ行数（始点）
            tChoFile.SkipLineNoStart = (input.SkipLineNoStart == "0" ? string.Empty : input.SkipLineNoStart);

            //スキップ行数（終点）
            tChoFile.SkipLineNoEnd = (input.SkipLineNoEnd == "0" ? string.Empty : input.SkipLineNoEnd);

            //取引先CSVフォーマット履歴データクラスにインスタンスを登録
            filWriter.dataList.Add(tChoFile);

            //ファイル書き込み処理
            filWriter.WriteFile();

            //出力DTOを返す
            return output;
        }

        /// <summary>
        /// 行数を取得する
        /// </summary>
        /// <param name="filePath">ファイルパス</param>
        /// <returns>行数</returns>
        private int getLineNum(string filePath)
        {
            // Counts raw text lines so DoWork can size the checks and find where the trailing skip
            // region begins before any field is parsed.
            int count = 0;
            // Uses the same 932 code page as the main import read, so both passes decode the file
            // the same way.
            using (TextFieldParser parser = new TextFieldParser(filePath, System.Text.Encoding.GetEncoding(932)))
            {
                // No field widths are set because only ReadLine is called, and ReadLine returns
                // each line as text without splitting it into fields.
                parser.TextFieldType = FieldType.FixedWidth;
                // ReadLine returns null at end of file, which ends the loop; an empty file leaves
                // count at 0.
                while (parser.ReadLine() != null)
                {
                    count++;
                }
            }
            // The result feeds the zero-row, max-row and append-capacity checks and the
            // trailing-skip cutoff in DoWork.
            return count;
        }

        /// <summary>
        /// null判定
        /// </summary>
        /// <param name="input">入力データ</param>
        private static void nullCheck(TorihikisakiImportSettingsInputDto input)
        {
            //スキップ定義数が空白だった場合
            if (string.IsNullOrEmpty(input.SkipLineNoStart))
            {
                // Mutates the caller's DTO so every later int.Parse of the skip counts works when
                // the field was left blank; the history record later stores "0" back as empty, so
                // a blank setting is saved as blank.
                input.SkipLineNoStart = "0";
            }

            //スキップ定義数が空白だった場合
            if (string.IsNullOrEmpty(input.SkipLineNoEnd))
            {
                // Same defaulting for the trailing skip count; a value that is present but not
                // numeric is passed on unchanged and makes int.Parse throw a FormatException.
                input.SkipLineNoEnd = "0";
            }
        }

        /// <summary>
        /// 読込行数チェック
        /// </summary>
        /// <param name="input">入力データ</param>
        /// <param name="csvLines">CSVファイルの行数</param>
        private static void yomikomiZeroCheck(TorihikisakiImportSettingsInputDto input, int csvLines)
        {
            //読込行数が0以下の場合
            if (0 >= csvLines - (int.Parse(input.SkipLineNoStart) + int.Parse(input.SkipLineNoEnd)))
            {
                // Rows left after both skips must be at least one. Example: 5 lines with
                // SkipLineNoStart 2 and SkipLineNoEnd 3 gives 5 - 5 = 0, so W0099 is raised; a
                // negative result, such as skips larger than the file, is rejected the same way.
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() {
                        new ErrorInfo("W0099", null, WarnMessages.W0099, null)
                        });
            }
        }

        /// <summary>
        /// CSV行数制限チェック
        /// </summary>
        /// <param name="input">入力データ</param>
        /// <param name="lineNum">CSVファイルの行数</param>
        private static void yomikomi9999Check(TorihikisakiImportSettingsInputDto input, int lineNum)
        {
            //取引先情報CSVファイル読み込み最大行数よりスキップ定義をを減算して大きい場合
            if (_appSettingsAdapter.Data.TorihikisakiCsvFileMaxRow < lineNum - (int.Parse(input.SkipLineNoStart) + int.Parse(input.SkipLineNoEnd)))
            {
                // Compares the rows left after skips with the configured maximum, and the message
                // is formatted with that limit. Example: limit 9999 and 10001 lines with one
                // header row skipped gives 10000 > 9999, so W0100 is raised.
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() {
                new ErrorInfo("W0100", null, string.Format(WarnMessages.W0100, _appSettingsAdapter.Data.TorihikisakiCsvFileMaxRow), null)
                });
            }
        }

        /// <summary>
        /// 取引先管理ファイル取得
        /// </summary>
        /// <param name="input">入力データ</param>
        /// <param name="csvLines">CSVファイルの行数</param>
        /// <returns>&lt;List&lt;TorihikisakiJoho&gt;&gt;</returns>
        private List<TorihikisakiJoho> torihikisakiKannri(TorihikisakiImportSettingsInputDto input, int csvLines)
        {
            //取引先管理ファイルのパスを作る
            var fileName = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), _appSettingsAdapter.Data.DirName), _appSettingsAdapter.Data.TorihikisakiCsvFileName);

            //存在しなかった場合
            if (!File.Exists(fileName))
            {
                //バックアップファイルのパス
                var backupFile = string.Format("{0}_backup", fileName);
                //バックアップファイルも存在しなかった場合
                if (!File.Exists(backupFile))
                {
                    //空のリストを返す
                    return new List<TorihikisakiJoho>();
                }
                else
                {
                    //バックアップファイルがあった場合は取引先管理ファイルの名前に変更
                    File.Move(backupFile, fileName);
                }
            }

            //取引先管理ファイルの取得
            return getTorihikisakiJoho();
        }

        /// <summary>
        /// 取引先情報取得
        /// </summary>
        /// <returns>&lt;List&lt;TorihikisakiJoho&gt;&gt;</returns>
        private List<TorihikisakiJoho> getTorihikisakiJoho()
        {
            //取引先管理ファイルのパスを作る
            var fileName = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), _appSettingsAdapter.Data.DirName), _appSettingsAdapter.Data.TorihikisakiCsvFileName);

            //追記の取引先管理ファイル情報リスト
            List<TorihikisakiJoho> torihikisakiMasterList = new List<TorihikisakiJoho>();

            //TextFieldParserでファイルを開く
            using (TextFieldParser parser = new TextFieldParser(fileName, Encoding.Default))
            {
                //区切り文字はコンマ
                parser.TextFieldType = FieldType.Delimited;
                //区切り文字を設定
                parser.SetDelimiters(new string[] { "," });
                //ダブルクォーテーションで囲充てあるか
                parser.HasFieldsEnclosedInQuotes = true;
                //空白文字を取り除かない
                parser.TrimWhiteSpace = false;

                // The try covers the size check, the header, and the data, so a
                // MalformedLineException from any ReadFields call becomes W0103, the same code
                // used for every structural problem in the management file.
                try
                {
                    //CSVファイルサイズチェック
                    if (new FileInfo(fileName).Length > _appSettingsAdapter.Data.ShanaikouzaCsvFileMaxSize)
                    {
                        //エラー出力用
                        throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() {
                        new ErrorInfo("W0103", null, WarnMessages.W0103, null)
                        });
                    }

                    //ヘッダー部分のチェック
                    CheckHeader(parser);

                    //ファイルのデータが空か、空でないかのチェック
                    if (parser.EndOfData)
                    {
                        //エラー出力用
                        throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() {
                        new ErrorInfo("W0103", null, WarnMessages.W0103, null)
                        });
                    }

                    //データ部分を設定
                    SetData(parser, torihikisakiMasterList);
                }
                catch (MalformedLineException)
                {
                    //エラー出力用
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() {
                        new ErrorInfo("W0103", null, WarnMessages.W0103, null)
                        });
                }
            }
            // Reached only when the header matched and every data row passed all seven field
            // checks; a file with a valid header and no data rows has already been rejected above.
            return torihikisakiMasterList;
        }

        /// <summary>
        /// ヘッダー部分のチェック
        /// </summary>
        /// <param name="parser"></param>
        private void CheckHeader(TextFieldParser parser)
        {
            //ヘッダー部分を取得
            string[] headers = new string[0];
            // A file with no records leaves headers as an empty array, which the length check
            // below turns into W0103 instead of an index error.
            if (parser.EndOfData == false)
            {
                // Consumes the first record, so SetData starts reading at the first data row.
                headers = parser.ReadFields();
            }

            //ヘッダー部分の列数チェック
            if (headers.Length < 1)
            {
                // Guarantees that headers[0] exists for the file type comparison at the end of
                // this method.
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() {
                        new ErrorInfo("W0103", null, WarnMessages.W0103, null)
                        });
            }

            //ヘッダー部分の2列目以降に値があるかチェック
            for (int i = 1; i < headers.Length; i++)
            {
                // Only the first column may hold text; later columns may exist but must be empty,
                // so trailing commas on the header line are allowed.
                if (!string.IsNullOrEmpty(headers[i]))
                {
                    // Any text beyond the first column means the file does not have the expected
                    // header shape, and the same W0103 is raised.
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() {
                        new ErrorInfo("W0103", null, WarnMessages.W0103, null)
                        });
                }
            }

            //ヘッダー部分の先頭列がCSVファイル種別コードと一致するかチェック
            if (!CommonCode.CSVFILESYUBETSUCODE_TORIHIKISAKI_JYOHO.Equals(headers[0]))
            {
                //エラー出力用
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() {
                        new ErrorInfo("W0103", null, WarnMessages.W0103, null)
                        });
            }
        }

        /// <summary>
        /// データ部分を設定
        /// </summary>
        /// <param name="parser"></param>
        private void SetData(TextFieldParser parser, List<TorihikisakiJoho> torihikisakiMasterList)
        {
            //行数カウンター
            var dataCount = 0;

            //データ部分を取得し、以後CSVファイルのEndOfDataまで繰り返す
            while (parser.EndOfData == false)
            {
                //行数を+1する
                dataCount++;

                //データの行数が最大行数を超えた場合
                if (dataCount < 0 || _appSettingsAdapter.Data.TorihikisakiCsvFileMaxRow < dataCount)
                {
                    //エラー出力用
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() {
                        new ErrorInfo("W0103", null, WarnMessages.W0103, null)
                        });
                }

                //1行を読む
                string[] fields = parser.ReadFields();

                //データの列数が適切ではない場合
                if (7 != fields.Length)
                {
                    //エラー出力用
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() {
                        new ErrorInfo("W0103", null, WarnMessages.W0103, null)
                        });
                }

                //データ部分の利用者番号が規定以下の数のAからZ、0から9ではない場合
                if (!B01Util.IsMaxCapAlphaNumeric(fields[0], 9))
                {
                    //エラー出力用
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() {
                        new ErrorInfo("W0103", null, WarnMessages.W0103, null)
                        });
                }

                //データ部分の取引先名が規定以下の数ではない場合
                if (!B01Util.CheckMaxLength(fields[1], 15))
                {
                    //エラー出力用
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() {
                        new ErrorInfo("W0103", null, WarnMessages.W0103, null)
                        });
                }

                //データ部分の金融機関コードが規定以下の数字ではない場合
                if (!B01Util.IsMaxNumeric(fields[2], 4))
                {
                    //エラー出力用
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() {
                        new ErrorInfo("W0103", null, WarnMessages.W0103, null)
                        });
                }

                //データ部分の支店コードが規定以下の数字ではない場合
                if (!B01Util.IsMaxNumeric(fields[3], 3))
                {
                    //エラー出力用
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() {
                        new ErrorInfo("W0103", null, WarnMessages.W0103, null)
                        });
                }

                //データ部分の口座種別が正しくない場合
                if (!B01Util.IsAccount(fields[4], 1))
                {
                    //エラー出力用
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() {
                        new ErrorInfo("W0103", null, WarnMessages.W0103, null)
                        });
                }

                //データ部分の口座番号が規定以下の数字ではない場合
                if (!B01Util.IsMaxNumeric(fields[5], 7))
                {
                    //エラー出力用
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() {
                        new ErrorInfo("W0103", null, WarnMessages.W0103, null)
                        });
                }

                //データ部分の取引先IDが規定以下の文字数ではない場合
                if (!B01Util.CheckMaxLength(fields[6], 24))
                {
                    //エラー出力用
                    throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() {
                        new ErrorInfo("W0103", null, WarnMessages.W0103, null)
                        });
                }


                //テーブルの1レコード分のデータを格納するためのインスタンス生成
                TorihikisakiJoho loadingTorihikisakiJoho = new TorihikisakiJoho();

                //1列ごとにデータを各データ項目に格納
                loadingTorihikisakiJoho.RiyoushaBangou = fields[0];
                // The management file uses a fixed column order, user number, name, bank, branch,
                // account type, account number and ID, unlike the import CSV, whose positions come
                // from the user's settings.
                loadingTorihikisakiJoho.TorihikisakiMei = fields[1];
                loadingTorihikisakiJoho.BankCode = fields[2];
                loadingTorihikisakiJoho.ShitenCode = fields[3];
                // Runs the same account type conversion that zeroHokan applies to imported rows,
                // so records loaded from the file and records read from the CSV hold the value in
                // the same form when they are joined in append mode.
                loadingTorihikisakiJoho.KouzaShubetsu = B01Util.SetKozaSbtCd(fields[4]);
                loadingTorihikisakiJoho.KouzaBangou = fields[5];
                loadingTorihikisakiJoho.TorihikisakiId = fields[6];

                //格納した値をList(取引先情報群)に格納
                torihikisakiMasterList.Add(loadingTorihikisakiJoho);
            }
        }

        /// <summary>
        /// 取引先管理ファイルチェック
        /// </summary>
        /// <param name="input">入力データ</param>
        /// <param name="csvLines">CSVファイルの行数</param>
        /// <param name="torihikisakiMasterList">取引先情報群</param>
        private static void torihikisakiKannriCheck(TorihikisakiImportSettingsInputDto input, int csvLines, List<TorihikisakiJoho> torihikisakiMasterList)
        {
            //所内取引先管理ファイルの件数+読込行数が取引先管理ファイルを開く際の最大行数を上回っているか
            if (_appSettingsAdapter.Data.TorihikisakiCsvFileMaxRow < torihikisakiMasterList.Count() + csvLines - int.Parse(input.SkipLineNoStart) - int.Parse(input.SkipLineNoEnd))
            {
                // Uses the full line count minus both skips. Example: 9990 existing records, 12
                // lines, skips 1 and 1 gives 9990 + 10 = 10000 > 9999, so W0101 is raised before
                // the import CSV is parsed at all.
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() {
                new ErrorInfo("W0101", null, string.Format(WarnMessages.W0101, _appSettingsAdapter.Data.TorihikisakiCsvFileMaxRow), null)
                });
            }
        }

        /// <summary>
        /// CSVマッピング
        /// </summary>
        /// <param name="input">入力データ</param>
        /// <param name="mappingData">格納データ</param>
        /// <param name="mappings">引数</param>
        private static void csvMapping(TorihikisakiImportSettingsInputDto input, TorihikisakiJoho mappingData, string[] mappings)
        {
            //利用者番号が指定されている場合
            if (!string.IsNullOrEmpty(input.ItemNoRiyoushaNo))
            {
                //項目数と利用者番号数を比較
                if (mappings.Count() >= int.Parse(input.ItemNoRiyoushaNo))
                {
                    //利用者番号数が超えていない場合はCSVの読み取りを行う
                    mappingData.RiyoushaBangou = mappings[int.Parse(input.ItemNoRiyoushaNo) - 1];
                }
                else
                {
                    //利用者番号数が超えていす場合
                    mappingData.RiyoushaBangou = string.Empty;
                }
            }
            else
            {
                //未指定の場合は空を代入
                mappingData.RiyoushaBangou = string.Empty;
            }

            //取引先名が指定されている場合
            if (!string.IsNullOrEmpty(input.ItemNoTorihikisakiName))
            {
                //項目数と取引先名数を比較
                if (mappings.Count() >= int.Parse(input.ItemNoTorihikisakiName))
                {
                    //取引先名数が超えていない場合はCSVの読み取りを行う
                    mappingData.TorihikisakiMei = mappings[int.Parse(input.ItemNoTorihikisakiName) - 1];
                }
                else
                {
                    //取引先名数が超えていす場合
                    mappingData.TorihikisakiMei = string.Empty;
                }
            }
            else
            {
                //未指定の場合は空を代入
                mappingData.TorihikisakiMei = string.Empty;
            }

            //金融機関コードが指定されている場合
            if (!string.IsNullOrEmpty(input.ItemNoBankCd))
            {
                //項目数と金融機関コード数を比較
                if (mappings.Count() >= int.Parse(input.ItemNoBankCd))
                {
                    //金融機関コード数が超えていない場合はCSVの読み取りを行う
                    mappingData.BankCode = mappings[int.Parse(input.ItemNoBankCd) - 1];
                }
                else
                {
                    //金融機関コード数が超えていす場合
                    mappingData.BankCode = string.Empty;
                }
            }
            else
            {
                //未指定の場合は空を代入
                mappingData.BankCode = string.Empty;
            }

            //支店コードが指定されている場合
            if (!string.IsNullOrEmpty(input.ItemNoBranchCd))
            {
                //項目数と支店コード数を比較
                if (mappings.Count() >= int.Parse(input.ItemNoBranchCd))
                {
                    //支店コード数が超えていない場合はCSVの読み取りを行う
                    mappingData.ShitenCode = mappings[int.Parse(input.ItemNoBranchCd) - 1];
                }
                else
                {
                    //支店コード数が超えていす場合
                    mappingData.ShitenCode = string.Empty;
                }
            }
            else
            {
                //未指定の場合は空を代入
                mappingData.ShitenCode = string.Empty;
            }

            //口座種別が指定されている場合
            if (!string.IsNullOrEmpty(input.ItemNoKouzaShubetsu))
            {
                //項目数と口座種別数を比較
                if (mappings.Count() >= int.Parse(input.ItemNoKouzaShubetsu))
                {
                    //口座種別数が超えていない場合はCSVの読み取りを行う
                    mappingData.KouzaShubetsu = mappings[int.Parse(input.ItemNoKouzaShubetsu) - 1];
                }
                else
                {
                    //口座種別数が超えていす場合
                    mappingData.KouzaShubetsu = string.Empty;
                }
            }
            else
            {
                //未指定の場合は空を代入
                mappingData.KouzaShubetsu = string.Empty;
            }

            //口座番号が指定されている場合
            if (!string.IsNullOrEmpty(input.ItemNoKouzaBangou))
            {
                //項目数と口座番号数を比較
                if (mappings.Count() >= int.Parse(input.ItemNoKouzaBangou))
                {
                    //口座番号数が超えていない場合はCSVの読み取りを行う
                    mappingData.KouzaBangou = mappings[int.Parse(input.ItemNoKouzaBangou) - 1];
                }
                else
                {
                    //口座番号数が超えていす場合
                    mappingData.KouzaBangou = string.Empty;
                }
            }
            else
            {
                //未指定の場合は空を代入
                mappingData.KouzaBangou = string.Empty;
            }

            //取引先IDが指定されている場合
            if (!string.IsNullOrEmpty(input.ItemNoTorihikisakiId))
            {
                //項目数と取引先ID数を比較
                if (mappings.Count() >= int.Parse(input.ItemNoTorihikisakiId))
                {
                    //取引先ID数が超えていない場合はCSVの読み取りを行う
                    mappingData.TorihikisakiId = mappings[int.Parse(input.ItemNoTorihikisakiId) - 1];
                }
                else
                {
                    //取引先ID数が超えていす場合
                    mappingData.TorihikisakiId = string.Empty;
                }
            }
            else
            {
                //未指定の場合は空を代入
                mappingData.TorihikisakiId = string.Empty;
            }
        }

        /// <summary>
        /// CSVチェック
        /// </summary>
        /// <param name="mappingList">CSVファイルの行カウント</param>
        /// <param name="mappingData">格納データ</param>
        /// <param name="TorihikisakiIdCutOffFlg">取引先ID切り捨てフラグ</param>
        /// <param name="TorihikisakiNameCutOffFlg">取引先名切り捨てフラグ</param>
        private static void csvCheck(int mappingList, TorihikisakiJoho mappingData, ref bool TorihikisakiIdCutOffFlg, ref bool TorihikisakiNameCutOffFlg)
        {
            //利用者番号が9文字を超える、もしくは英数字ではない場合
            if (mappingData.RiyoushaBangou.Length > 9 || !mappingData.RiyoushaBangou.IsAlphaNumericString())
            {
                // csvMapping always sets each field to a string, empty when a column is unset or
                // past the end of the row, so these checks never see null. Lengths are measured
                // before zeroHokan pads the values, and the warning passes the field label and the
                // row counter.
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() {
                new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, "利用者番号", mappingList), null) });
            }

            //取引先名が15文字を超える場合
            if (mappingData.TorihikisakiMei.Length > 15)
            {
                //取引先名切り捨てフラグを立てる
                TorihikisakiNameCutOffFlg = true;

                //15文字を切り取る
                mappingData.TorihikisakiMei = mappingData.TorihikisakiMei.Substring(0, 15);
            }

            //金融機関コードが4文字を超える、もしくは数字ではない場合
            if (mappingData.BankCode.Length > 4 || !mappingData.BankCode.IsNumericString())
            {
                // A bank code of up to 4 characters is allowed here and later padded to 4 digits
                // by zeroHokan, so "5" becomes a 4-digit code with leading zeros.
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() {
                new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, "金融機関コード", mappingList), null) });
            }

            //支店コードが3オーバー、もしくは数字ではない場合
            if (mappingData.ShitenCode.Length > 3 || !mappingData.ShitenCode.IsNumericString())
            {
                // The branch code follows the same rule with a limit of 3 and is padded to 3
                // digits afterwards.
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() {
                new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, "支店コード", mappingList), null) });
            }

            //口座種別が1文字を超える、もしくは数字ではない場合
            if (mappingData.KouzaShubetsu.Length > 1 || !mappingData.KouzaShubetsu.IsNumericString())
            {
                // Only a single character may reach zeroHokan, where SetKozaSbtCd converts it;
                // anything longer or not numeric stops the import with the account type label.
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() {
                new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, "口座種別", mappingList), null) });
            }

            //口座番号が7文字を超える、もしくは数字ではない場合
            if (mappingData.KouzaBangou.Length > 7 || !mappingData.KouzaBangou.IsNumericString())
            {
                // The account number is limited to 7 characters, the same width zeroHokan pads it
                // to.
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() {
                new ErrorInfo("W0002", null, string.Format(WarnMessages.W0002, "口座番号", mappingList), null) });
            }

            //取引先IDが24文字を超える場合
            if (mappingData.TorihikisakiId.Length > 24)
            {
                //取引先ID切り捨てフラグを立てる
                TorihikisakiIdCutOffFlg = true;

                //24文字を切り取る
                mappingData.TorihikisakiId = mappingData.TorihikisakiId.Substring(0, 24);
            }
        }

        /// <summary>
        /// ゼロ保管
        /// </summary>
        /// <param name="mappingData">格納データ</param>
        private static void zeroHokan(TorihikisakiJoho mappingData)
        {
            //利用者番号
            mappingData.RiyoushaBangou = B01Util.Left0Pad9Dig(mappingData.RiyoushaBangou).ToUpper();

            //金融機関コード
            mappingData.BankCode = B01Util.Left0Pad4Dig(mappingData.BankCode);

            //支店コード
            mappingData.ShitenCode = B01Util.Left0Pad3Dig(mappingData.ShitenCode);

            //口座種別
            mappingData.KouzaShubetsu = B01Util.SetKozaSbtCd(mappingData.KouzaShubetsu);

            //口座番号
            mappingData.KouzaBangou = B01Util.Left0Pad7Dig(mappingData.KouzaBangou);
        }
    }
}
