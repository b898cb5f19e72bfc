/*
 * Holds the inputs of a screen that creates CSV format information, and validates only FormatName
 * under the default ruleset RS01. FormatName is required and may be at most 20 characters; the
 * lower bound is set to Ignore, so only the upper bound applies. The file name validator has
 * Negated = true, which inverts its result, so a value it accepts is reported as an error. The
 * other properties carry no validators.
 */
using System.ComponentModel;

using Terasoluna.Windows.ViewModel.Validation;
using Terasoluna.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace V03.ELDAREX.FR.Z01.ViewData
{
    /// <summary>
    /// Z01_G510CSVフォーマット情報作成画面｢ViewData｣
    /// </summary>
    [DefaultRuleset("RS01")]
    public class Z01_G510ViewData : ValidatableRootViewData
    {
        /// <summary>
        /// フォーマット名
        /// </summary>
        [DisplayName("フォーマット名")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS01", Tag = "フォーマット名")]

        [StringLengthRange(LowerBound = 1, LowerBoundType = Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Ignore,
                           UpperBound = 20, UpperBoundType = Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive,
                           Ruleset = "RS01", Tag = "フォーマット名")]

        [V03.ELDAREX.FR.Common.Validation.PAssistWinFileNameValidator(Ruleset = "RS01", Negated = true, Tag = "フォーマット名")]

        public virtual string FormatName { set; get; }
        /// <summary>
        /// Format number kept beside the name. It has no DisplayName and no validators, so RS01
        /// never checks it, even when empty.
        /// </summary>
        public virtual string FormatNo { set; get; }

        /// <summary>
        /// ヘッダレコード情報
        /// </summary>
        [DisplayName("ヘッダレコード有無")]
        public virtual string HeaderRecordUmu { set; get; }
        /// <summary>
        ///  一覧表示で使用するヘッダレコード情報
        /// </summary>
        /// <remarks>
        ///  一覧と選択時に「そう」と取得するプロパティが被ってしまい、
        ///  一覧表示用先で修正しても選択時のComboBoxに反映されたままになっていたため、
        ///  一覧表示用のプロパティを追加
        /// </remarks>
        public virtual string ViewHeaderRecordUmu { set; get; }
        /// <summary>
        /// CSV作成ファイル種別
        /// </summary>
        public virtual string CSVFormatFileSyubetsuCode { set; get; }

    }
}
