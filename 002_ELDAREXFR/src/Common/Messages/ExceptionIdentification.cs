namespace ELDAREX.FR.Common.Messages
{
    /// <summary>
    /// 業務例外の識別子を定義するクラスです。
    /// </summary>
    public static class ExceptionIdentification
    {
        /// <summary>
        /// 警告の業務例外の識別子
        /// </summary>
        public static class Warn
        {
            /// <summary>
            /// ビジネスロジックの処理失敗
            /// </summary>
            public const string BizLogicFailure = "BizLogicFailure";
        }
    }
}
