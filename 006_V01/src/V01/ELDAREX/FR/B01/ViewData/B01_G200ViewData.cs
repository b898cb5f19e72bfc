using System.Security.Cryptography.X509Certificates;

using Terasoluna.Windows.ViewModel;
using Terasoluna.Windows.ViewModel.Validation;
using Terasoluna.Validation.Validators;

using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.ComponentModel;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Common.Validation;
using V03.ELDAREX.FR.ViewModel.Validation;


namespace V01.ELDAREX.FR.B01.ViewData
{
    /// <summary>
    /// 吉宗インポート一覧のViewDataクラスです。
    /// </summary>
    [DefaultRuleset("RS01")]
    [RulesetMapping("RS01", "NS01", "DataList[]")]
    [HasSelfValidation]
    public class B01_G200ViewData : ValidatableRootViewData
    {

        #region  配列フォーム

        /// <summary>
        /// 読込ファイル
        /// </summary>
        [DisplayName("読込ファイル")]
        public virtual string FilePathText { get; set; }

        /// <summary>
        /// データリスト
        /// </summary>    
        public virtual PAssistValidatableNestedViewDataList<B01_G200NestedViewData> DataList { get; set; }

        #endregion

    }
}
