using System.ComponentModel;
using ELDAREX.FR.ViewModel.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Terasoluna.Windows.ViewModel.Validation;
using Terasoluna.Validation.Validators;
using Terasoluna.Windows.Forms;

// ■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■
//　【ファイル名】　A01_G400ViewData.cs
//　【ファイル概要】  一括譲渡請求結果アップロード・対象ファイル選択(入力)画面用のViewData
// ■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■
namespace ELDAREX.FR.A01.ViewData
{
    /// <summary>
    /// 一括譲渡請求結果アップロード・対象ファイル選択(入力)画面用のViewData
    /// </summary>
    [DefaultRuleset("RS01")]
    public class A01_G400ViewData : ValidatableRootViewData
    {
        #region "入力項目"

        /// <summary>
        /// 対象ファイル
        /// </summary>
        [DisplayName("対象ファイル")]
        [RequiredValidator(Tag = "対象ファイル", Ruleset = "RS01")]
        public virtual string FilePathText { get; set; }

        #endregion
    }
}
