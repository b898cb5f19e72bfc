/*
 * Holds one screen's file-read settings, with attribute rules under ruleset RS01 and one
 * self-validation method that checks seven column-number fields together. The skip-line fields
 * must be numeric strings from 0 to 9999 inclusive, OutputType and YomikomiFilePath are required,
 * and each ItemNo field must be a numeric string from 1 to 250 inclusive. ItemNoValidator runs in
 * the same ruleset and reads the results already in the collection. It adds one warning keyed to
 * KomokuBango when every ItemNo field is left blank. KomokuBango has no validator of its own, so
 * within this class that warning is the only result ever keyed to it.
 */
using System;
using System.ComponentModel;


using Terasoluna.Windows.ViewModel.Validation;
using Terasoluna.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using V03.ELDAREX.FR.Common.Validation;
using V03.ELDAREX.FR.ViewModel.Validation;

namespace V03.ELDAREX.FR.B01.ViewData
{
    /// <summary>
    ///  支払依頼作成支援システムアドイン端末利用者情報登録受付画面ViewDataクラス
    /// </summary>
    [DefaultRuleset("RS01")]
    [HasSelfValidation]
    public class B01_G120ViewData : ValidatableRootViewData
    {
        #region InputText

        #region SkipLineNoStart

        /// <summary>
        /// 読込対象外行_最初
        /// </summary>
        [DisplayName("読込対象外行_最初")]
        [NumericStringValidator(Tag = "読込対象外行_最初", Ruleset = "RS01")]
        [IntRangeValidator(Tag = "読込対象外行_最初", Ruleset = "RS01", LowerBoundType = RangeBoundaryType.Inclusive, LowerBound = 0, UpperBoundType = RangeBoundaryType.Inclusive, UpperBound = 9999)]
        public virtual string SkipLineNoStart { get; set; }

        #endregion

        #region SkipLineNoEnd

        /// <summary>
        /// 読込対象外行_最後
        /// </summary>
        [DisplayName("読込対象外行_最後")]
        [NumericStringValidator(Tag = "読込対象外行_最後", Ruleset = "RS01")]
        [IntRangeValidator(Tag = "読込対象外行_最後", Ruleset = "RS01", LowerBoundType = RangeBoundaryType.Inclusive, LowerBound = 0, UpperBoundType = RangeBoundaryType.Inclusive, UpperBound = 9999)]
        public virtual string SkipLineNoEnd { get; set; }

        #endregion

        #region OutputType

        /// <summary>
        /// 追加／上書き設定
        /// </summary>
        [DisplayName("追加／上書き設定")]
        [RequiredValidator(Tag = "追加／上書き設定", Ruleset = "RS01")]
        public virtual string OutputType { get; set; }

        #endregion

        #region ItemNoRiyoushaNo

        /// <summary>
        /// 利用者番号
        /// </summary>
        [DisplayName("利用者番号")]
        [NumericStringValidator(Tag = "利用者番号", Ruleset = "RS01")]
        [IntRangeValidator(Tag = "利用者番号", Ruleset = "RS01", LowerBoundType = RangeBoundaryType.Inclusive, LowerBound = 1, UpperBoundType = RangeBoundaryType.Inclusive, UpperBound = 250)]
        public virtual string ItemNoRiyoushaNo { get; set; }

        #endregion

        #region ItemNoTorihikisakiName

        /// <summary>
        /// 取引先名
        /// </summary>
        [DisplayName("取引先名")]
        [NumericStringValidator(Tag = "取引先名", Ruleset = "RS01")]
        [IntRangeValidator(Tag = "取引先名", Ruleset = "RS01", LowerBoundType = RangeBoundaryType.Inclusive, LowerBound = 1, UpperBoundType = RangeBoundaryType.Inclusive, UpperBound = 250)]
        public virtual string ItemNoTorihikisakiName { get; set; }

        #endregion

        #region ItemNoBankCd

        /// <summary>
        /// 金融機関コード
        /// </summary>
        [DisplayName("金融機関コード")]
        [NumericStringValidator(Tag = "金融機関コード", Ruleset = "RS01")]
        [IntRangeValidator(Tag = "金融機関コード", Ruleset = "RS01", LowerBoundType = RangeBoundaryType.Inclusive, LowerBound = 1, UpperBoundType = RangeBoundaryType.Inclusive, UpperBound = 250)]
        public virtual string ItemNoBankCd { get; set; }

        #endregion

        #region ItemNoBranchCd

        /// <summary>
        /// 支店コード
        /// </summary>
        [DisplayName("支店コード")]
        [NumericStringValidator(Tag = "支店コード", Ruleset = "RS01")]
        [IntRangeValidator(Tag = "支店コード", Ruleset = "RS01", LowerBoundType = RangeBoundaryType.Inclusive, LowerBound = 1, UpperBoundType = RangeBoundaryType.Inclusive, UpperBound = 250)]
        public virtual string ItemNoBranchCd { get; set; }

        #endregion

        #region ItemNoKouzaShubetsu

        /// <summary>
        /// 口座種別
        /// </summary>
        [DisplayName("口座種別")]
        [NumericStringValidator(Tag = "口座種別", Ruleset = "RS01")]
        [IntRangeValidator(Tag = "口座種別", Ruleset = "RS01", LowerBoundType = RangeBoundaryType.Inclusive, LowerBound = 1, UpperBoundType = RangeBoundaryType.Inclusive, UpperBound = 250)]
        public virtual string ItemNoKouzaShubetsu { get; set; }

        #endregion

        #region ItemNoKouzaBangou

        /// <summary>
        /// 口座番号
        /// </summary>
        [DisplayName("口座番号")]
        [NumericStringValidator(Tag = "口座番号", Ruleset = "RS01")]
        [IntRangeValidator(Tag = "口座番号", Ruleset = "RS01", LowerBoundType = RangeBoundaryType.Inclusive, LowerBound = 1, UpperBoundType = RangeBoundaryType.Inclusive, UpperBound = 250)]
        public virtual string ItemNoKouzaBangou { get; set; }

        #endregion

        #region ItemNoTorihikisakiId

        /// <summary>
        /// 取引先ID
        /// </summary>
        [DisplayName("取引先ID")]
        [NumericStringValidator(Tag = "取引先ID", Ruleset = "RS01")]
        [IntRangeValidator(Tag = "取引先ID", Ruleset = "RS01", LowerBoundType = RangeBoundaryType.Inclusive, LowerBound = 1, UpperBoundType = RangeBoundaryType.Inclusive, UpperBound = 250)]
        public virtual string ItemNoTorihikisakiId { get; set; }

        #endregion

        #region YomikomiFilePath

        /// <summary>
        /// 対象ファイル
        /// </summary>
        [DisplayName("対象ファイル")]
        [RequiredValidator(Tag = "対象ファイル", Ruleset = "RS01")]
        public virtual string YomikomiFilePath { get; set; }

        #endregion

        #endregion

        #region AnchorLabel

        #region KomokuBango
        /// <summary>
        /// 項目番号
        /// </summary>
        [DisplayName("項目番号")]
        public virtual string KomokuBango { get; set; }
        #endregion

        #endregion

        #region Bizメソッド

        #region 入力チェックメソッド

        #region 項目番号入力チェック
        /// <summary>
        /// 項目番号入力チェック
        /// </summary>
        /// <param name="results">検証結果の取得に使用する検証結果ユーティリティクラス</param>
        [SelfValidation(Ruleset = "RS01")]
        public void ItemNoValidator(ValidationResults results)
        {
            // These are the names of the seven ItemNo properties and must match them exactly,
            // because they are compared with ValidationResult.Key strings. If a property is
            // renamed without updating this list, results for that property are no longer
            // recognised.
            var check_itemNameKeys = new string[]{
                 "ItemNoRiyoushaNo"
                ,"ItemNoTorihikisakiName"
                ,"ItemNoBankCd"
                ,"ItemNoBranchCd"
                ,"ItemNoKouzaShubetsu"
                ,"ItemNoKouzaBangou"
                ,"ItemNoTorihikisakiId"
            };

            #region 相関チェックエラー検出数分ループ
            // Scans every result already in the collection. If any result belongs to one of the
            // seven ItemNo fields, the all-blank warning is not considered. For example,
            // ItemNoBankCd = "300" fails the 1 to 250 range rule, its result is keyed by that
            // property name, and the method returns here.
            foreach (ValidationResult result in results)
            {
                foreach (string key in check_itemNameKeys)
                {
                    // string.Equals(string) is an ordinal, case-sensitive comparison, so a key
                    // must match the property name character for character.
                    if (result.Key.Equals(key))
                    {
                        // This return ends the whole method, not just the inner loop, so one match
                        // is enough to skip the blank check below.
                        return;
                    }
                }
            }
            #endregion

            //項目番号入力チェック
            if (string.IsNullOrEmpty(ItemNoRiyoushaNo) && string.IsNullOrEmpty(ItemNoTorihikisakiName) && string.IsNullOrEmpty(ItemNoBankCd) && string.IsNullOrEmpty(ItemNoBranchCd) && string.IsNullOrEmpty(ItemNoKouzaShubetsu) && string.IsNullOrEmpty(ItemNoKouzaBangou) && string.IsNullOrEmpty(ItemNoTorihikisakiId))
            {
                // Reached only when all seven fields are null or empty. W0102 is attached to this
                // object under the key "KomokuBango", not under any single ItemNo property. If
                // even one field has a value, such as ItemNoRiyoushaNo = "1", nothing is added.
                results.AddResult(new ValidationResult(V03.ELDAREX.FR.Common.Messages.WarnMessages.W0102, this, "KomokuBango", null, EventSpecificValidator.DefaultInstance));
                // Any check appended after this block would be skipped in the all-blank case,
                // because this return ends the method.
                return;
            }
        }
        #endregion

        #endregion


        #endregion

    }
}
