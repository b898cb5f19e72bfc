/*
 * Holds one transfer row of the entry list: the transferee's user number, name and account, the
 * record number, the transfer kind and amount, and a reference number. Each is checked by
 * attributes in ruleset NS01, which A01_G500ViewData maps its RS01 onto for every SaikenJohoList
 * element. The record number uses CapAlphaNumericStringValidator with ValueLength 20. The bank,
 * branch and account codes are numeric with ValueLength 4, 3 and 7. The amount is checked by two
 * screen-specific validators, a required check and a correlation check, both in NS01. LineNo and
 * YomikomiNo have no rules.
 */
using System.ComponentModel;
using Terasoluna.Windows.ViewModel;
using Terasoluna.Windows.ViewModel.Validation;
using Terasoluna.Validation.Validators;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.A01.Common.Validation;
using V03.ELDAREX.FR.ViewModel.Validation;
using V03.ELDAREX.FR.Common.Validation;

namespace V03.ELDAREX.FR.A01.ViewData
{
    /// <summary>
    /// DefaultRuleset NS01 must match the target named in A01_G500ViewData's RulesetMapping so that
    /// rows are validated together with their parent. The static settingsAdapter is created once,
    /// by SettingsAdapter.GetInstance() when the type is initialized, and is shared by every row
    /// instance instead of being fetched per row.
    /// </summary>
    [DefaultRuleset("NS01")]
    [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.HasSelfValidation]
    public class A01_G500ViewNestedData : ValidatableNestedViewData
    {
        /*
         * 譲渡区分の初期値を取得する
         */
        public A01_G500ViewNestedData()
        {
            // Seeding JotoKubun with CommonCode.JYOTOKBN_ZENGAKU means a newly created row already
            // satisfies the RequiredValidator on that property. Only a later assignment that
            // clears the value can make that check fail.
            JotoKubun = CommonCode.JYOTOKBN_ZENGAKU;
        }
        /* 行番号 */
        public virtual string LineNo { get; set; }

        /* 読込No */
        [DisplayName("読込\nNo")]
        public virtual string YomikomiNo { get; set; }

        /* 譲渡先利用者番号 */
        [DisplayName("譲渡先\n利用者番号*")]
        [RequiredValidator(Tag = "利用者番号", Ruleset = "NS01")]
        [CapAlphaNumericStringValidator(Tag = "利用者番号", Ruleset = "NS01")]
        [PAssistStringLengthValidator(Tag = "利用者番号", ValueLength = 9, Ruleset = "NS01")]
        public virtual string JotoRiyoshaNo { get; set; }

        /* 譲渡先名 */
        [DisplayName("譲渡先名**")]
        [StringLengthRangeValidator(Tag = "譲渡先名", UpperBound = 15, UpperBoundType = Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, Ruleset = "NS01")]
        public virtual string JotosakiMei { get; set; }

        /* 譲渡先金融機関コード */
        [DisplayName("譲渡先\n金融機関コード*")]
        [RequiredValidator(Tag = "金融機関コード", Ruleset = "NS01")]
        [NumericStringValidator(Tag = "金融機関コード", Ruleset = "NS01")]
        [PAssistStringLengthValidator(Tag = "金融機関コード", ValueLength = 4, Ruleset = "NS01")]
        public virtual string JotoGinkoCode { get; set; }

        /* 譲渡先支店コード */
        [DisplayName("譲渡先\n支店コード")]
        [RequiredValidator(Tag = "支店コード", Ruleset = "NS01")]
        [NumericStringValidator(Tag = "支店コード", Ruleset = "NS01")]
        [PAssistStringLengthValidator(Tag = "支店コード", ValueLength = 3, Ruleset = "NS01")]
        public virtual string JotoShitenCode { get; set; }

        /* 譲渡先口座種別 */
        [DisplayName("譲渡先\n口座種別")]
        [RequiredValidator(Tag = "口座種別", Ruleset = "NS01")]
        public virtual string JotoShubetsu { get; set; }

        /* 譲渡先口座番号 */
        [DisplayName("譲渡先\n口座番号")]
        [RequiredValidator(Tag = "口座番号", Ruleset = "NS01")]
        [NumericStringValidator(Tag = "口座番号", Ruleset = "NS01")]
        [PAssistStringLengthValidator(Tag = "口座番号", ValueLength = 7, Ruleset = "NS01")]
        public virtual string JotoKozaBango { get; set; }

        /* 記録番号 */
        [DisplayName("記録番号*")]
        [RequiredValidator(Tag = "記録番号", Ruleset = "NS01")]
        [CapAlphaNumericStringValidator(Tag = "記録番号", Ruleset = "NS01")]
        [PAssistStringLengthValidator(Tag = "記録番号", ValueLength = 20, Ruleset = "NS01")]
        public virtual string KirokuNo { get; set; }

        /* 譲渡区分 */
        [DisplayName("譲渡区分*")]
        [RequiredValidator(Tag = "譲渡区分", Ruleset = "NS01")]
        public virtual string JotoKubun { get; set; }

        /* 譲渡金額 */
        [DisplayName("譲渡金額*")]
        [A01_G500JotoKingakuRequiredValidator(Tag = "譲渡金額", Ruleset = "NS01")]
        [A01_G500JotoKingakuCorrelationValidator(Tag = "譲渡金額", Ruleset = "NS01")]
        public virtual string JotoKingaku { get; set; }

        /* 依頼人Ref.No. */
        [DisplayName("依頼人Ref.No.")]
        [StringLengthRangeValidator(UpperBound = 40, UpperBoundType = Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, Tag = "依頼人Ref.No.", Ruleset = "NS01")]
        [PAssistIraininRefNoStringValidator(Tag = "依頼人Ref.No.", Ruleset = "NS01")]
        public virtual string IraininRefNo { get; set; }

        /* 譲渡データ取得用のSettings */
        private static SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();

    }
}
