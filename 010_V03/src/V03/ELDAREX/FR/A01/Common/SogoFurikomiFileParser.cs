/*
 * Cuts fixed-width records of a bulk transfer (総合振込) file into typed record objects by taking
 * fixed character ranges with Substring. GetRecord takes one record of a given width off the front
 * of a buffer string passed by ref, and the Parse methods then map such a slice onto a header,
 * data, trailer or end record. The header, data and end parsers check fixed code fields and report
 * a mismatch by attaching an error object with id W0015, the item name and a 1-based position
 * instead of throwing. Every Parse method reads up to character offset 120, so a shorter slice
 * makes Substring throw ArgumentOutOfRangeException.
 */
using System;
using System.Collections.Generic;

namespace V03.ELDAREX.FR.A01.Common
{
    /// <summary>
    /// 総合振込ファイルをパースするクラス
    /// </summary>
    public class SogoFurikomiFileParser
    {
        /// <summary>
        /// ヘッダーレコードのパース処理。パースした結果は、SogoFurikomiFileHeaderRecord型のオブジェクトに格納。
        /// 返却値は、SogoFurikomiFileHeaderRecord。
        /// </summary>
        /// <param name="lineStr">1行文の文字列</param>
        /// <param name="expectedSbtCds">ヘッダーの種別コードとして期待する値</param>
        /// <returns>ヘッダーレコード型</returns>
        public static SogoFurikomiFileHeaderRecord ParseHeaderRecord(string lineStr, params string[] expectedSbtCds)
        {
            // Every field is filled before any check runs, so a record that fails validation still
            // carries all its raw values.
            SogoFurikomiFileHeaderRecord sogoFurikomiFileHeaderRecord = new SogoFurikomiFileHeaderRecord();
            
            //データ区分
            sogoFurikomiFileHeaderRecord.DataKbn = lineStr.Substring(0, 1);
            //種別コード
            sogoFurikomiFileHeaderRecord.ShubetuCode = lineStr.Substring(1, 2);
            //コード区分
            sogoFurikomiFileHeaderRecord.CodeKbn = lineStr.Substring(3, 1);
            //委託者コード
            sogoFurikomiFileHeaderRecord.ItakushaCode = lineStr.Substring(4, 10);
            //委託者名
            sogoFurikomiFileHeaderRecord.ItakushaMei = lineStr.Substring(14, 40);
            //取組日
            sogoFurikomiFileHeaderRecord.Torikumibi = lineStr.Substring(54, 4);

            //仕向銀行コード
            sogoFurikomiFileHeaderRecord.ShimukeKozaJoho = new KozaJoho();
            // The sending bank's account fields go into the nested KozaJoho created just above and
            // cover offsets 58 to 102; offsets 103 to 119 are kept as Dummy.
            sogoFurikomiFileHeaderRecord.ShimukeKozaJoho.BankCd = lineStr.Substring(58, 4);
            //仕向銀行名
            sogoFurikomiFileHeaderRecord.ShimukeKozaJoho.BankName = lineStr.Substring(62, 15);
            //仕向支店コード
            sogoFurikomiFileHeaderRecord.ShimukeKozaJoho.BranchCd = lineStr.Substring(77, 3);
            //仕向支店名
            sogoFurikomiFileHeaderRecord.ShimukeKozaJoho.BranchNameKana = lineStr.Substring(80, 15);
            //預金種目
            sogoFurikomiFileHeaderRecord.ShimukeKozaJoho.YokinSyumoku = lineStr.Substring(95, 1);
            //口座番号
            sogoFurikomiFileHeaderRecord.ShimukeKozaJoho.KozaBango = lineStr.Substring(96,7);

            //ダミー
            sogoFurikomiFileHeaderRecord.Dummy = lineStr.Substring(103, 17);

            // The checks form an if/else-if chain, so only the first failing field is reported.
            // Pos is the field's 1-based start column: DataKbn starts at index 0, so Pos is 1.
            if (!sogoFurikomiFileHeaderRecord.DataKbn.Equals(VALNOLIX.ELDAREX.FR.Common.Code.CommonCode.DATAKBN_HEADER_RECORD))
            {
                sogoFurikomiFileHeaderRecord.ErrorJoho = new SogoFurikomiFileParseErrorJoho();
                sogoFurikomiFileHeaderRecord.ErrorJoho.ErrorId = "W0015";
                sogoFurikomiFileHeaderRecord.ErrorJoho.Message = V03.ELDAREX.FR.Common.Messages.WarnMessages.W0015;
                sogoFurikomiFileHeaderRecord.ErrorJoho.ItemName = "データ区分";
                sogoFurikomiFileHeaderRecord.ErrorJoho.Pos = 1;
            }
            else if (expectedSbtCds != null && expectedSbtCds.Length > 0 && Array.IndexOf(expectedSbtCds, sogoFurikomiFileHeaderRecord.ShubetuCode) < 0)
            {
                // This check is skipped when no expected codes are passed. Array.IndexOf needs an
                // exact string match, so with expectedSbtCds {"21","11"} a header whose columns
                // 2-3 hold "12" gets Pos 2, the column where ShubetuCode starts at index 1.
                sogoFurikomiFileHeaderRecord.ErrorJoho = new SogoFurikomiFileParseErrorJoho();
                sogoFurikomiFileHeaderRecord.ErrorJoho.ErrorId = "W0015";
                sogoFurikomiFileHeaderRecord.ErrorJoho.Message = V03.ELDAREX.FR.Common.Messages.WarnMessages.W0015;
                sogoFurikomiFileHeaderRecord.ErrorJoho.ItemName = "種別コード";
                sogoFurikomiFileHeaderRecord.ErrorJoho.Pos = 2;
            }
            else if (!sogoFurikomiFileHeaderRecord.CodeKbn.Equals(VALNOLIX.ELDAREX.FR.Common.Code.CommonCode.MOJICODEKBN_JIS))
            {
                // Runs only when the first two checks pass; CodeKbn starts at index 3, hence Pos
                // 4.
                sogoFurikomiFileHeaderRecord.ErrorJoho = new SogoFurikomiFileParseErrorJoho();
                sogoFurikomiFileHeaderRecord.ErrorJoho.ErrorId = "W0015";
                sogoFurikomiFileHeaderRecord.ErrorJoho.Message = V03.ELDAREX.FR.Common.Messages.WarnMessages.W0015;
                sogoFurikomiFileHeaderRecord.ErrorJoho.ItemName = "文字コード区分";
                sogoFurikomiFileHeaderRecord.ErrorJoho.Pos = 4;
            }
            // IsSuccess is derived from whether any check set ErrorJoho, so the two can never
            // disagree.
            sogoFurikomiFileHeaderRecord.IsSuccess = sogoFurikomiFileHeaderRecord.ErrorJoho == null;
            
            return sogoFurikomiFileHeaderRecord;
        }

        /// <summary>
        /// レコードを取得する
        /// </summary>
        /// <param name="lineStr">取得元の文字型</param>
        /// <returns></returns>
        public static string GetRecord(ref string lineStr, int FIXED_WIDTH)
        {
            // When fewer than FIXED_WIDTH characters remain, the method returns null and leaves
            // the caller's string untouched. Example with width 120 and a 250-character buffer:
            // the first call returns 120 characters and leaves 130, the second returns 120 and
            // leaves 10, the third returns null.
            if (lineStr.Length < FIXED_WIDTH)
            {
                return null;
            }
            string dataRecordStr = lineStr.Substring(0, FIXED_WIDTH);
            // Reassigning the ref parameter shortens the caller's buffer, so repeated calls walk
            // through the records in order.
            lineStr = lineStr.Remove(0, FIXED_WIDTH);
            return dataRecordStr;
        }

        /// <summary>
        /// データレコードのパース処理。パースした結果は、SogoFurikomiFileDataRecord型のオブジェクトに格納。
        /// 返却値は、SogoFurikomiFileDataRecord。
        /// </summary>
        /// <param name="lineStr">1行文の文字列</param>
        public static SogoFurikomiFileDataRecord ParseDataRecord(string lineStr)
        {
            SogoFurikomiFileDataRecord sogoFurikomiFileDataRecord = new SogoFurikomiFileDataRecord();

            //データ区分
            sogoFurikomiFileDataRecord.DataKbn = lineStr.Substring(0, 1); 
            
            //被仕向銀行コード
            sogoFurikomiFileDataRecord.HiShimukeKozaJoho = new KozaJoho();
            // The receiving account goes into its own KozaJoho. The clearing house number at 38-41
            // sits between the branch name and the deposit type, so the account fields are not
            // contiguous.
            sogoFurikomiFileDataRecord.HiShimukeKozaJoho.BankCd = lineStr.Substring(1, 4);
            //被仕向銀行名
            sogoFurikomiFileDataRecord.HiShimukeKozaJoho.BankName = lineStr.Substring(5, 15);
            //被仕向支店コード
            sogoFurikomiFileDataRecord.HiShimukeKozaJoho.BranchCd = lineStr.Substring(20, 3);
            //被仕向支店名
            sogoFurikomiFileDataRecord.HiShimukeKozaJoho.BranchNameKana = lineStr.Substring(23, 15);
            //手形交換所番号
            sogoFurikomiFileDataRecord.TegataKokanjoBango = lineStr.Substring(38, 4);
            //預金種目
            sogoFurikomiFileDataRecord.HiShimukeKozaJoho.YokinSyumoku = lineStr.Substring(42, 1); 
            //口座番号
            sogoFurikomiFileDataRecord.HiShimukeKozaJoho.KozaBango = lineStr.Substring(43, 7);
            //受取人名
            sogoFurikomiFileDataRecord.UketorininMei = lineStr.Substring(50, 30);
            //振込金額
            sogoFurikomiFileDataRecord.FurikomiKingaku = lineStr.Substring(80, 10);            
            //新規コード
            sogoFurikomiFileDataRecord.ShinkiCode = lineStr.Substring(90, 1);            
            //顧客コード１
            sogoFurikomiFileDataRecord.KokyakuCode1 = lineStr.Substring(91, 10);           
            //顧客コード２
            sogoFurikomiFileDataRecord.KokyakuCode2 = lineStr.Substring(101, 10);
            //振込区分 
            sogoFurikomiFileDataRecord.FurikomiKbn = lineStr.Substring(111, 1);            
            //識別表示 
            sogoFurikomiFileDataRecord.ShikibetuHyoji = lineStr.Substring(112, 1);
            //ダミー
            sogoFurikomiFileDataRecord.Dummy = lineStr.Substring(113, 7);

            // DataKbn selects one of three outcomes: a data record sets IsSuccess, a trailer
            // marker sets IsTrailerRecord, and anything else gets an error. This lets a caller
            // tell the trailer apart from a bad line without an error being recorded.
            if (sogoFurikomiFileDataRecord.DataKbn.Equals(VALNOLIX.ELDAREX.FR.Common.Code.CommonCode.DATAKBN_DATA_RECORD))
            {
                sogoFurikomiFileDataRecord.IsSuccess = true;
             
            }
            else if (sogoFurikomiFileDataRecord.DataKbn.Equals(VALNOLIX.ELDAREX.FR.Common.Code.CommonCode.DATAKBN_TRILER_RECORD))
            {
                // IsSuccess and ErrorJoho are not set in this branch.
                sogoFurikomiFileDataRecord.IsTrailerRecord = true;
            }
            else
            {
                // Any other DataKbn gets an error at Pos 1, the first column.
                sogoFurikomiFileDataRecord.IsSuccess = false;
                sogoFurikomiFileDataRecord.ErrorJoho = new SogoFurikomiFileParseErrorJoho();
                sogoFurikomiFileDataRecord.ErrorJoho.ErrorId = "W0015";
                sogoFurikomiFileDataRecord.ErrorJoho.Message = V03.ELDAREX.FR.Common.Messages.WarnMessages.W0015;
                sogoFurikomiFileDataRecord.ErrorJoho.ItemName = "データ区分";
                sogoFurikomiFileDataRecord.ErrorJoho.Pos = 1;
            }

            return sogoFurikomiFileDataRecord;
        }

        /// <summary>
        /// トレーラレコードのパース処理。パースした結果は、SogoFurikomiFileTrailerRecord型のオブジェクトに格納。
        /// 返却値は、SogoFurikomiFileTrailerRecord
        /// </summary>
        /// <param name="lineStr">1行文の文字列</param>
        public static SogoFurikomiFileTrailerRecord ParseTailerRecord(string lineStr)
        {
            // Unlike the other parsers, this one checks no field and sets no success or error
            // state. The count and amount stay as raw 6- and 12-character strings.
            return 
                new SogoFurikomiFileTrailerRecord()
                {
                    DataKbn = lineStr.Substring(0, 1),
                    GoukeiKensu = lineStr.Substring(1, 6),
                    GoukeiKingaku = lineStr.Substring(7, 12),
                    Dummy = lineStr.Substring(19, 101)
                };
        }

        /// <summary>
        /// エンドレコードのパース処理。パースした結果は、SogoFurikomiFileEndRecord型のオブジェクトに格納。
        /// 返却値は、SogoFurikomiFileEndRecord。
        /// </summary>
        /// <param name="lineStr">1行文の文字列</param>
        public static SogoFurikomiFileEndRecord ParseEndRecord(string lineStr)
        {
            SogoFurikomiFileEndRecord sogoFurikomiFileEndRecord = new SogoFurikomiFileEndRecord();

            sogoFurikomiFileEndRecord.DataKbn = lineStr.Substring(0, 1);
            // Everything after the first character is kept as Dummy, 119 characters, so the record
            // also spans 120.
            sogoFurikomiFileEndRecord.Dummy = lineStr.Substring(1, 119);

            // Only the leading DataKbn is validated; a mismatch is reported at Pos 1 with W0015,
            // as in the other parsers.
            if (sogoFurikomiFileEndRecord.DataKbn.Equals(VALNOLIX.ELDAREX.FR.Common.Code.CommonCode.DATAKBN_END_RECORD))
            {
                sogoFurikomiFileEndRecord.IsSuccess = true;

            }
            else
            {
                sogoFurikomiFileEndRecord.IsSuccess = false;
                sogoFurikomiFileEndRecord.ErrorJoho = new SogoFurikomiFileParseErrorJoho();
                sogoFurikomiFileEndRecord.ErrorJoho.ErrorId = "W0015";
                sogoFurikomiFileEndRecord.ErrorJoho.Message = V03.ELDAREX.FR.Common.Messages.WarnMessages.W0015;
                sogoFurikomiFileEndRecord.ErrorJoho.ItemName = "データ区分";
                sogoFurikomiFileEndRecord.ErrorJoho.Pos = 1;
            }

            return sogoFurikomiFileEndRecord;
        }
    }


    /// <summary>
    /// 総合振込のトレーラーレコードクラス
    /// </summary>
    public class SogoFurikomiFileTrailerRecord
    {
        /// <summary>
        /// データ区分
        /// </summary>
        public string DataKbn { get; set; }
        /// <summary>
        /// 合計件数
        /// </summary>
        public string GoukeiKensu { get; set; }
        /// <summary>
        /// 合計金額
        /// </summary>
        public string GoukeiKingaku { get; set; }
        /// <summary>
        /// ダミー
        /// </summary>
        public string Dummy { get; set; }
    }

}
