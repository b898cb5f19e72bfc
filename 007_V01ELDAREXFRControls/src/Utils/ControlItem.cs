namespace V01.ELDAREX.FR.Controls.Utils
{
    #region ControlItem
    /// <summary>
    /// リソース用の項目
    /// </summary>
    internal static class ControlItem
    {
        /// <summary>
        /// コンポーネント、プロパティのカテゴリ用の文字列。
        /// </summary>
        public const string PASSIST_CATEGORY = "PackageAssist";
    }
    #endregion
}
