namespace ELDAREX.FR.Common.Messages {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class InfoMessgaes {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal InfoMessgaes() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ELDAREX.FR.Common.Messages.InfoMessgaes", typeof(InfoMessgaes).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   このリソース クラスを使用して、すべてのリソース ルックアップの現在のスレッドの CurrentUICulture
        ///   プロパティをオーバーライドします。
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

        public static string I0001 {
            get {
                return ResourceManager.GetString("I0001", resourceCulture);
            }
        }
        
        public static string I0002 {
            get {
                return ResourceManager.GetString("I0002", resourceCulture);
            }
        }
        
        public static string I0003 {
            get {
                return ResourceManager.GetString("I0003", resourceCulture);
            }
        }
        
        public static string I0004 {
            get {
                return ResourceManager.GetString("I0004", resourceCulture);
            }
        }
        
        public static string I0005 {
            get {
                return ResourceManager.GetString("I0005", resourceCulture);
            }
        }
        
        public static string I0006 {
            get {
                return ResourceManager.GetString("I0006", resourceCulture);
            }
        }
        
        public static string I0007 {
            get {
                return ResourceManager.GetString("I0007", resourceCulture);
            }
        }
        
        public static string I0008 {
            get {
                return ResourceManager.GetString("I0008", resourceCulture);
            }
        }
        
        public static string I0009 {
            get {
                return ResourceManager.GetString("I0009", resourceCulture);
            }
        }
        
        public static string I0010 {
            get {
                return ResourceManager.GetString("I0010", resourceCulture);
            }
        }
        
        public static string I0011 {
            get {
                return ResourceManager.GetString("I0011", resourceCulture);
            }
        }

        public static string I0012 {
            get {
                return ResourceManager.GetString("I0012", resourceCulture);
            }
        }

        public static string I0013 {
            get {
                return ResourceManager.GetString("I0013", resourceCulture);
            }
        }

        public static string I0014 {
            get {
                return ResourceManager.GetString("I0014", resourceCulture);
            }
        }

        public static string I0015 {
            get {
                return ResourceManager.GetString("I0015", resourceCulture);
            }
        }
        
        public static string I0016 {
            get {
                return ResourceManager.GetString("I0016", resourceCulture);
            }
        }
        
        public static string I0017 {
            get {
                return ResourceManager.GetString("I0017", resourceCulture);
            }
        }
        
        public static string I0018 {
            get {
                return ResourceManager.GetString("I0018", resourceCulture);
            }
        }
        
        public static string I0019 {
            get {
                return ResourceManager.GetString("I0019", resourceCulture);
            }
        }
        
        public static string I0020 {
            get {
                return ResourceManager.GetString("I0020", resourceCulture);
            }
        }
        
        public static string I0021 {
            get {
                return ResourceManager.GetString("I0021", resourceCulture);
            }
        }
        
        public static string I0022 {
            get {
                return ResourceManager.GetString("I0022", resourceCulture);
            }
        }

        public static string I0023 {
            get {
                return ResourceManager.GetString("I0023", resourceCulture);
            }
        }

        public static string I0024 {
            get {
                return ResourceManager.GetString("I0024", resourceCulture);
            }
        }

        public static string I0025 {
            get {
                return ResourceManager.GetString("I0025", resourceCulture);
            }
        }

        public static string I0026 {
            get {
                return ResourceManager.GetString("I0026", resourceCulture);
            }
        }
        
        public static string I0027 {
            get {
                return ResourceManager.GetString("I0027", resourceCulture);
            }
        }
    }
}
