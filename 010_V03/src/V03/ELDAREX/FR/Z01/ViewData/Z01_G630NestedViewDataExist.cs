/*
 * Validation view data for one CSV format row under ruleset NS01. Attributes require the item
 * number to be numeric and within 1 to 250. KomokuBangoValidator then looks at results already
 * gathered for the row, warns when the number exceeds CSVKoumokusuu, and otherwise registers it
 * through the static Z01_G630ViewData.AddKomokuBangoHashSet, warning when that returns false.
 * Because that set lives outside the row, which row of a duplicate pair is warned depends on the
 * order rows are validated.
 */
using System;
using System.ComponentModel;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Terasoluna.Windows.ViewModel.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Terasoluna.Validation.Validators;
using V03.ELDAREX.FR.Common.Messages;

namespace V03.ELDAREX.FR.Z01.ViewData
{
    [DefaultRuleset("NS01")]
    [HasSelfValidation]
    public class Z01_G630NestedViewDataExist : V03.ELDAREX.FR.Z01.ViewData.Common.CSVFormatNestedViewData
    {
        #region 項目名

        [DisplayName("項目名")]
        public override string komokuMei { get; set; }

        #endregion

        #region 項目番号

        [DisplayName("項目番号")]
        [NumericStringValidator(Ruleset = "NS01", Tag = "項目番号")]
        [IntRangeValidator(LowerBound = 1, LowerBoundType = RangeBoundaryType.Inclusive, UpperBound = 250, UpperBoundType = RangeBoundaryType.Inclusive, Ruleset = "NS01", Tag = "項目番号")]
        public override string komokuBango { get; set; }

        #endregion

        #region 固定値

        [DisplayName("固定値")]
        public override string koteichi { get; set; }

        #endregion

        #region 項目値

        [DisplayName("項目値")]
        public override string komokuchi { get; set; }

        #endregion

        #region CSVフォーマット項目数

        /// <summary>
        /// Carries no validator, so any text is accepted and only a parsable integer acts as an
        /// upper bound.
        /// </summary>
        public virtual string CSVKoumokusuu { get; set; }

        #endregion

        /// <summary>
        /// 項目番号項目チェック
        /// </summary>
        [SelfValidation(Ruleset = "NS01")]
        public void KomokuBangoValidator(ValidationResults results)
        {
            // flag stays true only if no earlier result is keyed to komokuBango. A number already
            // rejected as non-numeric or out of range therefore skips these checks, which keeps
            // int.Parse below from throwing.
            bool flag = true;

            foreach (ValidationResult r in results)
            {
                if (r.Key == "komokuBango")
                {
                    flag = false;
                }
            }

            // An empty item number gets neither warning and is never registered.
            if (String.IsNullOrEmpty(komokuBango))
            {
                return;
            }

            if (flag)
            {
                int csvKoumokusuu;
                // Example: CSVKoumokusuu "10" and komokuBango "12" gives 12 > 10 and W0069. An
                // empty or non-numeric CSVKoumokusuu makes TryParse fail and skips the bound.
                if (int.TryParse(CSVKoumokusuu, out csvKoumokusuu) && int.Parse(komokuBango) > csvKoumokusuu)
                {
                    results.AddResult(new ValidationResult(
                        WarnMessages.W0069,
                        this,
                        "komokuBango",
                        null,
                        EventSpecificValidator.DefaultInstance));

                    // Returning here means an over-limit number is never added to the shared set.
                    return;
                }

                // Runs only after the bound check passes.
                if (Z01_G630ViewData.AddKomokuBangoHashSet(komokuBango) == false)
                {
                    results.AddResult(new ValidationResult(
                        WarnMessages.W0068,
                        this,
                        "komokuBango",
                        null,
                        EventSpecificValidator.DefaultInstance));
                    return;
                }
            }
        }
    }
}
