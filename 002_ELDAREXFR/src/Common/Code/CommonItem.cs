/*
 * Shared read-only string constants: six labels for the parties' roles, and seven text fragments
 * used in file names for request forms, confirmation sheets, batch results, trading-partner data
 * and in-house account data. Every member is static, so no instance is needed to use them.
 */
using System;
using ELDAREX.FR.Common.Settings;
using ELDAREX.FR.Common.Code;

namespace ELDAREX.FR.Common.Code
{
    public class CommonItem
    {
        public CommonItem()
        {
        }


        public static readonly String TACHIBA_SAIMUSHA_NAME = "債務者";

        public static readonly String TACHIBA_SAIKENSHA_NAME = "債権者";

        public static readonly String TACHIBA_HOSHONIN_NAME = "譲渡人";

        public static readonly String TACHIBA_JYOTOSAKI_NAME = "譲渡先";


        public static readonly String TACHIBA_GIMUSHA_NAME = "義務者";

        public static readonly String TACHIBA_KENRISHA_NAME = "権利者";



        public static readonly String FILENAME_HASSEI_SAIMU_NAME = "発生記録（債務者）請求";

        public static readonly String FILENAME_HASSEI_SAIKEN_NAME = "発生記録（債権者）請求";

        public static readonly String FILENAME_JYOTO_NAME = "譲渡記録請求";

        /// <summary>
        /// Unlike the other file-name values, this one begins with an underscore.
        /// </summary>
        public static readonly String FILENAME_KAKUNIN_NAME = "_確認表";

        public static readonly String FILENAME_IKKATU_KEKKA_NAME = "一括請求結果確認表";

        public static readonly String FILENAME_TORIHIKISAKI_JYOHO_NAME = "取引先情報";

        public static readonly String FILENAME_SHANAIKOZA_JYOHO_NAME = "社内口座情報";

    }
}
