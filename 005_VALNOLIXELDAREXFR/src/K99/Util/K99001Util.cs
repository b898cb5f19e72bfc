/*
 * Loads TorihikisakiJoho records from a comma-separated file in the machine-wide application-data
 * folder, inside the DirName subfolder under the TorihikisakiCsvFileName name taken from the app
 * settings. GetTorihikisakiJoho opens the file, CheckHeader reads and checks the first record, and
 * SetData validates every later record and adds it to the caller's list. Both helpers return true
 * on error. Any error, a missing file or a file holding only a header yields a new empty list, so
 * the result holds every row or none.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Microsoft.VisualBasic.FileIO;
using Terasoluna.Validation;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using VALNOLIX.ELDAREX.FR.Common.Util;
using VALNOLIX.ELDAREX.FR.K99.Dto;

namespace VALNOLIX.ELDAREX.FR.K99.Util
{
    public class K99001Util
    {
        /// <summary>
        /// These initializers fetch both settings objects when the class is initialized; an
        /// exception thrown while loading them reaches callers wrapped in
        /// TypeInitializationException.
        /// </summary>
        static private SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();
        static private AppSettingsAdapter appSettingsAdapter = AppSettingsAdapter.GetInstance();

        /// <summary>
        /// CSVファイルから取引先情報を取得
        /// </summary>
        public static List<TorihikisakiJoho> GetTorihikisakiJoho()
        {
            List<TorihikisakiJoho> TorihikisakiJohoList = new List<TorihikisakiJoho>();
            // パス
            string filePath = System.IO.Path.Combine(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), AppSettingsAdapter.GetInstance().Data.DirName),
                                                       AppSettingsAdapter.GetInstance().Data.TorihikisakiCsvFileName);
            // CommonApplicationData is shared by all users, unlike the per-user folder
            // SettingsAdapter uses; a missing file counts as having no data, not as an error.
            if (!File.Exists(filePath))
            {
                return new List<TorihikisakiJoho>();
            }

            // Encoding.Default is the platform's default encoding, the ANSI code page on .NET
            // Framework. Quoted fields may contain commas, and because TrimWhiteSpace is false,
            // leading and trailing spaces stay in the values and count toward SetData's length
            // limits.
            using (TextFieldParser parser = new TextFieldParser(filePath, Encoding.Default))
            {
                parser.TextFieldType = FieldType.Delimited;
                // ，区切り
                parser.SetDelimiters(new string[] { "," });
                // フィールドをクォーテーションで囲まれているかを示す値を
                // Trueにすると、フィールドはダブルクォーテーションで囲むことができる。
                parser.HasFieldsEnclosedInQuotes = true;
                // トリムしない
                parser.TrimWhiteSpace = false;

                // ヘッダチェック
                if (CheckHeader(parser))
                {
                    // CheckHeader has already read the first record, so the next read starts at
                    // the first data row.
                    return new List<TorihikisakiJoho>();
                }

                // EOF
                if (parser.EndOfData)
                {
                    return new List<TorihikisakiJoho>();
                }
                // データをセット
                if (SetData(parser, TorihikisakiJohoList))
                {
                    // SetData may have added valid rows before it failed; returning a new list
                    // discards them so no partial result is returned.
                    return new List<TorihikisakiJoho>();
                }
            }

            return TorihikisakiJohoList;
        }

        #region CSV読み込み

        /// <summary>
        /// ヘッダチェック
        /// </summary>
        static private bool CheckHeader(TextFieldParser parser)
        {
            // At most one record is read, and with none the header stays a zero-length array and
            // fails. A header passes only when its first field equals
            // CSVFILESYUBETSUCODE_TORIHIKISAKI_JYOHO exactly and every later field is empty, so
            // the code followed by ,, passes and the code followed by ,x fails.
            bool isError = false;

            string[] header = new string[0];
            // EOF
            if (!parser.EndOfData)
            {
                header = parser.ReadFields();
            }

            // ヘッダは取引先情報CSVのみ
            if (1 > header.Length)
            {
                isError = true;
                return isError;
            }
            for (int i = 1; i < header.Length; i++)
            {
                if (!string.IsNullOrEmpty(header[i]))
                {
                    isError = true;
                    return isError;
                }
            }
            if (!CommonCode.CSVFILESYUBETSUCODE_TORIHIKISAKI_JYOHO.Equals(header[0]))
            {
                isError = true;
                return isError;
            }

            return isError;

        }

        /// <summary>
        /// データセット
        /// </summary>
        static private bool SetData(TextFieldParser parser, List<TorihikisakiJoho> TorihikisakiJohoList)
        {
            bool isError = false;
            // rowCnt counts data rows from 1 and is checked before each read, so with
            // TorihikisakiCsvFileMaxRow 3 a fourth row fails before it is read.
            int rowCnt = 0;

            while (!parser.EndOfData)
            {
                // Each record must have 6 or 7 fields. The first six are required, with length
                // limits of 9, 15, 4, 3, 1 and 7, and the one-character field must also equal one
                // of the CommonCode account codes; the first bad field ends the whole read.
                rowCnt++;
                // 行数チェック
                if (0 > rowCnt || appSettingsAdapter.Data.TorihikisakiCsvFileMaxRow < rowCnt)
                {
                    isError = true;
                    return isError;
                }
                // １レコード読み込み
                string[] colums = parser.ReadFields();

                // 項目数チェック
                if (6 != colums.Length && 7 != colums.Length)
                {
                    isError = true;
                    return isError;
                }

                // 利用者番号
                if (string.IsNullOrEmpty(colums[0]) || !K01Util.IsMaxAlphaNumeric(colums[0], 9))
                {
                    isError = true;
                    return isError;
                }
                // 取引先名
                if (string.IsNullOrEmpty(colums[1]) || !K01Util.CheckMaxLength(colums[1], 15))
                {
                    isError = true;
                    return isError;
                }
                // 振込先金融機関コード      
                if (string.IsNullOrEmpty(colums[2]) || !K01Util.IsMaxNumeric(colums[2], 4))
                {
                    isError = true;
                    return isError;
                }
                // 振込先支店コード   
                if (string.IsNullOrEmpty(colums[3]) || !K01Util.IsMaxNumeric(colums[3], 3))
                {
                    isError = true;
                    return isError;
                }
                // 預金種目
                if (string.IsNullOrEmpty(colums[4]) || !K01Util.IsAccount(colums[4], 1))
                {
                    isError = true;
                    return isError;
                }
                // 口座番号
                if (string.IsNullOrEmpty(colums[5]) || !K01Util.IsMaxNumeric(colums[5], 7))
                {
                    isError = true;
                    return isError;
                }
                // 取引先ID ※任意
                // 桁数で最大24桁
                if (7 == colums.Length)
                {
                    // The seventh field may be empty; only a non-empty value is checked, and it
                    // may be at most 24 characters.
                    if (!string.IsNullOrEmpty(colums[6]) && !K01Util.CheckMaxLength(colums[6], 24))
                    {
                        isError = true;
                        return isError;
                    }
                }
                
                // 取引先情報の取得
                TorihikisakiJoho torihikisakiJoho = new TorihikisakiJoho();
                // With six fields TorihikisakiId is never set and stays null; with seven, an empty
                // last field is stored as an empty string.
                torihikisakiJoho.RiyoushaBangou = colums[0];
                torihikisakiJoho.TorihikisakiMei = colums[1];
                torihikisakiJoho.BankCode = colums[2];
                torihikisakiJoho.ShitenCode = colums[3];
                torihikisakiJoho.KouzaShubetsu = colums[4];
                torihikisakiJoho.KouzaBangou = colums[5];
                if (7 == colums.Length)
                {
                    torihikisakiJoho.TorihikisakiId = colums[6];
                }

                TorihikisakiJohoList.Add(torihikisakiJoho);


            }

            return isError;

        }

        #endregion
    }
}
