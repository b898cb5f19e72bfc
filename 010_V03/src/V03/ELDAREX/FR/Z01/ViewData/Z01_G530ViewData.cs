/*
 * Holds the screen state for a CSV format settings screen. The root view data is validated under
 * ruleset RS01, and each row in FormatJohoList1 is validated under NS01 through the ruleset
 * mapping. Each row's self-validation registers its item number in a static hash set on the root
 * class, and a second row with the same number gets warning W0068. The set is static and shared by
 * every instance. Unless ClearKomokuBangoHashSet runs before a validation pass, numbers from an
 * earlier pass stay in the set and are reported as duplicates.
 */
using System.Collections.Generic;
using System;
using System.Collections;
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
	/// 【帳票設定】CSVフォーマット設定の画面状態を決まったデータ構造と方法で保持する。                    
	/// </summary>
	/// <remarks>
	/// [出力帳票名]　CSVフォーマット情報
	/// </remarks>
	[Terasoluna.Windows.ViewModel.Validation.DefaultRuleset("NS01")]
	[HasSelfValidation]
	public class Z01_G530NestedViewData : ValidatableNestedViewData
	{
		/// <summary>
		/// 項目名
		/// </summary>
		[DisplayName("項目名")]
		public virtual System.String komokuMei { get; set; }

		/// <summary>
		/// 項目番号
		/// </summary>
		[NumericStringValidator(Ruleset="NS01",Tag="項目番号")]
		[IntRangeValidator(Ruleset="NS01",Tag="項目番号",LowerBound=1,LowerBoundType=RangeBoundaryType.Inclusive,UpperBound=250,UpperBoundType=RangeBoundaryType.Inclusive)]
		[DisplayName("項目番号")]
		public virtual System.String komokuBango { get; set; }

		/// <summary>
		/// 固定値
		/// </summary>
		[DisplayName("固定値")]
		public virtual System.String koteichi { get; set; }
	
		/// <summary>
		/// 項目値
		/// </summary>
		public virtual System.String komokuchi { get; set; }

		/// <summary>
		/// 項目数チェック
		/// </summary>
		[SelfValidation(Ruleset = "NS01")]
		public void KomokuBangoValidator(ValidationResults results)
		{
			// True means no result for komokuBango is in the collection yet, so the duplicate
			// check may run.
			bool iflag = true;
			// 項目番号が既にエラーの場合は重複チェックしない
			foreach (ValidationResult result in results)
			{
				// If another validator has already put a result for komokuBango into this
				// collection, such as the numeric check or the 1 to 250 range check, the duplicate
				// check is skipped for this row.
				if (result.Key == "komokuBango")
				{
					iflag = false;
				}
			}

			// A null or empty number skips the check and is never added to the set, so blank rows
			// cannot collide with each other.
			if (!string.IsNullOrEmpty(this.komokuBango))
			{
				// 項目番号の重複チェック
				if (iflag && !Z01_G530ViewData.AddKomokuBangoHashSet(this.komokuBango))
				{
					// Because && short-circuits, a number that already failed another check is not
					// added to the set. Example with rows 3, 5, 3: the first 3 and the 5 are
					// added, and the second Add of 3 returns false, so only the third row is
					// warned. Keys are compared as strings, so "03" and "3" do not collide.
					results.AddResult(new ValidationResult(
						WarnMessages.W0068,
						this, "komokuBango", null, EventSpecificValidator.DefaultInstance));
				}
			}
		}
	}

	/// <summary>
	/// 【帳票設定】CSVフォーマット設定の画面状態を決まったデータ構造と方法で保持する。                    
	/// </summary>
	/// <remarks>
	/// [出力帳票名]　CSVフォーマット情報
	/// </remarks>
	[Terasoluna.Windows.ViewModel.Validation.DefaultRuleset("RS01")]
	[Terasoluna.Windows.ViewModel.Validation.RulesetMapping("RS01","NS01","FormatJohoList1[]")]
	[HasSelfValidation]
	public class Z01_G530ViewData : ValidatableRootViewData
	{
		/// <summary>
		/// フォーマット情報テーブル.フォーマット番号
		/// </summary>
		public virtual System.String FormatNo { get; set; }
		/// <summary>
		/// フォーマット情報テーブル.フォーマット名
		/// </summary>
		[DisplayName("フォーマット名")]
		public virtual System.String FormatName { get; set; }

		/// <summary>
		/// フォーマット情報テーブル.ヘッダレコード有無
		/// システム内の持ち方 01:有、02:無
		/// </summary>
		public virtual System.String HeaderRecordUmu { get; set; }
		/// <summary>
		/// フォーマット情報テーブル.ヘッダレコード有無
		/// 画面表示用
		/// </summary>
		[DisplayName("ヘッダレコード有無")]
		public virtual System.String ViewHeaderRecordUmu { get; set; }

		/// <summary>
		/// CSV 利用識別コード
		/// </summary>
		public virtual System.String CSVFormatFileSyubetsuCode { get; set; }

		/// <summary>
		/// 対象ファイル
		/// </summary>
		public virtual System.String TaisyouFile { get; set; }

		/// <summary>
		/// 保証隋反映利用 NULLセットフラグ
		/// </summary>
		public virtual System.String isHosyozuihanUmuNullSet { get; set; }

		/// <summary>
		/// フォーマット情報テーブル.対象ファイル
		/// </summary>
		[DisplayName("対象ファイル")]
		public virtual System.String ViewTaisyouFile { get; set; }

		/// <summary>
		/// フォーマット情報テーブル.利用者情報補完有無
		/// </summary>
		[RequiredValidator(Ruleset = "RS01", Tag = "利用者情報補完有無1")]
		[DisplayName("利用者情報補完有無1")]
		public virtual System.String RiyoushajohoHokanUmu1 { get; set; }

		/// <summary>
		/// フォーマット情報テーブル.利用者情報補完有無
		/// </summary>
		[RequiredValidator(Ruleset = "RS01", Tag = "利用者情報補完有無2")]
		[DisplayName("利用者情報補完有無2")]
		public virtual System.String RiyoushajohoHokanUmu2 { get; set; }

		/// <summary>
		/// フォーマット情報テーブル.タイトル行有無
		/// </summary>
		[RequiredValidator(Ruleset = "RS01", Tag = "タイトル行有無")]
		[DisplayName("タイトル行有無")]
		public virtual System.String TitleGyouUmu { get; set; }

		/// <summary>
		/// ヘッダレコード
		/// </summary>
		public virtual PAssistValidatableNestedViewDataList<Z01_G530NestedViewData> FormatJohoList1 { get; set; }

		/// <summary>
		/// 項目名の重複チェック
		/// </summary>
		public static HashSet<string> KomokuBangoHashSet = new HashSet<string>();

		#region 項目名のハッシュ操作メソッド
		/// <summary>
		/// 項目名重複チェックの生成
		/// </summary>
		public static void CreateKomokuBangoHashSet()
		{
			// Creates the set only when it is null. An existing set keeps its contents, so this
			// does not reset the check.
			if (KomokuBangoHashSet == null)
			{
				KomokuBangoHashSet = new HashSet<string>();
			}
		}

		/// <summary>
		/// 項目名重複チェックのクリア
		/// </summary>
		public static void ClearKomokuBangoHashSet()
		{
			// Empties the shared set so the next pass starts with no registered numbers.
			if (KomokuBangoHashSet != null)
			{
				KomokuBangoHashSet.Clear();
			}
			else
			{
				// エラー用の変数定義
				IList<ErrorInfo> errorList;
				// A null set is treated as a business error: it is reported as E0001 inside a
				// BizLogicException.
				errorList = new List<ErrorInfo>();
				errorList.Add(new ErrorInfo(
						"E0001", (IList<string>)null,
						ErrorMessages.E0001, null));
				throw new BizLogicException(
						"BizLogicFailure", (string)null, errorList);
			}

		}

		/// <summary>
		/// 項目名重複チェックの追加
		/// </summary>
		public static bool AddKomokuBangoHashSet(string key)
		{
			// ハッシュ登録成功可否
			bool iflag = false;

			// 項目名重複チェック
			if (KomokuBangoHashSet != null)
			{
				// 項目名の値
				iflag = KomokuBangoHashSet.Add(key);
			}
			else
			{
				// エラー用の変数定義
				IList<ErrorInfo> errorList;
				// Same E0001 failure as in the clear method, so a null set makes any validation
				// that adds a number throw.
				errorList = new List<ErrorInfo>();
				errorList.Add(new ErrorInfo(
						"E0001", (IList<string>)null,
						ErrorMessages.E0001, null));
				throw new BizLogicException(
						"BizLogicFailure", (string)null, errorList);
			}

			// This is the HashSet.Add result: true when the key was new, and false when it was
			// already present, which the caller treats as a duplicate.
			return iflag;
		}

		#endregion
	}
}
