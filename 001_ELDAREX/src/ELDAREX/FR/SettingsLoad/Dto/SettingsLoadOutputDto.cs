namespace ELDAREX.FR.SettingsLoad.Dto
{
    /// <summary>
    /// 初期処理 SettingsLoadOutputDto クラス
    /// </summary>
    public class SettingsLoadOutputDto
    {
        /// <summary>
        /// 設定読込成功フラグ
        /// </summary>
        public bool IsSettingsLoadSuccess { get; set; }
    }
}
