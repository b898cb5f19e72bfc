namespace VALNOLIX.ELDAREX.FR.Common.Messages {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を再実行するか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class WarnMessages {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal WarnMessages() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("VALNOLIX.ELDAREX.FR.Common.Messages.WarnMessages", typeof(WarnMessages).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての resource lookup に対し、
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   %1 が既に登録されています。現在のデータで登録しなおしますか？ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0003 {
            get {
                return ResourceManager.GetString("W0003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   作成時にエラーが発生しました。ｻYｻV、ｻOｻVファイルの作成を行ってください。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0034 {
            get {
                return ResourceManager.GetString("W0034", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Excel・CSVの作成時にエラーが発生しました。ｻLｻV、ｻXｻVファイルの作成を行ってください。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0035 {
            get {
                return ResourceManager.GetString("W0035", resourceCulture);
            }
        }
        
        /// <summary>
        ///   データがありません。作成した場合は、問題ありません。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0041 {
            get {
                return ResourceManager.GetString("W0041", resourceCulture);
            }
        }
        
        /// <summary>
        ///   入力した条件で、債権全件の中から、抽出すると、 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0064 {
            get {
                return ResourceManager.GetString("W0064", resourceCulture);
            }
        }
        
        /// <summary>
        ///   入力した条件で、入金全件の中から、抽出すると、 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0074 {
            get {
                return ResourceManager.GetString("W0074", resourceCulture);
            }
        }
        
        /// <summary>
        ///   存在しない債目番号が入力されました。入力画面に戻りますか？ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0095 {
            get {
                return ResourceManager.GetString("W0095", resourceCulture);
            }
        }
        
        /// <summary>
        ///   債権台帳更新対象追加検索情報_OCR用ファイル作成時データがありません を表示してください に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0096 {
            get {
                return ResourceManager.GetString("W0096", resourceCulture);
            }
        }
        
        /// <summary>
        ///   データが存在しません に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0097 {
            get {
                return ResourceManager.GetString("W0097", resourceCulture);
            }
        }
    }
}
