/*
 * Defines a root data class and the row class for its list, both validated only through
 * attributes. The root uses RS01 by default, and RulesetMapping pairs RS01 with NS01 for the
 * elements of SaikenJohoList, whose A01_G300ViewNestedData rows declare every rule under NS01. The
 * root checks the record date, the creditor's and the transferee's user numbers and accounts, and
 * the guarantee flag. The creditor bank code goes through the MultiCheckValidator over RS02 and
 * RS03, while the transferee bank code is checked directly in RS01. Each row gets its transfer
 * kind from its constructor and validates its amount with two row-specific validators.
 */
using System.ComponentModel;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Terasoluna.Validation.Validators;
using Terasoluna.Windows.ViewModel.Validation;
using V03.ELDAREX.FR.Common.Validation;
using V03.ELDAREX.FR.A01.Common.Validation;
using VALNOLIX.ELDAREX.FR.Common.Code;
using V03.ELDAREX.FR.ViewModel.Validation;
using VALNOLIX.ELDAREX.FR.Common.Settings;

namespace V03.ELDAREX.FR.A01.ViewData
{
    /// <summary>
    /// Viewデータのルートオブジェクトです。
    /// </summary>
    [DefaultRulesetAttribute(RuleSetName.RS01)]
    [RulesetMapping(RuleSetName.RS01, RuleSetName.NS01, "SaikenJohoList[]")]
    [HasSelfValidation]
    public class A01_G300ViewData : ValidatableRootViewData
    {
        /// <summary>
        /// ファイル名
        /// </summary>
        [DisplayName("ファイル名")]
        public virtual string FileName { get; set; }

        /// <summary>
        /// ファイル名（画面表示用）
        /// </summary>
        public virtual string TmpFileName { get; set; }

        //譲渡記録（予定）日 
        [DisplayName("譲渡記録（予定）日")]
        [RequiredValidator(Tag = "譲渡記録（予定）日", Ruleset = RuleSetName.RS01)]
        [PAssistJotoKirokuDateValidator(Tag = "譲渡記録（予定）日", Ruleset = RuleSetName.RS01)]
        public virtual string JotoKirokuDate { get; set; }

        //債権者NO
        [DisplayName("利用者番号")]
        [RequiredValidator(Tag = "利用者番号", Ruleset = RuleSetName.RS01)]
        [CapAlphaNumericStringValidator(Tag = "利用者番号", Ruleset = RuleSetName.RS01)]
        [PAssistStringLengthValidator(Tag = "利用者番号", ValueLength = 9, Ruleset = RuleSetName.RS01)]
        public virtual string SaikenshaRiyoshaNo { get; set; }

        //債権者名ｶﾅ
        [DisplayName("債権者名ｶﾅ")]
        [PAssistHankakuStringValidator(Tag = "債権者名ｶﾅ", Ruleset = RuleSetName.RS01)]
        [StringLengthRangeValidator(Tag = "債権者名ｶﾅ", UpperBound = 30, UpperBoundType = RangeBoundaryType.Inclusive, Ruleset = RuleSetName.RS01)]
        public virtual string SaikenshaMeiKana { get; set; }

        //金融機関コード
        [DisplayName("金融機関コード")]
        [RequiredValidator(Tag = "金融機関コード", Ruleset = RuleSetName.RS02)]
        [NumericStringValidator(Tag = "金融機関コード", Ruleset = RuleSetName.RS02)]
        [PAssistStringLengthValidator(Tag = "金融機関コード", ValueLength = 4, Ruleset = RuleSetName.RS02)]
        [A01_BankCdValidator(Tag = "金融機関コード", Ruleset = RuleSetName.RS03)]
        [MultiCheckValidator(Tag = "金融機関コード", Ruleset = RuleSetName.RS01, RuleSetCollection = new[] { RuleSetName.RS02 , RuleSetName.RS03 }, Interruption = true)]
        public virtual string SaikenshaGinkoCode { get; set; }

        //支店コード
        [DisplayName("支店コード")]
        [RequiredValidator(Tag = "支店コード", Ruleset = RuleSetName.RS01)]
        [NumericStringValidator(Tag = "支店コード", Ruleset = RuleSetName.RS01)]
        [PAssistStringLengthValidator(Tag = "支店コード", ValueLength = 3, Ruleset = RuleSetName.RS01)]
        public virtual string SaikenshaShitenCode { get; set; }

        //口座種別
        [DisplayName("口座種別")]
        [RequiredValidator(Tag = "口座種別", Ruleset = RuleSetName.RS01)]
        public virtual string SaikenshaShubetsu { get; set; }

        //口座番号
        [DisplayName("口座番号")]
        [RequiredValidator(Tag = "口座番号", Ruleset = RuleSetName.RS01)]
        [NumericStringValidator(Tag = "口座番号", Ruleset = RuleSetName.RS01)]
        [PAssistStringLengthValidator(Tag = "口座番号", ValueLength = 7, Ruleset = RuleSetName.RS01)]
        public virtual string SaikenshaKozaBango { get; set; }

        //譲受人NO
        [DisplayName("利用者番号")]
        [RequiredValidator(Tag = "利用者番号", Ruleset = RuleSetName.RS01)]
        [CapAlphaNumericStringValidator(Tag = "利用者番号", Ruleset = RuleSetName.RS01)]
        [PAssistStringLengthValidator(Tag = "利用者番号", ValueLength = 9, Ruleset = RuleSetName.RS01)]
        public virtual string JotoRiyoshaNo { get; set; }

        //譲渡先名
        [DisplayName("譲渡先名")]
        [StringLengthRangeValidator(Tag = "譲渡先名", UpperBound = 15, UpperBoundType = RangeBoundaryType.Inclusive, Ruleset = RuleSetName.RS01)]
        public virtual string JotosakiMei { get; set; }

        //譲受人金融機関コード
        [DisplayName("金融機関コード")]
        [RequiredValidator(Tag = "金融機関コード", Ruleset = RuleSetName.RS01)]
        [NumericStringValidator(Tag = "金融機関コード", Ruleset = RuleSetName.RS01)]
        [PAssistStringLengthValidator(Tag = "金融機関コード", ValueLength = 4, Ruleset = RuleSetName.RS01)]
        public virtual string JotoGinkoCode { get; set; }

        //譲受人支店コード
        [DisplayName("支店コード")]
        [RequiredValidator(Tag = "支店コード", Ruleset = RuleSetName.RS01)]
        [NumericStringValidator(Tag = "支店コード", Ruleset = RuleSetName.RS01)]
        [PAssistStringLengthValidator(Tag = "支店コード", ValueLength = 3, Ruleset = RuleSetName.RS01)]
        public virtual string JotoShitenCode { get; set; }

        //譲受人口座種別
        [DisplayName("口座種別")]
        [RequiredValidator(Tag = "口座種別", Ruleset = RuleSetName.RS01)]
        public virtual string JotoShubetsu { get; set; }

        //譲受人口座番号
        [DisplayName("口座番号")]
        [RequiredValidator(Tag = "口座番号", Ruleset = RuleSetName.RS01)]
        [NumericStringValidator(Tag = "口座番号", Ruleset = RuleSetName.RS01)]
        [PAssistStringLengthValidator(Tag = "口座番号", ValueLength = 7, Ruleset = RuleSetName.RS01)]
        public virtual string JotoKozaBango { get; set; }

        //保証随伴有無
        [DisplayName("保証随伴有無")]
        [RequiredValidator(Tag = "保証随伴有無", Ruleset = RuleSetName.RS01)]
        public virtual string HoshoZuihanUmu { get; set; }

        /// <summary>
        /// Unlike SaikenshaRiyoshaNo, this value has no validators.
        /// </summary>
        public virtual string TmpSaikenshaRiyoshaNo { get; set; }

        /*ネスト*/
        /// <summary>
        /// 譲渡記録一覧情報
        /// </summary>
        public virtual PAssistValidatableNestedViewDataList<A01_G300ViewNestedData> SaikenJohoList { get; set; }

        /// <summary>
        /// ファイル仕訳条件
        /// </summary>
        public virtual string FileSyutsuryokuSaki { get; set; }
    }

    //ネスト
    /// <summary>
    /// ビジネス項目に対するViewデータを格納するクラスです。
    /// </summary>
    [DefaultRulesetAttribute(RuleSetName.NS01)]
    [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.HasSelfValidation]
    public class A01_G300ViewNestedData : ValidatableNestedViewData
    {
        /// <summary>
        /// Because it is static, one adapter from SettingsAdapter.GetInstance is obtained when the
        /// type is initialized, and every row instance shares it.
        /// </summary>
        private static SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();

        /// <summary>
        /// 譲渡区分の初期値を全額に設定します。
        /// </summary>
        public A01_G300ViewNestedData()
        {
            // Each row created through this constructor starts with CommonCode.JYOTOKBN_ZENGAKU
            // instead of null, until a later assignment replaces it.
            JotoKubun = CommonCode.JYOTOKBN_ZENGAKU;
        }
        
        /// <summary>
        /// Unlike every other row property, LineNo has neither a display name nor a validator.
        /// </summary>
        public virtual string LineNo { get; set; }

        /// <summary>
        /// The label string contains a newline between 読込 and No.
        /// </summary>
        [DisplayName("読込\nNo")]
        public virtual string YomikomiNo { get; set; }

        /// <summary>
        /// Required, capital alphanumeric and held to ValueLength 20, all under NS01. These rules
        /// are reached from the root's RS01 through the RulesetMapping on SaikenJohoList[].
        /// </summary>
        [DisplayName("記録番号*")]
        [RequiredValidator(Tag = "記録番号", Ruleset = RuleSetName.NS01)]
        [CapAlphaNumericStringValidator(Tag = "記録番号", Ruleset = RuleSetName.NS01)]
        [PAssistStringLengthValidator(Tag = "記録番号", ValueLength = 20, Ruleset = RuleSetName.NS01)]
        public virtual string KirokuNo { get; set; }

        /// <summary>
        /// Only presence is checked. The constructor has already assigned a default here.
        /// </summary>
        [DisplayName("譲渡区分*")]
        [RequiredValidator(Tag = "譲渡区分", Ruleset = RuleSetName.NS01)]
        public virtual string JotoKubun { get; set; }

        /// <summary>
        /// There is no plain RequiredValidator on this property. Its checks come from the two
        /// screen-specific validators above it, both declared in NS01.
        /// </summary>
        [DisplayName("譲渡金額*")]
        [A01_G300JotoKingakuRequiredValidator(Tag = "譲渡金額", Ruleset = RuleSetName.NS01)]
        [A01_G300JotoKingakuCorrelationValidator(Tag = "譲渡金額", Ruleset = RuleSetName.NS01)]
        public virtual string JotoKingaku { get; set; }

        /// <summary>
        /// Follows the same limits as the reference number in A01_G110ViewData: at most 40
        /// characters, bound included, plus PAssistIraininRefNoStringValidator. Here both are
        /// declared in NS01 instead of RS01.
        /// </summary>
        [DisplayName("依頼人Ref.No.")]
        [StringLengthRangeValidator(UpperBound = 40, UpperBoundType = RangeBoundaryType.Inclusive, Tag = "依頼人Ref.No.", Ruleset = RuleSetName.NS01)]
        [PAssistIraininRefNoStringValidator(Tag = "依頼人Ref.No.", Ruleset = RuleSetName.NS01)]
        public virtual string IraininRefNo { get; set; }
    }
}
