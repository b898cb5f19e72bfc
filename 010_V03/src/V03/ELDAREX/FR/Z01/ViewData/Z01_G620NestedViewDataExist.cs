/*
 * Holds one CSV format item row whose fields map to the format item table, validated under NS01,
 * where only the item number has declared rules: numeric and 1 to 250. Its self-validation skips a
 * number that already has a result. It then compares the number with the row's CSVKoumokusuu and
 * passes it to Z01_G620ViewData's header or data method, picked by kubun. An out-of-range number
 * is reported as W0069, and a false return from that method as W0068.
 */
using System;
using System.ComponentModel;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using Terasoluna.Windows.ViewModel.Validation;
using Terasoluna.Validation;
using Terasoluna.Validation.Validators;
using Terasoluna.ExceptionHandling;
using Terasoluna.BizLogic;

using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.ViewModel.Validation;
using V03.ELDAREX.FR.Common.Validation;
using V03.ELDAREX.FR.Z01.ViewData.Common;

namespace V03.ELDAREX.FR.Z01.ViewData
{
	/// <summary>
	/// 【帳票設定】CSVフォーマット設定の画面状態を決まったデータ構造と方法で保持する。                    
	/// </summary>
	/// <remarks>
	/// [出力帳票名]　CSVフォーマット情報
	/// </remarks>
	[Terasoluna.Windows.ViewModel.Validation.DefaultRuleset("NS01")]
	[HasSelfValidation]
	public class Z01_G620NestedViewDataExist : CSVFormatNestedViewData
	{
		/// <summary>
		/// ヘッダレコード／データレコード
		/// </summary>
		public virtual string kubun { set; get; }

		/// <summary>
		/// 項目名
		/// フォーマット項目情報テーブル.項目名
		/// </summary>
		[DisplayName("項目名")]
		public override System.String komokuMei { get; set; }
	
		/// <summary>
		/// 項目番号
		/// フォーマット項目情報テーブル.項目番号
		/// </summary>
		[NumericStringValidator(Ruleset="NS01",Tag="項目番号")]
		[IntRangeValidator(Ruleset="NS01",Tag="項目番号",LowerBound=1,LowerBoundType=RangeBoundaryType.Inclusive,UpperBound=250,UpperBoundType=RangeBoundaryType.Inclusive)]
		[DisplayName("項目番号")]
		public override System.String komokuBango { get; set; }

		/// <summary>
		/// 固定値
		/// </summary>
		[DisplayName("固定値")]
		public override System.String koteichi { get; set; }

		/// <summary>
		/// 項目値
		/// フォーマット項目情報テーブル.項目値
		/// </summary>
		[DisplayName("項目値")]
		public override System.String komokuchi { get; set; }

		/// <summary>
		/// CSV項目数
		/// フォーマット情報テーブル.CSV項目数
		/// </summary>
		public virtual string CSVKoumokusuu { get; set; }

		/// <summary>
		/// 項目数チェック
		/// </summary>
		[SelfValidation(Ruleset = "NS01")]
		public void KomokuBangoValidator(ValidationResults results)
		{
			// Cleared when results already hold an entry keyed komokuBango, so the range and
			// duplicate checks do not repeat for a number already in error.
			bool iflag = true;
			// 項目番号が既にエラーの場合は再度チェックしない
			foreach (ValidationResult result in results)
			{
				if (result.Key == "komokuBango")
				{
					iflag = false;
				}
			}

			// An empty item number skips both checks below.
			if (iflag && !string.IsNullOrEmpty(this.komokuBango))
			{
				// 項目番号の関係チェック
				int csvKoumokusuu;
				// TryParse does not throw, so an empty or non-integer CSVKoumokusuu also yields
				// W0069, and komokuBango is parsed only when the count parsed. Example: "7"
				// against "5" gives W0069, and "5" against "5" passes.
				if (!int.TryParse(this.CSVKoumokusuu, out csvKoumokusuu) || int.Parse(this.komokuBango) > csvKoumokusuu)
				{
					results.AddResult(new ValidationResult(
						WarnMessages.W0069,
						this, "komokuBango", null, EventSpecificValidator.DefaultInstance));
				}
				else
				{
					// kubun equal to CommonCode.CSVDATAKBN_HEADER_RECORD selects the header
					// method, and any other value selects the data method.
					bool koumokuflag = false;

					// ヘッダレコードか
					if (this.kubun.Equals(CommonCode.CSVDATAKBN_HEADER_RECORD))
					{
						// 項目名ヘッダレコードの重複チェック
						koumokuflag = Z01_G620ViewData.AddKomokuBangoHashSetHeader(this.komokuBango);
					}
					else
					{
						// 項目名データレコードの重複チェック
						koumokuflag = Z01_G620ViewData.AddKomokuBangoHashSetData(this.komokuBango);
					}


					// 項目名重複チェック
					if (!koumokuflag)
					{
						// Raised for any false return from the chosen method, and tied to
						// komokuBango on this row.
						results.AddResult(new ValidationResult(
							WarnMessages.W0068,
							this, "komokuBango", null, EventSpecificValidator.DefaultInstance));
					}
				}
			}
		}
	}
}
