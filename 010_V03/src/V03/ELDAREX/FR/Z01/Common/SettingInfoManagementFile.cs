/*
 * Holds the one-line settings management file, which has three fields, in fileDataDto. readFile
 * parses only the first record and requires exactly three fields. createFile writes fileDataDto
 * back in the same order and replaces the file.
 */
using System;
using System.IO;
using System.Text;
using Microsoft.VisualBasic.FileIO;
using Terasoluna.BizLogic;
using V03.ELDAREX.FR.Z01.Dto;

namespace V03.ELDAREX.FR.Z01.Common
{
    /// <summary>
    /// 設定情報管理ファイル（バージョン,読込CSVフォーマット名,出力CSVフォーマット名 の1行）
    /// </summary>
    class SettingInfoManagementFile : CommonFile
    {
        public SettingInfoManagementDto fileDataDto { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="inputFilePath"></param>
        public SettingInfoManagementFile(string inputFilePath) : base(inputFilePath)
        {
            fileDataDto = new SettingInfoManagementDto();
        }

        /// <summary>
        /// ファイルを読み込む
        /// </summary>
        public void readFile()
        {
            // Uses the same code page 932 as createFile, so written text reads back unchanged.
            using (TextFieldParser parser = new TextFieldParser(filePath, Encoding.GetEncoding(932)))
            {
                parser.TextFieldType = FieldType.Delimited;
                parser.SetDelimiters(Z01Util.FS);
                parser.HasFieldsEnclosedInQuotes = true;
                parser.TrimWhiteSpace = false;

                // An empty file gives an empty array, which the count check below rejects.
                String[] recordArr = parser.EndOfData ? new String[] { } : parser.ReadFields();
                if (recordArr.Length != 3)
                {
                    throw new BizLogicException();
                }
                // Assigned only after the check passes, so on an exception the previous DTO is
                // kept.
                fileDataDto = new SettingInfoManagementDto();
                fileDataDto.Version_Ver3 = recordArr[0];
                fileDataDto.YomikomiCSVFormatName = recordArr[1];
                fileDataDto.ShutsuryokuCSVFormatName = recordArr[2];
            }
        }

        /// <summary>
        /// ファイルの作成
        /// </summary>
        public void createFile()
        {
            // The false argument overwrites the whole file, which holds a single line.
            using (var sw = new StreamWriter(filePath, false, Encoding.GetEncoding(932)))
            {
                var sb = new StringBuilder();
                // The first field uses the EMPTY prefix and the next two use FS, matching the
                // field order that readFile reads.
                sb.Append(Z01Util.GetCsvField(Z01Util.EMPTY, fileDataDto.Version_Ver3));
                sb.Append(Z01Util.GetCsvField(Z01Util.FS, fileDataDto.YomikomiCSVFormatName));
                sb.Append(Z01Util.GetCsvField(Z01Util.FS, fileDataDto.ShutsuryokuCSVFormatName));
                sw.WriteLine(sb.ToString());
            }
        }
    }
}
