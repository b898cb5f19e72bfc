/*
 * View data for the license registration screen: a key split into four parts, each validated under
 * the RS01 rule set, which is also the default. Each part is required, passes a length validator
 * with length 4, and must be alphanumeric. The Tag and display name identify the part in messages.
 */
using System.ComponentModel;
using Terasoluna.Validation.Validators;
using Terasoluna.Windows.ViewModel.Validation;
using V03.ELDAREX.FR.Common.Validation;

namespace V01.ELDAREX.FR.Z01.ViewData
{
    /// <summary>
    /// Z01_G400ライセンス登録画面｢ViewData｣
    /// </summary>
    [DefaultRuleset("RS01")]
    public class Z01_G400ViewData : ValidatableRootViewData
    {
        /// <summary>
        /// The same three checks repeat for all four parts, so a rule change has to be made to each
        /// of them.
        /// </summary>
        [RequiredValidator(Tag = "ライセンスキー1", Ruleset = "RS01")]
        [DisplayName("ライセンスキー1")]
        [PAssistStringLengthValidator(Tag = "ライセンスキー1", ValueLength = 4, Ruleset = "RS01")]
        [AlphaNumericStringValidator(Tag = "ライセンスキー1", Ruleset = "RS01")]
        public virtual string LicenseKey1 { get; set; }

        [RequiredValidator(Tag = "ライセンスキー2", Ruleset = "RS01")]
        [DisplayName("ライセンスキー2")]
        [PAssistStringLengthValidator(Tag = "ライセンスキー2", ValueLength = 4, Ruleset = "RS01")]
        [AlphaNumericStringValidator(Tag = "ライセンスキー2", Ruleset = "RS01")]
        public virtual string LicenseKey2 { get; set; }

        [RequiredValidator(Tag = "ライセンスキー3", Ruleset = "RS01")]
        [DisplayName("ライセンスキー3")]
        [PAssistStringLengthValidator(Tag = "ライセンスキー3", ValueLength = 4, Ruleset = "RS01")]
        [AlphaNumericStringValidator(Tag = "ライセンスキー3", Ruleset = "RS01")]
        public virtual string LicenseKey3 { get; set; }

        [RequiredValidator(Tag = "ライセンスキー4", Ruleset = "RS01")]
        [DisplayName("ライセンスキー4")]
        [PAssistStringLengthValidator(Tag = "ライセンスキー4", ValueLength = 4, Ruleset = "RS01")]
        [AlphaNumericStringValidator(Tag = "ライセンスキー4", Ruleset = "RS01")]
        public virtual string LicenseKey4 { get; set; }
    }
}
