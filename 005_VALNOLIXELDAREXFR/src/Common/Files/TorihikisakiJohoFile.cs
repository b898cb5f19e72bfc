/*
 * Reads and writes the counterparty CSV and holds the rows in fileData or fileData_Ver3. Both
 * readers open filePath as code page 932, skip the first line, and take a seventh column as the
 * counterparty ID only when a row has exactly seven fields. Each writer creates the directory if
 * needed, overwrites filePath with fileSyubetsuCode as its first line, then writes six or seven
 * columns per row. readTorihikisakiJohoFile and the Ver1 and Ver2 writers share fileData, while
 * readTorihikisakiJohoFile_Ver3 and writeVer3TorihikisakiJohoFile share fileData_Ver3.
 */
using System.Collections.Generic;
using System.Text;
using System.IO;
using Microsoft.VisualBasic.FileIO;
using VALNOLIX.ELDAREX.FR.Common.Dto;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Util;

namespace VALNOLIX.ELDAREX.FR.Common.Files
{
    /**
     * <summary>取引先情報CSVファイルを取り扱うクラスです</summary>
     */
    public class TorihikisakiJohoFile : CommonFile
    {
        /// <summary>
        /// Emitted as the first line of each output file; both readers skip that line without
        /// checking it.
        /// </summary>
        public string fileSyubetsuCode { get; set; }     //ファイル種別コード
        public List<V02TorihikisakiJohoFileDto> fileData { get; set; }
        /// <summary>
        /// Rows in fileData are never copied here, so readTorihikisakiJohoFile followed by
        /// writeVer3TorihikisakiJohoFile produces only the type-code line.
        /// </summary>
        public List<V03TorihikisakiJohoFileDto> fileData_Ver3 { get; set; }

        /**
         * <summary>コンストラクタです</summary>
         * <param name="inputFilePath">入力用ファイル名</param>
         */
        public TorihikisakiJohoFile(string inputFilePath)
            : base(inputFilePath)
        {
            // Empty lists let a writer run before any reader and produce a file with only the
            // type-code line.
            fileData = new List<V02TorihikisakiJohoFileDto>();
            fileData_Ver3 = new List<V03TorihikisakiJohoFileDto>();
            fileSyubetsuCode = CommonCode.CSVFILESYUBETSUCODE_TORIHIKISAKI_JYOHO;
        }

        /**
         * <summary>取引先情報CSVファイルを読み込みます</summary>
         */
        public void readTorihikisakiJohoFile()
        {
            // Uses the same encoding as the writers; TextFieldParser skips blank lines, so they do
            // not become rows.
            using (TextFieldParser parser = new TextFieldParser(base.filePath, Encoding.GetEncoding(932)))
            {
                //フィールドが文字で区切られているとする
                parser.TextFieldType = FieldType.Delimited;
                //区切り文字はコンマとする
                parser.SetDelimiters(",");
                //フィールドが"で囲まれているか
                parser.HasFieldsEnclosedInQuotes = true;
                //読み込んだフィールドのトリム処理を無効にする
                parser.TrimWhiteSpace = false;

                //ヘッダ部読み飛ばし
                parser.ReadFields();

                //データ部読み込み
                while (!parser.EndOfData)
                {
                    V02TorihikisakiJohoFileDto wkDto = new V02TorihikisakiJohoFileDto();
                    //フィールド配列を読み込む
                    string[] fields = parser.ReadFields();
                    // Columns 0 to 5 are required; a row with fewer than six fields throws
                    // IndexOutOfRangeException when indexed.
                    wkDto.RiyoushaBangou = fields[0];
                    wkDto.TorihikisakiMei = fields[1];
                    wkDto.BankCode = fields[2];
                    wkDto.ShitenCode = fields[3];
                    wkDto.KouzaShubetsu = fields[4];
                    wkDto.KouzaBangou = fields[5];
                    // Only exactly seven fields count as a row with an ID. With six fields the ID
                    // is set to empty, and with eight fields the seventh is discarded too and the
                    // ID is again empty.
                    if (fields.Length == 7)
                    {
                        //取引先ID付きのファイルの場合、取引先IDが存在する
                        wkDto.TorihikisakiId = fields[6];
                    }
                    else
                    {
                        wkDto.TorihikisakiId = string.Empty;
                    }
                    // Rows are appended, so a second call on the same instance adds the file's
                    // rows again.
                    fileData.Add(wkDto);
                }
            }
        }
        /**
         * <summary>取引先情報CSVファイルを読み込みます</summary>
         */
        public void readTorihikisakiJohoFile_Ver3()
        {
            // Parses exactly as readTorihikisakiJohoFile does, but stores each row as a
            // V03TorihikisakiJohoFileDto in fileData_Ver3.
            using (TextFieldParser parser = new TextFieldParser(base.filePath, Encoding.GetEncoding(932)))
            {
                //フィールドが文字で区切られているとする
                parser.TextFieldType = FieldType.Delimited;
                //区切り文字はコンマとする
                parser.SetDelimiters(",");
                //フィールドが"で囲まれているか
                parser.HasFieldsEnclosedInQuotes = true;
                //読み込んだフィールドのトリム処理を無効にする
                parser.TrimWhiteSpace = false;

                //ヘッダ部読み飛ばし
                parser.ReadFields();

                //データ部読み込み
                while (!parser.EndOfData)
                {
                    V03TorihikisakiJohoFileDto wkDto = new V03TorihikisakiJohoFileDto();
                    //フィールド配列を読み込む
                    string[] fields = parser.ReadFields();
                    wkDto.RiyoushaBangou = fields[0];
                    wkDto.TorihikisakiMei = fields[1];
                    wkDto.BankCode = fields[2];
                    wkDto.ShitenCode = fields[3];
                    wkDto.KouzaShubetsu = fields[4];
                    wkDto.KouzaBangou = fields[5];
                    // A six-column row gets string.Empty here instead of the null that
                    // V03TorihikisakiJohoFileDto starts with.
                    if (fields.Length == 7)
                    {
                        //取引先ID付きのファイルの場合、取引先IDが存在する
                        wkDto.TorihikisakiId = fields[6];
                    }
                    else
                    {
                        wkDto.TorihikisakiId = string.Empty;
                    }
                    fileData_Ver3.Add(wkDto);
                }
            }
        }

        /**
         * <summary>取引先情報CSVファイルを書き込みます</summary>
         */
        public void writeVer1TorihikisakiJohoFile()
        {
            //出力先ディレクトリがなければ作成
            outputDirectoryCheck();

            // append is false, so the file at filePath is replaced, even when it is the file that
            // was just read.
            using (StreamWriter sw = new StreamWriter(this.filePath, false, Encoding.GetEncoding(932)))
            {
                sw.WriteLine(fileSyubetsuCode);
                // Writes six columns only: TorihikisakiId in fileData is not written, so a
                // seven-column file read and rewritten with this method loses its IDs.
                foreach (V01TorihikisakiJohoFileDto dataFile in fileData)
                {
                    StringBuilder dataLine = new StringBuilder();
                    // K01Util.EMPTY goes with the first column and K01Util.FS with every later
                    // one; keep that split when reordering columns.
                    dataLine.Append(K01Util.GetCsvField(K01Util.EMPTY, dataFile.RiyoushaBangou));
                    dataLine.Append(K01Util.GetCsvField(K01Util.FS, dataFile.TorihikisakiMei));
                    dataLine.Append(K01Util.GetCsvField(K01Util.FS, dataFile.BankCode));
                    dataLine.Append(K01Util.GetCsvField(K01Util.FS, dataFile.ShitenCode));
                    dataLine.Append(K01Util.GetCsvField(K01Util.FS, dataFile.KouzaShubetsu));
                    dataLine.Append(K01Util.GetCsvField(K01Util.FS, dataFile.KouzaBangou));
                    sw.WriteLine(dataLine.ToString());
                }
                sw.Flush();
            }
        }
        /**
         * <summary>取引先情報CSVファイルを書き込みます</summary>
         */
        public void writeVer2TorihikisakiJohoFile()
        {
            //出力先ディレクトリがなければ作成
            outputDirectoryCheck();

            // Writes seven columns from fileData in the order readTorihikisakiJohoFile parses
            // them.
            using (StreamWriter sw = new StreamWriter(this.filePath, false, Encoding.GetEncoding(932)))
            {
                sw.WriteLine(fileSyubetsuCode);
                foreach (V02TorihikisakiJohoFileDto dataFile in fileData)
                {
                    StringBuilder dataLine = new StringBuilder();
                    dataLine.Append(K01Util.GetCsvField(K01Util.EMPTY, dataFile.RiyoushaBangou));
                    dataLine.Append(K01Util.GetCsvField(K01Util.FS, dataFile.TorihikisakiMei));
                    dataLine.Append(K01Util.GetCsvField(K01Util.FS, dataFile.BankCode));
                    dataLine.Append(K01Util.GetCsvField(K01Util.FS, dataFile.ShitenCode));
                    dataLine.Append(K01Util.GetCsvField(K01Util.FS, dataFile.KouzaShubetsu));
                    dataLine.Append(K01Util.GetCsvField(K01Util.FS, dataFile.KouzaBangou));
                    // For rows read from six-column files, this passes the string.Empty that the
                    // reader assigned.
                    dataLine.Append(K01Util.GetCsvField(K01Util.FS, dataFile.TorihikisakiId));
                    sw.WriteLine(dataLine.ToString());
                }
                sw.Flush();
            }
        }
        /**
         * <summary>取引先情報CSVファイルを書き込みます</summary>
         */
        public void writeVer3TorihikisakiJohoFile()
        {
            //出力先ディレクトリがなければ作成
            outputDirectoryCheck();

            // Writes the same seven columns as writeVer2TorihikisakiJohoFile, taken from
            // fileData_Ver3.
            using (StreamWriter sw = new StreamWriter(this.filePath, false, Encoding.GetEncoding(932)))
            {
                sw.WriteLine(fileSyubetsuCode);
                foreach (V03TorihikisakiJohoFileDto dataFile in fileData_Ver3)
                {
                    StringBuilder dataLine = new StringBuilder();
                    dataLine.Append(K01Util.GetCsvField(K01Util.EMPTY, dataFile.RiyoushaBangou));
                    dataLine.Append(K01Util.GetCsvField(K01Util.FS, dataFile.TorihikisakiMei));
                    dataLine.Append(K01Util.GetCsvField(K01Util.FS, dataFile.BankCode));
                    dataLine.Append(K01Util.GetCsvField(K01Util.FS, dataFile.ShitenCode));
                    dataLine.Append(K01Util.GetCsvField(K01Util.FS, dataFile.KouzaShubetsu));
                    dataLine.Append(K01Util.GetCsvField(K01Util.FS, dataFile.KouzaBangou));
                    // A V03TorihikisakiJohoFileDto built outside the readers can still hold a null
                    // TorihikisakiId, because that class sets no default.
                    dataLine.Append(K01Util.GetCsvField(K01Util.FS, dataFile.TorihikisakiId));
                    sw.WriteLine(dataLine.ToString());
                }
                sw.Flush();
            }
        }

        /**
         * <summary>出力先ディレクトリがなければ作成します</summary>
         */
        private void outputDirectoryCheck()
        {
            // CreateDirectory does nothing for an existing directory, so this is called
            // unconditionally before each write.
            Directory.CreateDirectory(this.getDirectoryPath());
            DirectoryInfo info = new DirectoryInfo(this.getDirectoryPath());
            FileInfo[] files = info.GetFiles();
            // Setting Attributes to Directory alone clears any other flags on the output
            // directory, such as read-only or hidden.
            info.Attributes = FileAttributes.Directory;
        }
    }
}
