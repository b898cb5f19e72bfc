/*
 * Keeps the format name table in memory as a list of number/name pairs and moves it to and from a
 * CSV file with two fields per line. readFile clears and refills the list, and writeFile writes
 * every pair back over the file. The lookup, numbering and edit methods work only on the in-memory
 * list, so their changes reach disk only when writeFile is called.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Microsoft.VisualBasic.FileIO;
using Terasoluna.BizLogic;
using V03.ELDAREX.FR.B01.Common;
using V03.ELDAREX.FR.Z01.Dto;

namespace V03.ELDAREX.FR.Z01.Common
{
    /// <summary>
    /// CSVフォーマット名称テーブルファイル（1行に フォーマット番号,フォーマット名）
    /// </summary>
    class NameTableFile : CommonFile
    {
        public List<NameTableDto> fileData { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="inputFilePath"></param>
        public NameTableFile(string inputFilePath) : base(inputFilePath)
        {
            fileData = new List<NameTableDto>();
        }

        /// <summary>
        /// CSVファイルを読み込む
        /// </summary>
        public void readFile()
        {
            // Cleared first so that reading twice does not duplicate rows. If a bad line throws,
            // the rows read before it stay in the list.
            fileData.Clear();

            using (TextFieldParser parser = new TextFieldParser(filePath, Encoding.GetEncoding(932)))
            {
                parser.TextFieldType = FieldType.Delimited;
                parser.SetDelimiters(Z01Util.FS);
                parser.HasFieldsEnclosedInQuotes = true;
                parser.TrimWhiteSpace = false;

                while (!parser.EndOfData)
                {
                    String[] recordArr = parser.ReadFields();
                    // Each line must have exactly two fields; otherwise BizLogicException stops
                    // the read.
                    if (recordArr.Length != 2)
                    {
                        throw new BizLogicException();
                    }
                    var data = new NameTableDto();
                    data.koumokuMei = recordArr[0];
                    data.koumokuChi = recordArr[1];
                    fileData.Add(data);
                }
            }
        }

        /// <summary>
        /// ファイルの作成
        /// </summary>
        public void writeFile()
        {
            using (var sw = new StreamWriter(filePath, false, Encoding.GetEncoding(932)))
            {
                foreach (var data in fileData)
                {
                    sw.WriteLine(Z01Util.GetCsvField(Z01Util.EMPTY, data.koumokuMei) + Z01Util.GetCsvField(Z01Util.FS, data.koumokuChi));
                }
            }

            B01Util.AddFileFullControlPermissonForUsers(filePath);
        }

        /// <summary>
        /// フォーマット番号のフォーマット名を返す（ない場合はnull）
        /// </summary>
        /// <param name="formatNumber">フォーマット番号</param>
        public string getFormatName(string formatNumber)
        {
            // Find returns the first entry whose number matches by exact string equality, or null
            // when none matches.
            NameTableDto data = fileData.Find(item => item.koumokuMei == formatNumber);
            return data == null ? null : data.koumokuChi;
        }

        /// <summary>
        /// 未使用のフォーマット番号のうち最小のものを返す
        /// </summary>
        public int getNextFormatNumber()
        {
            // Counts up from 1 until the formatted number is absent. With numbers 1, 2 and 4
            // present it returns 3, and with an empty list it returns 1. A number only counts as
            // present if GetStringFormatNumber yields the same text that is stored in koumokuMei.
            int formatNumber = 1;
            while (CheckFormatNumberExists(Z01Util.GetStringFormatNumber(formatNumber)))
            {
                formatNumber++;
            }
            return formatNumber;
        }

        /// <summary>
        /// フォーマットを追加する
        /// </summary>
        /// <param name="data">フォーマット番号とフォーマット名</param>
        public void addNewNameTableData(NameTableDto data)
        {
            // The entry is appended without checking for an existing number, so with a duplicate
            // getFormatName returns the first one.
            fileData.Add(data);
        }

        /// <summary>
        /// フォーマット名を変更する
        /// </summary>
        /// <param name="formatNumber">フォーマット番号</param>
        /// <param name="formatName">新しいフォーマット名</param>
        public void changeFormatName(string formatNumber, string formatName)
        {
            // The number must already exist. Otherwise Find returns null and the assignment throws
            // NullReferenceException.
            fileData.Find(item => item.koumokuMei == formatNumber).koumokuChi = formatName;
        }

        /// <summary>
        /// フォーマット番号が名称テーブルにあるか
        /// </summary>
        /// <param name="formatNumber">フォーマット番号</param>
        public bool CheckFormatNumberExists(string formatNumber)
        {
            return fileData.Exists(item => item.koumokuMei == formatNumber);
        }
    }
}
