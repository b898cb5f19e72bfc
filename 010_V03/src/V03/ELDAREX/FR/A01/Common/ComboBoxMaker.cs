/*
 * Builds the PAssistComboItem choice lists for combo boxes from nine shared items, each pairing a
 * CommonCode value with the label CommonCodeUtils returns for it. The items are created once in
 * static field initializers, so the label lookups run when the type is first used, and an
 * exception there would surface as a TypeInitializationException. Each public method returns a new
 * array, so a caller may reorder or replace entries without affecting other lists, but the item
 * objects are the same instances in every array.
 */
using VALNOLIX.ELDAREX.FR.Common.Code;

namespace V03.ELDAREX.FR.A01.Common
{
    class ComboBoxMaker
    {
        /// <summary>
        /// The nine items below are private static and are never reassigned in this class; the
        /// methods only choose which of them appear and in what order.
        /// </summary>
        private static Controls.PAssistComboItem
            COMBO_ITEM_KOZASBT_FUTSU = 
            new Controls.PAssistComboItem(
                CommonCode.YOKINSYUMOK_FUTSUU, 
                CommonCodeUtils.GetYokinSyumok(CommonCode.YOKINSYUMOK_FUTSUU));

        private static Controls.PAssistComboItem
            COMBO_ITEM_KOZASBT_TOUZA =
            new Controls.PAssistComboItem(
                CommonCode.YOKINSYUMOK_TOUZA,
                CommonCodeUtils.GetYokinSyumok(CommonCode.YOKINSYUMOK_TOUZA));

        private static Controls.PAssistComboItem
            COMBO_ITEM_KOZASBT_BETSUDAN =
            new Controls.PAssistComboItem(
                CommonCode.YOKINSYUMOK_BETSUDAN,
                CommonCodeUtils.GetYokinSyumok(CommonCode.YOKINSYUMOK_BETSUDAN));

        private static Controls.PAssistComboItem
            COMBO_ITEM_JOTOSEIGEN_ARI =
            new Controls.PAssistComboItem(
                CommonCode.JYOTOSEIGENUMUFLG_ARI,
                CommonCodeUtils.GetJyotoSeigenUmuFlg(CommonCode.JYOTOSEIGENUMUFLG_ARI));

        private static Controls.PAssistComboItem
            COMBO_ITEM_JOTOSEIGEN_NASHI =
            new Controls.PAssistComboItem(
                CommonCode.JYOTOSEIGENUMUFLG_NASHI,
                CommonCodeUtils.GetJyotoSeigenUmuFlg(CommonCode.JYOTOSEIGENUMUFLG_NASHI));

        private static Controls.PAssistComboItem
            COMBO_ITEM_HOSHOZUIHANUMU_ARI =
            new Controls.PAssistComboItem(
                CommonCode.HOSYOUZUIHANFLG_ARI,
                CommonCodeUtils.GetHosyouZuihanFlg(CommonCode.HOSYOUZUIHANFLG_ARI));

        private static Controls.PAssistComboItem
            COMBO_ITEM_HOSHOZUIHANUMU_NASHI =
            new Controls.PAssistComboItem(
                CommonCode.HOSYOUZUIHANFLG_NASHI,
                CommonCodeUtils.GetHosyouZuihanFlg(CommonCode.HOSYOUZUIHANFLG_NASHI));

        private static Controls.PAssistComboItem
            COMBO_ITEM_JOTOKUBUN_ICHIBU =
            new Controls.PAssistComboItem(
                CommonCode.JYOTOKBN_ICHIBU,
                CommonCodeUtils.GetJyotoKbn(CommonCode.JYOTOKBN_ICHIBU));

        private static Controls.PAssistComboItem
            COMBO_ITEM_JOTOKUBUN_ZENGAKU =
            new Controls.PAssistComboItem(
                CommonCode.JYOTOKBN_ZENGAKU,
                CommonCodeUtils.GetJyotoKbn(CommonCode.JYOTOKBN_ZENGAKU));
        
        /// <summary>
        /// 口座種別コードのリストを取得する
        /// </summary>
        /// <returns>口座種別コード(コンボボックスアイテム)リスト</returns>
        public static Controls.PAssistComboItem[] GetKozaSbtCdListItem(bool betsudanHyojiAri)
        {
            // With true the result has three entries, FUTSU, TOUZA and BETSUDAN; with false
            // BETSUDAN is left out and the result has two.
            if (betsudanHyojiAri)
            {
                return new Controls.PAssistComboItem[]
                {
                    COMBO_ITEM_KOZASBT_FUTSU,
                    COMBO_ITEM_KOZASBT_TOUZA,
                    COMBO_ITEM_KOZASBT_BETSUDAN
                };
            }
            else
            {
                return new Controls.PAssistComboItem[]
                {
                    COMBO_ITEM_KOZASBT_FUTSU,
                    COMBO_ITEM_KOZASBT_TOUZA
                };
            }
        }

        /// <summary>
        /// 譲渡制限有無フラグのリストを取得する
        /// </summary>
        /// <returns>譲渡制限有無フラグ(コンボボックスアイテム)リスト</returns>
        public static Controls.PAssistComboItem[] GetJotoSeigenUmuFlagListItem()
        {
            // The order is fixed with NASHI before ARI, the same order as the two-entry list from
            // GetHoshoZuihanUmuFlagListItem.
            return new Controls.PAssistComboItem[]
            {
                COMBO_ITEM_JOTOSEIGEN_NASHI,
                COMBO_ITEM_JOTOSEIGEN_ARI
            };
        }

        /// <summary>
        /// 保証金の譲渡可能有無フラグのリストを取得する
        /// </summary>
        /// <returns>保証金の譲渡可能有無フラグ(コンボボックスアイテム)リスト</returns>
        public static Controls.PAssistComboItem[] GetHoshoZuihanUmuFlagListItem(bool canSentaku)
        {
            // When canSentaku is false the list holds ARI alone, so there is a single value to
            // pick and NASHI cannot be chosen.
            if (canSentaku)
            {
                return new Controls.PAssistComboItem[]
                {
                    COMBO_ITEM_HOSHOZUIHANUMU_NASHI,
                    COMBO_ITEM_HOSHOZUIHANUMU_ARI
                };
            }
            else
            {
                return new Controls.PAssistComboItem[]
                {
                    COMBO_ITEM_HOSHOZUIHANUMU_ARI
                };
            }
        }

        /// <summary>
        /// 譲渡区分のリストを取得する
        /// </summary>
        /// <returns>譲渡区分(コンボボックスアイテム)リスト</returns>
        public static Controls.PAssistComboItem[] GetJotoKbnList()
        {
            // ICHIBU is listed before ZENGAKU; these are the same JYOTOKBN constants that the
            // validators compare with JotoKubun.
            return new Controls.PAssistComboItem[]
            {
                COMBO_ITEM_JOTOKUBUN_ICHIBU,
                COMBO_ITEM_JOTOKUBUN_ZENGAKU
            };
        }
    }
}
