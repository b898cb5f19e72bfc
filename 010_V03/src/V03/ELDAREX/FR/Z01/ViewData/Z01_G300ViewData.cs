using System;
using System.ComponentModel;

using Terasoluna.Windows.ViewModel.Validation;
using Terasoluna.Validation.Validators;
namespace V03.ELDAREX.FR.Z01.ViewData
{
    /// <summary>
    /// Z01_G300バージョン情報画面｢ViewData｣
    /// </summary>
    [DefaultRuleset("RS01")]
    public class Z01_G300ViewData : ValidatableRootViewData
    {
        /// <summary>
        /// バージョン情報
        /// </summary>
        [DisplayName("バージョン")]
        public virtual string Version { set; get; }
    }
}
