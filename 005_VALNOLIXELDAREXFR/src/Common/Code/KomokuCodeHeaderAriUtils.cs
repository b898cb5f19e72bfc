/*
 * Turns an item code into a fixed Japanese label string, with one static lookup method for each
 * group of KomokuCode constants. Each method tests kbn against its own constants one after another
 * and returns the label for the first one that matches. If nothing matches, it returns the
 * caller's defaultRet unchanged. The methods share no state and need no call order, so any of them
 * can be called alone and from any thread. Many label texts appear in several methods, so a
 * returned label alone does not show which method or which constant produced it.
 */
using System;

namespace VALNOLIX.ELDAREX.FR.Common.Code
{
    /// <summary>
    /// Holds only static methods and no fields, so nothing is ever set up or kept between calls. To
    /// add a label group, copy the shape used throughout: an ordered chain of if-statements, each
    /// returning a string literal, ending in return defaultRet.
    /// </summary>
    public class KomokuCodeHeaderAriUtils
    {
        /// <summary>
        /// Checks kbn against 20 KomokuCode.HASSEISAIMUSYAKOMOKUCODE_ constants in the order
        /// written and returns the first matching label. For example, a kbn equal to
        /// HASSEISAIMUSYAKOMOKUCODE_KIJITU fails the first 17 tests and matches the 18th, so the
        /// result is "支払期日". A kbn that matches none of the 20 costs all 20 comparisons and returns
        /// defaultRet, which may be null if the caller passes null.
        /// </summary>
        public static string GetHasseisaimusyaKomoku(string kbn, string defaultRet)
        {
            // Equals is called on the constant, never on kbn, so a null kbn is never dereferenced
            // here. Nothing trims or case-folds kbn before the comparison, so it must equal a
            // constant exactly as that constant's Equals defines it. If two constants in this
            // chain ever hold the same value, the earlier test always wins and the later label can
            // never be returned.
            if (KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SHUBETU_CODE.Equals(kbn))
            {
                return "種別コード";
            }
            if (KomokuCode.HASSEISAIMUSYAKOMOKUCODE_HASSEI_KIROKUBI.Equals(kbn))
            {
                return "発生記録（予定）日";
            }
            if (KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIMUSHA_RIYOUSHA_BANGO.Equals(kbn))
            {
                return "債務者情報_利用者番号";
            }
            // In this method only the debtor-side name label carries the half-width "ｶﾅ" suffix;
            // the creditor-side name label below has none. GetHasseisaikensyaKomoku does the
            // reverse.
            if (KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIMUSHA_NAME.Equals(kbn))
            {
                return "債務者情報_債務者名ｶﾅ";
            }
            if (KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIMUSHA_BANK_CODE.Equals(kbn))
            {
                return "債務者情報_金融機関コード";
            }
            if (KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIMUSHA_SITEN_CODE.Equals(kbn))
            {
                return "債務者情報_支店コード";
            }
            if (KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIMUSHA_KOUZA_SHUBETU.Equals(kbn))
            {
                return "債務者情報_口座種別";
            }
            if (KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIMUSHA_KOUZA_BANGO.Equals(kbn))
            {
                return "債務者情報_口座番号";
            }
            if (KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIMUSHA_RIYOUSHA_ID.Equals(kbn))
            {
                return "債務者情報_利用者ID";
            }
            if (KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIKENSHA_RIYOUSHA_BANGO.Equals(kbn))
            {
                return "債権者情報_利用者番号";
            }
            if (KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIKENSHA_NAME.Equals(kbn))
            {
                return "債権者情報_債権者名";
            }
            if (KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIKENSHA_BANK_CODE.Equals(kbn))
            {
                return "債権者情報_金融機関コード";
            }
            if (KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIKENSHA_SITEN_CODE.Equals(kbn))
            {
                return "債権者情報_支店コード";
            }
            if (KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIKENSHA_KOUZA_SHUBETU.Equals(kbn))
            {
                return "債権者情報_口座種別";
            }
            if (KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIKENSHA_KOUZA_BANGO.Equals(kbn))
            {
                return "債権者情報_口座番号";
            }
            if (KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIKENSHA_RIYOUSHA_ID.Equals(kbn))
            {
                return "債権者情報_利用者ID";
            }
            if (KomokuCode.HASSEISAIMUSYAKOMOKUCODE_SAIKEN_KINGAKU.Equals(kbn))
            {
                return "債権金額（円）";
            }
            if (KomokuCode.HASSEISAIMUSYAKOMOKUCODE_KIJITU.Equals(kbn))
            {
                return "支払期日";
            }
            // This label ends in " *1". The labels for the same item in
            // GetHasseijyotoseikyukekkaKomoku and GetTsuuchiKomoku have no suffix, so any text
            // matching across those methods must allow for it.
            if (KomokuCode.HASSEISAIMUSYAKOMOKUCODE_JOTO_SEIGEN_UMU.Equals(kbn))
            {
                return "譲渡制限有無 *1";
            }
            if (KomokuCode.HASSEISAIMUSYAKOMOKUCODE_IRAININ_REF_NO.Equals(kbn))
            {
                return "依頼人Ref.No.";
            }

            // This is reached only after all 20 tests fail. A constant from another method's group
            // gets a label here only if its value equals one of this method's constants; otherwise
            // the caller gets its own defaultRet back.
            return defaultRet;
        }

        /// <summary>
        /// Returns the same 20 label texts as GetHasseisaimusyaKomoku, with two differences: it
        /// tests the HASSEISAIKENSYAKOMOKUCODE_ constants, and it checks the creditor-side items
        /// before the debtor-side ones. Matching is first-match in written order, and defaultRet
        /// comes back when none of the 20 tests succeeds.
        /// </summary>
        public static string GetHasseisaikensyaKomoku(string kbn, string defaultRet)
        {
            if (KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SHUBETU_CODE.Equals(kbn))
            {
                return "種別コード";
            }
            if (KomokuCode.HASSEISAIKENSYAKOMOKUCODE_HASSEI_KIROKUBI.Equals(kbn))
            {
                return "発生記録（予定）日";
            }
            if (KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIKENSHA_RIYOUSHA_BANGO.Equals(kbn))
            {
                return "債権者情報_利用者番号";
            }
            // Here the creditor name label carries the "ｶﾅ" suffix and the debtor name label below
            // does not, the opposite of GetHasseisaimusyaKomoku. For the same kind of item, the
            // result therefore depends on which method the caller uses.
            if (KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIKENSHA_NAME.Equals(kbn))
            {
                return "債権者情報_債権者名ｶﾅ";
            }
            if (KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIKENSHA_BANK_CODE.Equals(kbn))
            {
                return "債権者情報_金融機関コード";
            }
            if (KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIKENSHA_SITEN_CODE.Equals(kbn))
            {
                return "債権者情報_支店コード";
            }
            if (KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIKENSHA_KOUZA_SHUBETU.Equals(kbn))
            {
                return "債権者情報_口座種別";
            }
            if (KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIKENSHA_KOUZA_BANGO.Equals(kbn))
            {
                return "債権者情報_口座番号";
            }
            if (KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIKENSHA_RIYOUSHA_ID.Equals(kbn))
            {
                return "債権者情報_利用者ID";
            }
            if (KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIMUSHA_RIYOUSHA_BANGO.Equals(kbn))
            {
                return "債務者情報_利用者番号";
            }
            if (KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIMUSHA_NAME.Equals(kbn))
            {
                return "債務者情報_債務者名";
            }
            if (KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIMUSHA_BANK_CODE.Equals(kbn))
            {
                return "債務者情報_金融機関コード";
            }
            if (KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIMUSHA_SITEN_CODE.Equals(kbn))
            {
                return "債務者情報_支店コード";
            }
            if (KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIMUSHA_KOUZA_SHUBETU.Equals(kbn))
            {
                return "債務者情報_口座種別";
            }
            if (KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIMUSHA_KOUZA_BANGO.Equals(kbn))
            {
                return "債務者情報_口座番号";
            }
            if (KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIMUSHA_RIYOUSHA_ID.Equals(kbn))
            {
                return "債務者情報_利用者ID";
            }
            // The amount, payment date, transfer-restriction and requester-reference tests run
            // last. Their label texts match those in GetHasseisaimusyaKomoku exactly, including
            // the " *1" suffix on the restriction label.
            if (KomokuCode.HASSEISAIKENSYAKOMOKUCODE_SAIKEN_KINGAKU.Equals(kbn))
            {
                return "債権金額（円）";
            }
            if (KomokuCode.HASSEISAIKENSYAKOMOKUCODE_KIJITU.Equals(kbn))
            {
                return "支払期日";
            }
            if (KomokuCode.HASSEISAIKENSYAKOMOKUCODE_JOTO_SEIGEN_UMU.Equals(kbn))
            {
                return "譲渡制限有無 *1";
            }
            if (KomokuCode.HASSEISAIKENSYAKOMOKUCODE_IRAININ_REF_NO.Equals(kbn))
            {
                return "依頼人Ref.No.";
            }
            // This is reached after 20 failed tests. Callers that want to tell "unknown code"
            // apart from a real label should pass a defaultRet that no label in this method uses.
            return defaultRet;
        }
        /// <summary>
        /// Maps the 21 KomokuCode.JYOTOKOMOKUCODE_ constants to labels, again by first match in
        /// written order. For example, a kbn equal to JYOTOKOMOKUCODE_JOTO_KINGAKU fails the first
        /// 19 tests and matches the 20th, returning "譲渡金額（円）". An unmatched kbn runs through all 21
        /// tests and returns defaultRet.
        /// </summary>
        public static string GetJyotoKomoku(string kbn, string defaultRet)
        {
            if (KomokuCode.JYOTOKOMOKUCODE_SHUBETU_CODE.Equals(kbn))
            {
                return "種別コード";
            }
            if (KomokuCode.JYOTOKOMOKUCODE_JOTO_KIROKUBI.Equals(kbn))
            {
                return "譲渡記録（予定）日";
            }
            if (KomokuCode.JYOTOKOMOKUCODE_SAIKENSHA_RIYOUSHA_BANGO.Equals(kbn))
            {
                return "債権者情報_利用者番号";
            }
            if (KomokuCode.JYOTOKOMOKUCODE_SAIKENSHA_NAME.Equals(kbn))
            {
                return "債権者情報_債権者名ｶﾅ";
            }
            if (KomokuCode.JYOTOKOMOKUCODE_SAIKENSHA_BANK_CODE.Equals(kbn))
            {
                return "債権者情報_金融機関コード";
            }
            if (KomokuCode.JYOTOKOMOKUCODE_SAIKENSHA_SITEN_CODE.Equals(kbn))
            {
                return "債権者情報_支店コード";
            }
            if (KomokuCode.JYOTOKOMOKUCODE_SAIKENSHA_KOUZA_SHUBETU.Equals(kbn))
            {
                return "債権者情報_口座種別";
            }
            if (KomokuCode.JYOTOKOMOKUCODE_SAIKENSHA_KOUZA_BANGO.Equals(kbn))
            {
                return "債権者情報_口座番号";
            }
            if (KomokuCode.JYOTOKOMOKUCODE_SAIKENSHA_RIYOUSHA_ID.Equals(kbn))
            {
                return "債権者情報_利用者ID";
            }
            // The labels from here on share the "譲渡先情報_" prefix. Each is built as section_field
            // text, and the field parts repeat the ones used for the creditor section just above.
            if (KomokuCode.JYOTOKOMOKUCODE_JOTOSAKI_RIYOUSHA_BANGO.Equals(kbn))
            {
                return "譲渡先情報_利用者番号";
            }
            if (KomokuCode.JYOTOKOMOKUCODE_JOTOSAKI_NAME.Equals(kbn))
            {
                return "譲渡先情報_譲渡先名";
            }
            if (KomokuCode.JYOTOKOMOKUCODE_JOTOSAKI_BANK_CODE.Equals(kbn))
            {
                return "譲渡先情報_金融機関コード";
            }
            if (KomokuCode.JYOTOKOMOKUCODE_JOTOSAKI_SITEN_CODE.Equals(kbn))
            {
                return "譲渡先情報_支店コード";
            }
            if (KomokuCode.JYOTOKOMOKUCODE_JOTOSAKI_KOUZA_SHUBETU.Equals(kbn))
            {
                return "譲渡先情報_口座種別";
            }
            if (KomokuCode.JYOTOKOMOKUCODE_JOTOSAKI_KOUZA_BANGO.Equals(kbn))
            {
                return "譲渡先情報_口座番号";
            }
            if (KomokuCode.JYOTOKOMOKUCODE_JOTOSAKI_RIYOUSHA_ID.Equals(kbn))
            {
                return "譲渡先情報_利用者ID";
            }
            // In this method the guarantee-accompaniment test comes after the seven "譲渡先情報_"
            // tests. GetJyotofukusuKomoku places it before them. Only the order of tests differs;
            // the label text is the same.
            if (KomokuCode.JYOTOKOMOKUCODE_HOSHO_ZUIHAN_UMU.Equals(kbn))
            {
                return "保証随伴有無 *1";
            }
            if (KomokuCode.JYOTOKOMOKUCODE_KIROKU_BANGO.Equals(kbn))
            {
                return "記録番号";
            }
            if (KomokuCode.JYOTOKOMOKUCODE_JOTO_KBN.Equals(kbn))
            {
                return "譲渡区分";
            }
            if (KomokuCode.JYOTOKOMOKUCODE_JOTO_KINGAKU.Equals(kbn))
            {
                return "譲渡金額（円）";
            }
            if (KomokuCode.JYOTOKOMOKUCODE_IRAININ_REF_NO.Equals(kbn))
            {
                return "依頼人Ref.No.";
            }
            // This is returned after all 21 tests fail, with no attempt to look kbn up in another
            // method's group.
            return defaultRet;
        }
        /// <summary>
        /// Tests the 21 KomokuCode.JYOTOFUKUSUKOMOKUCODE_ constants and returns exactly the same 21
        /// label texts as GetJyotoKomoku. The only visible difference is where the
        /// guarantee-accompaniment test sits in the chain. A label change made in one of these two
        /// methods is not applied to the other, so keep them in step by hand.
        /// </summary>
        public static string GetJyotofukusuKomoku(string kbn, string defaultRet)
        {
            if (KomokuCode.JYOTOFUKUSUKOMOKUCODE_SHUBETU_CODE.Equals(kbn))
            {
                return "種別コード";
            }
            if (KomokuCode.JYOTOFUKUSUKOMOKUCODE_JOTO_KIROKUBI.Equals(kbn))
            {
                return "譲渡記録（予定）日";
            }
            if (KomokuCode.JYOTOFUKUSUKOMOKUCODE_SAIKENSHA_RIYOUSHA_BANGO.Equals(kbn))
            {
                return "債権者情報_利用者番号";
            }
            if (KomokuCode.JYOTOFUKUSUKOMOKUCODE_SAIKENSHA_NAME.Equals(kbn))
            {
                return "債権者情報_債権者名ｶﾅ";
            }
            if (KomokuCode.JYOTOFUKUSUKOMOKUCODE_SAIKENSHA_BANK_CODE.Equals(kbn))
            {
                return "債権者情報_金融機関コード";
            }
            if (KomokuCode.JYOTOFUKUSUKOMOKUCODE_SAIKENSHA_SITEN_CODE.Equals(kbn))
            {
                return "債権者情報_支店コード";
            }
            if (KomokuCode.JYOTOFUKUSUKOMOKUCODE_SAIKENSHA_KOUZA_SHUBETU.Equals(kbn))
            {
                return "債権者情報_口座種別";
            }
            if (KomokuCode.JYOTOFUKUSUKOMOKUCODE_SAIKENSHA_KOUZA_BANGO.Equals(kbn))
            {
                return "債権者情報_口座番号";
            }
            if (KomokuCode.JYOTOFUKUSUKOMOKUCODE_SAIKENSHA_RIYOUSHA_ID.Equals(kbn))
            {
                return "債権者情報_利用者ID";
            }
            // This test comes before the "譲渡先情報_" tests here but after them in GetJyotoKomoku.
            // That ordering changes the result only if this constant shares a value with one of
            // those constants.
            if (KomokuCode.JYOTOFUKUSUKOMOKUCODE_HOSHO_ZUIHAN_UMU.Equals(kbn))
            {
                return "保証随伴有無 *1";
            }
            if (KomokuCode.JYOTOFUKUSUKOMOKUCODE_JOTOSAKI_RIYOUSHA_BANGO.Equals(kbn))
            {
                return "譲渡先情報_利用者番号";
            }
            if (KomokuCode.JYOTOFUKUSUKOMOKUCODE_JOTOSAKI_NAME.Equals(kbn))
            {
                return "譲渡先情報_譲渡先名";
            }
            if (KomokuCode.JYOTOFUKUSUKOMOKUCODE_JOTOSAKI_BANK_CODE.Equals(kbn))
            {
                return "譲渡先情報_金融機関コード";
            }
            if (KomokuCode.JYOTOFUKUSUKOMOKUCODE_JOTOSAKI_SITEN_CODE.Equals(kbn))
            {
                return "譲渡先情報_支店コード";
            }
            if (KomokuCode.JYOTOFUKUSUKOMOKUCODE_JOTOSAKI_KOUZA_SHUBETU.Equals(kbn))
            {
                return "譲渡先情報_口座種別";
            }
            if (KomokuCode.JYOTOFUKUSUKOMOKUCODE_JOTOSAKI_KOUZA_BANGO.Equals(kbn))
            {
                return "譲渡先情報_口座番号";
            }
            if (KomokuCode.JYOTOFUKUSUKOMOKUCODE_JOTOSAKI_RIYOUSHA_ID.Equals(kbn))
            {
                return "譲渡先情報_利用者ID";
            }
            if (KomokuCode.JYOTOFUKUSUKOMOKUCODE_KIROKU_BANGO.Equals(kbn))
            {
                return "記録番号";
            }
            if (KomokuCode.JYOTOFUKUSUKOMOKUCODE_JOTO_KBN.Equals(kbn))
            {
                return "譲渡区分";
            }
            if (KomokuCode.JYOTOFUKUSUKOMOKUCODE_JOTO_KINGAKU.Equals(kbn))
            {
                return "譲渡金額（円）";
            }
            if (KomokuCode.JYOTOFUKUSUKOMOKUCODE_IRAININ_REF_NO.Equals(kbn))
            {
                return "依頼人Ref.No.";
            }
            // This is reached after 21 failed comparisons. Like every method here, it returns
            // defaultRet exactly as passed, including null.
            return defaultRet;
        }
        /// <summary>
        /// This is the largest chain, with 41 tests on the HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_
        /// constants. A code that matches nothing therefore costs 41 comparisons before defaultRet
        /// is returned. For example, a kbn equal to HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_ERROR_KBN
        /// fails 36 tests and matches the 37th, returning "エラー区分". It shares 36 label texts with
        /// GetTsuuchiKomoku, but the two methods test different constants.
        /// </summary>
        public static string GetHasseijyotoseikyukekkaKomoku(string kbn, string defaultRet)
        {
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_SHUBETU_CODE.Equals(kbn))
            {
                return "種別コード";
            }
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_TUTI_SAKUSEIBI.Equals(kbn))
            {
                return "通知作成日";
            }
            // Each of the three party sections here, "通知先情報_", "義務者情報_" and "権利者情報_", carries
            // bank-name and branch-name labels with the "ｶﾅ" suffix. The Hassei and Jyoto methods
            // above have no such labels.
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_TUTISAKI_RIYOUSHA_BANGO.Equals(kbn))
            {
                return "通知先情報_利用者番号";
            }
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_TUTISAKI_NAME.Equals(kbn))
            {
                return "通知先情報_通知先名ｶﾅ";
            }
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_TUTISAKI_BANK_CODE.Equals(kbn))
            {
                return "通知先情報_金融機関コード";
            }
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_TUTISAKI_BANK_NAME.Equals(kbn))
            {
                return "通知先情報_金融機関名ｶﾅ";
            }
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_TUTISAKI_SITEN_CODE.Equals(kbn))
            {
                return "通知先情報_支店コード";
            }
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_TUTISAKI_SITEN_NAME.Equals(kbn))
            {
                return "通知先情報_支店名ｶﾅ";
            }
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_TUTISAKI_KOUZA_SHUBETU.Equals(kbn))
            {
                return "通知先情報_口座種別";
            }
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_TUTISAKI_KOUZA_BANGO.Equals(kbn))
            {
                return "通知先情報_口座番号";
            }
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_TUTISAKI_RIYOUSHA_ID.Equals(kbn))
            {
                return "通知先情報_利用者ID";
            }
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_TOTAL_KENSU.Equals(kbn))
            {
                return "合計件数（件）";
            }
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_TOTAL_KINGAKU.Equals(kbn))
            {
                return "合計金額（円）";
            }
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_DATA_RECORD_KBN.Equals(kbn))
            {
                return "データレコード区分";
            }
            // Unlike the notification-target section above, the obligor and rightholder name
            // labels here have no "ｶﾅ" suffix.
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_GIMUSHA_NAME.Equals(kbn))
            {
                return "義務者情報_義務者名";
            }
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_GIMUSHA_BANK_CODE.Equals(kbn))
            {
                return "義務者情報_金融機関コード";
            }
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_GIMUSHA_BANK_NAME.Equals(kbn))
            {
                return "義務者情報_金融機関名ｶﾅ";
            }
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_GIMUSHA_SITEN_CODE.Equals(kbn))
            {
                return "義務者情報_支店コード";
            }
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_GIMUSHA_SITEN_NAME.Equals(kbn))
            {
                return "義務者情報_支店名ｶﾅ";
            }
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_GIMUSHA_KOUZA_SHUBETU.Equals(kbn))
            {
                return "義務者情報_口座種別";
            }
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_GIMUSHA_KOUZA_BANGO.Equals(kbn))
            {
                return "義務者情報_口座番号";
            }
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_GIMUSHA_RIYOUSHA_ID.Equals(kbn))
            {
                return "義務者情報_利用者ID";
            }
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_KENRISHA_NAME.Equals(kbn))
            {
                return "権利者情報_権利者名";
            }
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_KENRISHA_BANK_CODE.Equals(kbn))
            {
                return "権利者情報_金融機関コード";
            }
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_KENRISHA_BANK_NAME.Equals(kbn))
            {
                return "権利者情報_金融機関名ｶﾅ";
            }
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_KENRISHA_SITEN_CODE.Equals(kbn))
            {
                return "権利者情報_支店コード";
            }
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_KENRISHA_SITEN_NAME.Equals(kbn))
            {
                return "権利者情報_支店名ｶﾅ";
            }
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_KENRISHA_KOUZA_SHUBETU.Equals(kbn))
            {
                return "権利者情報_口座種別";
            }
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_KENRISHA_KOUZA_BANGO.Equals(kbn))
            {
                return "権利者情報_口座番号";
            }
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_KENRISHA_RIYOUSHA_ID.Equals(kbn))
            {
                return "権利者情報_利用者ID";
            }
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_SAIKEN_KINGAKU.Equals(kbn))
            {
                return "債権金額（円）";
            }
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_KIJITU.Equals(kbn))
            {
                return "支払期日";
            }
            // This label has no " *1" suffix, unlike the one GetHasseisaimusyaKomoku and
            // GetHasseisaikensyaKomoku return for the same kind of item.
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_JOTO_SEIGEN_UMU.Equals(kbn))
            {
                return "譲渡制限有無";
            }
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_KIROKU_BANGO.Equals(kbn))
            {
                return "記録番号";
            }
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_IRAININ_REF_NO.Equals(kbn))
            {
                return "依頼人Ref.No.";
            }
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_KIROKU_DATE.Equals(kbn))
            {
                return "電子記録年月日";
            }
            // These last five tests, the error category plus two numbered code and item pairs, are
            // the ones this method has and GetTsuuchiKomoku lacks. The numbered labels end in the
            // digits 1 and 2 and are told apart only by those digits.
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_ERROR_KBN.Equals(kbn))
            {
                return "エラー区分";
            }
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_ERROR_CODE1.Equals(kbn))
            {
                return "エラー情報_エラーコード1";
            }
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_ERROR_KOMOKU1.Equals(kbn))
            {
                return "エラー情報_項目番号1";
            }
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_ERROR_CODE2.Equals(kbn))
            {
                return "エラー情報_エラーコード2";
            }
            if (KomokuCode.HASSEIJYOTOSEIKYUKEKKAKOMOKUCODE_ERROR_KOMOKU2.Equals(kbn))
            {
                return "エラー情報_項目番号2";
            }

            // This is returned only after all 41 tests fail.
            return defaultRet;
        }
        /// <summary>
        /// Tests 38 KomokuCode.TSUUCHIKOMOKUCODE_ constants in order. It has the creation-target
        /// and cancellation category items, which GetHasseijyotoseikyukekkaKomoku lacks, and it
        /// lacks that method's five error items. For example, a kbn equal to
        /// TSUUCHIKOMOKUCODE_TORIKESI_KBN fails 37 tests and matches the last one, returning
        /// "取消区分".
        /// </summary>
        public static string GetTsuuchiKomoku(string kbn, string defaultRet)
        {
            if (KomokuCode.TSUUCHIKOMOKUCODE_SHUBETU_CODE.Equals(kbn))
            {
                return "種別コード";
            }
            // This test is the second in the chain, ahead of the notification creation date.
            // GetHasseijyotoseikyukekkaKomoku has no counterpart to it.
            if (KomokuCode.TSUUCHIKOMOKUCODE_SAKUSEI_TAISHO_KBN.Equals(kbn))
            {
                return "作成対象区分";
            }
            if (KomokuCode.TSUUCHIKOMOKUCODE_TUTI_SAKUSEIBI.Equals(kbn))
            {
                return "通知作成日";
            }
            if (KomokuCode.TSUUCHIKOMOKUCODE_TUTISAKI_RIYOUSHA_BANGO.Equals(kbn))
            {
                return "通知先情報_利用者番号";
            }
            if (KomokuCode.TSUUCHIKOMOKUCODE_TUTISAKI_NAME.Equals(kbn))
            {
                return "通知先情報_通知先名ｶﾅ";
            }
            if (KomokuCode.TSUUCHIKOMOKUCODE_TUTISAKI_BANK_CODE.Equals(kbn))
            {
                return "通知先情報_金融機関コード";
            }
            if (KomokuCode.TSUUCHIKOMOKUCODE_TUTISAKI_BANK_NAME.Equals(kbn))
            {
                return "通知先情報_金融機関名ｶﾅ";
            }
            if (KomokuCode.TSUUCHIKOMOKUCODE_TUTISAKI_SITEN_CODE.Equals(kbn))
            {
                return "通知先情報_支店コード";
            }
            if (KomokuCode.TSUUCHIKOMOKUCODE_TUTISAKI_SITEN_NAME.Equals(kbn))
            {
                return "通知先情報_支店名ｶﾅ";
            }
            if (KomokuCode.TSUUCHIKOMOKUCODE_TUTISAKI_KOUZA_SHUBETU.Equals(kbn))
            {
                return "通知先情報_口座種別";
            }
            if (KomokuCode.TSUUCHIKOMOKUCODE_TUTISAKI_KOUZA_BANGO.Equals(kbn))
            {
                return "通知先情報_口座番号";
            }
            if (KomokuCode.TSUUCHIKOMOKUCODE_TUTISAKI_RIYOUSHA_ID.Equals(kbn))
            {
                return "通知先情報_利用者ID";
            }
            if (KomokuCode.TSUUCHIKOMOKUCODE_TOTAL_KENSU.Equals(kbn))
            {
                return "合計件数（件）";
            }
            if (KomokuCode.TSUUCHIKOMOKUCODE_TOTAL_KINGAKU.Equals(kbn))
            {
                return "合計金額（円）";
            }
            if (KomokuCode.TSUUCHIKOMOKUCODE_DATA_RECORD_KBN.Equals(kbn))
            {
                return "データレコード区分";
            }
            if (KomokuCode.TSUUCHIKOMOKUCODE_GIMUSHA_NAME.Equals(kbn))
            {
                return "義務者情報_義務者名";
            }
            if (KomokuCode.TSUUCHIKOMOKUCODE_GIMUSHA_BANK_CODE.Equals(kbn))
            {
                return "義務者情報_金融機関コード";
            }
            if (KomokuCode.TSUUCHIKOMOKUCODE_GIMUSHA_BANK_NAME.Equals(kbn))
            {
                return "義務者情報_金融機関名ｶﾅ";
            }
            if (KomokuCode.TSUUCHIKOMOKUCODE_GIMUSHA_SITEN_CODE.Equals(kbn))
            {
                return "義務者情報_支店コード";
            }
            if (KomokuCode.TSUUCHIKOMOKUCODE_GIMUSHA_SITEN_NAME.Equals(kbn))
            {
                return "義務者情報_支店名ｶﾅ";
            }
            if (KomokuCode.TSUUCHIKOMOKUCODE_GIMUSHA_KOUZA_SHUBETU.Equals(kbn))
            {
                return "義務者情報_口座種別";
            }
            if (KomokuCode.TSUUCHIKOMOKUCODE_GIMUSHA_KOUZA_BANGO.Equals(kbn))
            {
                return "義務者情報_口座番号";
            }
            if (KomokuCode.TSUUCHIKOMOKUCODE_GIMUSHA_RIYOUSHA_ID.Equals(kbn))
            {
                return "義務者情報_利用者ID";
            }
            if (KomokuCode.TSUUCHIKOMOKUCODE_KENRISHA_NAME.Equals(kbn))
            {
                return "権利者情報_権利者名";
            }
            if (KomokuCode.TSUUCHIKOMOKUCODE_KENRISHA_BANK_CODE.Equals(kbn))
            {
                return "権利者情報_金融機関コード";
            }
            if (KomokuCode.TSUUCHIKOMOKUCODE_KENRISHA_BANK_NAME.Equals(kbn))
            {
                return "権利者情報_金融機関名ｶﾅ";
            }
            if (KomokuCode.TSUUCHIKOMOKUCODE_KENRISHA_SITEN_CODE.Equals(kbn))
            {
                return "権利者情報_支店コード";
            }
            if (KomokuCode.TSUUCHIKOMOKUCODE_KENRISHA_SITEN_NAME.Equals(kbn))
            {
                return "権利者情報_支店名ｶﾅ";
            }
            if (KomokuCode.TSUUCHIKOMOKUCODE_KENRISHA_KOUZA_SHUBETU.Equals(kbn))
            {
                return "権利者情報_口座種別";
            }
            if (KomokuCode.TSUUCHIKOMOKUCODE_KENRISHA_KOUZA_BANGO.Equals(kbn))
            {
                return "権利者情報_口座番号";
            }
            if (KomokuCode.TSUUCHIKOMOKUCODE_KENRISHA_RIYOUSHA_ID.Equals(kbn))
            {
                return "権利者情報_利用者ID";
            }
            if (KomokuCode.TSUUCHIKOMOKUCODE_SAIKEN_KINGAKU.Equals(kbn))
            {
                return "債権金額（円）";
            }
            if (KomokuCode.TSUUCHIKOMOKUCODE_KIJITU.Equals(kbn))
            {
                return "支払期日";
            }
            // As in GetHasseijyotoseikyukekkaKomoku, this transfer-restriction label has no " *1"
            // suffix.
            if (KomokuCode.TSUUCHIKOMOKUCODE_JOTO_SEIGEN_UMU.Equals(kbn))
            {
                return "譲渡制限有無";
            }
            if (KomokuCode.TSUUCHIKOMOKUCODE_KIROKU_BANGO.Equals(kbn))
            {
                return "記録番号";
            }
            if (KomokuCode.TSUUCHIKOMOKUCODE_IRAININ_REF_NO.Equals(kbn))
            {
                return "依頼人Ref.No.";
            }
            if (KomokuCode.TSUUCHIKOMOKUCODE_KIROKU_DATE.Equals(kbn))
            {
                return "電子記録年月日";
            }
            // This is the final test of the chain, so an unknown code reaches defaultRet only
            // after this comparison also fails.
            if (KomokuCode.TSUUCHIKOMOKUCODE_TORIKESI_KBN.Equals(kbn))
            {
                return "取消区分";
            }

            // This is reached after 38 failed tests.
            return defaultRet;
        }
        /// <summary>
        /// Holds a single test. It returns "任意項目" when kbn equals
        /// KomokuCode.NINIKOMOKUCODE_NINI_KOMOKU and returns defaultRet for every other value, null
        /// included.
        /// </summary>
        public static string GetNiniKomoku(string kbn, string defaultRet)
        {
            if (KomokuCode.NINIKOMOKUCODE_NINI_KOMOKU.Equals(kbn))
            {
                return "任意項目";
            }
            // Any kbn other than that one constant, even a code that another method here would
            // recognise, ends here and gets defaultRet back.
            return defaultRet;
        }
    }
}
