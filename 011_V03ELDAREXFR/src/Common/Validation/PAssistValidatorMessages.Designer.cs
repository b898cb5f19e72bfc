namespace V03.ELDAREX.FR.Common.Validation {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class PAssistValidatorMessages {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal PAssistValidatorMessages() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("V03.ELDAREX.FR.Common.Validation.PAssistValidatorMessages", typeof(PAssistValidatorMessages).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースに対し、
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
        ///   文字 csv の検証に失敗するメッセージ テンプレートを検索します。
        /// </summary>
        internal static string PAssistErrorCp932StringVaridator {
            get {
                return ResourceManager.GetString("PAssistErrorCp932StringVaridator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字 otherの検証に失敗するメッセージ テンプレートを検索します。
        /// </summary>
        internal static string PAssistErrorCp932StringVaridatorOther {
            get {
                return ResourceManager.GetString("PAssistErrorCp932StringVaridatorOther", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字 hankaku の検証に失敗するメッセージ テンプレートを検索します。
        /// </summary>
        internal static string PAssistErrorHankakuStringVaridator {
            get {
                return ResourceManager.GetString("PAssistErrorHankakuStringVaridator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字 OTherの検証に失敗するメッセージ テンプレートを検索します。
        /// </summary>
        internal static string PAssistErrorHankakuStringVaridatorOther {
            get {
                return ResourceManager.GetString("PAssistErrorHankakuStringVaridatorOther", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字 irainn の検証に失敗するメッセージ テンプレートを検索します。
        /// </summary>
        internal static string PAssistErrorIraininRefNoStringVaridator {
            get {
                return ResourceManager.GetString("PAssistErrorIraininRefNoStringVaridator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字 Otherの検証に失敗するメッセージ テンプレートを検索します。
        /// </summary>
        internal static string PAssistErrorIraininRefNoStringVaridatorOther {
            get {
                return ResourceManager.GetString("PAssistErrorIraininRefNoStringVaridatorOther", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字 「{x}以上、{y}以下」の 金額の検証に失敗するメッセージ テンプレートを検索します。
        /// </summary>
        internal static string PAssistErrorKingakuRangeValidatorDefault {
            get {
                return ResourceManager.GetString("PAssistErrorKingakuRangeValidatorDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字 「{x}以上、{y}以下」ではない 金額の検証に失敗するメッセージ テンプレートを検索します。
        /// </summary>
        internal static string PAssistErrorKingakuRangeValidatorDefaultOther {
            get {
                return ResourceManager.GetString("PAssistErrorKingakuRangeValidatorDefaultOther", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字 「{x}と等しい、{y}と等しい」の 金額の検証に失敗するメッセージ テンプレートを検索します。
        /// </summary>
        internal static string PAssistErrorKingakuRangeValidatorEqualEqual {
            get {
                return ResourceManager.GetString("PAssistErrorKingakuRangeValidatorEqualEqual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字 「{x}と等しい、{y}と等しい」ではない 金額の検証に失敗するメッセージ テンプレートを検索します。
        /// </summary>
        internal static string PAssistErrorKingakuRangeValidatorEqualEqualOther {
            get {
                return ResourceManager.GetString("PAssistErrorKingakuRangeValidatorEqualEqualOther", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字 「{x}より大きく、{y}より小さい」の 金額の検証に失敗するメッセージ テンプレートを検索します。
        /// </summary>
        internal static string PAssistErrorKingakuRangeValidatorExclusiveExclusive {
            get {
                return ResourceManager.GetString("PAssistErrorKingakuRangeValidatorExclusiveExclusive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字 「{x}より大きく、{y}より小さい」ではない 金額の検証に失敗するメッセージ テンプレートを検索します。
        /// </summary>
        internal static string PAssistErrorKingakuRangeValidatorExclusiveExclusiveOther {
            get {
                return ResourceManager.GetString("PAssistErrorKingakuRangeValidatorExclusiveExclusiveOther", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字 「{x}より大きい」の 金額の検証に失敗するメッセージ テンプレートを検索します。
        /// </summary>
        internal static string PAssistErrorKingakuRangeValidatorExclusiveIgnore {
            get {
                return ResourceManager.GetString("PAssistErrorKingakuRangeValidatorExclusiveIgnore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字 「{x}より大きい」ではない 金額の検証に失敗するメッセージ テンプレートを検索します。
        /// </summary>
        internal static string PAssistErrorKingakuRangeValidatorExclusiveIgnoreOther {
            get {
                return ResourceManager.GetString("PAssistErrorKingakuRangeValidatorExclusiveIgnoreOther", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字 「{x}より大きく、{y}以下」の 金額の検証に失敗するメッセージ テンプレートを検索します。
        /// </summary>
        internal static string PAssistErrorKingakuRangeValidatorExclusiveInclusive {
            get {
                return ResourceManager.GetString("PAssistErrorKingakuRangeValidatorExclusiveInclusive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字 「{x}より大きく、{y}以下」ではない 金額の検証に失敗するメッセージ テンプレートを検索します。
        /// </summary>
        internal static string PAssistErrorKingakuRangeValidatorExclusiveInclusiveOther {
            get {
                return ResourceManager.GetString("PAssistErrorKingakuRangeValidatorExclusiveInclusiveOther", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字 「{x}以下」の 金額の検証に失敗するメッセージ テンプレートを検索します。
        /// </summary>
        internal static string PAssistErrorKingakuRangeValidatorIgnoreExclusive {
            get {
                return ResourceManager.GetString("PAssistErrorKingakuRangeValidatorIgnoreExclusive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字 「{x}以下」ではない 金額の検証に失敗するメッセージ テンプレートを検索します。
        /// </summary>
        internal static string PAssistErrorKingakuRangeValidatorIgnoreExclusiveOther {
            get {
                return ResourceManager.GetString("PAssistErrorKingakuRangeValidatorIgnoreExclusiveOther", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字 「{x}以上」の 金額の検証に失敗するメッセージ テンプレートを検索します。
        /// </summary>
        internal static string PAssistErrorKingakuRangeValidatorIgnoreInclusive {
            get {
                return ResourceManager.GetString("PAssistErrorKingakuRangeValidatorIgnoreInclusive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字 「{x}以上」ではない 金額の検証に失敗するメッセージ テンプレートを検索します。
        /// </summary>
        internal static string PAssistErrorKingakuRangeValidatorIgnoreInclusiveOther {
            get {
                return ResourceManager.GetString("PAssistErrorKingakuRangeValidatorIgnoreInclusiveOther", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字 「{x}以上、{y}より小さい」の 金額の検証に失敗するメッセージ テンプレートを検索します。
        /// </summary>
        internal static string PAssistErrorKingakuRangeValidatorInclusiveExclusive {
            get {
                return ResourceManager.GetString("PAssistErrorKingakuRangeValidatorInclusiveExclusive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字 「{x}以上、{y}より小さい」ではない 金額の検証に失敗するメッセージ テンプレートを検索します。
        /// </summary>
        internal static string PAssistErrorKingakuRangeValidatorInclusiveExclusiveOther {
            get {
                return ResourceManager.GetString("PAssistErrorKingakuRangeValidatorInclusiveExclusiveOther", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字 「{x}以上」の 金額の検証に失敗するメッセージ テンプレートを検索します。
        /// </summary>
        internal static string PAssistErrorKingakuRangeValidatorInclusiveIgnore {
            get {
                return ResourceManager.GetString("PAssistErrorKingakuRangeValidatorInclusiveIgnore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字 「{x}以上」ではない 金額の検証に失敗するメッセージ テンプレートを検索します。
        /// </summary>
        internal static string PAssistErrorKingakuRangeValidatorInclusiveIgnoreOther {
            get {
                return ResourceManager.GetString("PAssistErrorKingakuRangeValidatorInclusiveIgnoreOther", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字 「{x}以上、{y}以下」の 金額の検証に失敗するメッセージ テンプレートを検索します。
        /// </summary>
        internal static string PAssistErrorKingakuRangeValidatorInclusiveInclusive {
            get {
                return ResourceManager.GetString("PAssistErrorKingakuRangeValidatorInclusiveInclusive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字 「{x}以上、{y}以下」ではない 金額の検証に失敗するメッセージ テンプレートを検索します。
        /// </summary>
        internal static string PAssistErrorKingakuRangeValidatorInclusiveInclusiveOther {
            get {
                return ResourceManager.GetString("PAssistErrorKingakuRangeValidatorInclusiveInclusiveOther", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字 利用者Idの検証に失敗するメッセージ テンプレートを検索します。
        /// </summary>
        internal static string PAssistErrorRiyoushaIdValidator {
            get {
                return ResourceManager.GetString("PAssistErrorRiyoushaIdValidator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字 OTherの検証に失敗するメッセージ テンプレートを検索します。
        /// </summary>
        internal static string PAssistErrorRiyoushaIdValidatorOther {
            get {
                return ResourceManager.GetString("PAssistErrorRiyoushaIdValidatorOther", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字 「{x}桁」の 文字数の検証に失敗するメッセージ テンプレートを検索します。
        /// </summary>
        internal static string PAssistErrorStringLengthVaridator {
            get {
                return ResourceManager.GetString("PAssistErrorStringLengthVaridator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字 「{x}桁」ではない 文字数の検証に失敗するメッセージ テンプレートを検索します。
        /// </summary>
        internal static string PAssistErrorStringLengthVaridatorOther {
            get {
                return ResourceManager.GetString("PAssistErrorStringLengthVaridatorOther", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字 ファイル名 Tag、有効なファイル名ではありません。の検証に失敗するメッセージ テンプレートを検索します。
        /// </summary>
        internal static string PAssistErrorWinFileNameValidator {
            get {
                return ResourceManager.GetString("PAssistErrorWinFileNameValidator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字 ファイル名 Tag、有効なファイル名ではありませんOtherの検証に失敗するメッセージ テンプレートを検索します。
        /// </summary>
        internal static string PAssistErrorWinFileNameValidatorOther {
            get {
                return ResourceManager.GetString("PAssistErrorWinFileNameValidatorOther", resourceCulture);
            }
        }
    }
}
