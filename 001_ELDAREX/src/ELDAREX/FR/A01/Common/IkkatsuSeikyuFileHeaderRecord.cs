namespace ELDAREX.FR.A01.Common
{
    /// <summary>
    /// Ⅰレコード（ヘッダ部）
    /// </summary>
    internal class IkkatsuSeikyuFileHeaderRecord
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
        /// 譲渡記録（予定）日
        /// </summary>
        public string KirokuSeikyuDate { get; set; }

        /// <summary>
        /// 請求者情報
        /// </summary>
        public SeikyushaJoho SeikyushaJoho { get; set; }

        /// <summary>
        /// ダミー
        /// </summary>
        public string Dummy { get; set; }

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
