namespace V03.ELDAREX.FR.Common.Messages {
    /// <summary>
    ///   指定したカルチャに対する、厳密に型指定されたリソース ルックアップ クラスなどを返します。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class ScriptErrMapping {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ScriptErrMapping() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("V03.ELDAREX.FR.Common.Messages.ScriptErrMapping", typeof(ScriptErrMapping).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、現在のスレッドの CurrentUICulture プロパティをすべてのリソース
        ///   ルックアップに対してオーバーライドします。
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
        
        public static string S0001 {
            get {
                return ResourceManager.GetString("S0001", resourceCulture);
            }
        }
        
        public static string S0003 {
            get {
                return ResourceManager.GetString("S0003", resourceCulture);
            }
        }
        
        public static string S0004 {
            get {
                return ResourceManager.GetString("S0004", resourceCulture);
            }
        }
        
        public static string S0005 {
            get {
                return ResourceManager.GetString("S0005", resourceCulture);
            }
        }
        
        public static string S0006 {
            get {
                return ResourceManager.GetString("S0006", resourceCulture);
            }
        }
        
        public static string S0007 {
            get {
                return ResourceManager.GetString("S0007", resourceCulture);
            }
        }
        
        public static string S0008 {
            get {
                return ResourceManager.GetString("S0008", resourceCulture);
            }
        }
        
        public static string S0009 {
            get {
                return ResourceManager.GetString("S0009", resourceCulture);
            }
        }
        
        public static string S0010 {
            get {
                return ResourceManager.GetString("S0010", resourceCulture);
            }
        }
        
        public static string S0011 {
            get {
                return ResourceManager.GetString("S0011", resourceCulture);
            }
        }
        
        public static string S0012 {
            get {
                return ResourceManager.GetString("S0012", resourceCulture);
            }
        }
        
        public static string S0013 {
            get {
                return ResourceManager.GetString("S0013", resourceCulture);
            }
        }
    }
}
