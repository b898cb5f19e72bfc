/*
 * View model for the extraction condition screen, holding the read-file path and a nested list of
 * rows. Validation uses ruleset RS01 by default, and RS01 is mapped to NS01 for each DataList
 * element; the class also takes part in self-validation.
 */
using System;
using ELDAREX.FR.ViewModel.Validation;
using Terasoluna.Windows.ViewModel.Validation;
using ELDAREX.FR.Common.Messages;
using System.ComponentModel;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using ELDAREX.FR.Controls;
using ELDAREX.FR.Accounts.Dto;
using ELDAREX.FR.Common.Utils;

namespace ELDAREX.FR.B01.ViewData
{
    /// <summary>
    /// 所内口座データ抽出条件画面（PA-B01-G200）のViewData。
    /// </summary>

    [HasSelfValidation]
    [RulesetMapping("RS01", "NS01", "DataList[]")]
    [DefaultRuleset("RS01")]
    public class B01_G100ViewData : ValidatableRootViewData
    {
        #region プロパティ

        /// <summary>
        /// 読込ファイルパス
        /// </summary>
        [DisplayName("読込ファイル")]
        public virtual String FilePathText
        {
            get;
            set;
        }

        /// <summary>
        /// データリスト
        /// </summary>
        public virtual PAssistValidatableNestedViewDataList<B01_G100NestedViewData> DataList { get; set; }
        #endregion

    }
}
