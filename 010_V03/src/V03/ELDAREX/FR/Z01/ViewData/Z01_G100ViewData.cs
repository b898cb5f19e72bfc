using Terasoluna.Windows.ViewModel.Validation;

namespace V03.ELDAREX.FR.Z01.ViewData
{
    /// <summary>
    /// Z01_G100CSV読込設定画面｢ViewData｣
    /// </summary>
    [DefaultRuleset("RS01")]
    public class Z01_G100ViewData : ValidatableRootViewData
    {
        /// <summary>
        /// CSV読込設定ファイルの読込が正常終了したかどうかを判断するフラグ
        /// </summary>
        public virtual string IsSettingsLoadSuccess { set; get; }

        /// <summary>
        /// CSV設定の変更を判断するフラグ
        /// </summary>
        public virtual string IsSettingsChanged { set; get; }

        /// <summary>
        /// 読込設定ファイルパス
        /// </summary>
        public virtual string YomikomiSettingFilePath { set; get; }
    }
}
