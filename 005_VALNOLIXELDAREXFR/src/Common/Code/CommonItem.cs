namespace VALNOLIX.ELDAREX.FR.Common.Code
{
    /// <summary>
    /// 全共通カテゴリに対する定数
    /// (フォームID単位のカテゴリではこのクラスを利用しないこと)
    /// </summary>
    public class CommonItem
    {
        /// <summary>
        /// 立場名称-債務者
        /// </summary>
        public static readonly string TACHIBA_SAIMUSHA_NAME = "債務者";

        /// <summary>
        /// 立場名称-債権者
        /// </summary>
        public static readonly string TACHIBA_SAIKENSHA_NAME = "債権者";

        /// <summary>
        /// 立場名称-金融機関-譲渡人
        /// </summary>
        public static readonly string TACHIBA_HOSHONIN_NAME = "譲渡人";

        /// <summary>
        /// 立場名称-金融機関-譲渡先
        /// </summary>
        public static readonly string TACHIBA_JYOTOSAKI_NAME = "譲渡先";

        /// <summary>
        /// 立場名称-義務者
        /// </summary>
        public static readonly string TACHIBA_GIMUSHA_NAME = "義務者";

        /// <summary>
        /// 立場名称-権利者
        /// </summary>
        public static readonly string TACHIBA_KENRISHA_NAME = "権利者";


        /// <summary>
        /// 発生記録（債務者）請求　ファイル名称
        /// </summary>
        public static readonly string FILENAME_HASSEI_SAIMU_NAME = "発生記録（債務者）請求";

        /// <summary>
        /// 発生記録（債権者）請求　ファイル名称
        /// </summary>
        public static readonly string FILENAME_HASSEI_SAIKEN_NAME = "発生記録（債権者）請求";

        /// <summary>
        /// 譲渡記録請求　ファイル名称
        /// </summary>
        public static readonly string FILENAME_JYOTO_NAME = "譲渡記録請求";

        /// <summary>
        /// _確認表　ファイル名称
        /// </summary>
        public static readonly string FILENAME_KAKUNIN_NAME = "_確認表";

        /// <summary>
        /// 譲渡記録請求（複数取引先）　ファイル名称
        /// </summary>
        public static readonly string FILENAME_JYOTO_FUKUSU_NAME = "譲渡記録請求（複数取引先）";

        /// <summary>
        /// _確認表（複数取引先）　ファイル名称
        /// </summary>
        public static readonly string FILENAME_KAKUNIN_FUKUSU_NAME = "_確認表（複数取引先）";

        /// <summary>
        /// 一括請求結果確認表　ファイル名称
        /// </summary>
        public static readonly string FILENAME_IKKATU_KEKKA_NAME = "一括請求結果確認表";

        /// <summary>
        /// 取引先情報　ファイル名称
        /// </summary>
        public static readonly string FILENAME_TORIHIKISAKI_JYOHO_NAME = "取引先情報";

        /// <summary>
        /// 社内口座情報　ファイル名称
        /// </summary>
        public static readonly string FILENAME_SHANAIKOZA_JYOHO_NAME = "社内口座情報";

        /// <summary>
        /// 社内口座情報（利用者番号含む）　ファイル名称
        /// </summary>
        public static readonly string FILENAME_SHANAIKOZA_RIYOSHANOARI_NAME = "社内口座情報（利用者番号含む）";

        /// <summary>
        /// 一括請求結果　ファイル名称
        /// </summary>
        public static readonly string IKKATU_SEIKYU_NAME = "一括請求結果";

        /// <summary>
        /// _CSV　ファイル名称
        /// </summary>
        public static readonly string FILENAME_CSV_NAME = "_CSV";

        /// <summary>
        /// _SLP　ファイル名称
        /// </summary>
        public static readonly string FILENAME_SLP_NAME = "_SLP";

        /// <summary>
        /// 一括請求結果 ファイル名称
        /// </summary>
        public static readonly string FILENAME_IKKATU_SEIKYU_NAME = "一括請求結果";

        /// <summary>
        /// 開示結果 ファイル名称
        /// </summary>
        public static readonly string FILENAME_KAIJI_KEKKA_NAME = "開示結果";

        /// <summary>
        /// 通知ファイル名称
        /// </summary>
        public static readonly string FILENAME_TSUUCHI_NAME = "通知";

        /// <summary>
        /// 通知確認表ファイル名称
        /// </summary>
        public static readonly string FILENAME_TSUUCHI_KAKUNINHYO_NAME = "通知確認表";

        /// <summary>
        /// 債権者情報編集時の取消決済表示内容
        /// 強制執行中
        /// </summary>
        public static readonly string SAIKENINFO_KYOUSEI_SHIKKOU = "強制執行中";

        /// <summary>
        /// 債権者情報編集時の取消決済表示内容
        /// 信託記録有
        /// </summary>
        public static readonly string SAIKENINFO_SHINTAKU_KIROKU = "信託記録有";

        /// <summary>
        /// 債権者情報編集時の取消決済表示内容
        /// 求償権有
        /// </summary>
        public static readonly string SAIKENINFO_KYUSHOUKEN = "求償権有";

        /// <summary>
        /// 債権者情報編集時の取消決済表示内容
        /// 特別求償権有
        /// </summary>
        public static readonly string SAIKENINFO_TOKUBETU_KYUSHOUKEN = "特別求償権有";

        /// <summary>
        /// 債権者情報編集時の取消決済表示内容
        /// 支払不能（0号）
        /// </summary>
        public static readonly string SAIKENINFO_SHIHARAI_HUNOU_ZERO = "支払不能（0号）";

        /// <summary>
        /// 債権者情報編集時の取消決済表示内容
        /// 支払不能（1号）
        /// </summary>
        public static readonly string SAIKENINFO_SHIHARAI_HUNOU_ICHI = "支払不能（1号）";

        /// <summary>
        /// 債権者情報編集時の取消決済表示内容
        /// 支払不能（2号）
        /// </summary>
        public static readonly string SAIKENINFO_SHIHARAI_HUNOU_NI = "支払不能（2号）";

        /// <summary>
        /// 債権者情報編集時の取消決済表示内容
        /// 取消済債権
        /// </summary>
        public static readonly string SAIKENINFO_TORIKESHIZUMI = "取消済債権";

        /// <summary>
        /// 立場名称-債務者
        /// </summary>
        public static readonly string TACHIBATSUUCHIYOU_SAIMUSHA_NAME = "債務者";

        /// <summary>
        /// 立場名称-債権者
        /// </summary>
        public static readonly string TACHIBATSUUCHIYOU_SAIKENSHA_NAME = "債権者";

        /// <summary>
        /// 立場名称-金融機関-譲渡人
        /// </summary>
        public static readonly string TACHIBATSUUCHIYOU_JYOTONIN_NAME = "譲渡人";

        /// <summary>
        /// 立場名称-金融機関-譲受人
        /// </summary>
        public static readonly string TACHIBATSUUCHIYOU_YUZURIUKENIN_NAME = "譲受人";

        /// <summary>
        /// 立場名称-義務者
        /// </summary>
        public static readonly string TACHIBATSUUCHIYOU_GIMUSHA_NAME = "義務者";

        /// <summary>
        /// 立場名称-権利者
        /// </summary>
        public static readonly string TACHIBATSUUCHIYOU_KENRISHA_NAME = "権利者";

        /// <summary>
        /// 共通項目名
        /// 債務者（請求者）情報
        /// </summary>
        public static readonly string SAIMUSHA_SEIKYUSHA_JYOHO = "債務者（請求者）情報";

        /// <summary>
        /// 共通項目名
        /// 債権者（取引先）情報
        /// </summary>
        public static readonly string SAIKENSHA_TORIHIKISAKI_JYOHO = "債権者（取引先）情報";

        /// <summary>
        /// 共通項目名
        /// 債務者（請求者）情報、債権者（取引先）情報
        /// </summary>
        public static readonly string SAIMUSHA_JYOHO_SAIKENSHA_JYOHO = "債務者（請求者）情報、債権者（取引先）情報";

        /// <summary>
        /// 共通項目名
        /// 債権者（請求者）情報
        /// </summary>
        public static readonly string SAIKENSHA_SEIKYUSHA_JYOHO = "債権者（請求者）情報";

        /// <summary>
        /// 共通項目名
        /// 債務者（取引先）情報
        /// </summary>
        public static readonly string SAIMUSHA_TORIHIKISAKI_JYOHO = "債務者（取引先）情報";

        /// <summary>
        /// 共通項目名
        /// 債権者（請求者）情報、債務者（取引先）情報
        /// </summary>
        public static readonly string SAIKENSHA_JYOHO_SAIKENSHA_JYOHO = "債権者（請求者）情報、債務者（取引先）情報";

        /// <summary>
        /// 共通項目名
        /// 譲渡先（取引先）情報
        /// </summary>
        public static readonly string JYOTOSAKI_TORIHIKISAKI_JYOHO = "譲渡先（取引先）情報";

        /// <summary>
        /// 共通項目名
        /// 債権者（請求者）情報、譲渡先（取引先）情報
        /// </summary>
        public static readonly string SAIKENSHA_JYOHO_TORIHIKISAKI_JYOHO = "債権者（請求者）情報、譲渡先（取引先）情報";

        /// <summary>
        /// 共通項目名
        /// 債権者（請求者）情報、保証情報
        /// </summary>
        public static readonly string SAIKENSHA_JYOHO_HOSHO_JYOHO = "債権者（請求者）情報、保証情報";

        /// <summary>
        /// 共通項目名
        /// 債権者（請求者）情報、譲渡先（取引先）情報、保証情報
        /// </summary>
        public static readonly string SAIKENSHA_JYOHO_JYOTOSAKI_JYOHO_HOSHO_JYOHO = "債権者（請求者）情報、譲渡先（取引先）情報、保証情報";

        /// <summary>
        /// 共通項目名
        /// 発生記録（予定）日
        /// </summary>
        public static readonly string HASSEI_KIROKU_DATE = "発生記録（予定）日";

        /// <summary>
        /// 共通項目名
        /// 譲渡記録（予定）日
        /// </summary>
        public static readonly string JOTO_KIROKU_DATE = "譲渡記録（予定）日";
    }
}
