/*
 * Reads and writes a one-line transition settings file of four fields through fileData. readFile
 * keeps only the first record and accepts it only when it has exactly four fields; otherwise it
 * throws BizLogicException. writeFile rewrites the file from fileData in the same order and then
 * changes its permissions.
 */
using System;
using System.IO;
using System.Text;
using Microsoft.VisualBasic.FileIO;
using Terasoluna.BizLogic;
using V03.ELDAREX.FR.B01.Common;
using V03.ELDAREX.FR.Z01.Dto;

namespace V03.ELDAREX.FR.Z01.Common
{
    /// <summary>
    /// CSVフォーマット移行設定ファイル（読込出力区分,フォーマット名,バージョン,作成日時 の1行）
    /// </summary>
    class CsvTransitionSettingsFile : CommonFile
    {
        public CsvTransitionSettingsDto fileData { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="inputFilePath"></param>
        public CsvTransitionSettingsFile(string inputFilePath) : base(inputFilePath)
        {
            fileData = new CsvTransitionSettingsDto();
        }

        /// <summary>
        /// CSVファイルを読み込む
        /// </summary>
        public void readFile()
        {
            // Shares code page 932 with writeFile, so text written there reads back unchanged.
            using (TextFieldParser parser = new TextFieldParser(filePath, Encoding.GetEncoding(932)))
            {
                parser.TextFieldType = FieldType.Delimited;
                parser.SetDelimiters(Z01Util.FS);
                parser.HasFieldsEnclosedInQuotes = true;
                parser.TrimWhiteSpace = false;

                // An empty file yields an empty array, which the count check rejects.
                String[] recordArr = parser.EndOfData ? new String[] { } : parser.ReadFields();
                if (recordArr.Length != 4)
                {
                    throw new BizLogicException();
                }
                // A new DTO is built only after the check passes, so an exception leaves the
                // earlier fileData unchanged.
                fileData = new CsvTransitionSettingsDto();
                fileData.CSVFormatYomikomiShuturyokuKbn = recordArr[0];
                fileData.CSVFormatName = recordArr[1];
                fileData.Version = recordArr[2];
                fileData.CreateDate = recordArr[3];
            }
        }

        /// <summary>
        /// ファイルの作成
        /// </summary>
        public void writeFile()
        {
            // The false argument truncates any existing file rather than appending to it.
            using (var sw = new StreamWriter(filePath, false, Encoding.GetEncoding(932)))
            {
                var sb = new StringBuilder();
                sb.Append(Z01Util.GetCsvField(Z01Util.EMPTY, fileData.CSVFormatYomikomiShuturyokuKbn));
                sb.Append(Z01Util.GetCsvField(Z01Util.FS, fileData.CSVFormatName));
                sb.Append(Z01Util.GetCsvField(Z01Util.FS, fileData.Version));
                sb.Append(Z01Util.GetCsvField(Z01Util.FS, fileData.CreateDate));
                sw.WriteLine(sb.ToString());
            }

            // Called after the writer is disposed, so the file is already closed when its
            // permissions change.
            B01Util.AddFileFullControlPermissonForUsers(filePath);
        }
    }
}
