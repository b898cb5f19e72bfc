namespace ELDAREX.FR.Common.Validation {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して、自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class PAssistValidatorMessages {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal PAssistValidatorMessages() {
        }
        
        /// <summary>
        ///   このクラスのキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ELDAREX.FR.Common.Validation.PAssistValidatorMessages", typeof(PAssistValidatorMessages).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   {0} に対するエラー CP932文字列 を検索します。
        /// </summary>
        internal static string PAssistErrorCp932StringVaridator {
            get {
                return ResourceManager.GetString("PAssistErrorCp932StringVaridator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0} の {1} (&apos;{2}&apos;) に対するエラー CP932文字列 を検索します。
        /// </summary>
        internal static string PAssistErrorCp932StringVaridatorOther {
            get {
                return ResourceManager.GetString("PAssistErrorCp932StringVaridatorOther", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0} に対するエラー 情報側半角文字列 を検索します。
        /// </summary>
        internal static string PAssistErrorHankakuStringVaridator {
            get {
                return ResourceManager.GetString("PAssistErrorHankakuStringVaridator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0} の {1} (&apos;{2}&apos;) に対するエラー 情報側半角文字列 を検索します。
        /// </summary>
        internal static string PAssistErrorHankakuStringVaridatorOther {
            get {
                return ResourceManager.GetString("PAssistErrorHankakuStringVaridatorOther", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0} に対するエラー 依頼人参照番号 を検索します。
        /// </summary>
        internal static string PAssistErrorIraininRefNoStringVaridator {
            get {
                return ResourceManager.GetString("PAssistErrorIraininRefNoStringVaridator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0} の {1} (&apos;{2}&apos;) に対するエラー 依頼人参照番号 を検索します。
        /// </summary>
        internal static string PAssistErrorIraininRefNoStringVaridatorOther {
            get {
                return ResourceManager.GetString("PAssistErrorIraininRefNoStringVaridatorOther", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0} に対するエラー 金額レンジ を検索します。
        /// </summary>
        internal static string PAssistErrorKingakuRangeValidatorDefault {
            get {
                return ResourceManager.GetString("PAssistErrorKingakuRangeValidatorDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0} の {1} (&apos;{2}&apos;) に対するエラー 金額レンジ を検索します。
        /// </summary>
        internal static string PAssistErrorKingakuRangeValidatorDefaultOther {
            get {
                return ResourceManager.GetString("PAssistErrorKingakuRangeValidatorDefaultOther", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0} に対するエラー 金額レンジ（上下限とも） を検索します。
        /// </summary>
        internal static string PAssistErrorKingakuRangeValidatorEqualEqual {
            get {
                return ResourceManager.GetString("PAssistErrorKingakuRangeValidatorEqualEqual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0} の {1} (&apos;{2}&apos;) に対するエラー 金額レンジ（上下限とも） を検索します。
        /// </summary>
        internal static string PAssistErrorKingakuRangeValidatorEqualEqualOther {
            get {
                return ResourceManager.GetString("PAssistErrorKingakuRangeValidatorEqualEqualOther", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0} に対するエラー 金額レンジ（上下限排他） を検索します。
        /// </summary>
        internal static string PAssistErrorKingakuRangeValidatorExclusiveExclusive {
            get {
                return ResourceManager.GetString("PAssistErrorKingakuRangeValidatorExclusiveExclusive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0} の {1} (&apos;{2}&apos;) に対するエラー 金額レンジ（上下限排他） を検索します。
        /// </summary>
        internal static string PAssistErrorKingakuRangeValidatorExclusiveExclusiveOther {
            get {
                return ResourceManager.GetString("PAssistErrorKingakuRangeValidatorExclusiveExclusiveOther", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0} に対するエラー 金額レンジ（下限排他・上限チェックなし） を検索します。
        /// </summary>
        internal static string PAssistErrorKingakuRangeValidatorExclusiveIgnore {
            get {
                return ResourceManager.GetString("PAssistErrorKingakuRangeValidatorExclusiveIgnore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0} の {1} (&apos;{2}&apos;) に対するエラー 金額レンジ（下限排他・上限チェックなし） を検索します。
        /// </summary>
        internal static string PAssistErrorKingakuRangeValidatorExclusiveIgnoreOther {
            get {
                return ResourceManager.GetString("PAssistErrorKingakuRangeValidatorExclusiveIgnoreOther", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0} に対するエラー 金額レンジ（下限排他・上限有効） を検索します。
        /// </summary>
        internal static string PAssistErrorKingakuRangeValidatorExclusiveInclusive {
            get {
                return ResourceManager.GetString("PAssistErrorKingakuRangeValidatorExclusiveInclusive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0} の {1} (&apos;{2}&apos;) に対するエラー 金額レンジ（下限排他・上限有効） を検索します。
        /// </summary>
        internal static string PAssistErrorKingakuRangeValidatorExclusiveInclusiveOther {
            get {
                return ResourceManager.GetString("PAssistErrorKingakuRangeValidatorExclusiveInclusiveOther", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0} に対するエラー 金額レンジ（下限チェックなし・上限排他） を検索します。
        /// </summary>
        internal static string PAssistErrorKingakuRangeValidatorIgnoreExclusive {
            get {
                return ResourceManager.GetString("PAssistErrorKingakuRangeValidatorIgnoreExclusive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0} の {1} (&apos;{2}&apos;) に対するエラー 金額レンジ（下限チェックなし・上限排他） を検索します。
        /// </summary>
        internal static string PAssistErrorKingakuRangeValidatorIgnoreExclusiveOther {
            get {
                return ResourceManager.GetString("PAssistErrorKingakuRangeValidatorIgnoreExclusiveOther", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0} に対するエラー 金額レンジ（下限チェックなし・上限有効） を検索します。
        /// </summary>
        internal static string PAssistErrorKingakuRangeValidatorIgnoreInclusive {
            get {
                return ResourceManager.GetString("PAssistErrorKingakuRangeValidatorIgnoreInclusive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0} の {1} (&apos;{2}&apos;) に対するエラー 金額レンジ（下限チェックなし・上限有効） を検索します。
        /// </summary>
        internal static string PAssistErrorKingakuRangeValidatorIgnoreInclusiveOther {
            get {
                return ResourceManager.GetString("PAssistErrorKingakuRangeValidatorIgnoreInclusiveOther", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0} に対するエラー 金額レンジ（下限有効・上限排他） を検索します。
        /// </summary>
        internal static string PAssistErrorKingakuRangeValidatorInclusiveExclusive {
            get {
                return ResourceManager.GetString("PAssistErrorKingakuRangeValidatorInclusiveExclusive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0} の {1} (&apos;{2}&apos;) に対するエラー 金額レンジ（下限有効・上限排他） を検索します。
        /// </summary>
        internal static string PAssistErrorKingakuRangeValidatorInclusiveExclusiveOther {
            get {
                return ResourceManager.GetString("PAssistErrorKingakuRangeValidatorInclusiveExclusiveOther", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0} に対するエラー 金額レンジ（下限有効・上限チェックなし） を検索します。
        /// </summary>
        internal static string PAssistErrorKingakuRangeValidatorInclusiveIgnore {
            get {
                return ResourceManager.GetString("PAssistErrorKingakuRangeValidatorInclusiveIgnore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0} の {1} (&apos;{2}&apos;) に対するエラー 金額レンジ（下限有効・上限チェックなし） を検索します。
        /// </summary>
        internal static string PAssistErrorKingakuRangeValidatorInclusiveIgnoreOther {
            get {
                return ResourceManager.GetString("PAssistErrorKingakuRangeValidatorInclusiveIgnoreOther", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0} に対するエラー 金額レンジ（上下限有効） を検索します。
        /// </summary>
        internal static string PAssistErrorKingakuRangeValidatorInclusiveInclusive {
            get {
                return ResourceManager.GetString("PAssistErrorKingakuRangeValidatorInclusiveInclusive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0} の {1} (&apos;{2}&apos;) に対するエラー 金額レンジ（上下限有効） を検索します。
        /// </summary>
        internal static string PAssistErrorKingakuRangeValidatorInclusiveInclusiveOther {
            get {
                return ResourceManager.GetString("PAssistErrorKingakuRangeValidatorInclusiveInclusiveOther", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0} に対するエラー 文字列長 を検索します。
        /// </summary>
        internal static string PAssistErrorStringLengthVaridator {
            get {
                return ResourceManager.GetString("PAssistErrorStringLengthVaridator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0} の {1} (&apos;{2}&apos;) に対するエラー 文字列長 を検索します。
        /// </summary>
        internal static string PAssistErrorStringLengthVaridatorOther {
            get {
                return ResourceManager.GetString("PAssistErrorStringLengthVaridatorOther", resourceCulture);
            }
        }
    }
}
