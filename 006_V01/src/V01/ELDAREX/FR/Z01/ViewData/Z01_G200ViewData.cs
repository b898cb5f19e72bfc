using System.ComponentModel;
using Terasoluna.Validation.Validators;
using Terasoluna.Windows.ViewModel.Validation;
using V03.ELDAREX.FR.Common.Validation;

namespace V01.ELDAREX.FR.Z01.ViewData
{
    /// <summary>
    /// Z01_G200システム設定画面｢ViewData｣
    /// </summary>
    [DefaultRuleset("RS01")]
    public class Z01_G200ViewData : ValidatableRootViewData
    {
        /// <summary>
        /// 請求者利用者番号
        /// </summary>
        [DisplayName("請求者利用者番号")]
        [AlphaNumericStringValidator(Tag = "請求者利用者番号", Ruleset = "RS01")]
        [PAssistStringLengthValidator(ValueLength = 9, Tag = "請求者利用者番号", Ruleset = "RS01")]
        public virtual string SeikyuShaBangou { get; set; }

        /// <summary>
        /// ファイル出力先
        /// </summary>
        [DisplayName("ファイル出力先")]
        [RequiredValidator(Tag = "ファイル出力先", Ruleset = "RS01")]
        public virtual string FileShutsuryokuSaki { get; set; }

        /// <summary>
        /// 口座種別区分（true：普通・当座・別段）
        /// </summary>
        public virtual string KouzaShubetsuKubun { get; set; }

        /// <summary>
        /// 発生記録（債権者）請求作成の表示
        /// </summary>
        public virtual string HasseiKirokuSaikenHyouji { get; set; }

        /// <summary>
        /// 保証随伴有無の選択
        /// </summary>
        public virtual string HoshouZuihanUmuSentaku { get; set; }

        /// <summary>
        /// 設定ファイルを新規作成したか
        /// </summary>
        public virtual string IsCreated { get; set; }
    }
}
