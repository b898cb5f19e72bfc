// ■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■
//　【ファイル名】　IkkatsuSeikyuFileEndRecord.cs
//　【ファイル概要】　一括請求ファイルエンドレコード
// ■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■
namespace ELDAREX.FR.A01.Common
{
    /// <summary>
    /// 一括請求ファイルエンドレコード
    /// </summary>
    internal class IkkatsuSeikyuFileEndRecord
    {
        /// <summary>
        /// データ区分
        /// </summary>
        public string DataKbn { get; set; }

        /// <summary>
        /// ダミーデータ
        /// </summary>
        public string Dummy { get; set; }

        /// <summary>
        /// 成功判定FLAG
        /// </summary>
        public bool IsSuccess { get; set; }

        /// <summary>
        /// エラ―情報
        /// </summary>
        public IkkatsuSeikyuFileParseErrorJoho ErrorJoho { get; set; }
    }
}
