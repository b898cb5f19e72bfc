/*
 * Cuts fixed-width 250-character records off the front of a string and splits each kind of record
 * into fields by character offset. GetRecord removes one record from the caller's string, and the
 * Parse methods fill a record object from it. The header, data and end parsers report a wrong code
 * through ErrorJoho, with a 1-based position inside the record, instead of throwing. Every Parse
 * method assumes at least 250 characters, which GetRecord guarantees; a shorter string makes
 * Substring throw ArgumentOutOfRangeException.
 */
using System;
using System.Collections.Generic;
using ELDAREX.FR.Common.Code;
using ELDAREX.FR.A01.Common;

namespace ELDAREX.FR.A01.Common 
{
    class IkkatsuSeikyuFileParser
    {
        /// <summary>
        /// Each layout below covers exactly this width; the header, for example, ends with a
        /// 154-character filler at offset 96, and 96 + 154 = 250.
        /// </summary>
        private const int FIXED_WIDTH = 250;

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure: data kind, then type code
        /// against expectedSbtCds, then character-code kind. Pos is the 1-based start of the
        /// failing field, so the type code at index 1 is reported as 2. All fields are cut first,
        /// so they are filled even on failure.
        /// </summary>
        public static IkkatsuSeikyuFileHeaderRecord ParseHeaderRecord(string lineStr, params string[] expectedSbtCds)
        {
            IkkatsuSeikyuFileHeaderRecord obj = new IkkatsuSeikyuFileHeaderRecord();

            obj.DataKbn = lineStr.Substring(0, 1);                  //データ区分 
            obj.SbtCd = lineStr.Substring(1, 2);                    //種別コード 
            obj.MojiCdKbn = lineStr.Substring(3, 1);                //文字コード区分
            obj.KirokuSeikyuDate = lineStr.Substring(4, 8);         //記録作成日 
            obj.SeikyushaJoho = new SeikyushaJoho();
            obj.SeikyushaJoho.RiyoshaNo = lineStr.Substring(12, 9);     //利用者番号 
            obj.SeikyushaJoho.NameKana = lineStr.Substring(21, 30);     //名前カナ 
            obj.SeikyushaJoho.BankCd = lineStr.Substring(51, 4);        //金融機関コード 
            obj.SeikyushaJoho.BankNameKana = lineStr.Substring(55, 15); //金融機関名カナ 
            obj.SeikyushaJoho.BranchCd = lineStr.Substring(70, 3);      //支店コード 
            obj.SeikyushaJoho.BranchNameKana = lineStr.Substring(73, 15); // 支店名カナ 
            obj.SeikyushaJoho.YokinSyumoku = lineStr.Substring(88, 1);    //預金科目 
            obj.SeikyushaJoho.KozaNo = lineStr.Substring(89, 7);          //口座番号
            obj.Dummy = lineStr.Substring(96, 154);                       //ダミー 

            // データ区分 チェック 
            if (!obj.DataKbn.Equals(CommonCode.DATAKBN_HEADER_RECORD))
            {
                obj.ErrorJoho = new IkkatsuSeikyuFileParseErrorJoho();
                obj.ErrorJoho.ErrorId = "W0015";
                obj.ErrorJoho.Message = ELDAREX.FR.Common.Messages.WarnMessages.W0015;
                obj.ErrorJoho.ItemName = "データ区分";
                obj.ErrorJoho.Pos = 1;
            }
            // 種別コードチェック 
            else if (!IsValidSbtCd(obj.SbtCd, expectedSbtCds))
            {
                obj.ErrorJoho = new IkkatsuSeikyuFileParseErrorJoho();
                obj.ErrorJoho.ErrorId = "W0015";
                obj.ErrorJoho.Message = ELDAREX.FR.Common.Messages.WarnMessages.W0015;
                obj.ErrorJoho.ItemName = "種別コード";
                obj.ErrorJoho.Pos = 2;
            }
            // 文字コード区分 
            else if (!obj.MojiCdKbn.Equals(CommonCode.MOJICODEKBN_JIS))
            {
                 obj.ErrorJoho = new IkkatsuSeikyuFileParseErrorJoho();
                 obj.ErrorJoho.ErrorId = "W0015";
                 obj.ErrorJoho.Message = ELDAREX.FR.Common.Messages.WarnMessages.W0015;
                 obj.ErrorJoho.ItemName = "文字コード区分"; 
                 obj.ErrorJoho.Pos = 4;
            }

            // Success depends only on whether any check set ErrorJoho.
            obj.IsSuccess = (obj.ErrorJoho == null);
            return obj;
        }

        /// <summary>
        /// Exact, case-sensitive match with no trimming; an empty expected list accepts no type
        /// code.
        /// </summary>
        private static bool IsValidSbtCd(string actualSbtCd,  string[] expectSbtCds)
        {
            foreach(string validSbtCd in expectSbtCds)
            {
                if (actualSbtCd.Equals(validSbtCd)) 
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Fields are cut using the data-record layout before the kind is known, so for a trailer
        /// or unknown record they hold slices that mean nothing.
        /// </summary>
        public static IkkatsuSeikyuFileDataRecord ParseDataRecord(string lineStr)
        {
            IkkatsuSeikyuFileDataRecord obj = new IkkatsuSeikyuFileDataRecord();

            obj.DataKbn = lineStr.Substring(0,1);                       //データ区分 
            obj.TorihikisakiAiteJoho = new TorihikiAiteJoho();
            obj.TorihikisakiAiteJoho.RiyoshaNo = lineStr.Substring(1,9);      //利用者番号 
            obj.TorihikisakiAiteJoho.BankCd = lineStr.Substring(10, 4);       //金融機関コード 
            obj.TorihikisakiAiteJoho.BankNameKana = lineStr.Substring(14, 15);   //金融機関名カナ 
            obj.TorihikisakiAiteJoho.BranchCd = lineStr.Substring(29, 3);     //支店コード 
            obj.TorihikisakiAiteJoho.BranchNameKana = lineStr.Substring(32, 15); //支店名カナ 
            obj.TorihikisakiAiteJoho.YokinSyumoku = lineStr.Substring(47, 1);    //預金種目 
            obj.TorihikisakiAiteJoho.KozaNo = lineStr.Substring(48, 7);      //口座番号 

            obj.SaikenKingaku = lineStr.Substring(55, 10);              //債権金額 
            obj.ShiharaiKijitsu = lineStr.Substring(65, 8);            //支払期日 
            obj.JotoSeigenUmuFlag = lineStr.Substring(73, 1);          //譲渡制限有無フラグ 
            obj.KirokuNo = lineStr.Substring(74, 20);                   //記録番号（管理番号） 
            obj.HoshoZuihanFlag = lineStr.Substring(94, 1);           //保証随伴フラグ  
            obj.IraininRefNo = lineStr.Substring(95, 40);               //依頼人ＲＥＦへ 
            obj.Dummy = lineStr.Substring(135, 115);                     //FILLER 

            if (obj.DataKbn.Equals(CommonCode.DATAKBN_DATA_RECORD))       // データレコードの場合 
            {
                obj.IsSuccess = true;
            }
            else if (obj.DataKbn.Equals(CommonCode.DATAKBN_TRILER_RECORD))  // トレーラレコードの場合 
            {
                // A trailer gets IsTrailerRecord and also an ErrorJoho, but IsSuccess is not set
                // here, so callers must test IsTrailerRecord first.
                obj.IsTrailerRecord = true;
                obj.ErrorJoho = new IkkatsuSeikyuFileParseErrorJoho();
                obj.ErrorJoho.ErrorId = "W0015";
                obj.ErrorJoho.Message = ELDAREX.FR.Common.Messages.WarnMessages.W0015;
                obj.ErrorJoho.ItemName = "データ区分";
                obj.ErrorJoho.Pos = 1;
            }
            else                                                                  // その他の区分の場合 
            {
                obj.IsSuccess = false;
                obj.ErrorJoho = new IkkatsuSeikyuFileParseErrorJoho();
                obj.ErrorJoho.ErrorId = "W0015";
                obj.ErrorJoho.Message = ELDAREX.FR.Common.Messages.WarnMessages.W0015;
                obj.ErrorJoho.ItemName = "データ区分";
                obj.ErrorJoho.Pos = 1;
            }

            return obj;
        }

        /// <summary>
        /// Only cuts the fields; it checks no data kind and sets no success flag.
        /// </summary>
        public static IkkatsuSeikyuFileTrailerRecord ParseTrailerRecord(string lineStr)
        {
            IkkatsuSeikyuFileTrailerRecord obj = new IkkatsuSeikyuFileTrailerRecord();
            obj.DataKbn = lineStr.Substring(0, 1);                //データ区分 
            obj.TotalCount = lineStr.Substring(1, 6);             //合計件数 
            obj.TotalAmt = lineStr.Substring(7, 12);              //合計金額 
            obj.Dummy = lineStr.Substring(19, 231);                //ダミー 
            return obj;
        }

        public static IkkatsuSeikyuFileEndRecord ParseEndRecord(string lineStr)
        {
            IkkatsuSeikyuFileEndRecord obj = new IkkatsuSeikyuFileEndRecord();
            obj.DataKbn = lineStr.Substring(0,1);                    //データ区分 
            obj.Dummy = lineStr.Substring(1, 249);                    //ダミー 
            // Success depends only on the first character; the other 249 are not examined.
            obj.IsSuccess = obj.DataKbn.Equals(CommonCode.DATAKBN_END_RECORD);
            if (!obj.IsSuccess)                                     //データ区分 
            {
                obj.ErrorJoho = new IkkatsuSeikyuFileParseErrorJoho();
                obj.ErrorJoho.ErrorId = "W0015";
                obj.ErrorJoho.Message = ELDAREX.FR.Common.Messages.WarnMessages.W0015;
                obj.ErrorJoho.ItemName = "データ区分";
                obj.ErrorJoho.Pos = 1;
            }
            return obj;
        }


        /// <summary>
        /// Returns null and leaves lineStr untouched when fewer than 250 characters remain.
        /// Otherwise it returns the first 250 and removes them: a 520-character string gives a
        /// record and leaves 270, then another record and leaves 20, then null.
        /// </summary>
        public static String GetRecord(ref string lineStr)
        {
            if (lineStr.Length < FIXED_WIDTH)
            {
                return null;
            }
            String record = lineStr.Substring(0, FIXED_WIDTH);
            lineStr = lineStr.Remove(0, FIXED_WIDTH);

            return record;
        }
    }
}
