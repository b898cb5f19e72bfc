/*
 * Cuts the fixed-width bulk-request import into 250-character records and turns each record into a
 * typed object. GetRecord takes one record off the front of a buffer passed by ref and shortens
 * that buffer, so repeated calls walk through the file. The caller then passes each slice to the
 * parser for its record kind: header, data, trailer or end. Every parser cuts fields at fixed
 * offsets and tests only the data-kind character; the header parser also tests the type code and
 * the character-code kind. A failed check is stored in ErrorJoho as W0015 with the item name and
 * the field's 1-based column.
 */
using VALNOLIX.ELDAREX.FR.Common.Code;
using V03.ELDAREX.FR.Common.Messages;

namespace V01.ELDAREX.FR.A01.Common
{

    /// <summary>
    /// 取込一括請求ファイルに対する解析。各レコード単位で解析を行う。各レコードはレコードクラスへ変換される。
    /// チェック仕様も各レコードで個別に行う。
    /// </summary>
    class IkkatsuSeikyuFileParser
    {
        #region 定数
        /// <summary>
        /// 取込一括請求ファイルに対する固定長
        /// </summary>
        private const int FIXED_WIDTH = 250;
        #endregion

        #region ヘッダレコードの解析

        /// <summary>
        /// 取込一括請求ファイルのヘッダレコードの文字列に対し解析を行い、解析結果を返却する。
        /// </summary>
        /// <param name="lineStr">レコード文字列</param>
        /// <param name="expectedSbtCds">期待する種別コード</param>
        /// <returns>解析結果</returns>
        public static IkkatsuSeikyuFileHeaderRecord ParseHeaderRecord(string lineStr, params string[] expectedSbtCds)
        {
            // 取込一括請求ファイルに対しデータを解析し格納
            IkkatsuSeikyuFileHeaderRecord result = new IkkatsuSeikyuFileHeaderRecord();

            // Header layout: data kind(1), type code(2), character-code kind(1), record date(8),
            // then the requester block of 9+30+4+15+3+15+1+7 characters, ending at column 96.
            result.DataKbn = lineStr.Substring(0, 1);
            result.SbtCd = lineStr.Substring(1, 2);
            result.MojiCdKbn = lineStr.Substring(3, 1);
            result.KirokuSeikyuDate = lineStr.Substring(4, 8);
            result.SeikyushaJoho = new SeikyushaJoho();
            result.SeikyushaJoho.RiyoshaNo = lineStr.Substring(12, 9);
            result.SeikyushaJoho.NameKana = lineStr.Substring(21, 30);
            result.SeikyushaJoho.BankCd = lineStr.Substring(51, 4);
            result.SeikyushaJoho.BankNameKana = lineStr.Substring(55, 15);
            result.SeikyushaJoho.BranchCd = lineStr.Substring(70, 3);
            result.SeikyushaJoho.BranchNameKana = lineStr.Substring(73, 15);
            result.SeikyushaJoho.YokinSyumoku = lineStr.Substring(88, 1);
            result.SeikyushaJoho.KozaNo = lineStr.Substring(89, 7);
            // The filler runs to offset 250, so a line shorter than a full record throws
            // ArgumentOutOfRangeException.
            result.Dummy = lineStr.Substring(96, 154);

            // チェック
            if (!result.DataKbn.Equals(CommonCode.DATAKBN_HEADER_RECORD))
            {
                // The checks run in order and only the first failure is recorded. Pos is the field
                // offset plus 1, so the data kind at offset 0 is reported as column 1.
                result.ErrorJoho = new IkkatsuSeikyuFileParseErrorJoho();
                result.ErrorJoho.ErrorId = "W0015";
                result.ErrorJoho.Message = WarnMessages.W0015;
                result.ErrorJoho.ItemName = "データ区分";
                result.ErrorJoho.Pos = 1;
            }
            else if (!IsValidSbtCd(result.SbtCd, expectedSbtCds))
            {
                // The type code starts at offset 1, so it is reported as column 2.
                result.ErrorJoho = new IkkatsuSeikyuFileParseErrorJoho();
                result.ErrorJoho.ErrorId = "W0015";
                result.ErrorJoho.Message = WarnMessages.W0015;
                result.ErrorJoho.ItemName = "種別コード";
                result.ErrorJoho.Pos = 2;
            }
            else if (!result.MojiCdKbn.Equals(CommonCode.MOJICODEKBN_JIS))
            {
                // The character-code kind starts at offset 3, so it is reported as column 4.
                result.ErrorJoho = new IkkatsuSeikyuFileParseErrorJoho();
                result.ErrorJoho.ErrorId = "W0015";
                result.ErrorJoho.Message = WarnMessages.W0015;
                result.ErrorJoho.ItemName = "文字コード区分";
                result.ErrorJoho.Pos = 4;
            }
            else
            {
                // チェックOK
            }

            // Success is based only on whether any check stored an error.
            result.IsSuccess = (result.ErrorJoho == null);
            return result;
        }

        /// <summary>
        /// A plain linear match. If no expected codes are passed, params supplies an empty array
        /// and every header fails the type-code check.
        /// </summary>
        private static bool IsValidSbtCd(string actualSbtCd, string[] expectSbtCds)
        {
            foreach (var i in expectSbtCds)
            {
                if (actualSbtCd.Equals(i))
                {
                    // The first match ends the search; duplicate expected codes do no harm.
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region データレコードの解析

        /// <summary>
        /// 取込一括請求ファイルのデータレコードの文字列に対し解析を行い、解析結果を返却する。
        /// </summary>
        /// <param name="lineStr">データレコード</param>
        /// <returns>解析結果</returns>
        public static IkkatsuSeikyuFileDataRecord ParseDataRecord(string lineStr)
        {
            // 取込一括請求ファイルに対しデータを解析し格納
            IkkatsuSeikyuFileDataRecord result = new IkkatsuSeikyuFileDataRecord();
            // Data layout: data kind(1), the counterparty block of 9+4+15+3+15+1+7 characters,
            // amount(10), due date(8), restriction flag(1), record number(20), guarantee flag(1),
            // reference(40), and filler to 250.
            result.DataKbn = lineStr.Substring(0, 1);
            result.TorihikisakiAiteJoho = new TorihikiAiteJoho();
            result.TorihikisakiAiteJoho.RiyoshaNo = lineStr.Substring(1, 9);
            result.TorihikisakiAiteJoho.BankCd = lineStr.Substring(10, 4);
            result.TorihikisakiAiteJoho.BankNameKana = lineStr.Substring(14, 15);
            result.TorihikisakiAiteJoho.BranchCd = lineStr.Substring(29, 3);
            result.TorihikisakiAiteJoho.BranchNameKana = lineStr.Substring(32, 15);
            result.TorihikisakiAiteJoho.YokinSyumoku = lineStr.Substring(47, 1);
            result.TorihikisakiAiteJoho.KozaNo = lineStr.Substring(48, 7);
            // The amount and the date stay as raw fixed-width text; no numeric or date check is
            // done here.
            result.SaikenKingaku = lineStr.Substring(55, 10);
            result.ShiharaiKijitsu = lineStr.Substring(65, 8);
            result.JotoSeigenUmuFlag = lineStr.Substring(73, 1);
            result.KirokuNo = lineStr.Substring(74, 20);
            result.HoshoZuihanFlag = lineStr.Substring(94, 1);
            result.IraininRefNo = lineStr.Substring(95, 40);
            result.Dummy = lineStr.Substring(135, 115);

            // チェックしてエラー情報をセットする
            if (result.DataKbn.Equals(CommonCode.DATAKBN_DATA_RECORD))
            {
                //データ区分が『2』であれば成功とする。それ以外はエラー情報をセットする。
                result.IsSuccess = true;
            }
            else if (result.DataKbn.Equals(CommonCode.DATAKBN_TRILER_RECORD))
            {
                //データ区分が『8』であれば後続処理でトレーラレコードの処理を施すため、トレーラレコードとして印を付ける。
                result.IsTrailerRecord = true;
                // IsSuccess is not assigned in this branch, and ErrorJoho is filled just as for a
                // bad record. A caller can tell a trailer from an invalid data record only by
                // IsTrailerRecord.
                result.ErrorJoho = new IkkatsuSeikyuFileParseErrorJoho();
                result.ErrorJoho.ErrorId = "W0015";
                result.ErrorJoho.Message = WarnMessages.W0015;
                result.ErrorJoho.ItemName = "データ区分";
                result.ErrorJoho.Pos = 1;
            }
            // データ区分が『2』、『8』以外の場合は、エラー情報をセットする。
            else
            {
                // Any data kind other than data or trailer is reported as an error at column 1.
                result.IsSuccess = false;
                result.ErrorJoho = new IkkatsuSeikyuFileParseErrorJoho();
                result.ErrorJoho.ErrorId = "W0015";
                result.ErrorJoho.Message = WarnMessages.W0015;
                result.ErrorJoho.ItemName = "データ区分";
                result.ErrorJoho.Pos = 1;
            }
            // The fields are filled even when the record fails, so the caller can still show what
            // was read.
            return result;
        }

        /// <summary>
        /// 取込一括請求ファイルのトレーラレコードの文字列に対し解析を行い、解析結果を返却する。
        /// </summary>
        /// <param name="lineStr">データレコード</param>
        /// <returns>解析結果</returns>
        public static IkkatsuSeikyuFileTrailerRecord ParseTrailerRecord(string lineStr)
        {
            // 取込一括請求ファイルに対しデータを解析し格納
            return new IkkatsuSeikyuFileTrailerRecord
            {
                // 取込一括請求ファイルに対しデータを解析し格納
                DataKbn = lineStr.Substring(0, 1),
                TotalCount = lineStr.Substring(1, 6),
                TotalAmt = lineStr.Substring(7, 12),
                Dummy = lineStr.Substring(19, 231),
            };
        }
        #endregion

        #region エンドレコードの解析

        /// <summary>
        /// 取込一括請求ファイルのエンドレコードの文字列に対し解析を行い、解析結果を返却する。
        /// </summary>
        /// <param name="lineStr">エンドレコード</param>
        /// <returns>解析結果</returns>
        public static IkkatsuSeikyuFileEndRecord ParseEndRecord(string lineStr)
        {
            // 取込一括請求ファイルに対しデータを解析し格納
            IkkatsuSeikyuFileEndRecord result = new IkkatsuSeikyuFileEndRecord();

            // An end record holds only the data kind; the rest up to 250 characters is filler.
            result.DataKbn = lineStr.Substring(0, 1);
            result.Dummy = lineStr.Substring(1, 249);

            // チェック
            result.IsSuccess = result.DataKbn.Equals(CommonCode.DATAKBN_END_RECORD);
            // The only possible failure is a wrong data kind, reported at column 1.
            if (!result.IsSuccess)
            {
                result.ErrorJoho = new IkkatsuSeikyuFileParseErrorJoho();
                result.ErrorJoho.ErrorId = "W0015";
                result.ErrorJoho.Message = WarnMessages.W0015;
                result.ErrorJoho.ItemName = "データ区分";
                result.ErrorJoho.Pos = 1;
            }

            return result;
        }

        #endregion

        #region 共通部分

        // 1件分のレコードを取得する
        public static string GetRecord(ref string lineStr)
        {
            // 行のデータが1件分を満たさない場合。
            if (lineStr.Length < FIXED_WIDTH)
            {
                // lineStr is left untouched when it is too short. For example, a 520-character
                // buffer yields two records, and the third call sees 20 characters and returns
                // null.
                return null;
            }

            // 取込一括請求ファイルの1レコード分の情報を取得する。
            string oneRecord = lineStr.Substring(0, FIXED_WIDTH);

            // 1件分の情報を取込一括請求ファイル行データから、取得した情報をremoveする
            lineStr = lineStr.Remove(0, FIXED_WIDTH);

            // The buffer was reassigned to its remainder through ref, so the next call starts at
            // the following record.
            return oneRecord;
        }
        #endregion
    }
}
