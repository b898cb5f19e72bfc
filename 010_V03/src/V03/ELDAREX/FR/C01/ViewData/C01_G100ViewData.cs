using System.ComponentModel;
using Terasoluna.Validation.Validators;
using Terasoluna.Windows.ViewModel.Validation;

namespace V03.ELDAREX.FR.C01.ViewData
{
    /// <summary>
    /// C01_G100開示結果確認画面｢ViewData｣
    /// </summary>
    [DefaultRuleset("RS01")]
    public class C01_G100ViewData : ValidatableRootViewData
    {
        /// <summary>
        /// 対象ファイル
        /// </summary>
        [DisplayName("対象ファイル")]
        [RequiredValidator(Tag = "対象ファイル", Ruleset = "RS01")]
        public virtual string FilePathText { get; set; }

        /// <summary>
        /// 作成対象
        /// </summary>
        [DisplayName("作成対象")]
        [RequiredValidator(Tag = "作成対象", Ruleset = "RS01")]
        public virtual string SakuseiTaishou { get; set; }
    }
}
