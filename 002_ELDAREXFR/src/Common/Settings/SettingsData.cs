namespace ELDAREX.FR.Common.Settings
{
    /// <summary>
    /// 全銀協EDIデータフォーマットIＩ　環境設定値データ
    /// </summary>
    public class SettingsData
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
        /// * true:別段なし
        /// * false:別段あり
        /// </summary>
        public bool KouzaShubetsuKubun { get; set; }

        /// <summary>
        /// 発生記録（債権者請求）ボタン表示可否
        /// * true:表示   有
        /// * false:表示　無
        /// </summary>
        public bool HasseiKirokuSaikenHyouji { get; set; }

        /// <summary>
        /// 保証随伴約款有無選択可否フラグ
        /// * true:選択可  表示  可
        /// * false:選択不可 表示　無（無で固定）
        /// </summary>
        public bool HoshouZuihanUmuSentaku { get; set; }
    }
}
