using VALNOLIX.ELDAREX.FR.Common.Code;
using V03.ELDAREX.FR.Common.Messages;

namespace V03.ELDAREX.FR.A01.Common
{
    /// <summary>
    /// 一括請求ファイルトレイラレコード。
    /// </summary>
    class IkkatsuSeikyuFileTrailerRecord
    {
        /// <summary>
        /// データ区分
        /// </summary>
        public string DataKbn { get; set; }

        /// <summary>
        /// 合計件数
        /// </summary>
        public string TotalCount { get; set; }

        /// <summary>
        /// 合計金額
        /// </summary>
        public string TotalAmt { get; set; }

        /// <summary>
        /// ダミー
        /// </summary>
        public string Dummy { get; set; }

        /// <summary>
        /// 不正なしか
        /// </summary>
        public bool IsSuccess { get; set; }

        /// <summary>
        /// パース異常情報
        /// </summary>
        public IkkatsuSeikyuFileParseErrorJoho ErrorJoho { get; set; }
    }
}
