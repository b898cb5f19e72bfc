namespace VALNOLIX.ELDAREX.FR.Common.Settings
{
    /// <summary>
    /// 条件設定値を保持するクラス
    /// </summary>
    public class VersionSettingsAdapter
    {
        /// <summary>
        /// 自分のインスタンスを保持します。
        /// </summary>
        public static VersionSettingsAdapter adapter;

        /// <summary>
        /// ver1.0ライセンス状態を確認できます
        /// </summary>
        public bool IsVer1Licensed { get; set; }

        /// <summary>
        /// ver2.0ライセンス状態を確認できます
        /// </summary>
        public bool Isver2Licensed { get; set; }

        /// <summary>
        /// OCR用ライセンス状態を確認できます
        /// </summary>
        public bool Isver3Licensed { get; set; }

        /// <summary>
        /// コンストラクタです
        /// </summary>
        private VersionSettingsAdapter()
        {
            this.IsVer1Licensed = false;
            this.Isver2Licensed = false;
            this.Isver3Licensed = false;
        }

        /// <summary>
        /// 取得メソッド。インスタンスが無い場合は自身を生成する
        /// </summary>
        /// <returns>
        /// 自身のインスタンス
        /// </returns>
        public static VersionSettingsAdapter GetInstance()
        {
            if (adapter == null) adapter = new VersionSettingsAdapter();
            return adapter;
        }
    }
}
