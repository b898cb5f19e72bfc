using VALNOLIX.ELDAREX.FR.Common.Code;
using V03.ELDAREX.FR.Common.Messages;

namespace V03.ELDAREX.FR.A01.Common
{
    public class SogoFurikomiFileHeaderRecord
    {
        /// <summary>
        /// データ区分
        /// </summary>
        public string DataKbn { get; set; }

        /// <summary>
        /// 種別コード
        /// </summary>
        public string ShubetuCode { get; set; }

        /// <summary>
        /// コード区分
        /// </summary>
        public string CodeKbn { get; set; }

        /// <summary>
        /// 委託者コード
        /// </summary>
        public string ItakushaCode { get; set; }

        /// <summary>
        /// 委託者名
        /// </summary>
        public string ItakushaMei { get; set; }

        /// <summary>
        /// 取組日
        /// </summary>
        public string Torikumibi { get; set; }

        /// <summary>
        /// ダミー
        /// </summary>
        public string Dummy { get; set; }

        /// <summary>
        /// 仕向銀行情報
        /// </summary>
        public KozaJoho ShimukeKozaJoho { get; set; }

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
