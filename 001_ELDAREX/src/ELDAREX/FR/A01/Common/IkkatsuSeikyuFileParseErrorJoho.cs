using Terasoluna.Logging;
using ELDAREX.FR.Common.Code;

namespace ELDAREX.FR.A01.Common
{
    /// <summary>
    /// 一括請求取込ファイルパーサーエラー情報 IkkatsuSeikyuFileParseErrorJohoクラス
    /// </summary>
    internal class IkkatsuSeikyuFileParseErrorJoho
    {
        /// <summary>
        /// エラーID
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
        /// 位置
        /// </summary>
        public int Pos { get; set; }
    }
}
