namespace ELDAREX.FR.Common.Messages {
    /// <summary>
    ///   厳密に型指定されたリソース クラスです。文字列を検索したりするには、このクラスを使用します。
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class WarnMessages {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal WarnMessages() {
        }
        
        /// <summary>
        ///   このクラスで使用されるキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ELDAREX.FR.Common.Messages.WarnMessages", typeof(WarnMessages).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   現在のスレッドの CurrentUICulture プロパティをすべてのリソース
        ///   ルックアップで使用されるカルチャでオーバーライドします。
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
        ///   O0029W:既存依頼書的数量{0}例外。  に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0001 {
            get {
                return ResourceManager.GetString("W0001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   O0040W:廃止品不承認項目({0}、対象:品目No[{1}]、ライン項目No[{2}])。  に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0002 {
            get {
                return ResourceManager.GetString("W0002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   O0041W:廃止品不承認項目({0}、対象:構成パーツNo[{1}])。  に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0003 {
            get {
                return ResourceManager.GetString("W0003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   O0042W:承認ステップが存在しないため、次の手配先として登録できません。  に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0004 {
            get {
                return ResourceManager.GetString("W0004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   O0043W:次の処理に移ることができないため、承認できません。  に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0005 {
            get {
                return ResourceManager.GetString("W0005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   O0044W:次の処理に移ることができないため、却下できません。  に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0006 {
            get {
                return ResourceManager.GetString("W0006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   O0045W:特別重要部品ではない品目({0}:[{1}])が含まれています。  に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0007 {
            get {
                return ResourceManager.GetString("W0007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   O0046W:次の有効年月が経過した品目を仕様区分{0}で申請することはできません。  に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0008 {
            get {
                return ResourceManager.GetString("W0008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   O0047W:取消された依頼書は複製できません。  に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0009 {
            get {
                return ResourceManager.GetString("W0009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   O0048W:依頼書明細が登録されていません。登録内容を確認してください。   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0010 {
            get {
                return ResourceManager.GetString("W0010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   O0049W:登録された情報で依頼書に登録されていない仕入先がありました、  に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0011 {
            get {
                return ResourceManager.GetString("W0011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   O0050W:依頼書に登録されていない仕入先が存在しました、対象依頼書({0})。を論理削除してよろしいですか？  に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0012 {
            get {
                return ResourceManager.GetString("W0012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   O0051W:依頼書に登録されていない仕入先が存在しました、対象依頼書({0})。を完了させてよろしいですか？  に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0013 {
            get {
                return ResourceManager.GetString("W0013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   O0063W:依頼書に登録されていない仕入先が存在しました、対象依頼書({0})。を確認完了させてよろしいですか？  に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0014 {
            get {
                return ResourceManager.GetString("W0014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   O0064W:ContainerChange件数が0件一致です。  に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0015 {
            get {
                return ResourceManager.GetString("W0015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   O0078W:ライン項目に対して、{0}に既に登録されている情報({2}:{3}, {1})と異なる情報で登録されています。  に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0016 {
            get {
                return ResourceManager.GetString("W0016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   O0079W:紐付けられている要求日が異なる東部技連指定品があります({0})。  に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0017 {
            get {
                return ResourceManager.GetString("W0017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   O0080W:O005の申請日が確定%以外の為、埼玉で受注できません。   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0018 {
            get {
                return ResourceManager.GetString("W0018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   O0081W:埼玉でONにされているチェック項目が青梅にてONにされています。 ※青梅でON確認⇒埼玉の入力内容を確認 ※青梅で編集確認⇒埼玉の入力内容を確認  に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0019 {
            get {
                return ResourceManager.GetString("W0019", resourceCulture);
            }
        }
        
        /// <summary>
        ///   O0082W:変更したメニュー名「{0}」は表示部品役割グループ名「{1}」と一致します。表示部品役割グループを変更しますか？  に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0020 {
            get {
                return ResourceManager.GetString("W0020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   M0017W:複数図番を同時に取込めない図番書区分が入力されています。  に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0021 {
            get {
                return ResourceManager.GetString("W0021", resourceCulture);
            }
        }
        
        /// <summary>
        ///   O0081W:埼玉でONにされているチェック項目が青梅にてONにされています。 ※青梅でON確認⇒埼玉の入力内容を確認 ※青梅で編集確認⇒埼玉の入力内容を確認  に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0022 {
            get {
                return ResourceManager.GetString("W0022", resourceCulture);
            }
        }
        
        /// <summary>
        ///   O0241W:{0}を入力し、{1}に変更することはできません。  に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0023 {
            get {
                return ResourceManager.GetString("W0023", resourceCulture);
            }
        }
        
        /// <summary>
        ///   O0242W:{0}を入力し、{1}、{2}、{3}に変更することはできません。  に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0024 {
            get {
                return ResourceManager.GetString("W0024", resourceCulture);
            }
        }
        
        /// <summary>
        ///   O0243W:ロット確定日が翌月01日の為、{0}には変更できません。  に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0025 {
            get {
                return ResourceManager.GetString("W0025", resourceCulture);
            }
        }
        
        /// <summary>
        ///   O0244W:ロット使用区分が「通常」の為、{0}は{1}ではなく{2}を変更してください。  に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0026 {
            get {
                return ResourceManager.GetString("W0026", resourceCulture);
            }
        }
        
        /// <summary>
        ///   O0245W:基準生産数量・生産単位数量が0だった為、初期費用区分を本生産に変更できません。  に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0027 {
            get {
                return ResourceManager.GetString("W0027", resourceCulture);
            }
        }
        
        /// <summary>
        ///   O0246W:申請区分が評価の為、{0}を変更できません。  に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0028 {
            get {
                return ResourceManager.GetString("W0028", resourceCulture);
            }
        }
        
        /// <summary>
        ///   O0247W:メンテナンス費項目数量1が10000以上のため変更できません。  に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0029 {
            get {
                return ResourceManager.GetString("W0029", resourceCulture);
            }
        }
        
        /// <summary>
        ///   O0248W:シート材工法区分が指定されているため、シュリンク区分は変更できません  に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0030 {
            get {
                return ResourceManager.GetString("W0030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   O0249W:チェック項目削除設備部②が存在しているため、設備部②は変更できません。  に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0031 {
            get {
                return ResourceManager.GetString("W0031", resourceCulture);
            }
        }
        
        /// <summary>
        ///   O0250W:チェック項目削除設備部③が存在しているため、設備部③は変更できません  に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0032 {
            get {
                return ResourceManager.GetString("W0032", resourceCulture);
            }
        }
        
        /// <summary>
        ///   O0251W:チェック項目削除設備部④が存在しているため、設備部④は変更できません  に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0033 {
            get {
                return ResourceManager.GetString("W0033", resourceCulture);
            }
        }
        
        /// <summary>
        ///   O0252W:チェック項目削除設備部⑤が存在しているため、設備部⑤は変更できません  に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0034 {
            get {
                return ResourceManager.GetString("W0034", resourceCulture);
            }
        }
        
        /// <summary>
        ///   O0253W:チェック項目削除課が存在しているため、課は変更できません  に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0035 {
            get {
                return ResourceManager.GetString("W0035", resourceCulture);
            }
        }
        
        /// <summary>
        ///   O0254W:チェック項目削除部が存在しているため、部は変更できません  に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0036 {
            get {
                return ResourceManager.GetString("W0036", resourceCulture);
            }
        }
        
        /// <summary>
        ///   O0255W:チェック項目削除事業部が存在しているため、事業部は変更できません  に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0037 {
            get {
                return ResourceManager.GetString("W0037", resourceCulture);
            }
        }
        
        /// <summary>
        ///   O0791W:{0}が入力されているため、申請区分を変更できません。  に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0038 {
            get {
                return ResourceManager.GetString("W0038", resourceCulture);
            }
        }
        
        /// <summary>
        ///   O3110W:変更不可項目が設定されています  に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string W0048 {
            get {
                return ResourceManager.GetString("W0048", resourceCulture);
            }
        }
    }
}
