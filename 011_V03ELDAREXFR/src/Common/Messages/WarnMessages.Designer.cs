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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("V03.ELDAREX.FR.Common.Messages.WarnMessages", typeof(WarnMessages).Assembly);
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
        
        public static string W0001 {
            get {
                return ResourceManager.GetString("W0001", resourceCulture);
            }
        }
        
        public static string W0002 {
            get {
                return ResourceManager.GetString("W0002", resourceCulture);
            }
        }
        
        public static string W0003 {
            get {
                return ResourceManager.GetString("W0003", resourceCulture);
            }
        }

        public static string W0004 {
            get {
                return ResourceManager.GetString("W0004", resourceCulture);
            }
        }

        public static string W0005 {
            get {
                return ResourceManager.GetString("W0005", resourceCulture);
            }
        }

        public static string W0006 {
            get {
                return ResourceManager.GetString("W0006", resourceCulture);
            }
        }

        public static string W0007 {
            get {
                return ResourceManager.GetString("W0007", resourceCulture);
            }
        }

        public static string W0008 {
            get {
                return ResourceManager.GetString("W0008", resourceCulture);
            }
        }

        public static string W0009 {
            get {
                return ResourceManager.GetString("W0009", resourceCulture);
            }
        }

        public static string W0010 {
            get {
                return ResourceManager.GetString("W0010", resourceCulture);
            }
        }

        public static string W0011 {
            get {
                return ResourceManager.GetString("W0011", resourceCulture);
            }
        }

        public static string W0012 {
            get {
                return ResourceManager.GetString("W0012", resourceCulture);
            }
        }

        public static string W0013 {
            get {
                return ResourceManager.GetString("W0013", resourceCulture);
            }
        }

        public static string W0014 {
            get {
                return ResourceManager.GetString("W0014", resourceCulture);
            }
        }

        public static string W0015 {
            get {
                return ResourceManager.GetString("W0015", resourceCulture);
            }
        }

        public static string W0016 {
            get {
                return ResourceManager.GetString("W0016", resourceCulture);
            }
        }

        public static string W0017 {
            get {
                return ResourceManager.GetString("W0017", resourceCulture);
            }
        }

        public static string W0018 {
            get {
                return ResourceManager.GetString("W0018", resourceCulture);
            }
        }

        public static string W0019 {
            get {
                return ResourceManager.GetString("W0019", resourceCulture);
            }
        }

        public static string W0020 {
            get {
                return ResourceManager.GetString("W0020", resourceCulture);
            }
        }

        public static string W0021 {
            get {
                return ResourceManager.GetString("W0021", resourceCulture);
            }
        }

        public static string W0022 {
            get {
                return ResourceManager.GetString("W0022", resourceCulture);
            }
        }

        public static string W0023 {
            get {
                return ResourceManager.GetString("W0023", resourceCulture);
            }
        }

        public static string W0024 {
            get {
                return ResourceManager.GetString("W0024", resourceCulture);
            }
        }

        public static string W0025 {
            get {
                return ResourceManager.GetString("W0025", resourceCulture);
            }
        }

        public static string W0026 {
            get {
                return ResourceManager.GetString("W0026", resourceCulture);
            }
        }

        public static string W0027 {
            get {
                return ResourceManager.GetString("W0027", resourceCulture);
            }
        }

        public static string W0028 {
            get {
                return ResourceManager.GetString("W0028", resourceCulture);
            }
        }

        public static string W0029 {
            get {
                return ResourceManager.GetString("W0029", resourceCulture);
            }
        }

        public static string W0030 {
            get {
                return ResourceManager.GetString("W0030", resourceCulture);
            }
        }

        public static string W0031 {
            get {
                return ResourceManager.GetString("W0031", resourceCulture);
            }
        }

        public static string W0032 {
            get {
                return ResourceManager.GetString("W0032", resourceCulture);
            }
        }

        public static string W0033 {
            get {
                return ResourceManager.GetString("W0033", resourceCulture);
            }
        }

        public static string W0034 {
            get {
                return ResourceManager.GetString("W0034", resourceCulture);
            }
        }

        public static string W0035 {
            get {
                return ResourceManager.GetString("W0035", resourceCulture);
            }
        }

        public static string W0036 {
            get {
                return ResourceManager.GetString("W0036", resourceCulture);
            }
        }

        public static string W0037 {
            get {
                return ResourceManager.GetString("W0037", resourceCulture);
            }
        }

        public static string W0038 {
            get {
                return ResourceManager.GetString("W0038", resourceCulture);
            }
        }

        public static string W0039 {
            get {
                return ResourceManager.GetString("W0039", resourceCulture);
            }
        }

        public static string W0040 {
            get {
                return ResourceManager.GetString("W0040", resourceCulture);
            }
        }

        public static string W0041 {
            get {
                return ResourceManager.GetString("W0041", resourceCulture);
            }
        }

        public static string W0042 {
            get {
                return ResourceManager.GetString("W0042", resourceCulture);
            }
        }

        public static string W0043 {
            get {
                return ResourceManager.GetString("W0043", resourceCulture);
            }
        }

        public static string W0044 {
            get {
                return ResourceManager.GetString("W0044", resourceCulture);
            }
        }

        public static string W0045 {
            get {
                return ResourceManager.GetString("W0045", resourceCulture);
            }
        }

        public static string W0046 {
            get {
                return ResourceManager.GetString("W0046", resourceCulture);
            }
        }

        public static string W0047 {
            get {
                return ResourceManager.GetString("W0047", resourceCulture);
            }
        }

        public static string W0048 {
            get {
                return ResourceManager.GetString("W0048", resourceCulture);
            }
        }
        
        public static string W0049 {
            get {
                return ResourceManager.GetString("W0049", resourceCulture);
            }
        }
        
        public static string W0050 {
            get {
                return ResourceManager.GetString("W0050", resourceCulture);
            }
        }
        
        public static string W0051 {
            get {
                return ResourceManager.GetString("W0051", resourceCulture);
            }
        }
        
        public static string W0052 {
            get {
                return ResourceManager.GetString("W0052", resourceCulture);
            }
        }
        
        public static string W0053 {
            get {
                return ResourceManager.GetString("W0053", resourceCulture);
            }
        }
        
        public static string W0054 {
            get {
                return ResourceManager.GetString("W0054", resourceCulture);
            }
        }
        
        public static string W0055 {
            get {
                return ResourceManager.GetString("W0055", resourceCulture);
            }
        }
        
        public static string W0056 {
            get {
                return ResourceManager.GetString("W0056", resourceCulture);
            }
        }
        
        public static string W0057 {
            get {
                return ResourceManager.GetString("W0057", resourceCulture);
            }
        }
        
        public static string W0058 {
            get {
                return ResourceManager.GetString("W0058", resourceCulture);
            }
        }
        
        public static string W0059 {
            get {
                return ResourceManager.GetString("W0059", resourceCulture);
            }
        }
        
        public static string W0060 {
            get {
                return ResourceManager.GetString("W0060", resourceCulture);
            }
        }
        
        public static string W0061 {
            get {
                return ResourceManager.GetString("W0061", resourceCulture);
            }
        }
        
        public static string W0062 {
            get {
                return ResourceManager.GetString("W0062", resourceCulture);
            }
        }
        
        public static string W0063 {
            get {
                return ResourceManager.GetString("W0063", resourceCulture);
            }
        }
        
        public static string W0064 {
            get {
                return ResourceManager.GetString("W0064", resourceCulture);
            }
        }
        
        public static string W0065 {
            get {
                return ResourceManager.GetString("W0065", resourceCulture);
            }
        }
        
        public static string W0066 {
            get {
                return ResourceManager.GetString("W0066", resourceCulture);
            }
        }
        
        public static string W0067 {
            get {
                return ResourceManager.GetString("W0067", resourceCulture);
            }
        }
        
        public static string W0068 {
            get {
                return ResourceManager.GetString("W0068", resourceCulture);
            }
        }
        
        public static string W0069 {
            get {
                return ResourceManager.GetString("W0069", resourceCulture);
            }
        }
        
        public static string W0070 {
            get {
                return ResourceManager.GetString("W0070", resourceCulture);
            }
        }
        
        public static string W0071 {
            get {
                return ResourceManager.GetString("W0071", resourceCulture);
            }
        }
        
        public static string W0072 {
            get {
                return ResourceManager.GetString("W0072", resourceCulture);
            }
        }
        
        public static string W0073 {
            get {
                return ResourceManager.GetString("W0073", resourceCulture);
            }
        }
        
        public static string W0074 {
            get {
                return ResourceManager.GetString("W0074", resourceCulture);
            }
        }
        
        public static string W0075 {
            get {
                return ResourceManager.GetString("W0075", resourceCulture);
            }
        }
        
        public static string W0076 {
            get {
                return ResourceManager.GetString("W0076", resourceCulture);
            }
        }
        
        public static string W0077 {
            get {
                return ResourceManager.GetString("W0077", resourceCulture);
            }
        }
        
        public static string W0078 {
            get {
                return ResourceManager.GetString("W0078", resourceCulture);
            }
        }
        
        public static string W0079 {
            get {
                return ResourceManager.GetString("W0079", resourceCulture);
            }
        }
        
        public static string W0080 {
            get {
                return ResourceManager.GetString("W0080", resourceCulture);
            }
        }
        
        public static string W0081 {
            get {
                return ResourceManager.GetString("W0081", resourceCulture);
            }
        }
        
        public static string W0082 {
            get {
                return ResourceManager.GetString("W0082", resourceCulture);
            }
        }
        
        public static string W0083 {
            get {
                return ResourceManager.GetString("W0083", resourceCulture);
            }
        }
        
        public static string W0084 {
            get {
                return ResourceManager.GetString("W0084", resourceCulture);
            }
        }
        
        public static string W0085 {
            get {
                return ResourceManager.GetString("W0085", resourceCulture);
            }
        }
        
        public static string W0086 {
            get {
                return ResourceManager.GetString("W0086", resourceCulture);
            }
        }
        
        public static string W0087 {
            get {
                return ResourceManager.GetString("W0087", resourceCulture);
            }
        }
        
        public static string W0088 {
            get {
                return ResourceManager.GetString("W0088", resourceCulture);
            }
        }
        
        public static string W0089 {
            get {
                return ResourceManager.GetString("W0089", resourceCulture);
            }
        }
        
        public static string W0090 {
            get {
                return ResourceManager.GetString("W0090", resourceCulture);
            }
        }
        
        public static string W0091 {
            get {
                return ResourceManager.GetString("W0091", resourceCulture);
            }
        }
        
        public static string W0092 {
            get {
                return ResourceManager.GetString("W0092", resourceCulture);
            }
        }
        
        public static string W0093 {
            get {
                return ResourceManager.GetString("W0093", resourceCulture);
            }
        }
        
        public static string W0094 {
            get {
                return ResourceManager.GetString("W0094", resourceCulture);
            }
        }
        
        public static string W0096 {
            get {
                return ResourceManager.GetString("W0096", resourceCulture);
            }
        }
        
        public static string W0097 {
            get {
                return ResourceManager.GetString("W0097", resourceCulture);
            }
        }
        
        public static string W0098 {
            get {
                return ResourceManager.GetString("W0098", resourceCulture);
            }
        }
        
        public static string W0099 {
            get {
                return ResourceManager.GetString("W0099", resourceCulture);
            }
        }
        
        public static string W0100 {
            get {
                return ResourceManager.GetString("W0100", resourceCulture);
            }
        }
        
        public static string W0101 {
            get {
                return ResourceManager.GetString("W0101", resourceCulture);
            }
        }
        
        public static string W0102 {
            get {
                return ResourceManager.GetString("W0102", resourceCulture);
            }
        }
        
        public static string W0103 {
            get {
                return ResourceManager.GetString("W0103", resourceCulture);
            }
        }
        
        public static string W0104 {
            get {
                return ResourceManager.GetString("W0104", resourceCulture);
            }
        }
        
        public static string W0105 {
            get {
                return ResourceManager.GetString("W0105", resourceCulture);
            }
        }
        
        public static string W0106 {
            get {
                return ResourceManager.GetString("W0106", resourceCulture);
            }
        }
        
        public static string W0107 {
            get {
                return ResourceManager.GetString("W0107", resourceCulture);
            }
        }
        
        public static string W0108 {
            get {
                return ResourceManager.GetString("W0108", resourceCulture);
            }
        }
        
        public static string W0109 {
            get {
                return ResourceManager.GetString("W0109", resourceCulture);
            }
        }
        
        public static string W0110 {
            get {
                return ResourceManager.GetString("W0110", resourceCulture);
            }
        }
        
        public static string W0111 {
            get {
                return ResourceManager.GetString("W0111", resourceCulture);
            }
        }
        
        public static string W0112 {
            get {
                return ResourceManager.GetString("W0112", resourceCulture);
            }
        }
    }
}
