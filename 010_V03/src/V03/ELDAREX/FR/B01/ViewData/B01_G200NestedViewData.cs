/*
 * Describes one row of B01_G200ViewData.DataList and validates it under ruleset NS01. Attribute
 * rules cover required values, character classes and lengths. Three self-validation methods then
 * add cross-field checks, and each one first looks for results already keyed to the fields it
 * covers. Two of them record values in static sets owned by B01_G200ViewData. As a result,
 * duplicates are found across every row validated since those sets were last cleared: the first
 * row with a value is accepted and each later row with the same value is flagged.
 */
using Microsoft.Practices.EnterpriseLibrary.Validation;
using System.ComponentModel;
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
    /// 支払依頼作成支援システムアドイン端末利用者情報登録受付ViewDataクラス
    /// </summary>
    [DefaultRuleset("NS01")]
    [HasSelfValidation]
    public class B01_G200NestedViewData : ValidatableNestedViewData
        {
            /// <summary>
            /// LineNo has no validation attribute, and none of the self-validation methods below
            /// reads it.
            /// </summary>
            public virtual string LineNo { get; set; }
            #region 利用者番号
            [DisplayName("利用者番号")]
            [PAssistDaikouRiyoshaNoRequiredValidation(Tag="利用者番号",Ruleset="NS01")]
            [CapAlphaNumericStringValidator(Tag="利用者番号", Ruleset = "NS01")]
            [PAssistStringLengthValidator(ValueLength = 9, Tag = "利用者番号",Ruleset = "NS01")]
            public virtual string RiyoushaBangou { get; set; }
            #endregion
            #region 利用者名(検索用)
            [DisplayName("利用者名(検索用)*")]
            [RequiredValidator(Tag="利用者名(検索用)", Ruleset = "NS01")]
            [StringLengthRangeValidator(Tag = "利用者名(検索用)", UpperBoundType = RangeBoundaryType.Inclusive, UpperBound = 15, Ruleset = "NS01")]
            public virtual string RiyoushaMei { get; set; }
            #endregion
            #region 利用者名ｶﾅ
            [DisplayName("利用者名ｶﾅ*")]
            [RequiredValidator(Tag="利用者名ｶﾅ",Ruleset="NS01")]
            [PAssistHankakuStringValidator(Tag="利用者名ｶﾅ",Ruleset="NS01")]
            [StringLengthRangeValidator(Tag = "利用者名ｶﾅ" , UpperBoundType = RangeBoundaryType.Inclusive, UpperBound = 30, Ruleset = "NS01")]
            public virtual string RiyoushaKana { get; set; }
            #endregion
            #region 金融機関コード
            [DisplayName("金融機関コード*")]
            [RequiredValidator(Tag="金融機関コード",Ruleset="NS01")]
            [NumericStringValidator(Tag="金融機関コード",Ruleset="NS01")]
            [PAssistStringLengthValidator(ValueLength = 4, Tag = "金融機関コード", Ruleset = "NS01")]
            public virtual string BankCode { get; set; }
            /// <summary>
            /// Adds W0003 keyed BankCode only when no BankCode result is present yet and
            /// Z99001Util.KinyuuKikanCheck returns false for the value.
            /// </summary>
            [SelfValidation(Ruleset = "NS01")]
            public void BankCodeValidator(ValidationResults results)
        {
            // Stays true only while no BankCode result has been seen. The loop can only set it to
            // false and keeps scanning after a match, so the flag simply answers whether at least
            // one such result exists.
            bool isExist = true;
            //プロパティと同じキーを持ちエラーメッセージを持っているか
            foreach (ValidationResult result in results)
            {
                if (result.Key == "BankCode")
                {
                    isExist = false;
                }
            }

            //入力エラーがなく、金融機関コードチェックNG
            if (isExist && !Z99001Util.KinyuuKikanCheck(BankCode))
            {
                //エラーメッセージ
                results.AddResult(new ValidationResult(WarnMessages.W0003, this, "BankCode", null, EventSpecificValidator.DefaultInstance));
            }
        }

            #endregion
            #region 支店コード
            /// <summary>
            /// ShitenCode (ValueLength 3), together with BankCode (ValueLength 4), KouzaShubetsu
            /// (required only) and KouzaBangou (ValueLength 7), forms the duplicate-account key
            /// built in ShanaiKouzaJohoValidator.
            /// </summary>
            [DisplayName("支店コード*")]
            [RequiredValidator(Tag="支店コード",Ruleset="NS01")]
            [NumericStringValidator(Tag="支店コード",Ruleset="NS01")]
            [PAssistStringLengthValidator(ValueLength = 3, Tag = "支店コード", Ruleset = "NS01")]
            public virtual string ShitenCode { get; set; }
            #endregion
            #region 口座種別
            [DisplayName("口座種別*")]
            [RequiredValidator(Tag="口座種別", Ruleset = "NS01")]
            public virtual string KouzaShubetsu { get; set; }
            #endregion
            #region 口座番号
            [DisplayName("口座番号*")]
            [RequiredValidator(Tag="口座番号", Ruleset = "NS01")]
            [NumericStringValidator(Tag="口座番号", Ruleset = "NS01")]
            [PAssistStringLengthValidator(ValueLength = 7, Tag = "口座番号", Ruleset = "NS01")]
            public virtual string KouzaBangou { get; set; }
            #endregion
            #region 社内口座ID
            /// <summary>
            /// ShanaiKouzaId is optional. Empty values are skipped by ShanaiKouzaIdValidator, so
            /// only filled-in IDs take part in its duplicate check.
            /// </summary>
            [DisplayName("社内口座ID")]
            [StringLengthRangeValidator(Tag = "社内口座ID" ,UpperBoundType = RangeBoundaryType.Inclusive, UpperBound = 24, Ruleset = "NS01")]
            [PAssistRiyoushaIdValidator(Tag = "社内口座ID",Ruleset="NS01")]
            public virtual string ShanaiKouzaId { get; set; }
            #endregion
       #region Bizメソッド

            #region 同じ銀行情報登録確認有無チェック
            /// <summary>
            /// 銀行情報登録確認有無チェック
            /// </summary>
            /// <param name="results">本チェック関連のエラー情報含んだ検証結果情報</param>
            [SelfValidation(Ruleset = "NS01")]
            public void ShanaiKouzaJohoValidator(ValidationResults results)
            {
                // チェックするプロパティ達
                string[] check_propertie_array = new string[] { "BankCode", "ShitenCode", "KouzaShubetsu", "KouzaBangou" };
                // Stays true only if none of the four account fields already has a result. A row
                // whose field failed its own rule is therefore never added to the shared set.
                bool isExist = true;
                //プロパティと同じキーを持ちエラーメッセージを持っているか
                foreach (ValidationResult result in results)
                {
                    foreach (string check_propertie in check_propertie_array)
                    {
                        if (result.Key == check_propertie)
                        {
                            isExist = false;
                        }
                    }
                }

                // Check propertie 
                if (isExist && !B01_G200ViewData.AddBankInfoHashSet(this.BankCode + this.ShitenCode + this.KouzaShubetsu + this.KouzaBangou))
                {
                    // Thanks to the && short-circuit, the set is touched only for a clean row. The
                    // key is the four values joined with no separator; for example, "0001" + "123"
                    // + "1" + "1234567" gives "000112311234567". The first row producing a key is
                    // stored and passes. Any later row with the same key gets W0052 on all four
                    // fields, so each input is marked.
                    results.AddResult(new ValidationResult(WarnMessages.W0052, this, "BankCode", null, EventSpecificValidator.DefaultInstance));
                    results.AddResult(new ValidationResult(WarnMessages.W0052, this, "ShitenCode", null, EventSpecificValidator.DefaultInstance));
                    results.AddResult(new ValidationResult(WarnMessages.W0052, this, "KouzaShubetsu", null, EventSpecificValidator.DefaultInstance));
                    results.AddResult(new ValidationResult(WarnMessages.W0052, this, "KouzaBangou", null, EventSpecificValidator.DefaultInstance));
                }
            }
            #endregion

            #region 社内口座ID項目入力チェック
            /// <summary>
            /// 社内口座ID項目入力チェック
            /// </summary>
            /// <param name="results"></param>
            [SelfValidation(Ruleset = "NS01")]
            public void ShanaiKouzaIdValidator(ValidationResults results)
            {
                // チェックするプロパティ達
                string check_propertie = "ShanaiKouzaId";
                // Becomes false when ShanaiKouzaId already has a result, for example from the
                // 24-character limit or from PAssistRiyoshaIdValidator.
                bool isExist = true;

                //プロパティと同じキーを持ちエラーメッセージを持っているか
                foreach (ValidationResult result in results)
                {
                    if (result.Key == check_propertie)
                    {
                        isExist = false;
                    }
                }
                //未入力ならreturn
                if (string.IsNullOrEmpty(this.ShanaiKouzaId)) { return; }
                // Check propertie 
                if (isExist && !B01_G200ViewData.AddShanaiKouzaIdHashSet(this.ShanaiKouzaId))
                {
                    // Reached only for a non-empty ID with no earlier result. Empty IDs return
                    // before AddShanaiKouzaIdHashSet, so they are never stored. An ID already
                    // stored by an earlier row makes Add return false, and this row alone receives
                    // W0054.
                    results.AddResult(new ValidationResult(WarnMessages.W0054, this, check_propertie, null, EventSpecificValidator.DefaultInstance));
                }
            }
        #endregion

            #endregion
        }
    }
