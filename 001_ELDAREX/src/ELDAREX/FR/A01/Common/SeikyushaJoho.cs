namespace ELDAREX.FR.A01.Common
{
    /// <summary>
    /// 請求者情報
    /// </summary>
    internal class SeikyushaJoho
    {
        /// <summary>
        /// 利用者番号
        /// </summary>
        public string RiyoshaNo { get; set; }

        /// <summary>
        /// 事業者名（半角カナ）
        /// </summary>
        public string NameKana { get; set; }

        /// <summary>
        /// 金融機関コード
        /// </summary>
        public string BankCd { get; set; }

        /// <summary>
        /// 金融機関名（半角カナ）
        /// </summary>
        public string BankNameKana { get; set; }

        /// <summary>
        /// 支店コード
        /// </summary>
        public string BranchCd { get; set; }

        /// <summary>
        /// 支店名（半角カナ）
        /// </summary>
        public string BranchNameKana { get; set; }

        /// <summary>
        /// 預金種目
        /// </summary>
        public string YokinSyumoku { get; set; }

        /// <summary>
        /// 口座番号
        /// </summary>
        public string KozaNo { get; set; }

        /// <summary>
        /// 成功フラグ
        /// </summary>
        public bool IsSuccess { set; get; }

        /// <summary>
        /// エラー情報（エラー時のファイル表示用）
        /// </summary>
        public IkkatsuSeikyuFileParseErrorJoho ErrorJoho { set; get; }
    }
}
