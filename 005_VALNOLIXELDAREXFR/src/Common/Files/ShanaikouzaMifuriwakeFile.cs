/*
 * Keeps fileData in step with a key=value text file read and written in code page 932. readFile
 * replaces fileData with a fresh DTO and fills it from the file. writeFile overwrites the file
 * from the DTO's properties, and initFile blanks both values before writing. The path comes from
 * the base class.
 */
using System;
using System.IO;
using System.Text;

using VALNOLIX.ELDAREX.FR.Common.Dto;

using VALNOLIX.ELDAREX.FR.Common.Messages;

using Terasoluna.BizLogic;
using System.Collections.Generic;
using Terasoluna.ExceptionHandling;

namespace VALNOLIX.ELDAREX.FR.Common.Files
{
    /// <summary>
    /// 社内口座未振分ファイル
    /// </summary>
    /// <remarks>
    /// 社内口座未振分ファイルに関する処理を行います
    /// </remarks>
    public class ShanaikouzaMifuriwakeFile : CommonFile
    {
        private readonly string TEXT_EMPTY = string.Empty;
        private readonly string TEXT_COMMENT = "#";
        private readonly string TEXT_EQUAL = "=";

        /// <summary>
        /// Creating the DTO here means fileData is not null before readFile runs, which initFile
        /// relies on.
        /// </summary>
        public ShanaikouzaMifuriwakeFile(string inputFilePath)
            : base(inputFilePath)
        {
            //--------------------------- ここから2011年11月16日修正 ---------------------------//
            this.fileData = new ShanaikouzaMifuriwakeFileDto();
            //--------------------------- ここまで2011年11月16日修正 ---------------------------//

        }

        /// <summary>
        /// 社内口座未振分ファイルのデータクラス（入出力データ格納用）
        /// </summary>
        public ShanaikouzaMifuriwakeFileDto fileData { get; set; }


        //--------------------------- ここから2011年11月16日修正 ---------------------------//
        /// <summary>
        /// 社内口座未振分ファイルを、社内口座未振分ファイルDTO（fileData）に読み込みます
        /// </summary>
        public void readFile()
        {
            //構造体（入れ物）を、リセット
            this.fileData = new ShanaikouzaMifuriwakeFileDto();

            // A missing file makes ReadAllLines throw after fileData has already been replaced by
            // the empty DTO.
            var lines = File.ReadAllLines(this.filePath, Encoding.GetEncoding(932));
            foreach (string line in lines)
            {
                // Only a # in the very first column marks a comment, so an indented # line is
                // treated as data.
                if (line.StartsWith(this.TEXT_COMMENT, StringComparison.CurrentCulture))
                {
                    continue;
                }
                int idx = line.IndexOf(this.TEXT_EQUAL, StringComparison.CurrentCulture);
                // Lines without any =, such as blank lines, are skipped.
                if (idx < 0)
                {
                    continue;
                }

                // The split is at the first =, so "A=B=C" gives key "A" and value "B=C"; only the
                // key is trimmed.
                var key = line.Substring(0, idx).Trim();
                // The key must match a DTO property name exactly, since GetProperty is
                // case-sensitive; a repeated key overwrites the earlier value.
                var value = line.Substring(idx + 1);

                //２．フィールドにセット
                // 設定ファイル内のキー名と同じ名前の変数に値をいれる
                typeof(ShanaikouzaMifuriwakeFileDto).GetProperty(key).SetValue(
                    this.fileData,
                    value,
                    null);
            }
        }
        //--------------------------- ここまで2011年11月16日修正 ---------------------------//

        /// <summary>
        /// 社内口座未振分ファイルを出力します
        /// </summary>
        public void writeFile() 
        {
            // FileMode.Create truncates an existing file or creates a new one, so the output holds
            // only what the loop writes; the directory must already exist.
            using (StreamWriter sw = new StreamWriter(new FileStream(this.filePath, System.IO.FileMode.Create), Encoding.GetEncoding(932)))
            {
                foreach (var property in this.fileData.GetType().GetProperties())
                {


                    //値を格納用
                    object value = property.GetValue(this.fileData, null);

                    string stringValue = value == null ? TEXT_EMPTY : value.ToString();


                    // Each known property is written as Name=value, and a null value prints as an
                    // empty string through string.Format.
                    if (property.Name.Equals("MifuriwakeKinyukikanCode_Ver2"))
                    {
                        sw.WriteLine(string.Format("{0}{1}{2}", property.Name, TEXT_EQUAL,fileData.MifuriwakeKinyukikanCode_Ver2));
                    }
                    else if (property.Name.Equals("MifuriwakeKinyukikanCode_Ver3"))
                    {
                        sw.WriteLine(string.Format("{0}{1}{2}", property.Name, TEXT_EQUAL, fileData.MifuriwakeKinyukikanCode_Ver3));
                    }
                    else
                    {
                        // Any other property on the DTO ends the write with error E0002, so a new
                        // DTO property needs its own branch here.
                        throw new BizLogicException(
                                "BizLogicFailure",
                                null,
                                new List<ErrorInfo>()
                                {
                                    new ErrorInfo("E0002",null,ErrorMessages.E0002,null)
                                }
                            );
                    }
                }
            }
        }


        /// <summary>
        /// ファイル初期化
        /// </summary>
        public void initFile()
        {
            // After this, the file holds "MifuriwakeKinyukikanCode_Ver2=" and
            // "MifuriwakeKinyukikanCode_Ver3=" with nothing after the =.
            fileData.MifuriwakeKinyukikanCode_Ver2 = string.Empty;
            fileData.MifuriwakeKinyukikanCode_Ver3 = string.Empty;


            this.writeFile();
        }
    }
}
