/*
 * Checks that a fixed-length string rule declared for ruleset RS01 fires under RS01 and not under
 * RS02, and that its error message carries the attribute's Tag.
 */
using Terasoluna.Windows.ViewModel.Validation;
using V03.ELDAREX.FR.Common.Validation;
using V03.ELDAREX.FR.ViewModel.Validation;
using Xunit;

namespace Tests.V03
{
    /// <summary>011 の検証属性がルールセットごとに値を検証する</summary>
    public class ValidatorAttributeTests
    {
        [DefaultRuleset("RS01")]
        public class BankViewData : ValidatableRootViewData
        {
            [PAssistStringLengthValidator(ValueLength = 4, Tag = "金融機関コード", Ruleset = "RS01")]
            public virtual string BankCd { get; set; }
        }

        [Fact]
        public void FixedLengthFailsOnAWrongLengthInItsRuleset()
        {
            var validator = new PAssistValidatableViewDataValidator
            {
                MessageBuilder = new ValidationErrorMessageBuilder(),
                RulesetManager = new ValidationRulesetManager()
            };
            var viewData = ValidatableViewDataManager.CreateViewData<BankViewData>();

            viewData.BankCd = "12345";
            // Five characters break the four-character length, yet under RS02 the rule is not
            // applied, so no error is recorded.
            validator.ValidateAll(viewData, "RS02");
            Assert.Null(viewData.GetValidationError("BankCd"));
            validator.ValidateAll(viewData, "RS01");
            Assert.Contains("金融機関コード", viewData.GetValidationError("BankCd").Message);

            // Exactly four characters satisfy ValueLength = 4, and the RS01 run clears the earlier
            // error.
            viewData.BankCd = "0001";
            validator.ValidateAll(viewData, "RS01");
            Assert.Null(viewData.GetValidationError("BankCd"));
        }
    }
}
