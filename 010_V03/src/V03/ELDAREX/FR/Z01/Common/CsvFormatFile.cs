/*
 * Reads and writes a CSV file of a fixed layout into a CsvFormatDto. The first row carries five
 * file-level values, and every later row carries five item fields stored as CsvFormatNestedDto
 * entries. readFile only parses. readFileCsvYomikomi parses the same way, counts rows by
 * csvDataKubun, and checks those counts against expected numbers. writeFile emits the same layout
 * from fileData and then grants users full control on the file. Any row that does not have exactly
 * five fields raises BizLogicException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Microsoft.VisualBasic.FileIO;
using Terasoluna.BizLogic;
using VALNOLIX.ELDAREX.FR.Common.Code;
using V03.ELDAREX.FR.B01.Common;
using V03.ELDAREX.FR.Z01.Dto;

namespace V03.ELDAREX.FR.Z01.Common
{
    class CsvFormatFile : CommonFile
    {
        /// <summary>
        /// The constructor gives this DTO an empty dataRecord list, and the read methods call Clear
        /// on that list, so replacing fileData with a DTO whose dataRecord is null makes them
        /// throw.
        /// </summary>
        public CsvFormatDto fileData { get; set; }

        private readonly string LIST_DELIMITER = ",";

        public static readonly string EMPTY = string.Empty;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="inputFilePath"></param>
        public CsvFormatFile(string inputFilePath) : base(inputFilePath)
        {
            fileData = new CsvFormatDto();
            fileData.dataRecord = new List<CsvFormatNestedDto>();
        }

        /// <summary>
        /// CSVファイルを読み込む
        /// </summary>
        public void readFile()
        {
            fileData.dataRecord.Clear();

            // Reading and writeFile both use code page 932. Quoted fields may contain the
            // delimiter, and leading or trailing spaces are kept as part of each value.
            using (TextFieldParser parser = new TextFieldParser(filePath, Encoding.GetEncoding(932)))
            {
                parser.TextFieldType = FieldType.Delimited;
                parser.SetDelimiters(LIST_DELIMITER);
                parser.HasFieldsEnclosedInQuotes = true;
                parser.TrimWhiteSpace = false;

                // Starting from an empty array means an empty file fails the five-field check
                // below instead of dereferencing null.
                String[] recordArr = new String[] { };

                //一行目を格納する
                if (!parser.EndOfData)
                {
                    recordArr = parser.ReadFields();
                }

                // Header fields map to the DTO by position; a first row with four or six fields
                // throws before any data row is read.
                if (recordArr.Length == 5)
                {
                    fileData.csvFileSyubetsuCode = recordArr[0];
                    fileData.riyoushaJyohoHokanUmu1 = recordArr[1];
                    fileData.riyoushaJyohoHokanUmu2 = recordArr[2];
                    fileData.csvKomokuSuu = recordArr[3];
                    fileData.titleGyouUmu = recordArr[4];
                }
                else
                {
                    throw new BizLogicException();
                }

                //データ行
                recordArr = new String[] { };

                // A malformed row throws after the earlier rows have already been added, so
                // dataRecord is left partly filled when the exception escapes.
                while (!parser.EndOfData)
                {
                    recordArr = parser.ReadFields();

                    if (recordArr.Length == 5)
                    {
                        var data = new CsvFormatNestedDto();

                        data.csvDataKubun = recordArr[0];
                        data.komokuchi = recordArr[1];
                        data.komokuMei = recordArr[2];
                        data.komokuBango = recordArr[3];
                        data.koteichi = recordArr[4];

                        fileData.dataRecord.Add(data);
                    }
                    else
                    {
                        throw new BizLogicException();
                    }
                }
            }
        }

        /// <summary>
        /// CSVファイルを読み込む
        /// </summary>
        public void readFileCsvYomikomi(int headerRecordKoumokusuu, int dataRecordKoumokusuu,
            int recordKoumokusuu, string headerRecordUmu)
        {
            // Parses the same layout as readFile, and also tallies header-kind and data-kind rows
            // for the count checks after the file is closed.
            fileData.dataRecord.Clear();

            int recordHeader = 0;
            int recordData = 0;

            using (TextFieldParser parser = new TextFieldParser(filePath, Encoding.GetEncoding(932)))
            {
                parser.TextFieldType = FieldType.Delimited;
                parser.SetDelimiters(LIST_DELIMITER);
                parser.HasFieldsEnclosedInQuotes = true;
                parser.TrimWhiteSpace = false;

                String[] recordArr = new String[] { };

                //一行目を格納する
                if (!parser.EndOfData)
                {
                    recordArr = parser.ReadFields();
                }

                if (recordArr.Length == 5)
                {
                    fileData.csvFileSyubetsuCode = recordArr[0];
                    fileData.riyoushaJyohoHokanUmu1 = recordArr[1];
                    fileData.riyoushaJyohoHokanUmu2 = recordArr[2];
                    fileData.csvKomokuSuu = recordArr[3];
                    fileData.titleGyouUmu = recordArr[4];
                }
                else
                {
                    throw new BizLogicException();
                }

                //データ行
                recordArr = new String[] { };

                while (!parser.EndOfData)
                {
                    recordArr = parser.ReadFields();

                    if (recordArr.Length == 5)
                    {
                        var data = new CsvFormatNestedDto();

                        data.csvDataKubun = recordArr[0];
                        data.komokuchi = recordArr[1];
                        data.komokuMei = recordArr[2];
                        data.komokuBango = recordArr[3];
                        data.koteichi = recordArr[4];

                        fileData.dataRecord.Add(data);

                        //項目数をチェック
                        if (data.csvDataKubun.Equals(CommonCode.CSVDATAKBN_HEADER_RECORD))
                        {
                            recordHeader++;
                        }

                        if (data.csvDataKubun.Equals(CommonCode.CSVDATAKBN_DATA_RECORD))
                        {
                            recordData++;
                        }
                    }
                    else
                    {
                        throw new BizLogicException();
                    }
                }
            }

            // Equals is called on headerRecordUmu, so it must not be null. A value matching
            // neither code skips every count check. For example, with ARI, expected counts of 3
            // header and 10 data rows, and a file holding 3 and 9, the header check passes and the
            // data check throws.
            if (headerRecordUmu.Equals(CommonCode.CSVFORMATHEADERRECORDUMU_NASHI))
            {
                //ヘッダのないファイルの場合
                //CSVフォーマット項目数にあるデータ項目数と読み込み対象ファイルのデータ項目数が一致しませんでした。
                //CSVフォーマット項目数を修正・確認下のうえ、再度操作を行ってください。
                if (recordKoumokusuu != recordData)
                {
                    throw new BizLogicException();
                }
            }
            else if (headerRecordUmu.Equals(CommonCode.CSVFORMATHEADERRECORDUMU_ARI))
            {
                //ヘッダ項目数がCSVフォーマット修正時の入力値と一致しない場合
                //CSVフォーマットのヘッダ項目数を修正・確認のうえ、再度操作を行ってください。
                if (headerRecordKoumokusuu != recordHeader)
                {
                    throw new BizLogicException();
                }

                //データ項目数がCSVフォーマット修正時の入力値と一致しない場合
                //CSVフォーマットのデータ項目数を修正・確認のうえ、再度操作を行ってください。
                if (dataRecordKoumokusuu != recordData)
                {
                    throw new BizLogicException();
                }
            }
        }

        /// <summary>
        /// ファイルの作成
        /// </summary>
        public void writeFile()
        {
            // Passing false overwrites any existing file instead of appending.
            using (var sw = new StreamWriter(filePath, false, Encoding.GetEncoding(932)))
            {
                var sb = new StringBuilder();

                // The first field gets Z01Util.EMPTY as its leading argument and the rest get FS,
                // giving the five values in the order readFile assigns them.
                sb.Append(Z01Util.GetCsvField(Z01Util.EMPTY, fileData.csvFileSyubetsuCode));
                sb.Append(Z01Util.GetCsvField(Z01Util.FS, fileData.riyoushaJyohoHokanUmu1));
                sb.Append(Z01Util.GetCsvField(Z01Util.FS, fileData.riyoushaJyohoHokanUmu2));
                sb.Append(Z01Util.GetCsvField(Z01Util.FS, fileData.csvKomokuSuu));
                sb.Append(Z01Util.GetCsvField(Z01Util.FS, fileData.titleGyouUmu));
                sw.WriteLine(sb.ToString());

                foreach (var data in fileData.dataRecord)
                {
                    sw.WriteLine(GetLineExist(data));
                }
            }

            // Runs after the using block has closed the writer, so the permission is set on the
            // finished file.
            B01Util.AddFileFullControlPermissonForUsers(filePath);
        }

        /// <summary>
        /// 項目値行を出力する（存在する場合）
        /// </summary>
        /// <param name="data">項目値データ</param>
        /// <returns>出力行－存在する場合</returns>
        private string GetLineExist(CsvFormatNestedDto data)
        {
            // Builds one data row in the same field order the read methods use when filling
            // CsvFormatNestedDto.
            var sb = new StringBuilder();

            sb.Append(Z01Util.GetCsvField(Z01Util.EMPTY, data.csvDataKubun));
            sb.Append(Z01Util.GetCsvField(Z01Util.FS, data.komokuchi));
            sb.Append(Z01Util.GetCsvField(Z01Util.FS, data.komokuMei));
            sb.Append(Z01Util.GetCsvField(Z01Util.FS, data.komokuBango));
            sb.Append(Z01Util.GetCsvField(Z01Util.FS, data.koteichi));

            return sb.ToString();
        }
    }
}
