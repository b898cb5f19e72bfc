using System.ComponentModel;
using V03.ELDAREX.FR.A01.Common.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Terasoluna.Validation.Validators;
using Terasoluna.Windows.ViewModel.Validation;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Common.Validation;

namespace V03.ELDAREX.FR.A01.ViewData
{
    /// <summary>
    /// 依頼人編集小口：使用実装クラスの定義を行います。<br />
    /// </summary>
    [DefaultRuleset("RS01")]
    [HasSelfValidation]
    public class A01_G510ViewData : ValidatableRootViewData
    {
        /// <summary>
        /// 　コンフィグ情報アダプタ
        /// </summary>
        private static SettingsAdapter settingsAdapter = SettingsAdapter.GetInstance();

        /// <summary>
        /// 　行プロパティ
        /// </summary>
        [DisplayName("行")] public virtual string LineNo { get; set; } 

        /// <summary>
        /// 読込Noプロパティ
        /// </summary>
        [DisplayName("読込No")] public virtual string YomikomiNo { get; set; } 

        /// <summary>
        /// 譲渡利用者番号プロパティ
        /// </summary>
        /// <remarks> 
        /// 譲渡利用者番号を取得、設定します
        /// </remarks>
        [RequiredValidator(Ruleset = "RS01", Tag = "利用者番号")]
        [CapAlphaNumericStringValidator(Ruleset = "RS01", Tag = "利用者番号")]
        [PAssistStringLengthValidator(Ruleset = "RS01", Tag = "利用者番号", ValueLength = 9)]
        [DisplayName("利用者番号*")]
        public virtual string JotoRiyoshaNo { get; set; } 

        /// <summary>
        /// 譲渡先名プロパティ
        /// </summary>
        /// <remarks> 
        /// 譲渡先名を取得、設定します
        /// </remarks>
        [StringLengthRangeValidator(Ruleset = "RS01", Tag = "譲渡先名", UpperBound = 15, UpperBoundType = RangeBoundaryType.Inclusive)]
        [DisplayName("譲渡先名**")]
        public virtual string JotosakiMei { get; set; } 

        /// <summary>
        /// 譲渡金融機関コードプロパティ
        /// </summary>
        /// <remarks> 
        /// 譲渡金融機関コードを取得、設定します
        /// </remarks>
        [RequiredValidator(Ruleset = "RS01", Tag = "金融機関コード")]
        [NumericStringValidator(Ruleset = "RS01", Tag = "金融機関コード")]
        [PAssistStringLengthValidator(Ruleset = "RS01", Tag = "金融機関コード", ValueLength = 4)]
        [DisplayName("金融機関コード*")]
        public virtual string JotoGinkoCode { get; set; } 

        /// <summary>
        /// 譲渡支店コードプロパティ
        /// </summary>
        /// <remarks>
        /// 譲渡支店コードを取得、設定します
        /// </remarks>
        [RequiredValidator(Ruleset = "RS01", Tag = "支店コード")]
        [NumericStringValidator(Ruleset = "RS01", Tag = "支店コード")]
        [PAssistStringLengthValidator(Ruleset = "RS01", Tag = "支店コード", ValueLength = 3)]
        [DisplayName("支店コード*")]
        public virtual string JotoShitenCode { get; set; } 

        /// <summary>
        /// 譲渡口座種別プロパティ
        /// </summary>
        /// <remarks> 
        /// 譲渡口座種別を取得、設定します
        /// </remarks>
        [RequiredValidator(Ruleset = "RS01", Tag = "口座種別")]
        [DisplayName("口座種別*")]
        public virtual string JotoShubetsu { get; set; } 

        /// <summary>
        /// 譲渡口座番号プロパティ
        /// </summary>
        /// <remarks> 
        /// 譲渡口座番号を取得、設定します
        /// </remarks>
        [RequiredValidator(Ruleset = "RS01", Tag = "口座番号")]
        [NumericStringValidator(Ruleset = "RS01", Tag = "口座番号")]
        [PAssistStringLengthValidator(Ruleset = "RS01", Tag = "口座番号", ValueLength = 7)]
        [DisplayName("口座番号*")]
        public virtual string JotoKozaBango { get; set; } 

        /// <summary>
        /// 「記録番号」を設定・取得します。
        /// </summary>
        [RequiredValidator(Ruleset = "RS01", Tag = "記録番号")]
        [CapAlphaNumericStringValidator(Ruleset = "RS01", Tag = "記録番号")]
        [PAssistStringLengthValidator(Ruleset = "RS01", Tag = "記録番号", ValueLength = 20)]
        [DisplayName("記録番号*")]
        public virtual string KirokuNo { get; set; } 

        /// <summary>
        /// 「譲渡区分」を設定・取得します。
        /// </summary>
        [RequiredValidator(Ruleset = "RS01", Tag="譲渡区分")]
        [DisplayName("譲渡区分*")]
        public virtual string JotoKubun { get; set; } 

        /// <summary>
        ///  譲渡金額プロパティ
        /// </summary>
        /// <remarks> 
        /// 譲渡金額を取得、設定します
        /// </remarks>
        [A01_G510JotoKingakuRequiredValidator(Ruleset = "RS01", Tag = "譲渡金額")]
        [A01_G510JotoKingakuCorrelationValidator(Ruleset = "RS01", Tag = "譲渡金額")]
        [DisplayName("譲渡金額*")]
        public virtual string JotoKingaku { get; set; } 

        /// <summary>
        /// 依頼人REF.NOプロパティ
        /// </summary>
        /// <remarks> 
        /// 依頼人REF.NOを取得、設定します
        /// </remarks>
        [StringLengthRangeValidator(Ruleset = "RS01", Tag = "依頼人Ref.No.", UpperBound = 40, UpperBoundType = RangeBoundaryType.Inclusive)]
        [PAssistIraininRefNoStringValidator(Ruleset = "RS01", Tag = "依頼人Ref.No.")]
        [DisplayName("依頼人Ref.No.")]
        public virtual string IraininRefNo { get; set; }
    }
}
