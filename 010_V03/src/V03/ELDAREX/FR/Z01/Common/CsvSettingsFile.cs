/*
 * Reads and writes a one-line CSV settings file of five fields through the fileData DTO. readFile
 * parses the first record and replaces fileData only when exactly five fields are found. writeFile
 * serializes fileData back in the same field order, overwrites the file, and then widens its
 * permissions.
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
    /// CSV設定ファイル（修正可否,削除可否,ヘッダ有無,日付形式,金額形式 の1行）
    /// </summary>
    class CsvSettingsFile : CommonFile
    {
        public CsvSettingsDto fileData { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="inputFilePath"></param>
        public CsvSettingsFile(string inputFilePath) : base(inputFilePath)
        {
            fileData = new CsvSettingsDto();
        }

        /// <summary>
        /// CSVファイルを読み込む
        /// </summary>
        public void readFile()
        {
            // Code page 932 is used for both reading and writing, so a written file reads back
            // with the same characters.
            using (TextFieldParser parser = new TextFieldParser(filePath, Encoding.GetEncoding(932)))
            {
                parser.TextFieldType = FieldType.Delimited;
                parser.SetDelimiters(Z01Util.FS);
                parser.HasFieldsEnclosedInQuotes = true;
                parser.TrimWhiteSpace = false;

                // An empty file gives a zero-length array instead of null, so it fails the count
                // check below. Lines after the first are never read.
                String[] recordArr = parser.EndOfData ? new String[] { } : parser.ReadFields();
                if (recordArr.Length != 5)
                {
                    throw new BizLogicException();
                }
                // A failed check throws before this point, which leaves the previous fileData in
                // place.
                fileData = new CsvSettingsDto();
                fileData.CSVFormatShuseiKahiFlg = recordArr[0];
                fileData.CSVFormatSakujoKahiFlg = recordArr[1];
                fileData.HeaderRecordUmu = recordArr[2];
                fileData.CSVFormatdateKsk = recordArr[3];
                fileData.CSVFormatKingakuKsk = recordArr[4];
            }
        }

        /// <summary>
        /// ファイルの作成
        /// </summary>
        public void writeFile()
        {
            using (var sw = new StreamWriter(filePath, false, Encoding.GetEncoding(932)))
            {
                var sb = new StringBuilder();
                // The first field takes the EMPTY prefix and the rest take FS, giving the same
                // order that readFile expects.
                sb.Append(Z01Util.GetCsvField(Z01Util.EMPTY, fileData.CSVFormatShuseiKahiFlg));
                sb.Append(Z01Util.GetCsvField(Z01Util.FS, fileData.CSVFormatSakujoKahiFlg));
                sb.Append(Z01Util.GetCsvField(Z01Util.FS, fileData.HeaderRecordUmu));
                sb.Append(Z01Util.GetCsvField(Z01Util.FS, fileData.CSVFormatdateKsk));
                sb.Append(Z01Util.GetCsvField(Z01Util.FS, fileData.CSVFormatKingakuKsk));
                sw.WriteLine(sb.ToString());
            }

            B01Util.AddFileFullControlPermissonForUsers(filePath);
        }
    }
}
