/*
 * Holds the inputs of a screen that extracts and converts CSV data. Its validation attributes are
 * grouped into rulesets RS01 to RS05, and RS01 is the default. RS01 to RS04 all require the same
 * core selections: reference source, output destination, account type, extension flag, the record
 * and output flags, both CSV format names and the date check. RS02 and RS04 also check the
 * extension field, RS03 and RS04 also check the requester user number, and RS04 therefore applies
 * both. RS05 requires only the two CSV format names, and properties without attributes are checked
 * by no ruleset.
 */
using System.ComponentModel;
using Terasoluna.Windows.ViewModel.Validation;
using Terasoluna.Validation.Validators;
using Terasoluna.Resources;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace V03.ELDAREX.FR.Z01.ViewData
{
    /// <summary>
    /// Z01_G200CSVデータ抽出・変換作成実行画面｢ViewData｣
    /// </summary>
    [DefaultRuleset("RS01")]
    public class Z01_G200ViewData : ValidatableRootViewData
    {

        /// <summary>
        /// フォーマットNo
        /// </summary>
        public virtual string FormatNo { set; get; }
        
        /// <summary>
        /// 請求者利用者番号選択肢
        /// </summary>
        [DisplayName("請求者利用者番号参照元")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS01",Tag = "請求者利用者番号参照元")]
        [Terasoluna.Validation.Validators.Required(Ruleset = "RS02",Tag = "請求者利用者番号参照元")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS03",Tag = "請求者利用者番号参照元")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS04",Tag = "請求者利用者番号参照元")]

        public virtual string SeikyushaRiyoshaNoSanshoMoto { set; get; }
        /// <summary>
        /// 請求者利用者番号
        /// </summary>
        [DisplayName("請求者利用者番号")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS03",Tag = "請求者利用者番号")]
        [Terasoluna.Validation.Validators.Required(Ruleset = "RS04",Tag = "請求者利用者番号")]

        [Terasoluna.Validation.Validators.CapAlphaNumericString(Ruleset = "RS03",Tag = "請求者利用者番号")]
        [Terasoluna.Validation.Validators.CapAlphaNumericString(Ruleset = "RS04",Tag = "請求者利用者番号")]

        [V03.ELDAREX.FR.Common.Validation.PAssistStringLengthValidator(ValueLength = 9, Ruleset = "RS03", Tag = "請求者利用者番号")]
        [V03.ELDAREX.FR.Common.Validation.PAssistStringLengthValidator(ValueLength = 9, Ruleset = "RS04", Tag = "請求者利用者番号")]

        public virtual string SeikyuShaBangou { set; get; }

        /// <summary>
        /// ファイル出力先
        /// </summary>
        [DisplayName("ファイル出力先")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS01", Tag = "ファイル出力先")]
        [Terasoluna.Validation.Validators.Required(Ruleset = "RS02", Tag = "ファイル出力先")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS03", Tag = "ファイル出力先")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS04", Tag = "ファイル出力先")]

        public virtual string FileShutsuryokuSaki { set; get; }
        /// <summary>
        /// 口座種別
        /// </summary>
        [DisplayName("口座種別区分")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS01", Tag = "口座種別区分")]
        [Terasoluna.Validation.Validators.Required(Ruleset = "RS02", Tag = "口座種別区分")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS03", Tag = "口座種別区分")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS04", Tag = "口座種別区分")]

        public virtual string KouzaShubetsuKubun { set; get; }
        /// <summary>
        /// 一括請求ファイル拡張子有無
        /// </summary>
        [DisplayName("一括請求ファイル拡張子有無")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS01", Tag = "一括請求ファイル拡張子有無")]
        [Terasoluna.Validation.Validators.Required(Ruleset = "RS02", Tag = "一括請求ファイル拡張子有無")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS03", Tag = "一括請求ファイル拡張子有無")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS04", Tag = "一括請求ファイル拡張子有無")]

        public virtual string SeikyuFileKakutyoshiUmu { set; get; }
        /// <summary>
        /// 一括請求ファイルの拡張子
        /// </summary>
        [DisplayName("一括請求ファイルの拡張子")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS02", Tag = "一括請求ファイル拡張子")]
        
        [Terasoluna.Validation.Validators.Required(Ruleset = "RS04", Tag = "一括請求ファイル拡張子")]
        
        [Terasoluna.Validation.Validators.AlphaNumericString(Ruleset = "RS02", Tag = "一括請求ファイル拡張子")]

        [Terasoluna.Validation.Validators.AlphaNumericString(Ruleset = "RS04", Tag = "一括請求ファイル拡張子")]
        
        [StringLengthRange(UpperBound = 10, UpperBoundType = Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive,
                           Ruleset = "RS02", Tag = "一括請求ファイル拡張子")]
        [StringLengthRange(UpperBound = 10, UpperBoundType = Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive,
                           Ruleset = "RS04", Tag = "一括請求ファイル拡張子")]

        public virtual string SeikyuFileKakutyoshi { set; get; }
        /// <summary>
        /// 発生記録の（債権者）請求の表示
        /// </summary>
        [DisplayName("発生記録（債権者）請求")]
        
        [Terasoluna.Validation.Validators.Required(Ruleset = "RS01", Tag = "発生記録（債権者）請求")]
        [Terasoluna.Validation.Validators.Required(Ruleset = "RS02", Tag = "発生記録（債権者）請求")]
        
        [Terasoluna.Validation.Validators.Required(Ruleset = "RS03", Tag = "発生記録（債権者）請求")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS04", Tag = "発生記録（債権者）請求")]

        public virtual string HasseiKirokuSaikenHyouji { set; get; }

        /// <summary>
        /// 保証随伴有無選択
        /// </summary>
        [DisplayName("保証随伴有無")]
        
        [Terasoluna.Validation.Validators.Required(Ruleset = "RS01", Tag = "保証随伴有無")]
        [Terasoluna.Validation.Validators.Required(Ruleset = "RS02", Tag = "保証随伴有無")]
        
        [Terasoluna.Validation.Validators.Required(Ruleset = "RS03", Tag = "保証随伴有無")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS04", Tag = "保証随伴有無")]

        public virtual string HoshouZuihanUmuSentaku { set; get; }

        /// <summary>
        /// 全額譲渡時の金額入力を行うかどうかを判断するフラグ
        /// </summary>
        [DisplayName("全額譲渡時の金額入力")]
        
        [Terasoluna.Validation.Validators.Required(Ruleset = "RS01", Tag = "全額譲渡時の金額入力")]
        [Terasoluna.Validation.Validators.Required(Ruleset = "RS02", Tag = "全額譲渡時の金額入力")]
        
        [Terasoluna.Validation.Validators.Required(Ruleset = "RS03", Tag = "全額譲渡時の金額入力")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS04", Tag = "全額譲渡時の金額入力")]

        public virtual string ZengakuJyotoJiKingakuNyuryoku { set; get; }
        /// <summary>
        /// 取消済債権抽出を行うかどうかを判断するフラグ
        /// </summary>
        [DisplayName("取消済債権")]
        
        [Terasoluna.Validation.Validators.Required(Ruleset = "RS01", Tag = "取消済債権")]
        [Terasoluna.Validation.Validators.Required(Ruleset = "RS02", Tag = "取消済債権")]
        
        [Terasoluna.Validation.Validators.Required(Ruleset = "RS03", Tag = "取消済債権")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS04", Tag = "取消済債権")]

        public virtual string SaikenJyotaiTorikeshiShutsuryoku { set; get; }
        /// <summary>
        /// 予約通知出力を行うかどうかを判断するフラグ
        /// </summary>
        [DisplayName("予約通知")]
        
        [Terasoluna.Validation.Validators.Required(Ruleset = "RS01", Tag = "予約通知")]
        [Terasoluna.Validation.Validators.Required(Ruleset = "RS02", Tag = "予約通知")]
        
        [Terasoluna.Validation.Validators.Required(Ruleset = "RS03", Tag = "予約通知")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS04", Tag = "予約通知")]

        public virtual string YoyakuTsuuchiShutsuryoku { set; get; }

        /// <summary>
        /// 読込CSV使用フォーマット名
        /// </summary>
        [DisplayName("読込CSV使用フォーマット名")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS01", Tag = "読込CSV使用フォーマット名")]
        [Terasoluna.Validation.Validators.Required(Ruleset = "RS02", Tag = "読込CSV使用フォーマット名")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS03", Tag = "読込CSV使用フォーマット名")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS04", Tag = "読込CSV使用フォーマット名")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS05", Tag = "読込CSV使用フォーマット名")]

        public virtual string YomikomiCSVFormatName { set; get; }

        /// <summary>
        /// 出力CSV使用フォーマット名
        /// </summary>
        [DisplayName("出力CSV使用フォーマット名")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS01", Tag = "出力CSV使用フォーマット名")]
        [Terasoluna.Validation.Validators.Required(Ruleset = "RS02", Tag = "出力CSV使用フォーマット名")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS03", Tag = "出力CSV使用フォーマット名")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS04", Tag = "出力CSV使用フォーマット名")]
        
        [Terasoluna.Validation.Validators.Required(Ruleset = "RS05", Tag = "読込CSV使用フォーマット名")]

        public virtual string ShutsuryokuCSVFormatName { set; get; }

        /// <summary>
        /// 一括請求ファイル選択
        /// </summary>
        [DisplayName("一括請求ファイル作成時")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS01", Tag = "一括請求ファイル作成時")]
        [Terasoluna.Validation.Validators.Required(Ruleset = "RS02", Tag = "一括請求ファイル作成時")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS03", Tag = "一括請求ファイル作成時")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS04", Tag = "一括請求ファイル作成時")]

        public virtual string SeikyuFileCsvShutsuryoku { set; get; }
        
        /// <summary>
        /// 一括請求結果読込
        /// </summary>
        [DisplayName("一括請求結果読込実行時")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS01", Tag = "一括請求結果読込実行時")]
        [Terasoluna.Validation.Validators.Required(Ruleset = "RS02", Tag = "一括請求結果読込実行時")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS03", Tag = "一括請求結果読込実行時")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS04", Tag = "一括請求結果読込実行時")]

        public virtual string SeikyuKekkaCsvShutsuryoku { set; get; }
        /// <summary>
        /// 開示結果ファイル選択
        /// </summary>
        [DisplayName("開示結果ファイル")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS01", Tag = "開示結果ファイル")]
        [Terasoluna.Validation.Validators.Required(Ruleset = "RS02", Tag = "開示結果ファイル")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS03", Tag = "開示結果ファイル")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS04", Tag = "開示結果ファイル")]

        public virtual string KaijiKekkaCsvShutsuryoku { set; get; }
        /// <summary>
        /// 通知確認ファイル選択
        /// </summary>
        [DisplayName("通知確認ファイル")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS01", Tag = "通知確認ファイル")]
        [Terasoluna.Validation.Validators.Required(Ruleset = "RS02", Tag = "通知確認ファイル")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS03", Tag = "通知確認ファイル")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS04", Tag = "通知確認ファイル")]

        public virtual string TsuuchiCsvShutsuryoku { set; get; }
        /// <summary>
        /// システム日付チェック
        /// </summary>
        [DisplayName("システム日時チェック")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS01", Tag = "システム日時チェック")]
        [Terasoluna.Validation.Validators.Required(Ruleset = "RS02", Tag = "システム日時チェック")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS03", Tag = "システム日時チェック")]

        [Terasoluna.Validation.Validators.Required(Ruleset = "RS04", Tag = "システム日時チェック")]

        public virtual string SeikyubiCheckUmu { set; get; }

        /// <summary>
        /// Z01_G200で作成フラグ
        /// </summary>
        public virtual string IsCreated { set; get; }
        /// <summary>
        /// CSVフォーマット読込出力区分
        /// </summary>
        public virtual string CsvFormatYomikomiShuturyokuKubun { set; get; }
        
        /// <summary>
        /// Carries a CSVSettings object next to the screen inputs. It has no validation attributes,
        /// so none of the rulesets RS01 to RS05 inspect it, and a null value passes every one of
        /// them.
        /// </summary>
        public virtual V03.ELDAREX.FR.Z01.ViewData.Common.CSVSettings CsvSettingsJoho { set; get; }
        
        /// <summary>
        /// Path string for a zip file. Unlike most properties above it, it is not virtual and has
        /// no validators. Like the three properties that follow, nothing in this class sets it, so
        /// its value comes only from callers.
        /// </summary>
        public string csvTransitionZipFilePath { set; get; }
        
        /// <summary>
        /// 取引先ID未入力チェック用
        /// </summary>
        public string TorihikisakiIDHankakuStringIgai { get; set; }

        /// <summary>
        /// 社内口座証券ID未入力チェック用
        /// </summary>
        public string ShanaikouzaIDHankakuStringIgaiVer2 { get; set; }

        /// <summary>
        /// Third variant of the in-house account ID holder, next to Ver2 above. It has no summary
        /// and no validation attributes, so every ruleset accepts any value here, including null or
        /// empty.
        /// </summary>
        public string ShanaikouzaIDHankakuStringIgaiVer3 { get; set; }

    }
}
