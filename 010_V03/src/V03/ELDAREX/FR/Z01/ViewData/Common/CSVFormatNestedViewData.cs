/*
 * Exposes four of CsvFormatNestedDto's field names, all except csvDataKubun, as virtual string
 * view data with display names. They are virtual so subclasses such as Z01_G630NestedViewDataAdd
 * can override them to attach validators.
 */
using System.ComponentModel;
using Terasoluna.Windows.ViewModel.Validation;

namespace V03.ELDAREX.FR.Z01.ViewData.Common
{
    public class CSVFormatNestedViewData : ValidatableNestedViewData
    {
        #region CSV項目名

        [DisplayName("CSV項目名")]
        public virtual string komokuMei { get; set; }

        #endregion

        #region CSV項目番号

        [DisplayName("CSV項目番号")]
        public virtual string komokuBango { get; set; }

        #endregion

        #region 固定値

        [DisplayName("固定値")]
        public virtual string koteichi { get; set; }

        #endregion

        #region 項目値

        [DisplayName("項目値")]
        public virtual string komokuchi { get; set; }

        #endregion
    }
}
