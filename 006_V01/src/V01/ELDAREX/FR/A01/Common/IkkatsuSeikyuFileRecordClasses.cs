namespace V01.ELDAREX.FR.A01.Common
{
    /// <summary>
    /// 取込一括請求ファイルのヘッダレコードクラス
    /// </summary>
    class IkkatsuSeikyuFileHeaderRecord
    {
        /// <summary>データ区分</summary>
        public string DataKbn { get; set; }

        /// <summary> 種別コード</summary>
        public string SbtCd { get; set; }

        /// <summary> 文字コード区分</summary>
        public string MojiCdKbn { get; set; }

        /// <summary> 記録・請求日(YYYYMMDD)</summary>
        public string KirokuSeikyuDate { get; set; }

        /// <summary> 請求者情報</summary>
        public SeikyushaJoho SeikyushaJoho { get; set; }

        /// <summary> ダミー</summary>
        public string Dummy { get; set; }

        /// <summary>成功したら、true</summary>
        public bool IsSuccess { get; set; }

        /// <summary>
        /// エラー情報(ItemName,Pos,Message)
        /// </summary>
        public IkkatsuSeikyuFileParseErrorJoho ErrorJoho { get; set; }
    }

    /// <summary>
    /// 取込一括請求ファイルのヘッダレコードクラスの請求者情報
    /// </summary>
    class SeikyushaJoho
    {
        /// <summary> 利用者番号</summary>
        public string RiyoshaNo { get; set; }

        /// <summary> 名前・カナ</summary>
        public string NameKana { get; set; }

        /// <summary> 銀行コード</summary>
        public string BankCd { get; set; }

        /// <summary> 銀行名カナ</summary>
        public string BankNameKana { get; set; }

        /// <summary> 支店コード</summary>
        public string BranchCd { get; set; }

        /// <summary> 支店名カナ</summary>
        public string BranchNameKana { get; set; }

        /// <summary> 預金種目</summary>
        public string YokinSyumoku { get; set; }

        /// <summary> 口座番号</summary>
        public string KozaNo { get; set; }

        /// <summary>成功したら、true</summary>
        public bool IsSuccess { get; set; }

        /// <summary>
        /// エラー情報(ItemName,Pos,Message)
        /// </summary>
        public IkkatsuSeikyuFileParseErrorJoho ErrorJoho { get; set; }
    }

    /// <summary>
    /// 取込一括請求ファイルのデータレコードクラス
    /// </summary>
    class IkkatsuSeikyuFileDataRecord
    {
        /// <summary>データ区分</summary>
        public string DataKbn { get; set; }

        /// <summary>取引相手情報</summary>
        public TorihikiAiteJoho TorihikisakiAiteJoho { get; set; }

        /// <summary> 債権金額</summary>
        public string SaikenKingaku { get; set; }

        /// <summary> 支払期日(随伴事由等発生日)</summary>
        public string ShiharaiKijitsu { get; set; }

        /// <summary> 譲渡制限有無フラグ</summary>
        public string JotoSeigenUmuFlag { get; set; }

        /// <summary> 記録番号(連携番号)</summary>
        public string KirokuNo { get; set; }

        /// <summary> 補償随伴要否フラグ</summary>
        public string HoshoZuihanFlag { get; set; }

        /// <summary> 依頼人参照番号</summary>
        public string IraininRefNo { get; set; }

        /// <summary> ダミー</summary>
        public string Dummy { get; set; }

        /// <summary>
        /// トレーラレコードならば、true
        /// </summary>
        public bool IsTrailerRecord { get; set; }

        /// <summary>成功したら、true</summary>
        public bool IsSuccess { get; set; }

        /// <summary>
        /// エラー情報
        /// </summary>
        public IkkatsuSeikyuFileParseErrorJoho ErrorJoho { get; set; }
    }

    /// <summary>
    /// 取込一括請求ファイルのデータレコードクラスの取引相手情報
    /// </summary>
    class TorihikiAiteJoho
    {
        /// <summary> 利用者番号</summary>
        public string RiyoshaNo { get; set; }

        /// <summary> 銀行コード</summary>
        public string BankCd { get; set; }

        /// <summary> 銀行名カナ</summary>
        public string BankNameKana { get; set; }

        /// <summary> 支店コード</summary>
        public string BranchCd { get; set; }

        /// <summary> 支店名カナ</summary>
        public string BranchNameKana { get; set; }

        /// <summary> 預金種目</summary>
        public string YokinSyumoku { get; set; }

        /// <summary> 口座番号</summary>
        public string KozaNo { get; set; }

        /// <summary>成功したら、true</summary>
        public bool IsSuccess { get; set; }

        /// <summary>
        /// エラー情報(ItemName,Pos,Message)
        /// </summary>
        public IkkatsuSeikyuFileParseErrorJoho ErrorJoho { get; set; }
    }

    /// <summary>
    /// 取込一括請求ファイルのエンドレコードクラス
    /// </summary>
    class IkkatsuSeikyuFileEndRecord
    {
        /// <summary>データ区分</summary>
        public string DataKbn { get; set; }

        /// <summary> ダミー</summary>
        public string Dummy { get; set; }

        /// <summary>成功したら、true</summary>
        public bool IsSuccess { get; set; }

        /// <summary>
        /// エラー情報(ItemName,Pos,Message)
        /// </summary>
        public IkkatsuSeikyuFileParseErrorJoho ErrorJoho { get; set; }
    }

    /// <summary>
    /// 取込一括請求ファイルのパース時のエラー情報
    /// </summary>
    class IkkatsuSeikyuFileParseErrorJoho
    {
        /// <summary> エラーID</summary>
        public string ErrorId { get; set; }

        /// <summary> メッセージ</summary>
        public string Message { get; set; }

        /// <summary> アイテム名</summary>
        public string ItemName { get; set; }

        /// <summary> 位置</summary>
        public int Pos { get; set; }
    }

    /// <summary>
    /// 取込一括請求ファイルのトレーラレコードクラス
    /// </summary>
    class IkkatsuSeikyuFileTrailerRecord
    {
        /// <summary>データ区分</summary>
        public string DataKbn { get; set; }

        /// <summary> 合計件数</summary>
        public string TotalCount { get; set; }

        /// <summary> 合計金額</summary>
        public string TotalAmt { get; set; }

        /// <summary> ダミー</summary>
        public string Dummy { get; set; }

        /// <summary>成功したら、true</summary>
        public bool IsSuccess { get; set; }

        /// <summary>
        /// エラー情報(ItemName,Pos,Message)
        /// </summary>
        public IkkatsuSeikyuFileParseErrorJoho ErrorJoho { get; set; }
    }
}
