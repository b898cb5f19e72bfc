using System.ComponentModel;

using Terasoluna.Windows.ViewModel.Validation;
using Terasoluna.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
namespace V03.ELDAREX.FR.Z01.ViewData
{
    /// <summary>
    /// Z01_G500CSVフォーマット作成画面｢ViewData｣
    /// </summary>
    [DefaultRuleset("RS01")]
    public class Z01_G500ViewData : ValidatableRootViewData
    {
        /// <summary>
        /// フォーマット名
        /// </summary>
        [DisplayName("フォーマット名")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS01", Tag = "フォーマット名")]

        [StringLengthRange(LowerBound = 1, LowerBoundType = Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Ignore,
                           UpperBound = 20, UpperBoundType = Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive,
                           Ruleset = "RS01", Tag = "フォーマット名")]

        [V03.ELDAREX.FR.Common.Validation.PAssistWinFileNameValidator(Ruleset = "RS01", Negated = true, Tag = "フォーマット名")]

        public virtual string FormatName { set; get; }
        /// <summary>
        /// ヘッダレコード情報
        /// </summary>
        [DisplayName("ヘッダレコード有無")]
        
        [Terasoluna.Validation.Validators.Required(Ruleset = "RS01", Tag = "ヘッダレコード有無")]
        public virtual string HeaderRecordUmu { set; get; }
        /// <summary>
        /// 新規フォーマットのフォーマット番号
        /// </summary>
        [DisplayName("新規フォーマット番号")]
        public virtual string NewFormatBango { set; get; }

    }
}
