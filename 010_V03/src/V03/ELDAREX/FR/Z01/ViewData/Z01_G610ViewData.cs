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
	public class Z01_G610ViewData : ValidatableRootViewData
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
		/// フォーマット情報テーブル.フォーマット番号
		/// </summary>
		public virtual System.String FormatNo { get; set; }

		/// <summary>
		/// フォーマット情報テーブル.ヘッダレコード有無
		/// システム内の持ち方 01:有、02:無
		/// </summary>
		[DisplayName("ヘッダレコード有無")]
		public virtual System.String HeaderRecordUmu { get; set; }

		/// <summary>
		/// フォーマット情報テーブル.ヘッダレコード有無
		/// 画面表示用
		/// </summary>
		public virtual System.String ViewHeaderRecordUmu { get; set; }

		/// <summary>
		/// フォーマット情報テーブル.日付形式
		/// ベーシックフォーマットコード（日付形式）
		/// 00003
		/// </summary>
		[RequiredValidator(Ruleset = "RS01", Tag = "日付形式")]
		[DisplayName("日付形式")]
		public virtual System.String DateKeishiki { get; set; }

		/// <summary>
		/// フォーマット情報テーブル.金額形式
		/// ベーシックフォーマットコード（金額形式）
		/// 00004
		/// </summary>
		[RequiredValidator(Ruleset = "RS01", Tag = "金額形式")]
		[DisplayName("金額形式")]
		public virtual System.String KingakuKeishiki { get; set; }

		/// <summary>
		/// CSV 利用識別コード
		/// </summary>
		public virtual System.String CSVFormatFileSyubetsuCode { get; set; }
	}
}
