/*
 * Loads ShanaiKozaJoho records from one of three comma-separated files in the machine-wide
 * application-data folder, choosing the file name from the app settings by versionKbn.
 * GetShanaiKozaJoho opens the chosen file and CheckHeader reads and checks the first record.
 * SetDataVer1 or SetDataVer2Ver3 then validates the remaining records by version and adds them to
 * the caller's list. The helpers return true on error. An unknown version, a missing file, a bad
 * header, a file holding only a header or any bad row yields a new empty list, so the result holds
 * every row or none.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using Microsoft.VisualBasic.FileIO;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using VALNOLIX.ELDAREX.FR.Common.Util;
using VALNOLIX.ELDAREX.FR.K99.Dto;

namespace VALNOLIX.ELDAREX.FR.K99.Util
{
    public class K99002Util
    {

        /// <summary>
        /// As in K99001Util, both settings objects are fetched when the class is initialized, and
        /// they are the same instances GetInstance returns later in this class.
        /// </summary>
        static private SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();
        static private AppSettingsAdapter appSettingsAdapter = AppSettingsAdapter.GetInstance();

        /// <summary>
        /// 社内口座情報用CSVファイルから社内口座情報を取得
        /// </summary>
        public static List<ShanaiKozaJoho> GetShanaiKozaJoho(string versionKbn)
        {
            List<ShanaiKozaJoho> ShanaiKozaJohoList = new List<ShanaiKozaJoho>();
            // SettingsデータよりCSVファイル名取得
            string filePath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), AppSettingsAdapter.GetInstance().Data.DirName);
            string csvFilePath = null;
            // Equals is called on each VERSIONKBN constant, so a null versionKbn matches none of
            // them and takes the empty-list branch; the version 2 code, for example, selects
            // ShanaikouzaCsvFileName_Ver2.
            if (CommonCode.VERSIONKBN_VERSION1.Equals(versionKbn))
            {
                csvFilePath = System.IO.Path.Combine(filePath, AppSettingsAdapter.GetInstance().Data.ShanaikouzaCsvFileName);
            }
            else if (CommonCode.VERSIONKBN_VERSION2.Equals(versionKbn))
            {
                csvFilePath = System.IO.Path.Combine(filePath, AppSettingsAdapter.GetInstance().Data.ShanaikouzaCsvFileName_Ver2);
            }
            else if (CommonCode.VERSIONKBN_VERSION3.Equals(versionKbn))
            {
                csvFilePath = System.IO.Path.Combine(filePath, AppSettingsAdapter.GetInstance().Data.ShanaikouzaCsvFileName_Ver3);
            }
            else
            {
                return new List<ShanaiKozaJoho>();
            }
            // A missing file for the chosen version counts as having no data, not as an error.
            if (!File.Exists(csvFilePath))
            {
                return new List<ShanaiKozaJoho>();
            }

            // Parser settings match K99001Util: default encoding, comma delimiter, quoted fields
            // allowed and no trimming, so surrounding spaces stay in the values and count toward
            // the length limits.
            using (TextFieldParser parser = new TextFieldParser(csvFilePath, Encoding.Default))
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
                    return new List<ShanaiKozaJoho>();
                }

                // EOF
                if (parser.EndOfData)
                {
                    return new List<ShanaiKozaJoho>();
                }
                // データをセット : 指定したバージョン区分でチェック
                if (CommonCode.VERSIONKBN_VERSION1.Equals(versionKbn) &&
                    SetDataVer1(parser, ShanaiKozaJohoList))
                {
                    return new List<ShanaiKozaJoho>();
                }
                // Version 1 files use six fields per row and versions 2 and 3 share an eight-field
                // layout. The && above runs SetDataVer1 only for version 1, and versionKbn has
                // already been narrowed to the three codes, so exactly one reader runs.
                if (CommonCode.VERSIONKBN_VERSION2.Equals(versionKbn) 
                    || CommonCode.VERSIONKBN_VERSION3.Equals(versionKbn))
                {
                    if (SetDataVer2Ver3(parser, ShanaiKozaJohoList))
                    {
                        // Rows added before a failure are dropped by returning a new list.
                        return new List<ShanaiKozaJoho>();
                    }
                }
            }
            return ShanaiKozaJohoList;
        }

        #region CSV読み込み

        /// <summary>
        /// ヘッダチェック
        /// </summary>
        static private bool CheckHeader(TextFieldParser parser)
        {
            // Same rule as the header check in K99001Util, except that the first field must equal
            // CSVFILESYUBETSUCODE_SYANAI_KOUZA_JYOHO.
            bool isError = false;

            string[] header = new string[0];
            // EOF
            if (!parser.EndOfData)
            {
                header = parser.ReadFields();
            }

            // ヘッダは社内口座情報CSVのみ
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
            if (!CommonCode.CSVFILESYUBETSUCODE_SYANAI_KOUZA_JYOHO.Equals(header[0]))
            {
                isError = true;
                return isError;
            }
            return isError;
        }

        /// <summary>
        /// データセット：バージョン１
        /// </summary>
        static private bool SetDataVer1(TextFieldParser parser, List<ShanaiKozaJoho> ShanaiKozaJohoList)
        {
            bool isError = false;
            // rowCnt counts data rows from 1 and is checked against ShanaikouzaCsvFileMaxRow
            // before each read, so with a limit of 2 a third row fails; every version uses this
            // same limit.
            int rowCnt = 0;

            while (!parser.EndOfData)
            {
                // A row must have exactly six fields, all required. RiyoushaMei may be up to 15
                // characters and RiyoushaKana up to 30, and RiyoushaKana must also pass
                // IsDensaiHankakuString. The remaining fields have limits of 4, 3, 1 and 7, and
                // the one-character field must equal a CommonCode account code.
                rowCnt++;
                // 行数チェック
                if (1 > rowCnt || appSettingsAdapter.Data.ShanaikouzaCsvFileMaxRow < rowCnt)
                {
                    isError = true;
                    return isError;
                }
                // １レコード読み込み
                string[] colums = parser.ReadFields();

                // 項目数チェック
                if (6 != colums.Length)
                {
                    isError = true;
                    return isError;
                }

                // 利用者名
                if (string.IsNullOrEmpty(colums[0]) || !K01Util.CheckMaxLength(colums[0], 15))
                {
                    isError = true;
                    return isError;
                }
                // 利用者名カナ
                if (string.IsNullOrEmpty(colums[1]) || !K01Util.IsDensaiHankakuString(colums[1]) || !K01Util.CheckMaxLength(colums[1], 30))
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

                // 社内口座情報の取得
                ShanaiKozaJoho shanaiKozaJoho = new ShanaiKozaJoho();
                // Version 1 rows have no RiyoushaBangou or ShanaiKouzaId field, so those
                // properties stay null.
                shanaiKozaJoho.RiyoushaMei = colums[0];
                shanaiKozaJoho.RiyoushaKana = colums[1];
                shanaiKozaJoho.BankCode = colums[2];
                shanaiKozaJoho.ShitenCode = colums[3];
                shanaiKozaJoho.KouzaShubetsu = colums[4];
                shanaiKozaJoho.KouzaBangou = colums[5];

                ShanaiKozaJohoList.Add(shanaiKozaJoho);

            }

            // False here means every row passed and was added.
            return isError;

        }
        /// <summary>
        /// データセット：バージョン２、３
        /// </summary>
        static private bool SetDataVer2Ver3(TextFieldParser parser, List<ShanaiKozaJoho> ShanaiKozaJohoList)
        {
            bool isError = false;
            // Same row limit and counting as SetDataVer1, applied to eight-field rows.
            int rowCnt = 0;

            while (!parser.EndOfData)
            {
                // Fields 1 to 6 follow the version 1 checks moved up one place. Field 0 and field
                // 7 are optional: a non-empty field 0 must pass IsMaxCapAlphaNumeric with 9, and a
                // non-empty field 7 may be at most 24 characters.
                rowCnt++;
                // 行数チェック
                if (1 > rowCnt || appSettingsAdapter.Data.ShanaikouzaCsvFileMaxRow < rowCnt)
                {
                    isError = true;
                    return isError;
                }
                // １レコード読み込み
                string[] colums = parser.ReadFields();

                // 項目数チェック
                if (8 != colums.Length)
                {
                    isError = true;
                    return isError;
                }

                // 利用者番号　※任意
                // 桁数で最大9桁
                if (!string.IsNullOrEmpty(colums[0]) && !K01Util.IsMaxCapAlphaNumeric(colums[0], 9))
                {
                    isError = true;
                    return isError;
                }

                // 利用者名
                if (string.IsNullOrEmpty(colums[1]) || !K01Util.CheckMaxLength(colums[1], 15))
                {
                    isError = true;
                    return isError;
                }
                // 利用者名カナ
                if (string.IsNullOrEmpty(colums[2]) || !K01Util.IsDensaiHankakuString(colums[2]) || !K01Util.CheckMaxLength(colums[2], 30))
                {
                    isError = true;
                    return isError;
                }
                // 振込先金融機関コード
                if (string.IsNullOrEmpty(colums[3]) || !K01Util.IsMaxNumeric(colums[3], 4))
                {
                    isError = true;
                    return isError;
                }
                // 振込先支店コード
                if (string.IsNullOrEmpty(colums[4]) || !K01Util.IsMaxNumeric(colums[4], 3))
                {
                    isError = true;
                    return isError;
                }
                // 預金種目
                if (string.IsNullOrEmpty(colums[5]) || !K01Util.IsAccount(colums[5], 1))
                {
                    isError = true;
                    return isError;
                }
                // 口座番号
                if (string.IsNullOrEmpty(colums[6]) || !K01Util.IsMaxNumeric(colums[6], 7))
                {
                    isError = true;
                    return isError;
                }
                // 社内口座番号　※任意
                // 桁数で最大24桁
                if (!string.IsNullOrEmpty(colums[7]) && !K01Util.CheckMaxLength(colums[7], 24))

                {
                    isError = true;
                    return isError;
                }

                // 社内口座情報の取得
                ShanaiKozaJoho ver2ShanaiKozaJoho = new ShanaiKozaJoho();
                // Optional fields are copied as read, so an empty RiyoushaBangou or ShanaiKouzaId
                // is stored as an empty string, unlike version 1, where they stay null.
                ver2ShanaiKozaJoho.RiyoushaBangou = colums[0];
                ver2ShanaiKozaJoho.RiyoushaMei = colums[1];
                ver2ShanaiKozaJoho.RiyoushaKana = colums[2];
                ver2ShanaiKozaJoho.BankCode = colums[3];
                ver2ShanaiKozaJoho.ShitenCode = colums[4];
                ver2ShanaiKozaJoho.KouzaShubetsu = colums[5];
                ver2ShanaiKozaJoho.KouzaBangou = colums[6];
                ver2ShanaiKozaJoho.ShanaiKouzaId = colums[7];

                ShanaiKozaJohoList.Add(ver2ShanaiKozaJoho);

            }

            // False here means every row passed the checks and was added.
            return isError;

        }

        #endregion
    }
}
