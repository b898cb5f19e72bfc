namespace ELDAREX.FR.Common.Messages
{
    /// <summary>
    /// 警告メッセージ（<see cref="WarnMessages"/>）のメッセージIDを定義するクラスです。
    /// </summary>
    public static class WarnCode
    {
        /// <summary>入力エラー（項目名、行番号）</summary>
        public const string W0002 = "W0002";

        /// <summary>ファイル中のデータが定義に一致していない</summary>
        public const string W0012 = "W0012";

        /// <summary>読み取れる上限行数を超えている</summary>
        public const string W0016 = "W0016";

        /// <summary>出力するデータがない</summary>
        public const string W0018 = "W0018";

        /// <summary>読み取り可能なデータがない</summary>
        public const string W0024 = "W0024";
    }
}
