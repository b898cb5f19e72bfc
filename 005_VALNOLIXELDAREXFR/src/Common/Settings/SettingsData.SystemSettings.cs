namespace VALNOLIX.ELDAREX.FR.Common.Settings
{
    /// <summary>
    /// 設定ファイルの設定値を格納するクラス
    /// </summary>
    public partial class SettingsData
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
        /// ステータスを発生記録日で表示
        /// </summary>
        public bool HasseiKirokuSaikenHyouji { get; set; }

        /// <summary>
        /// 保証随伴債権情報を作成対象とするか (True/False)
        /// </summary>
        /// <remarks>バージョンにより、遷移前に確認/クリアすること</remarks>
        public bool HoshouZuihanUmuSentaku { get; set; }


        /// <summary>
        /// 予約通知を出力するか (True/False)
        /// </summary>
        /// <remarks>バージョンにより、遷移前に確認/クリアすること</remarks>
        public bool YoyakuTsuuchiShutsuryoku { get; set; }

        /// <summary>
        /// 請求ファイル_CSV形式で出力 する / しない (True/False)
        /// </summary>
        /// <remarks>バージョンにより、遷移前に確認/クリアすること</remarks>
        public bool SeikyuFileCsvShutsuryoku { get; set; }

        /// <summary>
        /// 請求結果通知_CSV形式で出力 する / しない (True/False)
        /// </summary>
        /// <remarks>バージョンにより、遷移前に確認/クリアすること</remarks>
        public bool SeikyuKekkaCsvShutsuryoku { get; set; }

        /// <summary>
        /// 回収結果通知_CSV形式で出力
        /// </summary>
        /// <remarks>バージョンにより、遷移前に確認/クリアすること</remarks>
        public string KaijiKekkaCsvShutsuryoku { get; set; }

        /// <summary>
        /// 通知ファイル_CSV形式で出力 する / しない (True/False)
        /// </summary>
        /// <remarks>バージョンにより、遷移前に確認/クリアすること</remarks>
        public bool TsuuchiCsvShutsuryoku { get; set; }

        /// <summary>
        /// 債権状態取消検索情報を出力 する / しない
        /// </summary>
        public bool SaikenJyotaiTorikeshiShutsuryoku { get; set; }

        /// <summary>
        /// 全額譲渡時の金額を入力 する / しない (True/False)
        /// </summary>
        public bool ZengakuJyotoJiKingakuNyuryoku { get; set; }

        /// <summary>
        /// 請求者は利用者のみ
        /// </summary>
        public bool SeikyushaRiyoshaNoSanshoMoto { get; set; }

        /// <summary>
        /// 請求日のチェックを行う
        /// </summary>
        public bool SeikyubiCheckUmu { get; set; }

        /// <summary>
        /// 請求ファイル拡張子出力
        /// </summary>
        public bool SeikyuFileKakutyoshiUmu { get; set; }

        /// <summary>
        /// 請求ファイル拡張子
        /// </summary>
        public string SeikyuFileKakutyoshi { get; set; }

        /// <summary>
        /// CSVファイル名フォーマット
        /// </summary>
        public string ShutsuryokuCSVFormatName { get; set; }

        /// <summary>
        /// CSV読込データ
        /// </summary>
        public string YomikomiCSVFormatName { get; set; }
    }
}
