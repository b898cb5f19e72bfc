/*
 * Builds the fixed item arrays for the code drop-down lists: KozaSbt, JotoSeigen, HoshoZuihan and
 * JotoKbn. Each item pairs a code constant from CommonCode with its display text, and the items
 * are held in static fields created once when the class is first used. Every Get method returns a
 * new array, but the arrays share those same item instances. So a caller can reorder or replace
 * entries in its own array without affecting other callers.
 */
using ELDAREX.FR.Common.Code;
using ELDAREX.FR.Controls;

namespace ELDAREX.FR.A01.Common
{
    /// <summary>
    /// コンボボックスの表示内容を作る
    /// </summary>
    class ComboBoxMaker
    {
        /// <summary>
        /// The display texts are looked up through CommonCodeUtils once, when the class is
        /// initialised, not on every call to a Get method.
        /// </summary>
        private static PAssistComboItem COMBO_ITEM_KOZASBT_FUTSU = new PAssistComboItem(CommonCode.YOKINSYUMOK_FUTSUU, CommonCodeUtils.GetYokinSyumok(CommonCode.YOKINSYUMOK_FUTSUU));
        private static PAssistComboItem COMBO_ITEM_KOZASBT_TOUZA = new PAssistComboItem(CommonCode.YOKINSYUMOK_TOUZA, CommonCodeUtils.GetYokinSyumok(CommonCode.YOKINSYUMOK_TOUZA));
        private static PAssistComboItem COMBO_ITEM_KOZASBT_BETSUDAN = new PAssistComboItem(CommonCode.YOKINSYUMOK_BETSUDAN, CommonCodeUtils.GetYokinSyumok(CommonCode.YOKINSYUMOK_BETSUDAN));

        /// <summary>
        /// 口座種別コード列挙を取得する。
        /// </summary>
        public static PAssistComboItem[] GetKozaSbtCdListItem(bool betsudanHyojiAri)
        {
            // With the flag set, the list is FUTSU, TOUZA, BETSUDAN in that order. Without it
            // BETSUDAN is left out, so the combo offers only two entries.
            if (betsudanHyojiAri)
            {
                return new PAssistComboItem[] { COMBO_ITEM_KOZASBT_FUTSU, COMBO_ITEM_KOZASBT_TOUZA, COMBO_ITEM_KOZASBT_BETSUDAN };
            }
            else
            {
                return new PAssistComboItem[] { COMBO_ITEM_KOZASBT_FUTSU, COMBO_ITEM_KOZASBT_TOUZA };
            }
        }

        private static PAssistComboItem COMBO_ITEM_JOTOSEIGEN_ARI = new PAssistComboItem(CommonCode.JYOTOSEIGENUMUFLG_ARI, CommonCodeUtils.GetJyotoSeigenUmuFlg(CommonCode.JYOTOSEIGENUMUFLG_ARI));
        private static PAssistComboItem COMBO_ITEM_JOTOSEIGEN_NASHI = new PAssistComboItem(CommonCode.JYOTOSEIGENUMUFLG_NASHI, CommonCodeUtils.GetJyotoSeigenUmuFlg(CommonCode.JYOTOSEIGENUMUFLG_NASHI));

        /// <summary>
        /// 譲渡制限有無フラグ列挙を取得する。
        /// </summary>
        public static PAssistComboItem[] GetJotoSeigenUmuFlagListItem()
        {
            // NASHI is listed before ARI, the reverse of the field order above. The array order is
            // the order the entries appear in the list.
            return new PAssistComboItem[] { COMBO_ITEM_JOTOSEIGEN_NASHI, COMBO_ITEM_JOTOSEIGEN_ARI };
        }

        private static PAssistComboItem COMBO_ITEM_HOSHOZUIHANUMU_ARI = new PAssistComboItem(CommonCode.HOSYOUZUIHANFLG_ARI, CommonCodeUtils.GetHosyouZuihanFlg(CommonCode.HOSYOUZUIHANFLG_ARI));
        private static PAssistComboItem COMBO_ITEM_HOSHOZUIHANUMU_NASHI = new PAssistComboItem(CommonCode.HOSYOUZUIHANFLG_NASHI, CommonCodeUtils.GetHosyouZuihanFlg(CommonCode.HOSYOUZUIHANFLG_NASHI));

        /// <summary>
        /// 補償随伴有無フラグ列挙を取得する。
        /// </summary>
        public static PAssistComboItem[] GetHoshoZuihanUmuFlagListItem(bool canSentaku)
        {
            // When canSentaku is false the list holds only ARI, so the combo has a single entry
            // and nothing else to pick. When it is true, NASHI comes first.
            if (canSentaku)
            {
                return new PAssistComboItem[] { COMBO_ITEM_HOSHOZUIHANUMU_NASHI, COMBO_ITEM_HOSHOZUIHANUMU_ARI };
            }
            else
            {
                return new PAssistComboItem[] { COMBO_ITEM_HOSHOZUIHANUMU_ARI };
            }
        }

        private static PAssistComboItem COMBO_ITEM_JOTOKUBUN_ICHIBU = new PAssistComboItem(CommonCode.JYOTOKBN_ICHIBU, CommonCodeUtils.GetJyotoKbn(CommonCode.JYOTOKBN_ICHIBU));
        private static PAssistComboItem COMBO_ITEM_JOTOKUBUN_ZENGAKU = new PAssistComboItem(CommonCode.JYOTOKBN_ZENGAKU, CommonCodeUtils.GetJyotoKbn(CommonCode.JYOTOKBN_ZENGAKU));

        /// <summary>
        /// 譲渡区分列挙を取得する。
        /// </summary>
        public static PAssistComboItem[] GetJotoKbnList()
        {
            // ICHIBU is listed before ZENGAKU.
            return new PAssistComboItem[] { COMBO_ITEM_JOTOKUBUN_ICHIBU, COMBO_ITEM_JOTOKUBUN_ZENGAKU };
        }
    }
}
