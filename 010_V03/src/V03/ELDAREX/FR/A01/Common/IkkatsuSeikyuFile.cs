using VALNOLIX.ELDAREX.FR.Common.Code;
using V03.ELDAREX.FR.Common.Messages;

namespace V03.ELDAREX.FR.A01.Common
{
    /// <summary>
    /// 一括請求ファイルデータレコード。
    /// </summary>
    class IkkatsuSeikyuFileDataRecord
    {
        /// <summary>
        /// データ区分
        /// </summary>
        public string DataKbn { get; set; }

        /// <summary>
        /// 取引先相手情報
        /// </summary>
        public TorihikiAiteJoho TorihikisakiAiteJoho { get; set; }

        /// <summary>
        /// 債権金額
        /// </summary>
        public string SaikenKingaku { get; set; }

        /// <summary>
        /// 支払期日
        /// </summary>
        public string ShiharaiKijitsu { get; set; }

        /// <summary>
        /// 譲渡制限有無フラグ
        /// </summary>
        public string JotoSeigenUmuFlag { get; set; }

        /// <summary>
        /// 記録番号
        /// </summary>
        public string KirokuNo { get; set; }

        /// <summary>
        /// 保証随伴有無フラグ
        /// </summary>
        public string HoshoZuihanFlag { get; set; }

        /// <summary>
        /// 依頼人参照番号
        /// </summary>
        public string IraininRefNo { get; set; }

        /// <summary>
        /// ダミー
        /// </summary>
        public string Dummy { get; set; }

        /// <summary>
        /// トレイラレコードか
        /// </summary>
        public bool IsTrailerRecord { get; set; }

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
    /// 取引相手情報
    /// </summary>
    class TorihikiAiteJoho
    {
        public string RiyoshaNo { get; set; }

        public string BankCd { get; set; }

        public string BankNameKana { get; set; }

        public string BranchCd { get; set; }

        public string BranchNameKana { get; set; }

        public string YokinSyumoku { get; set; }

        public string KozaNo { get; set; }

        public bool IsSuccess { get; set; }

        public IkkatsuSeikyuFileParseErrorJoho ErrorJoho { get; set; }
    }

    /// <summary>
    /// 一括請求ファイルエンドレコード。
    /// </summary>
    class IkkatsuSeikyuFileEndRecord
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

        public IkkatsuSeikyuFileParseErrorJoho ErrorJoho { get; set; }
    }

    class IkkatsuSeikyuFileParseErrorJoho
    {
        /// <summary>
        /// エラーＩＤ
        /// </summary>
        public string ErrorId { get; set; }

        /// <summary>
        /// メッセージ
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// 項目名
        /// </summary>
        public string ItemName { get; set; }

        /// <summary>
        /// ファイル行数
        /// </summary>
        public int Pos { get; set; }
    }
}
