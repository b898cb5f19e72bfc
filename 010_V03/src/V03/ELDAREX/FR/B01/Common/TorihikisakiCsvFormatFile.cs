/*
 * Loads and saves the format-definition rows kept in a CSV file under the common application data
 * folder. ReadFile first seeds that file from a template when it is missing, then parses each
 * record into a TorihikisakiCsvFormat appended to dataList. WriteFile later overwrites the same
 * file from dataList. Both use code page 932, and WriteFile quotes every field the way ReadFile's
 * parser expects, so a row with all twelve values non-null reads back as the same twelve columns.
 * ReadFile appends without clearing, so calling it twice on one instance adds every row again.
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
using Terasoluna.Resources;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using App.Transactions.Dto;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Common.Utils;

namespace V03.ELDAREX.FR.B01.Common
{
    /// <summary>
    /// CSVフォーマットファイル
    /// </summary>
    public class TorihikisakiCsvFormatFile
    {
        private static ILogger logger = LogManager.GetLogger();

        /// <summary>
        /// 全行データ
        /// </summary>
        public System.Collections.Generic.List<TorihikisakiCsvFormat> dataList { get; set; }

        /// <summary>
        /// データ読み込み先
        /// </summary>
        private string filePath = Path.Combine(
                                    Path.Combine(
                                        Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), AppSettingsAdapter.GetInstance().Data.DirName),
                                        AppSettingsAdapter.GetInstance().Data.TorihikisakiCsvFormatFileName);

        /// <summary>
        /// テンプレートファイルパス
        /// </summary>
        private string teplateFilePath = new Uri(CommonCode.ROOT_URI, Path.Combine(
                            AppSettingsAdapter.GetInstance().Data.CSVFormatTemplateKakunouFolder_Ver3,
                            AppSettingsAdapter.GetInstance().Data.TorihikisakiCsvFormatFileName)).LocalPath;

        /// <summary>
        /// constructor
        /// </summary>
        public TorihikisakiCsvFormatFile()
        {
            // Starting empty means WriteFile on an instance that was never read writes nothing and
            // returns.
            dataList = new System.Collections.Generic.List<TorihikisakiCsvFormat>();
        }

        /// <summary>
        /// ファイル読み込み
        /// </summary>
        public void ReadFile()
        {
            // The copy happens only when the file is absent, and an existing file, even an empty
            // one, is never refreshed from the template. File.Copy does not create folders, so the
            // DirName folder must already exist.
            if (!File.Exists(filePath))
            {
                //既定データをコピーする
                File.Copy(teplateFilePath, filePath, true);

                //ファイルにユーザーのフルコントロール許可を追加する。
                B01Util.AddFileFullControlPermissonForUsers(filePath);
            }

            //ファイルを読み込み
            using (TextFieldParser parser = new TextFieldParser(filePath, Encoding.GetEncoding(932)))
            {
                // Fields are comma-delimited and quoted, with no trimming, so spaces inside a
                // field are kept. A quoted value containing a comma or doubled quotes reads as one
                // field, matching what GetCsvField writes.
                parser.TextFieldType = FieldType.Delimited;
                parser.SetDelimiters(",");
                parser.HasFieldsEnclosedInQuotes = true;
                parser.TrimWhiteSpace = false;

                // Each pass reads one record; TextFieldParser skips blank lines, so they add no
                // rows.
                while (!parser.EndOfData)
                {
                    //CSVファイルの行を読み込む
                    string[] rows = parser.ReadFields();
                    // Any line with other than twelve fields aborts the whole read with E0001, and
                    // the rows added before it stay in dataList.
                    if (12 != rows.Length)
                    {
                        logger.Error("取引先CSVフォーマットファイルの項目数が不正です。");
                        throw new BizLogicException("BizLogicFailure", (string)null, new List<ErrorInfo>() { new ErrorInfo("E0001", (IList<string>)null, ErrorMessages.E0001, null) });
                    }

                    var data = new TorihikisakiCsvFormat();

                    // Fixed column mapping: index 0 is No through index 11 is SkipLineNoEnd, the
                    // same order WriteFile emits.
                    data.No = rows[0];
                    data.FormatName = rows[1];
                    data.ItemNoRiyoushaNo = rows[2];
                    data.ItemNoTorihikisakiName = rows[3];
                    data.ItemNoBankCd = rows[4];
                    data.ItemNoBranchCd = rows[5];
                    data.ItemNoKouzaShubetsu = rows[6];
                    data.ItemNoKouzaBangou = rows[7];
                    data.ItemNoTorihikisakiId = rows[8];
                    data.OutputType = rows[9];
                    data.SkipLineNoStart = rows[10];
                    data.SkipLineNoEnd = rows[11];

                    dataList.Add(data);
                }
            }

            //ファイルは存在するけど、中身がないものは想定外。
            if (null == dataList || dataList.Count() == 0)
            {
                // Reached when the file has no lines, or only blank ones, and raises the same
                // E0001 as a bad column count. If dataList already held rows from an earlier read,
                // this check passes even for an empty file.
                logger.Error("取引先CSVフォーマットファイルに値が存在しません。");
                throw new BizLogicException("BizLogicFailure", (string)null, new List<ErrorInfo>() { new ErrorInfo("E0001", (IList<string>)null, ErrorMessages.E0001, null) });
            }
        }

        /// <summary>
        /// ファイル書き込み
        /// </summary>
        public void WriteFile()
        {
            // An empty list returns before the file is opened, so the existing file keeps its
            // content instead of being truncated.
            if (dataList == null || dataList.Count == 0)
            {
                return;
            }
            // FileMode.Create truncates an existing file, so only the rows in dataList remain
            // afterwards, with nothing merged from the old content.
            using (var writer = new StreamWriter(new FileStream(filePath, FileMode.Create), Encoding.GetEncoding(932)))
            {
                foreach (var data in dataList)
                {
                    //ファイルに一行書き込む
                    var line = new System.Text.StringBuilder();

                    // The first field has no leading comma, and each later one is prefixed by FS.
                    // Each property must be non-null: a null one emits nothing, so the line would
                    // not read back as twelve fields.
                    line.Append(B01Util.GetCsvField(B01Util.EMPTY, data.No));
                    line.Append(B01Util.GetCsvField(B01Util.FS, data.FormatName));
                    line.Append(B01Util.GetCsvField(B01Util.FS, data.ItemNoRiyoushaNo));
                    line.Append(B01Util.GetCsvField(B01Util.FS, data.ItemNoTorihikisakiName));
                    line.Append(B01Util.GetCsvField(B01Util.FS, data.ItemNoBankCd));
                    line.Append(B01Util.GetCsvField(B01Util.FS, data.ItemNoBranchCd));
                    line.Append(B01Util.GetCsvField(B01Util.FS, data.ItemNoKouzaShubetsu));
                    line.Append(B01Util.GetCsvField(B01Util.FS, data.ItemNoKouzaBangou));
                    line.Append(B01Util.GetCsvField(B01Util.FS, data.ItemNoTorihikisakiId));
                    line.Append(B01Util.GetCsvField(B01Util.FS, data.OutputType));
                    line.Append(B01Util.GetCsvField(B01Util.FS, data.SkipLineNoStart));
                    line.Append(B01Util.GetCsvField(B01Util.FS, data.SkipLineNoEnd));

                    // WriteLine(object) writes the StringBuilder's text followed by the writer's
                    // newline.
                    writer.WriteLine(line);
                }
            }
            //ファイルにユーザーのフルコントロール許可を追加する
            B01Util.AddFileFullControlPermissonForUsers(filePath);
        }
    }
}
