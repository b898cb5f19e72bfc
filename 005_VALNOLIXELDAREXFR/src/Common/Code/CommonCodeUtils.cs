/*
 * Turns stored code values into the Japanese labels shown to users, with one static method per
 * code category. Each method compares its input against constants from CommonCode in a fixed order
 * and returns the label of the first match. Thirty of the methods return the caller's defaultRet,
 * which is null unless one is passed, when nothing matches. The last two public methods throw an
 * ArgumentException instead. The class holds no fields, so the methods share no state and can be
 * called in any order.
 */
using System;

namespace VALNOLIX.ELDAREX.FR.Common.Code
{
    /// <summary>
    /// 全共通カテゴリに対するUtil
    /// </summary>
    public class CommonCodeUtils
    {
        /// <summary>
        /// データ区分
        /// </summary>
        /// <param name="kbn"></param>
        /// <param name="defaultRet"></param>
        /// <returns></returns>
        public static string GetDataKbn(string kbn, string defaultRet = null)
        {
            // Equals is called on the constant rather than on kbn, so a null kbn does not throw;
            // it matches no branch and falls through to defaultRet. The checks run top to bottom,
            // so if two constants had the same value, the earlier label would win.
            if (CommonCode.DATAKBN_HEADER_RECORD.Equals(kbn))
                return "ヘッダレコード";
            else if (CommonCode.DATAKBN_DATA_RECORD.Equals(kbn))
                return "データレコード";
            else if (CommonCode.DATAKBN_TRILER_RECORD.Equals(kbn))
                return "トレーラレコード";
            else if (CommonCode.DATAKBN_END_RECORD.Equals(kbn))
                return "エンドレコード";

            // Reached for any value outside the four record kinds; with no second argument the
            // caller gets null, so callers that print the result directly must handle null.
            return defaultRet;
        }

        /// <summary>
        /// 種別コード
        /// </summary>
        /// <param name="kbn"></param>
        /// <param name="defaultRet"></param>
        /// <returns></returns>
        public static string GetSyubetsuCode(string kbn, string defaultRet = null)
        {
            // These label texts repeat in GetCsvFileSyubetsuCode and GetCSVFormatName, but each
            // method compares against its own CommonCode constants. A code is only labelled by the
            // method whose category it belongs to.
            if (CommonCode.SYUBETSUCODE_HASSEI_SAIMUSYA_SEIKYU.Equals(kbn))
                return "発生記録（債務者）請求";
            else if (CommonCode.SYUBETSUCODE_HASSEI_SAIKENSYA_SEIKYU.Equals(kbn))
                return "発生記録（債権者）請求";
            // A plain if works the same as else if here, because every earlier branch returns;
            // only one label can ever be produced per call.
            if (CommonCode.SYUBETSUCODE_JYOTO_SEIKYU.Equals(kbn))
                return "譲渡記録請求";
            if (CommonCode.SYUBETSUCODE_BUNKATSU_SEIKYU.Equals(kbn))
                return "分割記録請求";
            if (CommonCode.SYUBETSUCODE_HASSEI_JYOTO_TSUCHI.Equals(kbn))
                return "発生・譲渡通知";
            if (CommonCode.SYUBETSUCODE_KAIJI_KEKKA.Equals(kbn))
                return "開示結果";

            // Six codes are recognised; anything else, including an empty string or null, yields
            // defaultRet.
            return defaultRet;
        }

        /// <summary>
        /// データレコード区分
        /// </summary>
        /// <param name="kbn"></param>
        /// <param name="defaultRet"></param>
        /// <returns></returns>
        public static string GetDataRecordKbn(string kbn, string defaultRet = null)
        {
            // Four of the eight labels contain an embedded "\n", so wherever the text is rendered
            // it breaks after the record kind and puts the requester in parentheses on a second
            // line. Callers that need single-line text get the line break as well.
            if (CommonCode.DATARECORDKBN_HASSEI_SAIMUSYA.Equals(kbn))
                return "発生\n（債務者請求）";
            else if (CommonCode.DATARECORDKBN_HASSEI_YOYAKU_SAIMUSYA.Equals(kbn))
                return "発生予約\n（債務者請求）";
            else if (CommonCode.DATARECORDKBN_HASSEI_SAIKENSYA.Equals(kbn))
                return "発生\n（債権者請求）";
            else if (CommonCode.DATARECORDKBN_HASSEI_YOYAKU_SAIKENSYA.Equals(kbn))
                return "発生予約\n（債権者請求）";
            else if (CommonCode.DATARECORDKBN_JYOTO.Equals(kbn))
                return "譲渡";
            else if (CommonCode.DATARECORDKBN_JYOTO_YOYAKU.Equals(kbn))
                return "譲渡予約";
            else if (CommonCode.DATARECORDKBN_BUNKATSU.Equals(kbn))
                return "分割譲渡";
            else if (CommonCode.DATARECORDKBN_BUNKATSU_YOYAKU.Equals(kbn))
                return "分割譲渡予約";

            // Unknown data record kinds give defaultRet rather than an exception, so a bad code
            // shows up as a blank or fallback label instead of stopping processing.
            return defaultRet;
        }

        /// <summary>
        /// 文字コード区分
        /// </summary>
        /// <param name="kbn"></param>
        /// <param name="defaultRet"></param>
        /// <returns></returns>
        public static string GetMojiCodeKbn(string kbn, string defaultRet = null)
        {
            // The returned label is only display text for the character-code setting; the method
            // itself performs no encoding or conversion.
            if (CommonCode.MOJICODEKBN_JIS.Equals(kbn))
                return "JIS";
            else if (CommonCode.MOJICODEKBN_EBCDIC.Equals(kbn))
                return "EBCDIC";

            // Two codes are recognised; any other value, such as a code added to CommonCode later
            // without a branch here, yields defaultRet.
            return defaultRet;
        }

        /// <summary>
        /// 預金種目
        /// </summary>
        /// <param name="kbn"></param>
        /// <param name="defaultRet"></param>
        /// <returns></returns>
        public static string GetYokinSyumok(string kbn, string defaultRet = null)
        {
            // Three account types are mapped, and the third branch is braced although the result
            // is the same as the unbraced ones above.
            if (CommonCode.YOKINSYUMOK_FUTSUU.Equals(kbn))
                return "普通";
            else if (CommonCode.YOKINSYUMOK_TOUZA.Equals(kbn))
                return "当座";
            else if (CommonCode.YOKINSYUMOK_BETSUDAN.Equals(kbn))
            {
                return "別段";
            }

            // Returned for any code that is none of the three account types.
            return defaultRet;
        }

        /// <summary>
        /// 譲渡制限区分
        /// </summary>
        /// <param name="kbn"></param>
        /// <param name="defaultRet"></param>
        /// <returns></returns>
        public static string GetJyotoSeigenUmuFlg(string kbn, string defaultRet = null)
        {
            // "無" and "有" are also returned by several other methods, so a label alone does not
            // tell which category it came from; keep the code if the value must be mapped back.
            if (CommonCode.JYOTOSEIGENUMUFLG_NASHI.Equals(kbn))
                return "無";
            else if (CommonCode.JYOTOSEIGENUMUFLG_ARI.Equals(kbn))
                return "有";

            // Unmatched codes give defaultRet, so callers can pass their own placeholder, for
            // example "-", to show instead of null.
            return defaultRet;
        }

        /// <summary>
        /// 保障埋範囲区分
        /// </summary>
        /// <param name="kbn"></param>
        /// <param name="defaultRet"></param>
        /// <returns></returns>
        public static string GetHosyouZuihanFlg(string kbn, string defaultRet = null)
        {
            // Same two-label pattern as GetJyotoSeigenUmuFlg, checked against the HOSYOUZUIHANFLG
            // constants; the result depends only on which of the two constants equals kbn.
            if (CommonCode.HOSYOUZUIHANFLG_NASHI.Equals(kbn))
                return "無";
            else if (CommonCode.HOSYOUZUIHANFLG_ARI.Equals(kbn))
                return "有";

            return defaultRet;
        }

        /// <summary>
        /// エラー区分
        /// </summary>
        /// <param name="kbn"></param>
        /// <param name="defaultRet"></param>
        /// <returns></returns>
        public static string GetErrorKbn(string kbn, string defaultRet = null)
        {
            // Three outcomes are mapped, and the "no error" code has its own label, so it is not
            // confused with an unknown code, which gives defaultRet.
            if (CommonCode.ERRORKBN_ERROR.Equals(kbn))
                return "エラー";
            else if (CommonCode.ERRORKBN_ERROR_RENSA.Equals(kbn))
                return "エラー（連鎖）";
            else if (CommonCode.ERRORKBN_ERROR_NASHI.Equals(kbn))
                return "エラー無";

            return defaultRet;
        }

        /// <summary>
        /// 確認表作成有無
        /// </summary>
        /// <param name="kbn"></param>
        /// <param name="defaultRet"></param>
        /// <returns></returns>
        public static string GetKakuninhyoSakuseiUmuFlg(string kbn, string defaultRet = null)
        {
            // Maps the confirmation-sheet flag to "無" or "有"; any other value returns defaultRet.
            if (CommonCode.KAKUNINHYOSAKUSEIUMUFLG_NASHI.Equals(kbn))
                return "無";
            else if (CommonCode.KAKUNINHYOSAKUSEIUMUFLG_ARI.Equals(kbn))
                return "有";

            return defaultRet;
        }

        /// <summary>
        /// 出力ファイル形式
        /// </summary>
        /// <param name="kbn"></param>
        /// <param name="defaultRet"></param>
        /// <returns></returns>
        public static string GetShuturyokuFileKsk(string kbn, string defaultRet = null)
        {
            // The label is display text only; choosing the actual file writer happens elsewhere
            // from the code, not from this string.
            if (CommonCode.SHUTURYOKUFILEKSK_EXCEL.Equals(kbn))
                return "Excel";
            else if (CommonCode.SHUTURYOKUFILEKSK_CSV.Equals(kbn))
                return "CSV";

            return defaultRet;
        }

        /// <summary>
        /// 譲渡区分
        /// </summary>
        /// <param name="kbn"></param>
        /// <param name="defaultRet"></param>
        /// <returns></returns>
        public static string GetJyotoKbn(string kbn, string defaultRet = null)
        {
            // Partial and full transfer are the only recognised values; anything else returns
            // defaultRet.
            if (CommonCode.JYOTOKBN_ICHIBU.Equals(kbn))
                return "一部";
            else if (CommonCode.JYOTOKBN_ZENGAKU.Equals(kbn))
                return "全額";

            return defaultRet;
        }

        /// <summary>
        /// CSVファイル種別コード
        /// </summary>
        /// <param name="kbn"></param>
        /// <param name="defaultRet"></param>
        /// <returns></returns>
        public static string GetCsvFileSyubetsuCode(string kbn, string defaultRet = null)
        {
            // Ten CSV file kinds are checked in sequence, and the first constant equal to kbn
            // decides the label. Two of the labels match ones from GetSyubetsuCode, while other
            // kinds, such as the combined transfer and split request, have labels of their own.
            if (CommonCode.CSVFILESYUBETSUCODE_HASSEI_SAIMUSYA_SEIKYU.Equals(kbn))
                return "発生記録（債務者）請求";
            else if (CommonCode.CSVFILESYUBETSUCODE_HASSEI_SAIKENSYA_SEIKYU.Equals(kbn))
                return "発生記録（債権者）請求";
            else if (CommonCode.CSVFILESYUBETSUCODE_JYOTO_BUNKATSU_SEIKYU.Equals(kbn))
                return "譲渡・分割記録請求";
            else if (CommonCode.CSVFILESYUBETSUCODE_JYOTO_BUNKATSU_SEIKYU_FUKUSU.Equals(kbn))
                return "譲渡・分割記録請求（複数取引先)";
            else if (CommonCode.CSVFILESYUBETSUCODE_TORIHIKISAKI_JYOHO.Equals(kbn))
                return "取引先情報";
            else if (CommonCode.CSVFILESYUBETSUCODE_SYANAI_KOUZA_JYOHO.Equals(kbn))
                return "社内口座情報";
            else if (CommonCode.CSVFILESYUBETSUCODE_SYANAI_KOUZA_JYOHO_RIYOSHANO.Equals(kbn))
                return "社内口座情報（利用者番号含む）";
            else if (CommonCode.CSVFILESYUBETSUCODE_HASSEI_JYOTO_SEIKYU_KEKKA.Equals(kbn))
                return "発生・譲渡請求結果";
            else if (CommonCode.CSVFILESYUBETSUCODE_KAIJI_KEKKA.Equals(kbn))
                return "開示結果";
            else if (CommonCode.CSVFILESYUBETSUCODE_TSUUCHI.Equals(kbn))
                return "通知";

            // Reached when kbn is none of the ten kinds; the default null tells callers the code
            // is not a known CSV file kind.
            return defaultRet;
        }

        /// <summary>
        /// 口座種別区分
        /// </summary>
        /// <param name="kbn"></param>
        /// <param name="defaultRet"></param>
        /// <returns></returns>
        public static string GetKouzaSyubetsuKbn(string kbn, string defaultRet = null)
        {
            // Maps whether a separate account exists to "別段なし" or "別段あり"; these texts differ from
            // the "無"/"有" used by other flags.
            if (CommonCode.KOUZASYUBETSUKBN_NASHI.Equals(kbn))
                return "別段なし";
            else if (CommonCode.KOUZASYUBETSUKBN_ARI.Equals(kbn))
                return "別段あり";

            return defaultRet;
        }

        /// <summary>
        /// 発生記録(債権者請求)メニュー表示区分
        /// </summary>
        /// <param name="kbn"></param>
        /// <param name="defaultRet"></param>
        /// <returns></returns>
        public static string GetHasseiKirokuSaikensyaMenu(string kbn, string defaultRet = null)
        {
            // Labels the menu display setting as shown or not shown; unmatched values fall through
            // to defaultRet.
            if (CommonCode.HASSEIKIROKUSAIKENSYAMENU_NASHI.Equals(kbn))
                return "表示無";
            else if (CommonCode.HASSEIKIROKUSAIKENSYAMENU_ARI.Equals(kbn))
                return "表示有";

            return defaultRet;
        }

        /// <summary>
        /// 保障埋範囲有無選択
        /// </summary>
        /// <param name="kbn"></param>
        /// <param name="defaultRet"></param>
        /// <returns></returns>
        public static string GetHosyouZuihanUmuSentakuKahi(string kbn, string defaultRet = null)
        {
            // This and the following flag methods put braces on each branch, but they behave the
            // same as the unbraced ones: first match returns.
            if (CommonCode.HOSYOUZUIHANUMUSENTAKUKAHI_HUKA.Equals(kbn)) {
                return "選択不可";
            } else if (CommonCode.HOSYOUZUIHANUMUSENTAKUKAHI_KANOU.Equals(kbn)) {
                return "選択可";
            }

            return defaultRet;
        }

        /// <summary>
        /// ファイル出力有無
        /// </summary>
        /// <param name="kbn"></param>
        /// <param name="defaultRet"></param>
        /// <returns></returns>
        public static string GetCsvFileSyutsuryokuUmuFlg(string kbn, string defaultRet = null)
        {
            // Same 無/有 mapping as the other flag methods, checked against the CSV output flag
            // constants.
            if (CommonCode.CSVFILESYUTSURYOKUUMUFLG_NASHI.Equals(kbn)) {
                return "無";
            } else if (CommonCode.CSVFILESYUTSURYOKUUMUFLG_ARI.Equals(kbn)) {
                return "有";
            }

            return defaultRet;
        }

        /// <summary>
        /// CSVファイル全額譲渡時自行金額入力可否区分
        /// </summary>
        /// <param name="kbn"></param>
        /// <param name="defaultRet"></param>
        /// <returns></returns>
        public static string GetZengakuJyotoJiKingakuNyuryoku(string kbn, string defaultRet = null)
        {
            // Maps whether the own-bank amount is entered on full transfer to "入力しない" or "入力する";
            // other values return defaultRet.
            if (CommonCode.ZENGAKUJOTOJIKINGAKUNYURYOKUKAHI_SHINAI.Equals(kbn)) {
                return "入力しない";
            } else if (CommonCode.ZENGAKUJOTOJIKINGAKUNYURYOKUKAHI_SURU.Equals(kbn)) {
                return "入力する";
            }

            return defaultRet;
        }

        /// <summary>
        /// 立場コード
        /// </summary>
        /// <param name="kbn"></param>
        /// <param name="defaultRet"></param>
        /// <returns></returns>
        public static string GetTachibaCode(string kbn, string defaultRet = null)
        {
            // Eight role codes are checked in order, with the first match returned; a code that is
            // none of them, or null, returns defaultRet.
            if (CommonCode.TACHIBACODE_SAIKENSYA.Equals(kbn))
                return "債権者";
            else if (CommonCode.TACHIBACODE_SAIMUSYA.Equals(kbn))
                return "債務者";
            else if (CommonCode.TACHIBACODE_HOSYOUNIN.Equals(kbn))
                return "電子記録保証人";
            else if (CommonCode.STACHIBACODE_SHIHARAISHA_SAIMUSYA.Equals(kbn))
                return "支払者（債務者）";
            else if (CommonCode.TACHIBACODE_SHIHARAISHA_HOSYOUNIN.Equals(kbn))
                return "支払者（電子記録保証人）";
            else if (CommonCode.TACHIBACODE_SHIHARAISHA_DAISANSYA.Equals(kbn))
                return "支払者（第三者）";
            else if (CommonCode.TACHIBACODE_SASHIOSAE_KENRISYA.Equals(kbn))
                return "差押権利者（利用者）";
            else if (CommonCode.TACHIBACODE_SHITEINASHI.Equals(kbn))
                return "指定なし";

            return defaultRet;
        }

        /// <summary>
        /// 開示種別コード
        /// </summary>
        /// <param name="kbn"></param>
        /// <param name="defaultRet"></param>
        /// <returns></returns>
        public static string GetKaijiSyubetsuCode(string kbn, string defaultRet = null)
        {
            // Only one disclosure kind is recognised, so every other value, including valid codes
            // from other categories, returns defaultRet.
            if (CommonCode.KAIJISYUBETSUCODE_KIROKU_JIKOU.Equals(kbn))
                return "記録事項開示";

            return defaultRet;
        }

        /// <summary>
        /// 支払等記録有無付識別フラグ
        /// </summary>
        /// <param name="kbn"></param>
        /// <param name="defaultRet"></param>
        /// <returns></returns>
        public static string GetShiharaitouKirokuUmuFlg(string kbn, string defaultRet = null)
        {
            // Five payment-record states are mapped; the first label is "無" and the other four are
            // "有" followed by who paid in parentheses.
            if (CommonCode.SHIHARAITOUKIROKUUMUFLG_NASHI.Equals(kbn))
                return "無";
            else if (CommonCode.SHIHARAITOUKIROKUUMUFLG_ARI_SAIMUSYA_ICHIBU.Equals(kbn))
                return "有（債務者一部弁済）";
            else if (CommonCode.SHIHARAITOUKIROKUUMUFLG_ARI_SAIMUSYA.Equals(kbn))
                return "有（債務者）";
            else if (CommonCode.SHIHARAITOUKIROKUUMUFLG_ARI_HOSYOUNIN.Equals(kbn))
                return "有（電子記録保証人）";
            else if (CommonCode.SHIHARAITOUKIROKUUMUFLG_ARI_DAISANSYA.Equals(kbn))
                return "有（第三者）";

            return defaultRet;
        }

        /// <summary>
        /// 開示結果確認対象区分
        /// </summary>
        /// <param name="kbn"></param>
        /// <param name="defaultRet"></param>
        /// <returns></returns>
        public static string GetKaijiKekkaKakuninTaisyouKbn(string kbn, string defaultRet = null)
        {
            // Five target kinds are recognised; each of the first four labels includes its role in
            // parentheses.
            if (CommonCode.KAIJIKEKKAKAKUNINTAISYOUKBN_MIKESSAI_SAIKEN.Equals(kbn))
                return "未決済電子債権一覧（立場コード：債権者）";
            else if (CommonCode.KAIJIKEKKAKAKUNINTAISYOUKBN_KESSAI_KANRYO_SAIKEN.Equals(kbn))
                return "決済完了電子債権一覧（立場コード：債権者）";
            else if (CommonCode.KAIJIKEKKAKAKUNINTAISYOUKBN_MIKESSAI_SAIMU.Equals(kbn))
                return "未決済電子債務一覧（立場コード：債務者）";
            else if (CommonCode.KAIJIKEKKAKAKUNINTAISYOUKBN_KESSAI_KANRYO_SAIMU.Equals(kbn))
                return "決済完了電子債務一覧（立場コード：債務者）";
            else if (CommonCode.KAIJIKEKKAKAKUNINTAISYOUKBN_SHITEINASHI.Equals(kbn))
                return "指定しない";

            return defaultRet;
        }

        /// <summary>
        /// 債権状態取消出力区分
        /// </summary>
        /// <param name="kbn"></param>
        /// <param name="defaultRet"></param>
        /// <returns></returns>
        public static string GetSaikenJyotaiTorikeshiSyuturyokuKbnCode(string kbn, string defaultRet = null)
        {
            // Maps the output setting to "出力しない" or "出力する"; the same two labels are returned by
            // GetYoyakuTsuuchiShutsuryoku for its own constants.
            if (CommonCode.SAIKENJYOTAITORIKESHISYUTURYOKUKBNCODE_SHINAI.Equals(kbn)) {
                return "出力しない";
            } else if (CommonCode.SAIKENJYOTAITORIKESHISYUTURYOKUKBNCODE_SURU.Equals(kbn)) {
                return "出力する";
            }

            return defaultRet;
        }

        /// <summary>
        /// 通知確認対象区分
        /// </summary>
        /// <param name="kbn"></param>
        /// <param name="defaultRet"></param>
        /// <returns></returns>
        public static string GetTsuuchiKakuninTaisyouKbn(string kbn, string defaultRet = null)
        {
            // Two values are recognised: the received-claims list and the "指定しない" choice.
            if (CommonCode.TSUUCHIKAKUNINTAISYOUKBN_UKEIRE_SAIKEN.Equals(kbn)) {
                return "受入債権一覧（発生・譲渡による受入）";
            } else if (CommonCode.TSUUCHIKAKUNINTAISYOUKBN_SHITEINASHI.Equals(kbn)) {
                return "指定しない";
            }

            return defaultRet;
        }

        /// <summary>
        /// 予約通知出力区分
        /// </summary>
        /// <param name="kbn"></param>
        /// <param name="defaultRet"></param>
        /// <returns></returns>
        public static string GetYoyakuTsuuchiShutsuryoku(string kbn, string defaultRet = null)
        {
            // Same labels as GetSaikenJyotaiTorikeshiSyuturyokuKbnCode, but compared against the
            // reservation-notice constants.
            if (CommonCode.YOYAKUTSUUCHISHUTURYOKUKBNCODE_SHINAI.Equals(kbn)) {
                return "出力しない";
            } else if (CommonCode.YOYAKUTSUUCHISHUTURYOKUKBNCODE_SURU.Equals(kbn)) {
                return "出力する";
            }

            return defaultRet;
        }

        /// <summary>
        /// 取消区分
        /// </summary>
        /// <param name="kbn"></param>
        /// <param name="defaultRet"></param>
        /// <returns></returns>
        public static string GetTorikeshiKbn(string kbn, string defaultRet = null)
        {
            // A cancelled entry is labelled "取消", while a non-cancelled one is labelled with an
            // empty string rather than "無".
            if (CommonCode.TORIKESHIKBN_TORIKESHI.Equals(kbn)) {
                return "取消";
            } else if (CommonCode.TORIKESHIKBN_TORIKESHI_NASHI.Equals(kbn)) {
                // Returning "" here keeps a known "not cancelled" code separate from an unknown
                // code: with the default argument the first gives "" and the second gives null.
                return "";
            }

            return defaultRet;
        }

        /// <summary>
        /// CSV形式ファイル種別識別コード
        /// </summary>
        /// <param name="kbn"></param>
        /// <param name="defaultRet"></param>
        /// <returns></returns>
        public static string GetCSVFormatName(string kbn, string defaultRet = null)
        {
            // Seven file kinds are mapped; the request-result code is labelled "一括請求結果", not the
            // longer text that GetCsvFileSyubetsuCode uses for its own result code.
            if (CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA.Equals(kbn)) {
                return "発生記録（債務者）請求";
            } else if (CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA.Equals(kbn)) {
                return "発生記録（債権者）請求";
            } else if (CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO.Equals(kbn)) {
                return "譲渡記録請求";
            } else if (CommonCode.CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU.Equals(kbn)) {
                return "譲渡記録請求（複数取引先）";
            } else if (CommonCode.CSVFORMATFILESYUBETSUCODE_HASSEI_JYOTO_SEIKYU_KEKKA.Equals(kbn)) {
                return "一括請求結果";
            } else if (CommonCode.CSVFORMATFILESYUBETSUCODE_TSUUCHI.Equals(kbn)) {
                return "通知";
            } else if (CommonCode.CSVFORMATFILESYUBETSUCODE_KAIJI_KEKKA.Equals(kbn)) {
                return "開示結果";
            }

            return defaultRet;
        }

        /// <summary>
        /// ヘッダレコード有無区分
        /// </summary>
        /// <param name="kbn"></param>
        /// <param name="defaultRet"></param>
        /// <returns></returns>
        public static string GetHeaderRecordUmu(string kbn, string defaultRet = null)
        {
            // Maps the header-record setting to "ヘッダレコード無" or "ヘッダレコード有"; unmatched values return
            // defaultRet.
            if (CommonCode.CSVFORMATHEADERRECORDUMU_NASHI.Equals(kbn)) {
                return "ヘッダレコード無";
            } else if (CommonCode.CSVFORMATHEADERRECORDUMU_ARI.Equals(kbn)) {
                return "ヘッダレコード有";
            }
            return defaultRet;
        }

        /// <summary>
        /// CSV標準チェック用
        /// </summary>
        /// <param name="kbn"></param>
        /// <param name="defaultRet"></param>
        /// <returns></returns>
        public static string GetCsvFormatShokiti(string kbn, string defaultRet = null)
        {
            // Only two codes are recognised here, while GetCsvFormatShokitiSyuturyoku recognises
            // eleven. Both check CSVFORMATSHOKITI_ASSIST, but any code known only to the other
            // method returns defaultRet here.
            if (CommonCode.CSVFORMATSHOKITI_ASSIST.Equals(kbn)) {
                return "一括請求Assist標準";
            } else if (CommonCode.CSVFORMATSHOKITI_KRB.Equals(kbn)) {
                return "連携用_蔵奉行（OBC）";
                }
            // Returned for every code other than the two above, including output-only formats that
            // the next method labels.
            return defaultRet;
        }

        /// <summary>
        /// CSV出力用
        /// </summary>
        /// <param name="kbn"></param>
        /// <param name="defaultRet"></param>
        /// <returns></returns>
        public static string GetCsvFormatShokitiSyuturyoku(string kbn, string defaultRet = null)
        {
            // Eleven format codes are checked in sequence, and the first equal constant decides
            // the label; the list does not include CSVFORMATSHOKITI_KRB, so that code returns
            // defaultRet here.
            if (CommonCode.CSVFORMATSHOKITI_ASSIST.Equals(kbn)) {
                return "一括請求Assist標準";
            } else if (CommonCode.CSVFORMATSHOKITI_HAISHIN_ICHI.Equals(kbn)) {
                return "配信1";
            } else if (CommonCode.CSVFORMATSHOKITI_KJB_SN.Equals(kbn)) {
                return "連携用_勘定奉行（OBC）_SN";
            } else if (CommonCode.CSVFORMATSHOKITI_KJB_SY.Equals(kbn)) {
                return "連携用_勘定奉行（OBC）_SY";
            } else if (CommonCode.CSVFORMATSHOKITI_KJB_BN.Equals(kbn)) {
                return "連携用_勘定奉行（OBC）_BN";
            } else if (CommonCode.CSVFORMATSHOKITI_KJB_BY.Equals(kbn)) {
                return "連携用_勘定奉行（OBC）_BY";
            } else if (CommonCode.CSVFORMATSHOKITI_AKB_N.Equals(kbn)) {
                return "連携用_商奉行（OBC）_N";
            } else if (CommonCode.CSVFORMATSHOKITI_AKB_Y.Equals(kbn)) {
                return "連携用_商奉行（OBC）_Y";
            } else if (CommonCode.CSVFORMATSHOKITI_KKX.Equals(kbn)) {
                return "連携用_PCA会計（PCA）";
            } else if (CommonCode.CSVFORMATSHOKITI_YYK.Equals(kbn)) {
                return "連携用_弥生会計（弥生）";
            } else if (CommonCode.CSVFORMATSHOKITI_FX2_FX4.Equals(kbn)) {
                return "連携用_FXシリーズ（TKC）";
            }
            // Reached for any code that is not among the eleven formats.
            return defaultRet;
        }

        /// <summary>
        /// 消費税算出区分
        /// </summary>
        /// <param name="kbn"></param>
        /// <param name="defaultRet"></param>
        /// <returns></returns>
        public static string GetShohizeiSanshutsuKbn(string kbn, string defaultRet = null)
        {
            // Four tax settings are mapped: no automatic calculation, or automatic calculation
            // that rounds, truncates or rounds up the fraction.
            if (CommonCode.SHOHIZEISANSHUTSUKBN_SHINAI.Equals(kbn)) {
                return "自動計算しない";
            } else if (CommonCode.SHOHIZEISANSHUTSUKBN_SURU_SHISHAGONYU.Equals(kbn)) {
                return "自動計算する（小数点以下は四捨五入）";
            } else if (CommonCode.SHOHIZEISANSHUTSUKBN_SURU_KIRISUTE.Equals(kbn)) {
                return "自動計算する（小数点以下は切り捨て）";
            } else if (CommonCode.SHOHIZEISANSHUTSUKBN_SURU_KIRIAGE.Equals(kbn)) {
                return "自動計算する（小数点以下は切り上げ）";
            }
            // Any other value returns defaultRet; the label only describes the rounding setting,
            // and the calculation itself is done elsewhere.
            return defaultRet;
        }

        /// <summary>
        /// CSV_標題行有無
        /// </summary>
        /// <param name="titleGyouUmu"></param>
        /// <returns></returns>
        public static string GetCsvFormatTitleGyouUmu(string titleGyouUmu)
        {
            // Unlike the methods above, this one has no defaultRet, and it checks the "有" code
            // before the "無" code.
            if (CommonCode.TITLEGYOUUMU_ARI.Equals(titleGyouUmu)) {
                return "有";
            } else if (CommonCode.TITLEGYOUUMU_NASHI.Equals(titleGyouUmu)) {
                return "無";
            }
            // Any value that is neither constant, including null, throws instead of returning a
            // fallback, so callers must pass a valid code or catch ArgumentException; for example,
            // passing null throws with the message "titleGyouUmu".
            throw BuildInvalidCodeArgumentException("titleGyouUmu", titleGyouUmu);
        }

        /// <summary>
        /// 利用者情報保持
        /// </summary>
        /// <param name="riyoshaJyohoHokanUmu"></param>
        /// <returns></returns>
        public static string GetCsvFormatRiyoshaJyohoHokanUmuString(string riyoshaJyohoHokanUmu)
        {
            // Maps the user-information setting to "する" or "しない", checking the "する" code first.
            if (CommonCode.RIYOUSHAJYOHOHOKANUMU_SURU.Equals(riyoshaJyohoHokanUmu)) {
                return "する";
            } else if (CommonCode.RIYOUSHAJYOHOHOKANUMU_SHINAI.Equals(riyoshaJyohoHokanUmu)) {
                return "しない";
            }
            // Throws for an unknown or null value, in the same way as GetCsvFormatTitleGyouUmu,
            // with the message "riyoshaJyohoHokanUmu".
            throw BuildInvalidCodeArgumentException("riyoshaJyohoHokanUmu", riyoshaJyohoHokanUmu);
        }

        /// <summary>
        /// Builds the exception thrown by the two strict label methods; callers throw the returned
        /// object themselves.
        /// </summary>
        private static ArgumentException BuildInvalidCodeArgumentException(string parameterName, object parameterValue)
        {
            // The one-string ArgumentException constructor takes a message, so parameterName
            // becomes the message text and ParamName stays unset.
            return new ArgumentException(parameterName);
        }
    }
}
