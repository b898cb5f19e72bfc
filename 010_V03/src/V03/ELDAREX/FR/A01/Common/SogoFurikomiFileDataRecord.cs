using VALNOLIX.ELDAREX.FR.Common.Code;
using V03.ELDAREX.FR.Common.Messages;

namespace V03.ELDAREX.FR.A01.Common
{
    public class SogoFurikomiFileDataRecord
    {
        /// <summary>
        /// データ区分
        /// </summary>
        public string DataKbn { get; set; }

        /// <summary>
        /// 被仕向銀行情報
        /// </summary>
        public KozaJoho HiShimukeKozaJoho { get; set; }

        /// <summary>
        /// 手形交換所番号
        /// </summary>
        public string TegataKokanjoBango { get; set; }

        /// <summary>
        /// 受取人名（カナ）
        /// </summary>
        public string UketorininMei { get; set; }

        /// <summary>
        /// 取引金額
        /// </summary>
        public string FurikomiKingaku { get; set; }

        /// <summary>
        /// 新規コード
        /// </summary>
        public string ShinkiCode { get; set; }

        /// <summary>
        /// 顧客コード１
        /// </summary>
        public string KokyakuCode1 { get; set; }

        /// <summary>
        /// 顧客コード２（預け金用）
        /// </summary>
        public string KokyakuCode2 { get; set; }

        /// <summary>
        /// 振込区分
        /// </summary>
        public string FurikomiKbn { get; set; }

        /// <summary>
        /// 識別表示（３８桁）
        /// </summary>
        public string ShikibetuHyoji { get; set; }

        /// <summary>
        /// ダミー（８桁）
        /// </summary>
        public string Dummy { get; set; }

        /// <summary>
        /// 不正なしか
        /// </summary>
        public bool IsSuccess { get; set; }

        /// <summary>
        /// トレイラレコードか
        /// </summary>
        public bool IsTrailerRecord { get; set; }

        /// <summary>
        /// パース異常情報
        /// </summary>
        public SogoFurikomiFileParseErrorJoho ErrorJoho { get; set; }
    }
}
