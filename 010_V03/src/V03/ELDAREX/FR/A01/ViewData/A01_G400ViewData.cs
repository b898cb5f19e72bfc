using System.ComponentModel;
using Terasoluna.Validation.Validators;
using Terasoluna.Windows.ViewModel.Validation;
using V03.ELDAREX.FR.Common.Validation;

namespace V03.ELDAREX.FR.A01.ViewData
{
    /// <summary>
    /// Viewデータのルートオブジェクトです。
    /// </summary>
    [DefaultRulesetAttribute(RuleSetName.RS01)]
    public class A01_G400ViewData : ValidatableRootViewData
    {

        /// <summary>
        /// 対象ファイル
        /// </summary>
        [DisplayName("対象ファイル")]
        [RequiredValidator(Tag = "対象ファイル", Ruleset = RuleSetName.RS01)]
        public virtual string FilePathText { get; set; }

    }
}
