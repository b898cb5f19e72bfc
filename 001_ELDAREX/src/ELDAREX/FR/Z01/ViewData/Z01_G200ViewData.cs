using System.ComponentModel;
using Terasoluna.Validation.Validators;
using Terasoluna.Windows.ViewModel.Validation;
using ELDAREX.FR.Common.Validation;

namespace ELDAREX.FR.Z01.ViewData
{
    /// <summary>
    /// Z01G200画面（システム設定）のViewDataクラスです。
    /// </summary>
    [DefaultRuleset("RS01")]
    public class Z01_G200ViewData : ValidatableRootViewData
    {
        /// <summary>
        /// 請求者番号を取得・設定します。
        /// </summary>
        [DisplayName("請求者番号")]
        [PAssistStringLengthValidator(Tag = "請求者番号", ValueLength = 9, Ruleset = "RS01")]
        [AlphaNumericStringValidator(Tag = "請求者番号", Ruleset = "RS01")]
        public virtual string SeikyuShaBangou { get; set; }

        /// <summary>
        /// ファイル出力先を取得・設定します。
        /// </summary>
        [DisplayName("ファイル出力先")]
        [RequiredValidator(Tag = "ファイル出力先", Ruleset = "RS01")]
        public virtual string FileShutsuryokuSaki { get; set; }

        /// <summary>
        /// 口座種別区分（別段預金を表示する）を取得・設定します。
        /// </summary>
        public virtual string KouzaShubetsuKubun { get; set; }

        /// <summary>
        /// 発生記録（債権者）請求ボタン表示可否を取得・設定します。
        /// </summary>
        public virtual string HasseiKirokuSaikenHyouji { get; set; }

        /// <summary>
        /// 保証随伴有無選択可否を取得・設定します。
        /// </summary>
        public virtual string HoshouZuihanUmuSentaku { get; set; }
    }
}
