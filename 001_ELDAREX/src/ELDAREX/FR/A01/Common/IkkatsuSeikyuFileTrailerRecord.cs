// ■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■
//　【ファイル名】　IkkatsuSeikyuFileTrailerRecord.cs
//　【ファイル概要】　一括譲渡返還情報ファイルトレーラレコード
// ■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■
namespace ELDAREX.FR.A01.Common
{
    /// <summary>
    /// 一括請求ファイルトレーラレコード
    /// </summary>
    /// ※メンバフィールドの型がstring型の理由は後続の実装にて数値型の判定ロジックを行うため、全てstr型としている
    internal class IkkatsuSeikyuFileTrailerRecord
    {
        /// <summary>
        /// データ区分
        /// </summary>
        public string DataKbn
        {
            get;
            set;
        }

        /// <summary>
        /// 全明細レコード件数
        /// </summary>
        public string TotalCount
        {
            get;
            set;
        }

        /// <summary>
        /// 譲渡金額・返済金額の総合計金額
        /// </summary>
        public string TotalAmt
        {
            get;
            set;
        }

        /// <summary>
        /// ダミーデータ
        /// </summary>
        public string Dummy
        {
            get;
            set;
        }

        /// <summary>
        /// 成功判定FLAG
        /// </summary>
        public bool IsSuccess
        {
            get;
            set;
        }

        /// <summary>
        /// エラ―情報
        /// </summary>
        public IkkatsuSeikyuFileParseErrorJoho ErrorJoho
        {
            get;
            set;
        }
    }
}
