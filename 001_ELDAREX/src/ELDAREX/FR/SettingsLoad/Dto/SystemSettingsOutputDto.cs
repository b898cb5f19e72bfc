namespace ELDAREX.FR.SettingsLoad.Dto
{
    /// <summary>
    /// システム設定取得の出力Dtoクラス
    /// </summary>
    public class SystemSettingsOutputDto
    {
        /// <summary>
        /// 請求者番号
        /// </summary>
        public string SeikyuShaBangou { get; set; }

        /// <summary>
        /// ファイル出力先
        /// </summary>
        public string FileShutsuryokuSaki { get; set; }

        /// <summary>
        /// 口座種別区分
        /// </summary>
        public bool KouzaShubetsuKubun { get; set; }

        /// <summary>
        /// 発生記録債権表示区分
        /// </summary>
        public bool HasseiKirokuSaikenHyouji { get; set; }

        /// <summary>
        /// 保証随伴有無選択区分
        /// </summary>
        public bool HoshouZuihanUmuSentaku { get; set; }
    }
}
