/*
 * Cuts fixed-width 250-character records out of a text buffer and turns each one into a typed
 * record object. GetRecord removes one record from the front of a buffer passed by ref, and the
 * caller picks which Parse* method to apply. Each Parse* method slices fields at hard-coded
 * offsets without trimming. Validation looks only at the data kind and, for headers, at the type
 * and character codes, and it reports the first mismatch in ErrorJoho under ID W0015 with Pos as
 * the field's 1-based column.
 */
using System;
using System.Collections.Generic;
using VALNOLIX.ELDAREX.FR.Common.Code;
using V03.ELDAREX.FR.Common.Messages;

namespace V03.ELDAREX.FR.A01.Common
{
    /// <summary>
    /// 一括請求ファイルパーサー。
    /// </summary>
    class IkkatsuSeikyuFileParser
    {
        /// <summary>
        /// 固定長
        /// </summary>
        private const int FIXED_WIDTH = 250;

        /// <summary>
        /// ヘッダレコードをパースする
        /// </summary>
        /// <param name="lineStr"></param>
        public static IkkatsuSeikyuFileHeaderRecord ParseHeaderRecord(String lineStr, params String[] expectedSbtCds)
        {
            // Every Substring assumes at least 250 characters, since the last slice covers
            // 96..249, and a shorter line throws ArgumentOutOfRangeException. The widths
            // 1+2+1+8+9+30+4+15+3+15+1+7+154 add up to 250.
            IkkatsuSeikyuFileHeaderRecord headerRecord = new IkkatsuSeikyuFileHeaderRecord();
            headerRecord.DataKbn = lineStr.Substring(0, 1);
            headerRecord.SbtCd = lineStr.Substring(1, 2);
            headerRecord.MojiCdKbn = lineStr.Substring(3, 1);
            headerRecord.KirokuSeikyuDate = lineStr.Substring(4, 8);
            headerRecord.SeikyushaJoho = new SeikyushaJoho();
            headerRecord.SeikyushaJoho.RiyoshaNo = lineStr.Substring(12, 9);
            headerRecord.SeikyushaJoho.NameKana = lineStr.Substring(21, 30);
            headerRecord.SeikyushaJoho.BankCd = lineStr.Substring(51, 4);
            headerRecord.SeikyushaJoho.BankNameKana = lineStr.Substring(55, 15);
            headerRecord.SeikyushaJoho.BranchCd = lineStr.Substring(70, 3);
            headerRecord.SeikyushaJoho.BranchNameKana = lineStr.Substring(73, 15);
            headerRecord.SeikyushaJoho.YokinSyumoku = lineStr.Substring(88, 1);
            headerRecord.SeikyushaJoho.KozaNo = lineStr.Substring(89, 7);
            headerRecord.Dummy = lineStr.Substring(96, 154);

            // The checks run in order and stop at the first failure, so only one error is
            // reported. Pos is the 1-based column of the failing field: 1 for the data kind, 2 for
            // the type code and 4 for the character code. Values are compared exactly as sliced,
            // so padding spaces make a field fail.
            if (!headerRecord.DataKbn.Equals(CommonCode.DATAKBN_HEADER_RECORD))
            {
                headerRecord.ErrorJoho = new IkkatsuSeikyuFileParseErrorJoho();
                headerRecord.ErrorJoho.ErrorId = "W0015";
                headerRecord.ErrorJoho.Message = WarnMessages.W0015;
                headerRecord.ErrorJoho.ItemName = "データ区分";
                headerRecord.ErrorJoho.Pos = 1;
            }
            else if (!IsValidSbtCd(headerRecord.SbtCd, expectedSbtCds))
            {
                headerRecord.ErrorJoho = new IkkatsuSeikyuFileParseErrorJoho();
                headerRecord.ErrorJoho.ErrorId = "W0015";
                headerRecord.ErrorJoho.Message = WarnMessages.W0015;
                headerRecord.ErrorJoho.ItemName = "種別コード";
                headerRecord.ErrorJoho.Pos = 2;
            }
            else if (!headerRecord.MojiCdKbn.Equals(CommonCode.MOJICODEKBN_JIS))
            {
                headerRecord.ErrorJoho = new IkkatsuSeikyuFileParseErrorJoho();
                headerRecord.ErrorJoho.ErrorId = "W0015";
                headerRecord.ErrorJoho.Message = WarnMessages.W0015;
                headerRecord.ErrorJoho.ItemName = "文字コード区分";
                headerRecord.ErrorJoho.Pos = 4;
            }

            // The record counts as a success when no check set ErrorJoho.
            headerRecord.IsSuccess = headerRecord.ErrorJoho == null;

            return headerRecord;
        }

        /// <summary>
        /// Looks for an exact, case-sensitive match in the params list. An empty list rejects every
        /// code, and a null actualSbtCd throws when Equals is called on it.
        /// </summary>
        private static bool IsValidSbtCd(String actualSbtCd, string[] expectSbtCds)
        {
            foreach (string expectSbtCd in expectSbtCds)
            {
                if (actualSbtCd.Equals(expectSbtCd))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// データレコードをパースします。
        /// </summary>
        /// <param name="lineStr"></param>
        /// <returns></returns>
        public static IkkatsuSeikyuFileDataRecord ParseDataRecord(String lineStr)
        {
            // Data lines have the same 250-character precondition as headers, with widths
            // 1+9+4+15+3+15+1+7+10+8+1+20+1+40+115. All fields are sliced before the data kind is
            // checked.
            IkkatsuSeikyuFileDataRecord dataRecord = new IkkatsuSeikyuFileDataRecord();
            dataRecord.DataKbn = lineStr.Substring(0, 1);
            dataRecord.TorihikisakiAiteJoho = new TorihikiAiteJoho();
            dataRecord.TorihikisakiAiteJoho.RiyoshaNo = lineStr.Substring(1, 9);
            dataRecord.TorihikisakiAiteJoho.BankCd = lineStr.Substring(10, 4);
            dataRecord.TorihikisakiAiteJoho.BankNameKana = lineStr.Substring(14, 15);
            dataRecord.TorihikisakiAiteJoho.BranchCd = lineStr.Substring(29, 3);
            dataRecord.TorihikisakiAiteJoho.BranchNameKana = lineStr.Substring(32, 15);
            dataRecord.TorihikisakiAiteJoho.YokinSyumoku = lineStr.Substring(47, 1);
            dataRecord.TorihikisakiAiteJoho.KozaNo = lineStr.Substring(48, 7);
            dataRecord.SaikenKingaku = lineStr.Substring(55, 10);
            dataRecord.ShiharaiKijitsu = lineStr.Substring(65, 8);
            dataRecord.JotoSeigenUmuFlag = lineStr.Substring(73, 1);
            dataRecord.KirokuNo = lineStr.Substring(74, 20);
            dataRecord.HoshoZuihanFlag = lineStr.Substring(94, 1);
            dataRecord.IraininRefNo = lineStr.Substring(95, 40);
            dataRecord.Dummy = lineStr.Substring(135, 115);

            // There are three outcomes. A data record succeeds. A trailer record gets
            // IsTrailerRecord and an error while IsSuccess stays false, so callers can tell the
            // end of the data apart from a bad line. Any other kind is a plain error.
            if (dataRecord.DataKbn.Equals(CommonCode.DATAKBN_DATA_RECORD))
            {
                dataRecord.IsSuccess = true;
            }
            else if (dataRecord.DataKbn.Equals(CommonCode.DATAKBN_TRILER_RECORD))
            {
                dataRecord.IsTrailerRecord = true ;
                dataRecord.ErrorJoho = new IkkatsuSeikyuFileParseErrorJoho();
                dataRecord.ErrorJoho.ErrorId = "W0015";
                dataRecord.ErrorJoho.Message = WarnMessages.W0015;
                dataRecord.ErrorJoho.ItemName = "データ区分";
                dataRecord.ErrorJoho.Pos = 1;
            }
            else
            {
                dataRecord.IsSuccess = false;
                dataRecord.ErrorJoho = new IkkatsuSeikyuFileParseErrorJoho();
                dataRecord.ErrorJoho.ErrorId = "W0015";
                dataRecord.ErrorJoho.Message = WarnMessages.W0015;
                dataRecord.ErrorJoho.ItemName = "データ区分";
                dataRecord.ErrorJoho.Pos = 1;
            }

            return dataRecord;
        }

        /// <summary>
        /// トレイラレコードをパースします。
        /// </summary>
        /// <param name="lineStr"></param>
        /// <returns></returns>
        public static IkkatsuSeikyuFileTrailerRecord ParseTrailerRecord(String lineStr)
        {
            // Slices the count (6 characters) and the amount (12) as raw text, with no validation
            // and no success flag. The widths 1+6+12+231 make 250.
            IkkatsuSeikyuFileTrailerRecord trailerRecord = new IkkatsuSeikyuFileTrailerRecord();
            trailerRecord.DataKbn = lineStr.Substring(0, 1);
            trailerRecord.TotalCount = lineStr.Substring(1, 6);
            trailerRecord.TotalAmt = lineStr.Substring(7, 12);
            trailerRecord.Dummy = lineStr.Substring(19, 231);

            return trailerRecord;
        }

        /// <summary>
        /// エンドレコードをパースします。
        /// </summary>
        /// <param name="lineStr"></param>
        public static IkkatsuSeikyuFileEndRecord ParseEndRecord(String lineStr)
        {
            IkkatsuSeikyuFileEndRecord endRecord = new IkkatsuSeikyuFileEndRecord();
            endRecord.DataKbn = lineStr.Substring(0, 1);
            endRecord.Dummy = lineStr.Substring(1, 249);

            // Only the data kind is checked. The 249-character remainder is kept as Dummy without
            // being inspected.
            endRecord.IsSuccess = endRecord.DataKbn.Equals(CommonCode.DATAKBN_END_RECORD);

            if (!endRecord.IsSuccess)
            {
                endRecord.ErrorJoho = new IkkatsuSeikyuFileParseErrorJoho();
                endRecord.ErrorJoho.ErrorId = "W0015";
                endRecord.ErrorJoho.Message = WarnMessages.W0015;
                endRecord.ErrorJoho.ItemName = "データ区分";
                endRecord.ErrorJoho.Pos = 1;
            }

            return endRecord;
        }

        /// <summary>
        /// ファイル行バッファからレコードテキスト１つ分を取得する
        /// </summary>
        /// <param name="lineStr"></param>
        /// <returns></returns>
        public static string GetRecord(ref string lineStr)
        {
            // Consumes the buffer in 250-character steps. A 520-character buffer yields two
            // records and then null, with 20 characters left in lineStr for the caller to extend.
            // A buffer shorter than one record is left untouched, and a null buffer throws.
            if (lineStr.Length < FIXED_WIDTH)
            {
                return null;
            }
            
            string record = lineStr.Substring(0, FIXED_WIDTH);
            lineStr = lineStr.Remove(0, FIXED_WIDTH);

            return record;
        }
    }
}
