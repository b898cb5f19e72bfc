/*
 * Holds the fields of one parsed header record. ParseHeaderRecord fills every string property from
 * fixed positions in a 250-character line and sets IsSuccess from whether ErrorJoho stayed null.
 * The SeikyushaJoho object carries the party and account fields.
 */
using VALNOLIX.ELDAREX.FR.Common.Code;
using V03.ELDAREX.FR.Common.Messages;

namespace V03.ELDAREX.FR.A01.Common
{
    /// <summary>
    /// 一括請求ファイルヘッダレコード。
    /// </summary>
    class IkkatsuSeikyuFileHeaderRecord
    {
        /// <summary>
        /// データ区分
        /// </summary>
        public string DataKbn { get; set; }

        /// <summary>
        /// 種別コード
        /// </summary>
        public string SbtCd { get; set; }

        /// <summary>
        /// 文字コード区分
        /// </summary>
        public string MojiCdKbn { get; set; }

        /// <summary>
        /// 記録対象請求年月日
        /// </summary>
        public string KirokuSeikyuDate { get; set; }

        /// <summary>
        /// 当方情報
        /// </summary>
        public SeikyushaJoho SeikyushaJoho { get; set; }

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

    /// <summary>
    /// 利用者情報
    /// </summary>
    class SeikyushaJoho
    {
        /// <summary>
        /// This field is filled from characters 12-20 of the header line, 9 characters in all. Each
        /// following field starts where the previous one ends, up to KozaNo at 89-95.
        /// </summary>
        public string RiyoshaNo { get; set; }

        public string NameKana { get; set; }

        public string BankCd { get; set; }

        public string BankNameKana { get; set; }

        public string BranchCd { get; set; }

        public string BranchNameKana { get; set; }

        public string YokinSyumoku { get; set; }

        public string KozaNo { get; set; }

        /// <summary>
        /// ParseHeaderRecord sets IsSuccess and ErrorJoho only on the header itself, so these two
        /// keep their defaults after parsing.
        /// </summary>
        public bool IsSuccess { get; set; }

        public IkkatsuSeikyuFileParseErrorJoho ErrorJoho { get; set; }
    }
}
