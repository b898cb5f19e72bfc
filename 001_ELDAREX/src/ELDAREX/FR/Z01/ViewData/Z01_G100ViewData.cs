using System.Windows;
using Terasoluna.Windows.ViewModel.Validation;

namespace ELDAREX.FR.Z01.ViewData
{
    /// <summary>
    /// Z01G100画面のViewDataクラスです。
    /// </summary>
    [DefaultRuleset("RS01")]
    public class Z01_G100ViewData : ValidatableRootViewData
    {
        /// <summary>
        /// 設定ファイル読込成否区分を取得・設定します。
        /// </summary>
        public virtual string IsSettingsLoadSuccess { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Z01_G100ViewData()
        {
        }
    }
}
