using System.ComponentModel;

using Terasoluna.Windows.ViewModel.Validation;
using Terasoluna.Validation.Validators;
using Terasoluna.Windows.ViewModel;
using Terasoluna.Validation;
namespace V03.ELDAREX.FR.Z01.ViewData
{
    /// <summary>
    /// Z01_G400ライセンス認証画面｢ViewData｣
    /// </summary>
    [DefaultRuleset("RS01")]
    public class Z01_G400ViewData : ValidatableRootViewData
    {
        /// <summary>
        /// ライセンスキー1
        /// </summary>
        [DisplayName("ライセンスキー1")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS01", Tag = "ライセンスキー1")]

        [Terasoluna.Validation.Validators.AlphaNumericString(Ruleset = "RS01", Tag = "ライセンスキー1")]

        [V03.ELDAREX.FR.Common.Validation.PAssistStringLengthValidator(ValueLength = 4, Ruleset = "RS01", Tag = "ライセンスキー1")]
        public virtual string LicenseKey1 { set; get; }
        /// <summary>
        /// ライセンスキー2
        /// </summary>
        [DisplayName("ライセンスキー2")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS01", Tag = "ライセンスキー2")]

        [Terasoluna.Validation.Validators.AlphaNumericString(Ruleset = "RS01", Tag = "ライセンスキー2")]

        [V03.ELDAREX.FR.Common.Validation.PAssistStringLengthValidator(ValueLength = 4, Ruleset = "RS01", Tag = "ライセンスキー2")]
        public virtual string LicenseKey2 { set; get; }
        /// <summary>
        /// ライセンスキー3
        /// </summary>
        [DisplayName("ライセンスキー3")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS01", Tag = "ライセンスキー3")]

        [Terasoluna.Validation.Validators.AlphaNumericString(Ruleset = "RS01", Tag = "ライセンスキー3")]

        [V03.ELDAREX.FR.Common.Validation.PAssistStringLengthValidator(ValueLength = 4, Ruleset = "RS01", Tag = "ライセンスキー3")]
        public virtual string LicenseKey3 { set; get; }
        /// <summary>
        /// ライセンスキー4
        /// </summary>
        [DisplayName("ライセンスキー4")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS01", Tag = "ライセンスキー4")]

        [Terasoluna.Validation.Validators.AlphaNumericString(Ruleset = "RS01", Tag = "ライセンスキー4")]

        [V03.ELDAREX.FR.Common.Validation.PAssistStringLengthValidator(ValueLength = 4, Ruleset = "RS01", Tag = "ライセンスキー4")]
        public virtual string LicenseKey4 { set; get; }


    }
}
