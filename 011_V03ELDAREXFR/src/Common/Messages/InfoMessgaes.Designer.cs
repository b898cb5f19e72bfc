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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("V03.ELDAREX.FR.Common.Messages.InfoMessgaes", typeof(InfoMessgaes).Assembly);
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
        
        public static string I0028 {
            get {
                return ResourceManager.GetString("I0028", resourceCulture);
            }
        }
        
        public static string I0029 {
            get {
                return ResourceManager.GetString("I0029", resourceCulture);
            }
        }
        
        public static string I0030 {
            get {
                return ResourceManager.GetString("I0030", resourceCulture);
            }
        }
        
        public static string I0031 {
            get {
                return ResourceManager.GetString("I0031", resourceCulture);
            }
        }
        
        public static string I0032 {
            get {
                return ResourceManager.GetString("I0032", resourceCulture);
            }
        }
        
        public static string I0033 {
            get {
                return ResourceManager.GetString("I0033", resourceCulture);
            }
        }
        
        public static string I0034 {
            get {
                return ResourceManager.GetString("I0034", resourceCulture);
            }
        }
        
        public static string I0035 {
            get {
                return ResourceManager.GetString("I0035", resourceCulture);
            }
        }
        
        public static string I0036 {
            get {
                return ResourceManager.GetString("I0036", resourceCulture);
            }
        }
        
        public static string I0037 {
            get {
                return ResourceManager.GetString("I0037", resourceCulture);
            }
        }
        
        public static string I0038 {
            get {
                return ResourceManager.GetString("I0038", resourceCulture);
            }
        }
        
        public static string I0039 {
            get {
                return ResourceManager.GetString("I0039", resourceCulture);
            }
        }
        
        public static string I0040 {
            get {
                return ResourceManager.GetString("I0040", resourceCulture);
            }
        }
        
        public static string I0041 {
            get {
                return ResourceManager.GetString("I0041", resourceCulture);
            }
        }
        
        public static string I0042 {
            get {
                return ResourceManager.GetString("I0042", resourceCulture);
            }
        }
        
        public static string I0043 {
            get {
                return ResourceManager.GetString("I0043", resourceCulture);
            }
        }
        
        public static string I0044 {
            get {
                return ResourceManager.GetString("I0044", resourceCulture);
            }
        }
        
        public static string I0045 {
            get {
                return ResourceManager.GetString("I0045", resourceCulture);
            }
        }
        
        public static string I0046 {
            get {
                return ResourceManager.GetString("I0046", resourceCulture);
            }
        }
        
        public static string I0047 {
            get {
                return ResourceManager.GetString("I0047", resourceCulture);
            }
        }
        
        public static string I0048 {
            get {
                return ResourceManager.GetString("I0048", resourceCulture);
            }
        }
        
        public static string I0049 {
            get {
                return ResourceManager.GetString("I0049", resourceCulture);
            }
        }
        
        public static string I0050 {
            get {
                return ResourceManager.GetString("I0050", resourceCulture);
            }
        }
        
        public static string I0051 {
            get {
                return ResourceManager.GetString("I0051", resourceCulture);
            }
        }
        
        public static string I0052 {
            get {
                return ResourceManager.GetString("I0052", resourceCulture);
            }
        }
        
        public static string I0053 {
            get {
                return ResourceManager.GetString("I0053", resourceCulture);
            }
        }
        
        public static string I0054 {
            get {
                return ResourceManager.GetString("I0054", resourceCulture);
            }
        }
        
        public static string I0055 {
            get {
                return ResourceManager.GetString("I0055", resourceCulture);
            }
        }
        
        public static string I0056 {
            get {
                return ResourceManager.GetString("I0056", resourceCulture);
            }
        }
        
        public static string I0057 {
            get {
                return ResourceManager.GetString("I0057", resourceCulture);
            }
        }
        
        public static string I0058 {
            get {
                return ResourceManager.GetString("I0058", resourceCulture);
            }
        }
        
        public static string I0059 {
            get {
                return ResourceManager.GetString("I0059", resourceCulture);
            }
        }
        
        public static string I0060 {
            get {
                return ResourceManager.GetString("I0060", resourceCulture);
            }
        }
        
        public static string I0061 {
            get {
                return ResourceManager.GetString("I0061", resourceCulture);
            }
        }
        
        public static string I0062 {
            get {
                return ResourceManager.GetString("I0062", resourceCulture);
            }
        }
        
        public static string I0063 {
            get {
                return ResourceManager.GetString("I0063", resourceCulture);
            }
        }
        
        public static string I0064 {
            get {
                return ResourceManager.GetString("I0064", resourceCulture);
            }
        }
        
        public static string I0065 {
            get {
                return ResourceManager.GetString("I0065", resourceCulture);
            }
        }
        
        public static string I0066 {
            get {
                return ResourceManager.GetString("I0066", resourceCulture);
            }
        }
        
        public static string I0067 {
            get {
                return ResourceManager.GetString("I0067", resourceCulture);
            }
        }
        
        public static string I0068 {
            get {
                return ResourceManager.GetString("I0068", resourceCulture);
            }
        }
        
        public static string I0069 {
            get {
                return ResourceManager.GetString("I0069", resourceCulture);
            }
        }
        
        public static string I0070 {
            get {
                return ResourceManager.GetString("I0070", resourceCulture);
            }
        }
        
        public static string I0071 {
            get {
                return ResourceManager.GetString("I0071", resourceCulture);
            }
        }
        
        public static string I0072 {
            get {
                return ResourceManager.GetString("I0072", resourceCulture);
            }
        }
        
        public static string I0073 {
            get {
                return ResourceManager.GetString("I0073", resourceCulture);
            }
        }
        
        public static string I0074 {
            get {
                return ResourceManager.GetString("I0074", resourceCulture);
            }
        }
        
        public static string I0075 {
            get {
                return ResourceManager.GetString("I0075", resourceCulture);
            }
        }
        
        public static string I0076 {
            get {
                return ResourceManager.GetString("I0076", resourceCulture);
            }
        }
    }
}
