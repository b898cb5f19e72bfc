using VALNOLIX.ELDAREX.FR.Common.Code;
using V03.ELDAREX.FR.Common.Messages;

namespace V03.ELDAREX.FR.A01.Common
{
    public class SogoFurikomiFileEndRecord
    {
        /// <summary>
        /// データ区分
        /// </summary>
        public string DataKbn { get; set; }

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
        public SogoFurikomiFileParseErrorJoho ErrorJoho { get; set; }
    }
}
