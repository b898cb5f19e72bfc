/*
 * Exposes five string settings as validatable nested view data, each with a display name. The
 * property names match CsvSettingsDto one to one. No validator attributes are declared on them
 * here.
 */
using System.ComponentModel;

using Terasoluna.Windows.ViewModel.Validation;

namespace V03.ELDAREX.FR.Z01.ViewData.Common
{
    public class CSVSettings : ValidatableNestedViewData
    {
        #region CSVフォーマット修正可否フラグ

        [DisplayName("CSVフォーマット修正可否フラグ")]
        public virtual string CSVFormatShuseiKahiFlg { get; set; }

        #endregion

        #region CSVフォーマット削除可否フラグ

        [DisplayName("CSVフォーマット削除可否フラグ")]
        public virtual string CSVFormatSakujoKahiFlg { get; set; }

        #endregion

        #region ヘッダレコード有無

        [DisplayName("ヘッダレコード有無")]
        public virtual string HeaderRecordUmu { get;set; }

        #endregion

        #region CSVフォーマット日付形式

        [DisplayName("CSVフォーマット日付形式")]
        public virtual string CSVFormatdateKsk { get; set; }

        #endregion

        #region CSVフォーマット金額形式

        [DisplayName("CSVフォーマット金額形式")]
        public virtual string CSVFormatKingakuKsk { get; set; }

        #endregion
    }
}
