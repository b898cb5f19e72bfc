using Microsoft.Practices.EnterpriseLibrary.Validation;
using System.ComponentModel;

using Terasoluna.Windows.ViewModel.Validation;
using Terasoluna.Validation;
using Terasoluna.Validation.Validators;


namespace V01.ELDAREX.FR.A01.ViewData
{
    /// <summary>
    /// A01_対象ファイル指定の画面データ
    /// </summary>
    [DefaultRuleset("RS01")]
    public class A01_G400ViewData : ValidatableRootViewData
    {
        /// <summary>
        /// 対象ファイルパス
        /// </summary>
        [DisplayName("対象ファイル")]
        [RequiredValidator(Tag = "対象ファイル", Ruleset = "RS01")]
        public virtual string FilePathText { get; set; }
    }
}
