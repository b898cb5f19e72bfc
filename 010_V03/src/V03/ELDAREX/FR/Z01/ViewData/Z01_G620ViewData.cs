/*
 * Holds the screen state for a CSV format settings screen that has a CSV item count and four row
 * lists: existing and new header rows, and existing and new data rows. Each list is mapped from
 * RS01 to NS01. The root self-validation reports no errors itself. It copies the record kind (the
 * header or data code constant) and the root's CSVKoumokusuu into every row, so each row carries
 * both values. There are two static, shared hash sets, one for header numbers and one for data
 * numbers. Because they are separate, the same number can appear once among header rows and once
 * among data rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using Terasoluna.Windows.ViewModel.Validation;
using Terasoluna.Validation;
using Terasoluna.Validation.Validators;
using Terasoluna.ExceptionHandling;
using Terasoluna.BizLogic;

using VALNOLIX.ELDAREX.FR.Common.Settings;
using VALNOLIX.ELDAREX.FR.Common.Code;
using V03.ELDAREX.FR.ViewModel.Validation;
using V03.ELDAREX.FR.Common.Messages;

namespace V03.ELDAREX.FR.Z01.ViewData
{
	/// <summary>
	/// 【帳票設定】CSVフォーマット設定の画面状態を決まったデータ構造と方法で保持する。                    
	/// </summary>
	/// <remarks>
	/// [出力帳票名]　CSVフォーマット情報
	/// </remarks>
	[Terasoluna.Windows.ViewModel.Validation.DefaultRuleset("RS01")]
	[Terasoluna.Windows.ViewModel.Validation.RulesetMapping("RS01", "NS01", "FormatJohoList1[]")]
	[Terasoluna.Windows.ViewModel.Validation.RulesetMapping("RS01", "NS01", "FormatJohoList2[]")]
	[Terasoluna.Windows.ViewModel.Validation.RulesetMapping("RS01", "NS01", "FormatJohoList3[]")]
	[Terasoluna.Windows.ViewModel.Validation.RulesetMapping("RS01", "NS01", "FormatJohoList4[]")]
	[HasSelfValidation]
	public class Z01_G620ViewData : ValidatableRootViewData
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
		[DisplayName("対象ファイル")]
		public virtual System.String TaisyouFile { get; set; }

		/// <summary>
		/// CSV項目数
		/// </summary>
		[RequiredValidator(Ruleset = "RS01", Tag = "CSV項目数")]
		[NumericStringValidator(Ruleset = "RS01", Tag = "CSV項目数")]
		[IntRangeValidator(Ruleset = "RS01", Tag = "CSV項目数", LowerBound = 1, LowerBoundType = RangeBoundaryType.Inclusive, UpperBound = 250, UpperBoundType = RangeBoundaryType.Inclusive)]
		[DisplayName("CSV項目数")]
		public virtual System.String CSVKoumokusuu { get; set; }

		/// <summary>
		/// 利用者情報補完有無1
		/// </summary>
		[RequiredValidator(Ruleset = "RS01", Tag = "利用者情報補完有無1")]
		[DisplayName("利用者情報補完有無1")]
		public virtual System.String RiyoushajohoHokanUmu1 { get; set; }

		/// <summary>
		/// 利用者情報補完有無2
		/// </summary>
		[RequiredValidator(Ruleset = "RS01", Tag = "利用者情報補完有無2")]
		[DisplayName("利用者情報補完有無2")]
		public virtual System.String RiyoushajohoHokanUmu2 { get; set; }

		/// <summary>
		/// ヘッダレコード
		/// </summary>
		public virtual PAssistValidatableNestedViewDataList<Z01_G620NestedViewDataExist> FormatJohoList1 { get; set; }
		
		/// <summary>
		/// ヘッダレコード(新規データ登録分)
		/// </summary>
		public virtual PAssistValidatableNestedViewDataList<Z01_G620NestedViewDataAdd> FormatJohoList2 { get; set; }

		/// <summary>
		/// データレコード
		/// </summary>
		public virtual PAssistValidatableNestedViewDataList<Z01_G620NestedViewDataExist> FormatJohoList3 { get; set; }

		/// <summary>
		/// データレコード(新規データ登録分)
		/// </summary>
		public virtual PAssistValidatableNestedViewDataList<Z01_G620NestedViewDataAdd> FormatJohoList4 { get; set; }
		
		/// <summary>
		/// 項目数チェック
		/// </summary>
		[SelfValidation(Ruleset = "RS01")]
		public void KomokuBangoValidator(ValidationResults results)
		{
			// 区分 0: ヘッダ 1: データ
			string kbn = VALNOLIX.ELDAREX.FR.Common.Code.CommonCode.CSVDATAKBN_HEADER_RECORD;

			// ヘッダレコード
			foreach (Z01_G620NestedViewDataExist viewData in this.FormatJohoList1)
			{
				// Header rows, both existing and new, get the header code from CommonCode. All
				// four lists must be non-null here, because foreach over a null list throws
				// NullReferenceException.
				viewData.kubun = kbn;
				// Each row gets the current root value, including null or invalid text, because
				// the value is copied as-is without parsing.
				viewData.CSVKoumokusuu = this.CSVKoumokusuu;
			}
			// ヘッダレコード(新規データ登録分)
			foreach (Z01_G620NestedViewDataAdd viewData in this.FormatJohoList2)
			{
				viewData.kubun = kbn;
				viewData.CSVKoumokusuu = this.CSVKoumokusuu;
			}
			// 区分 0: ヘッダ 1: データ
			kbn = VALNOLIX.ELDAREX.FR.Common.Code.CommonCode.CSVDATAKBN_DATA_RECORD;

			// データレコード
			foreach (Z01_G620NestedViewDataExist viewData in this.FormatJohoList3)
			{
				// From here on, rows in the data lists get the data record code instead of the
				// header code.
				viewData.kubun = kbn;
				viewData.CSVKoumokusuu = this.CSVKoumokusuu;
			}
			// データレコード(新規データ登録分)
			foreach (Z01_G620NestedViewDataAdd viewData in this.FormatJohoList4)
			{
				viewData.kubun = kbn;
				// The new data rows get the same count as every other list, so all four lists see
				// one shared CSVKoumokusuu.
				viewData.CSVKoumokusuu = this.CSVKoumokusuu;
			}
		}

		/// <summary>
		/// 項目名ヘッダレコード重複チェックの格納場所
		/// </summary>
		public static HashSet<string> KomokuBangoHashSetHeader = new HashSet<string>();

		/// <summary>
		/// 項目名データレコード重複チェックの格納場所
		/// </summary>
		public static HashSet<string> KomokuBangoHashSetData = new HashSet<string>();

		#region 項目名のハッシュ操作メソッド

		/// <summary>
		/// 項目名重複チェックのクリア
		/// </summary>
		public static void ClearKomokuBangoHashSet()
		{
			// The header set is handled first. If it is null, the exception is thrown before the
			// data set is cleared, so the data set keeps its old contents.
			if (KomokuBangoHashSetHeader != null)
			{
				KomokuBangoHashSetHeader.Clear();
			}
			else
			{
				// エラー用の変数定義
				IList<ErrorInfo> errorList;
				// A null set is reported as business error E0001 in a BizLogicException rather
				// than as a null reference failure.
				errorList = new List<ErrorInfo>();
				errorList.Add(new ErrorInfo(
						"E0001", (IList<string>)null,
						ErrorMessages.E0001, null));
				throw new BizLogicException(
						"BizLogicFailure", (string)null, errorList);
			}

			// The data set is cleared only after the header set was cleared successfully.
			if (KomokuBangoHashSetData != null)
			{
				KomokuBangoHashSetData.Clear();
			}
			else
			{
				// エラー用の変数定義
				IList<ErrorInfo> errorList;
				errorList = new List<ErrorInfo>();
				errorList.Add(new ErrorInfo(
						"E0001", (IList<string>)null,
						ErrorMessages.E0001, null));
				throw new BizLogicException(
						"BizLogicFailure", (string)null, errorList);
			}
		}

		/// <summary>
		/// 項目名ヘッダレコード重複チェックの追加
		/// </summary>
		public static bool AddKomokuBangoHashSetHeader(string key)
		{
			// ハッシュ登録成功可否
			bool iflag = false;

			// 項目名重複チェック
			if (KomokuBangoHashSetHeader != null)
			{
				// 項目名の値
				iflag = KomokuBangoHashSetHeader.Add(key);
			}
			else
			{
				// エラー用の変数定義
				IList<ErrorInfo> errorList;
				// Same E0001 failure as in the clear method, raised when the header set has been
				// set to null.
				errorList = new List<ErrorInfo>();
				errorList.Add(new ErrorInfo(
						"E0001", (IList<string>)null,
						ErrorMessages.E0001, null));
				throw new BizLogicException(
						"BizLogicFailure", (string)null, errorList);
			}

			// Returns false when the key is already in the header set, which means a duplicate
			// header number. Data numbers are not consulted.
			return iflag;
		}

		/// <summary>
		/// 項目名データレコード重複チェックの追加
		/// </summary>
		public static bool AddKomokuBangoHashSetData(string key)
		{
			// ハッシュ登録成功可否
			bool iflag = false;

			// 項目名重複チェック
			if (KomokuBangoHashSetData != null)
			{
				// 項目名の値
				iflag = KomokuBangoHashSetData.Add(key);
			}
			else
			{
				// エラー用の変数定義
				IList<ErrorInfo> errorList;
				// Same E0001 failure, raised when the data set has been set to null.
				errorList = new List<ErrorInfo>();
				errorList.Add(new ErrorInfo(
						"E0001", (IList<string>)null,
						ErrorMessages.E0001, null));
				throw new BizLogicException(
						"BizLogicFailure", (string)null, errorList);
			}

			// Returns false when the key is already in the data set. Header numbers are kept
			// separately and never affect this result.
			return iflag;
		}

		#endregion
	}
}
