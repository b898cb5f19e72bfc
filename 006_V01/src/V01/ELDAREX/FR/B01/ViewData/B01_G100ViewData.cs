/*
 * Checks the rows of a trading-partner list that is loaded from a file. Each nested row has
 * attribute checks under ruleset NS01, and the root class maps its RS01 ruleset onto every
 * DataList element. Two self-validation methods on each row find duplicates across rows by adding
 * a key to static hash sets on the root class: the first row to add a key passes, and each later
 * row with the same key gets a warning. The sets are static, so they keep their contents between
 * validation runs. Clearing them before a run stops keys left from an earlier run from marking
 * rows as duplicates.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Terasoluna.Windows.ViewModel.Validation;
using Terasoluna.Validation;
using Terasoluna.Validation.Validators;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using V03.ELDAREX.FR.ViewModel.Validation;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Common.Validation;

namespace V01.ELDAREX.FR.B01.ViewData
{
    /// <summary>
    /// B01_G100ViewData内のNestedViewDataリスト
    /// </summary>
    [DefaultRuleset("NS01")]
    [HasSelfValidation]
    public class B01_G100NestedViewData : ValidatableNestedViewData
    {
        /// <summary>
        /// 行番号
        /// </summary>
        public virtual string LineNo { get; set; }

        /// <summary>
        /// 利用者番号
        /// </summary>
        [DisplayName("利用者番号")]
        [RequiredValidator(Tag = "利用者番号", Ruleset = "NS01")]
        [AlphaNumericStringValidator(Tag = "利用者番号", Ruleset = "NS01")]
        [PAssistStringLengthValidator(ValueLength=9, Tag = "利用者番号", Ruleset = "NS01")]
        public virtual string RiyoushaBangou { get; set; }

        /// <summary>
        /// 取引先名
        /// </summary>
        [DisplayName("取引先名")]
        [RequiredValidator(Tag = "取引先名", Ruleset = "NS01")]
        [StringLengthRangeValidator(UpperBound = 15, UpperBoundType = RangeBoundaryType.Inclusive, Tag = "取引先名", Ruleset = "NS01")]
        public virtual string TorihikisakiMei { get; set; }

        /// <summary>
        /// 金融機関コード
        /// </summary>
        [DisplayName("金融機関コード")]
        [RequiredValidator(Tag = "金融機関コード", Ruleset = "NS01")]
        [NumericStringValidator(Tag = "金融機関コード", Ruleset = "NS01")]
        [PAssistStringLengthValidator(ValueLength=4, Tag = "金融機関コード", Ruleset = "NS01")]
        public virtual string BankCode { get; set; }

        /// <summary>
        /// 支店コード
        /// </summary>
        [DisplayName("支店コード")]
        [RequiredValidator(Tag = "支店コード", Ruleset = "NS01")]
        [NumericStringValidator(Tag = "支店コード", Ruleset = "NS01")]
        [PAssistStringLengthValidator(ValueLength=3, Tag = "支店コード", Ruleset = "NS01")]
        public virtual string ShitenCode { get; set; }

        /// <summary>
        /// 口座種別
        /// </summary>
        [DisplayName("口座種別")]
        [RequiredValidator(Tag = "口座種別", Ruleset = "NS01")]
        public virtual string KouzaShubetsu { get; set; }

        /// <summary>
        /// 口座番号
        /// </summary>
        [DisplayName("口座番号")]
        [RequiredValidator(Tag = "口座番号", Ruleset = "NS01")]
        [NumericStringValidator(Tag = "口座番号", Ruleset = "NS01")]
        [PAssistStringLengthValidator(ValueLength = 7, Tag = "口座番号", Ruleset = "NS01")]
        public virtual string KouzaBangou { get; set; }

        /// <summary>
        /// 取引先ID
        /// </summary>
        [DisplayName("取引先ID")]
        [StringLengthRangeValidator(UpperBound = 24, UpperBoundType = RangeBoundaryType.Inclusive, Tag = "取引先ID", Ruleset = "NS01")]
        [PAssistRiyoushaIdValidator(Tag = "取引先ID", Ruleset = "NS01")]
        public virtual string TorihikisakiId { get; set; }

        //銀行情報重複チェック
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.SelfValidation(Ruleset = "NS01")]
        public void TorihikisakiKozaJohoValidator(ValidationResults results)
        {
            //他のチェックに引っかかっていたら、その項目は重複チェック行わない
            string[] keyItems = { "BankCode", "ShitenCode", "KouzaShubetsu", "KouzaBangou" };
            // Stays true unless a result already in the collection is keyed to BankCode,
            // ShitenCode, KouzaShubetsu or KouzaBangou.
            bool check = true;
            foreach (ValidationResult result in results)
            {
                foreach (string item in keyItems)
                {
                    if (result.Key == item)
                    {
                        check = false;
                    }
                }
            }

            // A row whose key fields already failed another check is not recorded. A bad value
            // therefore never occupies the set and never turns a later, valid row into a
            // duplicate.
            if (check)
            {
                // The key is the four fields joined without a separator, for example "0001" +
                // "123" + "1" + "1234567" gives "000112311234567". Add returns false when an
                // earlier row in the run already added the same string.
                if (!B01_G100ViewData.AddBankInfoHashSet(this.BankCode + this.ShitenCode + this.KouzaShubetsu + this.KouzaBangou))
                {
                    // The duplicate warning is attached to all four fields, so every part of the
                    // account key is flagged on this row. The first row that had the key gets no
                    // warning.
                    results.AddResult(new ValidationResult(WarnMessages.W0052, this, "BankCode", null, EventSpecificValidator.DefaultInstance));
                    results.AddResult(new ValidationResult(WarnMessages.W0052, this, "ShitenCode", null, EventSpecificValidator.DefaultInstance));
                    results.AddResult(new ValidationResult(WarnMessages.W0052, this, "KouzaShubetsu", null, EventSpecificValidator.DefaultInstance));
                    results.AddResult(new ValidationResult(WarnMessages.W0052, this, "KouzaBangou", null, EventSpecificValidator.DefaultInstance));
                }
            }
        }

        //取引先IDが重複した場合
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.SelfValidation(Ruleset = "NS01")]
        public void TorihikisakiIdValidator(ValidationResults results)
        {
            // Stays true unless an earlier result in the collection is already keyed to
            // TorihikisakiId.
            bool check = true;
            foreach (ValidationResult result in results)
            {
                if (result.Key == "TorihikisakiId")
                {
                    check = false;
                }
            }
            // The ID has no RequiredValidator, so it may be blank. Returning before the set is
            // touched means blank IDs are never recorded, and several rows without an ID do not
            // count as duplicates of each other.
            if (string.IsNullOrEmpty(this.TorihikisakiId))
            { 
                return;
            }
            if (check)
            {
                // Add returns false for the second and every later row that uses an ID already
                // added in this run.
                if (!B01_G100ViewData.AddTorihikisakiIdHashSet(this.TorihikisakiId))
                {
                    results.AddResult(new ValidationResult(WarnMessages.W0053, this, "TorihikisakiId", null, EventSpecificValidator.DefaultInstance));
                }
            }
        }
    }

    /// <summary>
    /// 取引先情報の項目情報クラス
    /// </summary>
    [DefaultRuleset("RS01")]
    [RulesetMapping("RS01", "NS01", "DataList[]")]
    [HasSelfValidation]
    public class B01_G100ViewData : ValidatableRootViewData
    {
        /// <summary>
        /// 読込ファイルのフルパス
        /// </summary>
        [DisplayName("読込ファイル")]
        public virtual string FilePathText { get; set; }

        /// <summary>
        /// DataList
        /// </summary>
        public virtual PAssistValidatableNestedViewDataList<B01_G100NestedViewData> DataList { get; set; }

        /// <summary>
        /// 金融機関情報重複データ格納用変数宣言
        /// </summary>
        private static HashSet<string> BankInfoHashSet = new HashSet<string>();

        /// <summary>
        /// 金融機関情報重複データ格納Hashset作成
        /// </summary>
        public static void CreateBankInfoHashSet()
        {
            // Only builds a new set when the field is null. An existing set and its keys are left
            // in place, so emptying it is left to ClearBankInfoHashSet.
            if (BankInfoHashSet == null)
            {
                BankInfoHashSet = new HashSet<string>();
            }
        }

        /// <summary>
        /// 金融機関情報重複データ格納Hashset初期化
        /// </summary>
        public static void ClearBankInfoHashSet()
        {
            // Empties the shared set so that keys from a previous validation run do not count
            // against rows in the next one.
            if (BankInfoHashSet != null)
            {
                BankInfoHashSet.Clear();
            }
            else
            {
                // A null set is reported as a business-logic failure with error E0001 instead of
                // being recreated here. CreateBankInfoHashSet is the method that restores it.
                throw new BizLogicException(
                    "BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("E0001", null, ErrorMessages.E0001) });
            }
        }

        /// <summary>
        /// 金融機関情報重複データ格納Hashset増設
        /// </summary>
        /// <param name="key">属性キーの内容をつなげた文字列データ</param>
        public static bool AddBankInfoHashSet(string key)
        {
            bool check = false;

            if (BankInfoHashSet != null)
            {
                // HashSet.Add returns true for a new key and false for one already present. That
                // result is the duplicate signal the row validator uses.
                check = BankInfoHashSet.Add(key);
            }
            else
            {
                // Same E0001 failure as in the clear method. A row validation that runs while the
                // set is null throws instead of quietly passing.
                throw new BizLogicException(
                    "BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("E0001", null, ErrorMessages.E0001) });
            }

            // True means the key was new in this run; false means an earlier row already used it.
            return check;
        }

        /// <summary>
        /// 取引先ID重複データ格納用変数宣言
        /// </summary>
        public static HashSet<string> TorihikisakiIdHashSet = new HashSet<string>();

        /// <summary>
        /// 取引先ID重複データ格納Hashset作成
        /// </summary>
        public static void CreateTorihikisakiIdHashSet()
        {
            // As with the bank set, an existing set is kept along with its contents.
            if (TorihikisakiIdHashSet == null)
            {
                TorihikisakiIdHashSet = new HashSet<string>();
            }
        }


        /// <summary>
        /// 取引先ID重複データ格納Hashset初期化
        /// </summary>
        public static void ClearTorihikisakiIdHashSet()
        {
            // Removes every ID recorded in a previous run, so a new run starts with no duplicates.
            if (TorihikisakiIdHashSet != null)
            {
                TorihikisakiIdHashSet.Clear();
            }
            else
            {
                // A null set fails with E0001, and CreateTorihikisakiIdHashSet is needed to
                // restore it.
                throw new BizLogicException(
                    "BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("E0001", null, ErrorMessages.E0001) });
            }
        }

        /// <summary>
        /// 取引先ID重複データ格納Hashset増設
        /// </summary>
        /// <param name="key">属性キーの内容をつなげた文字列データ</param>
        public static bool AddTorihikisakiIdHashSet(string key)
        {
            bool check = false;

            if (TorihikisakiIdHashSet != null)
            {
                // Returns false when this ID was already added by an earlier row, which leads the
                // caller to add warning W0053.
                check = TorihikisakiIdHashSet.Add(key);
            }
            else
            {
                throw new BizLogicException(
                    "BizLogicFailure", null, new List<ErrorInfo> { new ErrorInfo("E0001", null, ErrorMessages.E0001) });
            }

            // Returns the result of the Add call and nothing else. The caller has already filtered
            // out blank IDs.
            return check;
        }
    }
}
