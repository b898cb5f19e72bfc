/*
 * Builds fixed sets of combo box items for two selection lists, each item pairing a CommonCode
 * value with the text that CommonCodeUtils returns for it. The items are created once in static
 * fields, and the two public methods wrap them in arrays in a chosen order.
 */
using VALNOLIX.ELDAREX.FR.Common.Code;
using V03.ELDAREX.FR.Controls;

namespace V02.ELDAREX.FR.C01.Common
{
    class ComboBoxMaker
    {

        /// <summary>
        /// Static initializers run once, before the class is first used, so each display text is
        /// looked up one time and kept for the life of the process.
        /// </summary>
        private static PAssistNoCodeComboItem COMBO_ITEM_KAIJIKEKKAKAKUNINTAISYOUKBN_MIKESSAI_SAIKEN
                  = new PAssistNoCodeComboItem(
                              CommonCode.KAIJIKEKKAKAKUNINTAISYOUKBN_MIKESSAI_SAIKEN, CommonCodeUtils.GetKaijiKekkaKakuninTaisyouKbn(CommonCode.KAIJIKEKKAKAKUNINTAISYOUKBN_MIKESSAI_SAIKEN));
        private static PAssistNoCodeComboItem COMBO_ITEM_KAIJIKEKKAKAKUNINTAISYOUKBN_KESSAI_KANRYO_SAIKEN
                  = new PAssistNoCodeComboItem(
                              CommonCode.KAIJIKEKKAKAKUNINTAISYOUKBN_KESSAI_KANRYO_SAIKEN, CommonCodeUtils.GetKaijiKekkaKakuninTaisyouKbn(CommonCode.KAIJIKEKKAKAKUNINTAISYOUKBN_KESSAI_KANRYO_SAIKEN));
        private static PAssistNoCodeComboItem COMBO_ITEM_KAIJIKEKKAKAKUNINTAISYOUKBN_MIKESSAI_SAIMU
                  = new PAssistNoCodeComboItem(
                              CommonCode.KAIJIKEKKAKAKUNINTAISYOUKBN_MIKESSAI_SAIMU, CommonCodeUtils.GetKaijiKekkaKakuninTaisyouKbn(CommonCode.KAIJIKEKKAKAKUNINTAISYOUKBN_MIKESSAI_SAIMU));
        private static PAssistNoCodeComboItem COMBO_ITEM_KAIJIKEKKAKAKUNINTAISYOUKBN_KESSAI_KANRYO_SAIMU
                  = new PAssistNoCodeComboItem(
                              CommonCode.KAIJIKEKKAKAKUNINTAISYOUKBN_KESSAI_KANRYO_SAIMU, CommonCodeUtils.GetKaijiKekkaKakuninTaisyouKbn(CommonCode.KAIJIKEKKAKAKUNINTAISYOUKBN_KESSAI_KANRYO_SAIMU));
        private static PAssistNoCodeComboItem COMBO_ITEM_KAIJIKEKKAKAKUNINTAISYOUKBN_SHITEINASHI
                  = new PAssistNoCodeComboItem(
                              CommonCode.KAIJIKEKKAKAKUNINTAISYOUKBN_SHITEINASHI, CommonCodeUtils.GetKaijiKekkaKakuninTaisyouKbn(CommonCode.KAIJIKEKKAKAKUNINTAISYOUKBN_SHITEINASHI));
        /// <summary>
        /// The TSUUCHI items take their text from GetTsuuchiKakuninTaisyouKbn, while the KAIJI
        /// items above use GetKaijiKekkaKakuninTaisyouKbn; each code is paired with the lookup of
        /// its own group.
        /// </summary>
        private static PAssistNoCodeComboItem COMBO_ITEM_TSUUCHIKAKUNINTAISYOUKBN_UKEIRE_SAIKEN
                  = new PAssistNoCodeComboItem(
                              CommonCode.TSUUCHIKAKUNINTAISYOUKBN_UKEIRE_SAIKEN, CommonCodeUtils.GetTsuuchiKakuninTaisyouKbn(CommonCode.TSUUCHIKAKUNINTAISYOUKBN_UKEIRE_SAIKEN));
        private static PAssistNoCodeComboItem COMBO_ITEM_TSUUCHIKAKUNINTAISYOUKBN_SHITEINASHI 
                  = new PAssistNoCodeComboItem(
                              CommonCode.TSUUCHIKAKUNINTAISYOUKBN_SHITEINASHI, CommonCodeUtils.GetTsuuchiKakuninTaisyouKbn(CommonCode.TSUUCHIKAKUNINTAISYOUKBN_SHITEINASHI));

        /// <summary>
        /// Returns five items with SHITEINASHI at index 0, followed by the other four in their
        /// declaration order, so the array order differs from the order of the fields.
        /// </summary>
        public static PAssistNoCodeComboItem[] GetKaijiKekkaKakuninTaisyouKbnListItem()
        {
            // A new array is created on each call, so a caller that reorders or replaces elements
            // does not change what later calls return.
            return new PAssistNoCodeComboItem[]
            {
                COMBO_ITEM_KAIJIKEKKAKAKUNINTAISYOUKBN_SHITEINASHI,
                COMBO_ITEM_KAIJIKEKKAKAKUNINTAISYOUKBN_MIKESSAI_SAIKEN,
                COMBO_ITEM_KAIJIKEKKAKAKUNINTAISYOUKBN_KESSAI_KANRYO_SAIKEN,
                COMBO_ITEM_KAIJIKEKKAKAKUNINTAISYOUKBN_MIKESSAI_SAIMU,
                COMBO_ITEM_KAIJIKEKKAKAKUNINTAISYOUKBN_KESSAI_KANRYO_SAIMU
            };
        }

        /// <summary>
        /// Returns two items: SHITEINASHI at index 0 and UKEIRE_SAIKEN at index 1, the reverse of
        /// their declaration order.
        /// </summary>
        public static PAssistNoCodeComboItem[] GetTsuuchiKakuninTaisyouKbnListItem()
        {
            return new PAssistNoCodeComboItem[]
            {
                COMBO_ITEM_TSUUCHIKAKUNINTAISYOUKBN_SHITEINASHI,
                COMBO_ITEM_TSUUCHIKAKUNINTAISYOUKBN_UKEIRE_SAIKEN
            };
        }
                                                         
    }
}
