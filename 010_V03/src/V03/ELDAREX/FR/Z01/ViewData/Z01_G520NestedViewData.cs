/*
 * Represents one item row of a CSV format, checked under ruleset NS01. The item number must be a
 * numeric string in the range 1 to 250 inclusive. A self-validation method then rejects duplicate
 * numbers by adding each one to static hash sets on Z01_G520ViewData. It picks the header set or
 * the data set by kubun, which the parent's RS01 self-validation stamps onto each row. kubun must
 * therefore be set, and the sets cleared, before these rows are validated.
 */
using System;

using Terasoluna.Windows.ViewModel.Validation;
using Terasoluna.Validation.Validators;
using V03.ELDAREX.FR.Z01.ViewData.Common;
using System.ComponentModel;

namespace V03.ELDAREX.FR.Z01.ViewData
{
    /// <summary>
    /// Z01_G520CSVフォーマット情報登録更新画面入れ子｢ViewData｣
    /// </summary>
    [DefaultRuleset("NS01")]
    [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.HasSelfValidation()]
    public class Z01_G520NestedViewData : CSVFormatNestedViewData
    {
        /// <summary>
        /// 区分 1:ヘッダレコード 2:データレコード
        /// </summary>
        public virtual string kubun { set; get; }
        /// <summary>
        /// 項目名
        /// </summary>
        [DisplayName("項目名")]
        public override string komokuMei { set; get; }
        /// <summary>
        /// 項目番号
        /// </summary>
        [DisplayName("項目番号")]
        //数値チェック(入力値が数値であるか)
        [Terasoluna.Validation.Validators.NumericString(Ruleset = "NS01", Tag = "項目番号")]
        //整数値範囲チェック
        [Terasoluna.Validation.Validators.IntRange(Ruleset = "NS01", Tag = "項目番号", LowerBound = 1, LowerBoundType = Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, UpperBound = 250, UpperBoundType = Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive)]
        public override string komokuBango { get; set; }
        /// <summary>
        /// 文字列値
        /// </summary>
        [DisplayName("固定値")]
        public override string koteichi { get; set; }
        /// <summary>
        /// 項目値
        /// </summary>
        [DisplayName("項目値")]
        public override string komokuchi { get; set; }

        /// <summary>
        /// 項目番号重複チェック
        /// </summary>
        /// <param name="results">Terasoluna標準実装</param>
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.SelfValidation(Ruleset = "NS01")]
        public void KomokuBangoValidator(Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults results)
        {
            //項目番号のバリデーションが通っているか
            bool bErrCheck = true;
            // Scans every result already collected in results, not only those produced for this
            // row.
            foreach (Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResult r in results)
            {
                // A result keyed "komokuBango" means the numeric or range check already failed.
                // For example, "abc" or "300" skips the duplicate check, so only its format error
                // is shown and it never enters a hash set.
                if (r.Key == "komokuBango")
                {
                    bErrCheck = false;
                }
            }
            //項目番号が未入力で無いか
            if (string.IsNullOrEmpty(komokuBango))
            {
                // Blank item numbers are neither checked nor added, so any number of empty rows
                // can coexist without a duplicate warning.
                return;
            }
            //項目番号の重複チェック
            if (bErrCheck)
            {
                bool aryChk;
                // Any kubun other than the header code goes to the data set. kubun must not be
                // null here, because Equals is called on it.
                if (this.kubun.Equals(VALNOLIX.ELDAREX.FR.Common.Code.CommonCode.CSVDATAKBN_HEADER_RECORD))
                {
                    // HashSet.Add returns false when the key is already present. With header rows
                    // "3", "5", "3", the first two return true and the third returns false. Keys
                    // are compared as exact strings, so "3" and "03" count as different numbers
                    // even though both pass the range check.
                    aryChk  = Z01_G520ViewData.AddKomokuBangoHashSetHeader(this.komokuBango);
                }
                else
                {
                    aryChk = Z01_G520ViewData.AddKomokuBangoHashSetData(this.komokuBango);
                }
                // Only the later occurrence of a duplicate is flagged; the row that first added
                // the number stays valid.
                if (!aryChk)
                {
                    // The key "komokuBango" matches the property name, so the W0068 warning
                    // attaches to the item number field of this row. Because it uses the same key,
                    // a later row's scan at the top of this method will also see it.
                    results.AddResult(new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResult(
                                          V03.ELDAREX.FR.Common.Messages.WarnMessages.W0068,
                                          this,
                                          "komokuBango",
                                          null,
                                          Terasoluna.Validation.Validators.EventSpecificValidator.DefaultInstance
                                          ));
                    return;
                }
            }
        }
    }
}
