/*
 * Reads and writes the internal account CSV in several column layouts and keeps the parsed rows in
 * one of two in-memory lists. Each reader opens filePath as code page 932 (Japanese Shift_JIS),
 * discards the first line and appends one DTO for each remaining row. Each writer creates the
 * directory if needed, overwrites filePath with fileSyubetsuCode as the first line, and then
 * writes one line per DTO. readVer1, readVer2, writeVer1 and writeVer2 use fileData; every _Ver3
 * method, together with readVer3 and writeVer3, uses fileData_Ver3. A reader and a writer
 * therefore exchange rows only when they share a list, and nothing clears a list between calls.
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
     * <summary>社内口座情報CSVファイルを取り扱うクラスです</summary>
     */
    public class ShanaiKozaJohoFile : CommonFile
    {
        /// <summary>
        /// Written verbatim as the first line of every output file; the readers skip that line
        /// without checking it, so a file with any first line is accepted.
        /// </summary>
        public string fileSyubetsuCode { get; set; }     //ファイル種別コード
        /// <summary>
        /// Filled by readVer1ShanaiKozaJohoFile and readVer2ShanaiKozaJohoFile, and emitted by
        /// writeVer1ShanaiKozaJohoFile and writeVer2ShanaiKozaJohoFile.
        /// </summary>
        public List<V02ShanaiKozaJohoFileDto> fileData { get; set; }
        /// <summary>
        /// Kept apart from fileData, so rows read into one list never reach a writer of the other;
        /// for example, readVer2ShanaiKozaJohoFile followed by writeVer3ShanaiKozaJohoFile writes
        /// only the type-code line.
        /// </summary>
        public List<V03ShanaiKozaJohoFileDto> fileData_Ver3 { get; set; }

        /**
         * <summary>コンストラクタです</summary>
         * <param name="inputFilePath">入力用ファイル名</param>
         */
        public ShanaiKozaJohoFile(string inputFilePath)
            : base(inputFilePath)
        {
            // Both lists start empty rather than null, so a writer called before any reader still
            // runs and produces a file holding only the type-code line.
            fileData = new List<V02ShanaiKozaJohoFileDto>();
            fileData_Ver3 = new List<V03ShanaiKozaJohoFileDto>();
            // Defaults to the account-information type code; the property is public, so callers
            // can replace it before writing.
            fileSyubetsuCode = CommonCode.CSVFILESYUBETSUCODE_SYANAI_KOUZA_JYOHO;
        }

        /**
         * <summary>社内口座CSVファイルを読み込みます
         ***ver1.5対応***
         * </summary>
         */
        public void readVer1ShanaiKozaJohoFile()
        {
            // The writers use the same code page 932 encoding, so text written here reads back
            // with the same characters.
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
                    //フィールド配列を読み込む
                    V02ShanaiKozaJohoFileDto wkDto = new V02ShanaiKozaJohoFileDto();
                    // ReadFields removes the enclosing quotes, so a quoted field may contain
                    // commas. A row with fewer than six fields throws IndexOutOfRangeException at
                    // the first missing index, and any extra fields are ignored.
                    string[] fields = parser.ReadFields();
                    // Ver1.5 layout, columns 0 to 5 in order; RiyoushaBangou and ShanaiKouzaId
                    // keep the empty strings set by the constructor.
                    wkDto.RiyoushaMei = fields[0];
                    wkDto.RiyoushaKana = fields[1];
                    wkDto.BankCode = fields[2];
                    wkDto.ShitenCode = fields[3];
                    wkDto.KouzaShubetsu = fields[4];
                    wkDto.KouzaBangou = fields[5];
                    // Rows are appended, so calling a reader twice on the same instance adds the
                    // file's rows twice.
                    fileData.Add(wkDto);
                }
            }
        }
        /**
         * <summary>社内口座CSVファイルを読み込みます
         ***ver3.0対応***
         * </summary>
         */
        public void readVer1ShanaiKozaJohoFile_Ver3()
        {
            // Parses exactly as readVer1ShanaiKozaJohoFile does, but each row becomes a
            // V03ShanaiKozaJohoFileDto stored in fileData_Ver3.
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
                    //フィールド配列を読み込む
                    V03ShanaiKozaJohoFileDto wkDto = new V03ShanaiKozaJohoFileDto();
                    string[] fields = parser.ReadFields();
                    // Only six properties are set from columns 0 to 5; the user number and the
                    // internal account ID are not assigned here.
                    wkDto.RiyoushaMei = fields[0];
                    wkDto.RiyoushaKana = fields[1];
                    wkDto.BankCode = fields[2];
                    wkDto.ShitenCode = fields[3];
                    wkDto.KouzaShubetsu = fields[4];
                    wkDto.KouzaBangou = fields[5];
                    fileData_Ver3.Add(wkDto);
                }
            }
        }
        /**
         * <summary>社内口座CSVファイルを読み込みます
          ***ver2.1対応***
         * </summary>
         */
        public void readVer2ShanaiKozaJohoFile()
        {
            // Eight-column ver2.1 layout read into fileData; a row shorter than eight fields
            // throws at the index of its first missing column.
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
                    //フィールド配列を読み込む
                    V02ShanaiKozaJohoFileDto wkDto = new V02ShanaiKozaJohoFileDto();
                    string[] fields = parser.ReadFields();
                    // The user number sits in column 0, which shifts every ver1.5 column one place
                    // to the right. For example, the row A,B,C,D,E,F,G,H gives RiyoushaBangou "A",
                    // RiyoushaMei "B" and ShanaiKouzaId "H".
                    wkDto.RiyoushaBangou = fields[0];
                    wkDto.RiyoushaMei = fields[1];
                    wkDto.RiyoushaKana = fields[2];
                    wkDto.BankCode = fields[3];
                    wkDto.ShitenCode = fields[4];
                    wkDto.KouzaShubetsu = fields[5];
                    wkDto.KouzaBangou = fields[6];
                    wkDto.ShanaiKouzaId = fields[7];
                    fileData.Add(wkDto);
                }
            }
        }
        /**
         * <summary>社内口座CSVファイルを読み込みます
          ***ver3.0対応***
         * </summary>
         */
        public void readVer2ShanaiKozaJohoFile_Ver3()
        {
            // Reads the same eight-column layout as readVer2ShanaiKozaJohoFile, but stores the
            // rows in fileData_Ver3 instead of fileData.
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
                    //フィールド配列を読み込む
                    V03ShanaiKozaJohoFileDto wkDto = new V03ShanaiKozaJohoFileDto();
                    string[] fields = parser.ReadFields();
                    wkDto.RiyoushaBangou = fields[0];
                    wkDto.RiyoushaMei = fields[1];
                    wkDto.RiyoushaKana = fields[2];
                    wkDto.BankCode = fields[3];
                    wkDto.ShitenCode = fields[4];
                    wkDto.KouzaShubetsu = fields[5];
                    wkDto.KouzaBangou = fields[6];
                    wkDto.ShanaiKouzaId = fields[7];
                    fileData_Ver3.Add(wkDto);
                }
            }
        }
        /**
         * <summary>社内口座CSVファイルを読み込みます
          ***ver3.1対応***
         * </summary>
         */
        public void readVer3ShanaiKozaJohoFile()
        {
            // The body matches readVer2ShanaiKozaJohoFile_Ver3 column for column, so ver3.0 and
            // ver3.1 files are parsed the same way and both feed fileData_Ver3.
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
                    //フィールド配列を読み込む
                    V03ShanaiKozaJohoFileDto wkDto = new V03ShanaiKozaJohoFileDto();
                    string[] fields = parser.ReadFields();
                    wkDto.RiyoushaBangou = fields[0];
                    wkDto.RiyoushaMei = fields[1];
                    wkDto.RiyoushaKana = fields[2];
                    wkDto.BankCode = fields[3];
                    wkDto.ShitenCode = fields[4];
                    wkDto.KouzaShubetsu = fields[5];
                    wkDto.KouzaBangou = fields[6];
                    wkDto.ShanaiKouzaId = fields[7];
                    // Because rows are appended, reading a ver3.0 file and then a ver3.1 file into
                    // the same instance merges both into one list.
                    fileData_Ver3.Add(wkDto);
                }
            }
        }

        /**
         * <summary>社内口座CSVファイルを書き込みます
         ***ver1.5対応***
         * </summary>
         */
        public void writeVer1ShanaiKozaJohoFile()
        {
            //出力先ディレクトリがなければ作成
            outputDirectoryCheck();

            // append is false, so any existing file is overwritten. this.filePath is the same path
            // the readers open, so reading and then writing replaces the input file.
            using (StreamWriter sw = new StreamWriter(this.filePath, false, Encoding.GetEncoding(932)))
            {
                // The type code fills the first line that the readers discard, so a file written
                // here reads back without losing a data row.
                sw.WriteLine(fileSyubetsuCode);
                // Only six properties are written, so RiyoushaBangou and ShanaiKouzaId held in
                // fileData are dropped from ver1.5 output.
                foreach (V01ShanaiKozaJohoFileDto dataFile in fileData)
                {
                    StringBuilder dataLine = new StringBuilder();
                    // The first column is built with K01Util.EMPTY and each later column with
                    // K01Util.FS; keep that split when adding or reordering columns.
                    dataLine.Append(K01Util.GetCsvField(K01Util.EMPTY, dataFile.RiyoushaMei));
                    dataLine.Append(K01Util.GetCsvField(K01Util.FS, dataFile.RiyoushaKana));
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
         * <summary>社内口座CSVファイルを書き込みます
         ***ver3.0対応***
       * </summary>
         */
        public void writeVer1ShanaiKozaJohoFile_Ver3()
        {
            //出力先ディレクトリがなければ作成
            outputDirectoryCheck();

            // Writes the same six columns as writeVer1ShanaiKozaJohoFile, taking the rows from
            // fileData_Ver3.
            using (StreamWriter sw = new StreamWriter(this.filePath, false, Encoding.GetEncoding(932)))
            {
                sw.WriteLine(fileSyubetsuCode);
                // Each V03 row is accessed through the V01ShanaiKozaJohoFileDto type here, so only
                // six columns are emitted.
                foreach (V01ShanaiKozaJohoFileDto dataFile in fileData_Ver3)
                {
                    StringBuilder dataLine = new StringBuilder();
                    dataLine.Append(K01Util.GetCsvField(K01Util.EMPTY, dataFile.RiyoushaMei));
                    dataLine.Append(K01Util.GetCsvField(K01Util.FS, dataFile.RiyoushaKana));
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
         * <summary>社内口座CSVファイルを書き込みます。
         ***ver2.1対応***
      * </summary>
         */
        public void writeVer2ShanaiKozaJohoFile()
        {
            //出力先ディレクトリがなければ作成
            outputDirectoryCheck();

            // Writes eight columns from fileData in the order readVer2ShanaiKozaJohoFile parses
            // them, so the two match column for column.
            using (StreamWriter sw = new StreamWriter(this.filePath, false, Encoding.GetEncoding(932)))
            {
                sw.WriteLine(fileSyubetsuCode);
                foreach (V02ShanaiKozaJohoFileDto dataFile in fileData)
                {
                    StringBuilder dataLine = new StringBuilder();
                    // For rows filled by readVer1ShanaiKozaJohoFile, the user number here and the
                    // internal account ID at the end pass on the empty strings set by the
                    // constructor.
                    dataLine.Append(K01Util.GetCsvField(K01Util.EMPTY, dataFile.RiyoushaBangou));
                    dataLine.Append(K01Util.GetCsvField(K01Util.FS, dataFile.RiyoushaMei));
                    dataLine.Append(K01Util.GetCsvField(K01Util.FS, dataFile.RiyoushaKana));
                    dataLine.Append(K01Util.GetCsvField(K01Util.FS, dataFile.BankCode));
                    dataLine.Append(K01Util.GetCsvField(K01Util.FS, dataFile.ShitenCode));
                    dataLine.Append(K01Util.GetCsvField(K01Util.FS, dataFile.KouzaShubetsu));
                    dataLine.Append(K01Util.GetCsvField(K01Util.FS, dataFile.KouzaBangou));
                    dataLine.Append(K01Util.GetCsvField(K01Util.FS, dataFile.ShanaiKouzaId));
                    sw.WriteLine(dataLine.ToString());
                }
                sw.Flush();
            }
        }
        /**
         * <summary>社内口座CSVファイルを書き込みます。
         ***ver3.0対応***
      * </summary>
         */
        public void writeVer2ShanaiKozaJohoFile_Ver3()
        {
            //出力先ディレクトリがなければ作成
            outputDirectoryCheck();

            // Writes the same eight columns as writeVer2ShanaiKozaJohoFile, sourced from
            // fileData_Ver3; readVer2ShanaiKozaJohoFile_Ver3 and readVer3ShanaiKozaJohoFile both
            // parse this layout.
            using (StreamWriter sw = new StreamWriter(this.filePath, false, Encoding.GetEncoding(932)))
            {
                sw.WriteLine(fileSyubetsuCode);
                foreach (V03ShanaiKozaJohoFileDto dataFile in fileData_Ver3)
                {
                    StringBuilder dataLine = new StringBuilder();
                    dataLine.Append(K01Util.GetCsvField(K01Util.EMPTY, dataFile.RiyoushaBangou));
                    dataLine.Append(K01Util.GetCsvField(K01Util.FS, dataFile.RiyoushaMei));
                    dataLine.Append(K01Util.GetCsvField(K01Util.FS, dataFile.RiyoushaKana));
                    dataLine.Append(K01Util.GetCsvField(K01Util.FS, dataFile.BankCode));
                    dataLine.Append(K01Util.GetCsvField(K01Util.FS, dataFile.ShitenCode));
                    dataLine.Append(K01Util.GetCsvField(K01Util.FS, dataFile.KouzaShubetsu));
                    dataLine.Append(K01Util.GetCsvField(K01Util.FS, dataFile.KouzaBangou));
                    dataLine.Append(K01Util.GetCsvField(K01Util.FS, dataFile.ShanaiKouzaId));
                    sw.WriteLine(dataLine.ToString());
                }
                sw.Flush();
            }
        }
        /**
        * <summary>社内口座CSVファイルを書き込みます。
        ***ver3.1対応***
        * </summary>
        */
        public void writeVer3ShanaiKozaJohoFile()
        {
            //出力先ディレクトリがなければ作成
            outputDirectoryCheck();

            // Uses the same column order and the same first line as
            // writeVer2ShanaiKozaJohoFile_Ver3, so ver3.0 and ver3.1 output from the same rows is
            // identical.
            using (StreamWriter sw = new StreamWriter(this.filePath, false, Encoding.GetEncoding(932)))
            {
                sw.WriteLine(fileSyubetsuCode);
                // If fileData_Ver3 is empty, for example when only readVer1ShanaiKozaJohoFile has
                // run, the file holds just the type-code line.
                foreach (V03ShanaiKozaJohoFileDto dataFile in fileData_Ver3)
                {
                    StringBuilder dataLine = new StringBuilder();
                    dataLine.Append(K01Util.GetCsvField(K01Util.EMPTY, dataFile.RiyoushaBangou));
                    dataLine.Append(K01Util.GetCsvField(K01Util.FS, dataFile.RiyoushaMei));
                    dataLine.Append(K01Util.GetCsvField(K01Util.FS, dataFile.RiyoushaKana));
                    dataLine.Append(K01Util.GetCsvField(K01Util.FS, dataFile.BankCode));
                    dataLine.Append(K01Util.GetCsvField(K01Util.FS, dataFile.ShitenCode));
                    dataLine.Append(K01Util.GetCsvField(K01Util.FS, dataFile.KouzaShubetsu));
                    dataLine.Append(K01Util.GetCsvField(K01Util.FS, dataFile.KouzaBangou));
                    dataLine.Append(K01Util.GetCsvField(K01Util.FS, dataFile.ShanaiKouzaId));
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
            // CreateDirectory does nothing when the directory already exists, so every writer
            // calls this unconditionally before opening the file.
            Directory.CreateDirectory(this.getDirectoryPath());
            DirectoryInfo info = new DirectoryInfo(this.getDirectoryPath());
            FileInfo[] files = info.GetFiles();
            // Assigning Attributes replaces the whole flag set, so read-only, hidden or any other
            // flags on the directory are cleared and only Directory remains.
            info.Attributes = FileAttributes.Directory;
        }
    }
}
