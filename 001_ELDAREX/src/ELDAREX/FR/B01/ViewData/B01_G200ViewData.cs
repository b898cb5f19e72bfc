using System.ComponentModel;
using Terasoluna.Validation.Validators;
using Terasoluna.ExceptionHandling.DataAnnotation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Terasoluna.Windows.ViewModel.Validation;
using ELDAREX.FR.Common.Validation;
using ELDAREX.FR.Common.Messages;
using Terasoluna.Validation.Attributes;
using Microsoft.VisualBasic;
using ELDAREX.FR.Common.Utils;
using ELDAREX.FR.ViewModel.Validation;

namespace ELDAREX.FR.B01.ViewData
{
    /// <summary>
    /// B01_G200POP画面データクラス。
    /// </summary>
    [DefaultRuleset("RS01")]
    [HasSelfValidation]
    [RulesetMapping("RS01", "NS01", "DataList[]")]
    public class B01_G200ViewData : ValidatableRootViewData
    {
        #region プロパティ


        /// <summary>
        /// FilePathTextを取得・設定します。
        /// </summary>
        [DisplayName("読込ファイル")]
        public virtual string FilePathText { get; set; }
        
        /// <summary>
        /// DataListを取得・設定します。
        /// </summary>
        public virtual PAssistValidatableNestedViewDataList<B01_G200NestedViewData> DataList { get; set; }

        #endregion
    }
}
