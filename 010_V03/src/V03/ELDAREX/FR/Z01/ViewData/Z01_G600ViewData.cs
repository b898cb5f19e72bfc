using System;
using System.ComponentModel;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using Terasoluna.Windows.ViewModel.Validation;
using Terasoluna.Validation;
using Terasoluna.Validation.Validators;
using Terasoluna.ExceptionHandling;
using Terasoluna.BizLogic;

using V03.ELDAREX.FR.ViewModel.Validation;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Common.Validation;

namespace V03.ELDAREX.FR.Z01.ViewData
{
	/// <summary>
	/// 【帳票設定】新規フォーマット作成の画面状態を決まったデータ構造と方法で保持する。                    
	/// </summary>
	/// <remarks>
	/// [出力帳票名]　
	/// </remarks>
	[Terasoluna.Windows.ViewModel.Validation.DefaultRuleset("RS01")]
	public class Z01_G600ViewData : ValidatableRootViewData
	{
		/// <summary>
		/// 変更後フォーマット名
		/// </summary>
		[RequiredValidator(Ruleset = "RS01", Tag = "フォーマット名")]
		[StringLengthRangeValidator(Ruleset = "RS01", Tag = "フォーマット名", LowerBound = 1, LowerBoundType = RangeBoundaryType.Ignore, UpperBound = 20, UpperBoundType = RangeBoundaryType.Inclusive)]
		[PAssistWinFileNameValidator(Ruleset = "RS01", Negated = true, Tag = "フォーマット名")]
		[DisplayName("フォーマット名")]
		public virtual System.String FormatName { get; set; }

		/// <summary>
		/// ヘッダレコード有無
		/// </summary>
		[RequiredValidator(Ruleset = "RS01", Tag = "ヘッダレコード有無")]
		[DisplayName("ヘッダレコード有無")]
		public virtual System.String HeaderRecordUmu { get; set; }

		/// <summary>
		/// 新規フォーマット番号
		/// </summary>
		[DisplayName("新規フォーマット番号")]
		public virtual System.String NewFormatBango { get; set; }
	}
}
