using System.ComponentModel; //DisplayNameAttribute
using Terasoluna.Validation.Validators;
using Terasoluna.Windows.ViewModel.Validation; //ValidatableRootViewData
using V03.ELDAREX.FR.Common.Validation;
using V03.ELDAREX.FR.ViewModel.Validation;

namespace V03.ELDAREX.FR.A01.ViewData
{
    /// <summary>
    /// Viewデータのルートオブジェクトです。
    /// </summary>
    [DefaultRulesetAttribute(RuleSetName.RS01)]
    [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.HasSelfValidation]
    public class A01_G120ViewData : ValidatableRootViewData
    {
        /// <summary>
        /// 取組日（振込指定日）の割り当て先ラジオボタン
        /// </summary>
        [DisplayName("取組日（振込指定日）の割り当て先")]
        [RequiredValidator(Tag = "取組日（振込指定日）の割り当て先", Ruleset = RuleSetName.RS01)]
        public virtual string HasseiKirokubiRadioButtonChecked { get; set; }

        /// <summary>
        /// 総合振込取組日割り当て先区分
        /// </summary>
        public string SogoFurikomiTorikumibiWariatesakiKbn { get; set; }

        /// <summary>
        /// 指定日
        /// </summary>
        [DisplayName("日付")]
        [RequiredValidator(Tag = "日付", Ruleset = RuleSetName.RS01)]
        public virtual string SogoFurikomiShiharaiHasseiDate { get; set; }

        /// <summary>
        /// 譲渡制限有無フラグ
        /// </summary>
        [DisplayName("譲渡制限有無")]
        [RequiredValidator(Tag = "譲渡制限有無", Ruleset = RuleSetName.RS01)]
        public virtual string SogoFurikomiJotoSeigenUmuFlag { get; set; }

        /// <summary>
        /// ファイル名
        /// </summary>
        [DisplayName("対象ファイル")]
        [RequiredValidator(Tag = "対象ファイル", Ruleset = RuleSetName.RS01)]
        public virtual string SogoFurikomiFileName { get; set; }
    }
}
