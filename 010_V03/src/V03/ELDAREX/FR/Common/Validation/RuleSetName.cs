namespace V03.ELDAREX.FR.Common.Validation
{
    /// <summary>
    /// 入力チェックのルールセット名
    /// </summary>
    public static class RuleSetName
    {
        /// <summary>
        /// ルールセット RS01
        /// </summary>
        public const string RS01 = "RS01";

        /// <summary>
        /// ルールセット RS02
        /// </summary>
        public const string RS02 = "RS02";

        /// <summary>
        /// ルールセット RS03
        /// </summary>
        public const string RS03 = "RS03";

        /// <summary>
        /// ネストしたViewデータのルールセット NS01
        /// </summary>
        public const string NS01 = "NS01";
    }
}
