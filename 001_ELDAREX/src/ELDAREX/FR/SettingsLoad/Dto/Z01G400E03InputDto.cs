#region Imports


#endregion

namespace ELDAREX.FR.SettingsLoad.Dto
{
    /// <summary>
    /// Z01G400E03 利用一時停止／利用解除画面入力Dtoクラス
    /// </summary>
    /// <remarks>
    /// Z01G400E03 利用一時停止／利用解除画面の入力Dtoを定義します。
    /// </remarks>
    public class Z01G400E03InputDto
    {
        /// <summary>
        /// ライセンスキー１
        /// </summary>
        /// <value>ライセンスキー１</value>
        public string LicenseKey1 { get; set; }
        /// <summary>
        /// ライセンスキー２
        /// </summary>
        /// <value>ライセンスキー２</value>
        public string LicenseKey2 { get; set; }
        /// <summary>
        /// ライセンスキー３
        /// </summary>
        /// <value>ライセンスキー３</value>
        public string LicenseKey3 { get; set; }
        /// <summary>
        /// ライセンスキー４
        /// </summary>
        /// <value>ライセンスキー４</value>
        public string LicenseKey4 { get; set; }

    }
}
