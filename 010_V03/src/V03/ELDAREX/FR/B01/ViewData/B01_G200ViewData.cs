/*
 * Defines the root view data for one screen, the static duplicate registries its rows use, and a
 * separate search class. The RulesetMapping maps RS01 on the root to NS01 for every DataList
 * element, where the row checks of B01_G200NestedViewData live. Both static HashSets are shared by
 * all instances, and nested validators add keys to them through the Add methods. The Add methods
 * throw a BizLogicException carrying E0001 when a set is null. A pass over DataList therefore
 * needs each set to be non-null and, so that keys from an earlier pass are not counted, cleared
 * beforehand.
 */
using Microsoft.Practices.EnterpriseLibrary.Validation;
using System.ComponentModel;
using System.Collections.Generic;
using Terasoluna.ExceptionHandling;
using Terasoluna.Validation.Validators;
using V03.ELDAREX.FR.ViewModel.Validation;
using Terasoluna.Windows.ViewModel.Validation;
using V03.ELDAREX.FR.Common.Messages;
using Terasoluna.BizLogic;

using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using V03.ELDAREX.FR.Common.Validation;
using V03.ELDAREX.FR.Z99.Common;

namespace V03.ELDAREX.FR.B01.ViewData
{
    /// <summary>
    /// 支払依頼作成支援システムアドイン端末利用者情報登録受付画面ViewDataクラス
    /// </summary>
    [DefaultRuleset("RS01")]
    [RulesetMapping("RS01", "NS01", "DataList[]")]
    [HasSelfValidation]
    public class B01_G200ViewData : ValidatableRootViewData
    {
        #region 入力欄
        #region viewdata

        /// <summary>
        /// FilePathText has a display name but no validator, so RS01 places no rule on it.
        /// </summary>
        [DisplayName("読込ファイル")]
        public virtual string FilePathText { get; set; }
        
        /// <summary>
        /// Each element is validated under NS01 through the class-level RulesetMapping, and the
        /// static sets below collect keys from all elements during that pass.
        /// </summary>
        public virtual PAssistValidatableNestedViewDataList<B01_G200NestedViewData> DataList { get; set; }

        #endregion

        #endregion

        #region B01_G400ViewData
        // 支払依頼作成支援システムアドイン端末利用者情報登録受付画面で銀行情報登録確認有無チェック用
        private static HashSet<string> BankInfoHashSet = new HashSet<string>();

        /// <summary>
        /// 銀行情報チェック用のハッシュセットを作成
        /// </summary>
        public static void CreateBankInfoHashSet()
        {
            // Creates the set only when it is null. An existing set keeps its contents, so calling
            // this does not reset it.
            if (BankInfoHashSet == null) {
                BankInfoHashSet = new HashSet<string>();
            }
        }
        
        /// <summary>
        /// ハッシュセットのアイテムをすべて削除
        /// </summary>
        public static void ClearBankInfoHashSet()
        {
            // Empties the set in place. A null set is reported as an error rather than recreated,
            // so CreateBankInfoHashSet must run after anything that left the set null.
            if (BankInfoHashSet != null) {
                BankInfoHashSet.Clear();
            }
            else {
                ErrorInfo EI_HashSetEmpty = new ErrorInfo("E0001", null, ErrorMessages.E0001, null);
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { EI_HashSetEmpty });
            }
        }

        /// <summary>
        /// 銀行情報チェック用のハッシュセットアイテム同士の重複を確認と追加
        /// </summary>
        /// <param name="key"></param>
        /// <returns>
        /// true：重複なし（追加済み）
        /// false：重複あり
        /// </returns>
        public static bool AddBankInfoHashSet(string key)
        {
            // isExist holds the result of HashSet.Add: true when the key was new and is now
            // stored, false when it was already present. Checking for a duplicate therefore also
            // registers the key.
            bool isExist = false;
            if (BankInfoHashSet != null) {
                isExist = BankInfoHashSet.Add(key);
            }
            else {
                ErrorInfo EI_HashSetEmpty = new ErrorInfo("E0001", null, ErrorMessages.E0001, null);
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { EI_HashSetEmpty });
            }
            return isExist;
        }
        #endregion

        #region ShanaiKouzaIdInfo
        //社内口座ID情報で社内口座ID項目入力チェック用
        public static HashSet<string> ShanaiKouzaIdHashSet = new HashSet<string>();

        /// <summary>
        /// 社内口座ID情報チェック用のハッシュセットを作成
        /// </summary>
        public static void CreateShanaiKouzaIdHashSet()
        {
            // Follows the same create-if-null rule as CreateBankInfoHashSet. Unlike that set, this
            // one is a public field, so code outside the class can also replace it.
            if (ShanaiKouzaIdHashSet == null) {
                ShanaiKouzaIdHashSet = new HashSet<string>();
            }
        }

        /// <summary>
        /// 社内口座ID情報ハッシュセットのアイテムをすべて削除
        /// </summary>
        public static void ClearShanaiKouzaIdHashSet()
        {
            if (ShanaiKouzaIdHashSet != null) {
                ShanaiKouzaIdHashSet.Clear();
            }
            else {
                ErrorInfo EI_HashSetEmpty = new ErrorInfo("E0001", null, ErrorMessages.E0001, null);
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { EI_HashSetEmpty });
            }
        }

        /// <summary>
        /// 社内口座ID情報ハッシュセットアイテム同士の重複を確認し、追加
        /// </summary>
        /// <param name="key"></param>
        /// <returns>
        /// true：重複なし（追加済み）
        /// false：重複あり
        /// </returns>
        public static bool AddShanaiKouzaIdHashSet(string key)
        {
            bool isExist = false;
            if (ShanaiKouzaIdHashSet != null) {
                // Returns true for a new ID and false for one already stored since the last clear.
                // The default string comparer is ordinal and case-sensitive, so "a1" and "A1"
                // count as different IDs.
                isExist = ShanaiKouzaIdHashSet.Add(key);
            }
            else {
                ErrorInfo EI_HashSetEmpty = new ErrorInfo("E0001", null, ErrorMessages.E0001, null);
                throw new BizLogicException("BizLogicFailure", null, new List<ErrorInfo>() { EI_HashSetEmpty });
            }
            return isExist;
        }
        #endregion

        #region SchemaVariableDevice/Macro

        /// <summary>
        /// FileSyuturyokuSaki and ShanaikozaCsvFile carry no attributes, and no code in this file
        /// reads them.
        /// </summary>
        public virtual string FileSyuturyokuSaki { get; set; }
        public virtual string ShanaikozaCsvFile { get; set; }
    }
    #endregion

    /// <summary>
    /// 支払依頼作成支援システムアドイン端末利用者情報登録受付の抹消画面ViewDataクラス
    /// </summary>
    [DefaultRuleset("RS01")]
    public class B01_G210ViewData : ValidatableRootViewData
    {
        #region viewdata

        #region 利用者番号
        /// <summary>
        /// Only the attribute rules on the Search fields run under RS01. B01_G210ViewData has no
        /// HasSelfValidation attribute and no nested list.
        /// </summary>
        [DisplayName("利用者番号")]
        [CapAlphaNumericStringValidator(Tag = "利用者番号", Ruleset = "RS01")]
        public virtual string SearchRiyoushaBangou { get; set; }
        #endregion

        #region 読込ファイル
        [DisplayName("読込ファイル")]
        public virtual string FilePathText { get; set; }
        #endregion
        #region 利用者名(検索用)
        /// <summary>
        /// SearchRiyoushaMei, SearchKouzaShubetsu and SearchShanaiKouzaId carry no validator, so
        /// any text is accepted for them.
        /// </summary>
        [DisplayName("利用者名(検索用)")]
        public virtual string SearchRiyoushaMei { get; set; }
        #endregion
        #region 利用者名ｶﾅ
        [DisplayName("利用者名ｶﾅ")]
        [PAssistHankakuStringValidator(Tag = "利用者名ｶﾅ", Ruleset = "RS01")]
        public virtual string SearchRiyoushaKana { get; set; }
        #endregion
        #region 金融機関コード
        [DisplayName("金融機関コード")]
        [NumericStringValidator(Tag = "金融機関コード", Ruleset = "RS01")]
        public virtual string SearchBankCode { get; set; }
        #endregion
        #region 支店コード
        [DisplayName("支店コード")]
        [NumericStringValidator(Tag = "支店コード", Ruleset = "RS01")]
        public virtual string SearchShitenCode { get; set; }
        #endregion
        #region 口座種別
        [DisplayName("口座種別")]
        public virtual string SearchKouzaShubetsu { get; set; }
        #endregion
        #region 口座番号
        [DisplayName("口座番号")]
        [NumericStringValidator(Tag = "口座番号", Ruleset = "RS01")]
        public virtual string SearchKouzaBangou { get; set; }
        #endregion
        #region 社内口座ID
        [DisplayName("社内口座ID")]
        public virtual string SearchShanaiKouzaId { get; set; }
        #endregion

        /// <summary>
        /// Unlike the Search fields above, these seven unprefixed fields have no display name or
        /// validator.
        /// </summary>
        public virtual string RiyoushaBangou { get; set; }
        public virtual string RiyoushaMei { get; set; }
        public virtual string RiyoushaKana { get;set;}
        public virtual string BankCode { get; set; }
        public virtual string ShitenCode { get; set; }
        public virtual string KouzaShubetsu { get; set; }
        public virtual string KouzaBangou { get; set; }
            

        #endregion
    }
}
