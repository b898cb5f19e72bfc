/*
 * Turns the code values defined in CommonCode into the Japanese display labels for each field of
 * the Zengin EDI format and for the related CSV and screen settings. Each static method covers one
 * field: it compares the given code against that field's constants in a fixed order and returns
 * the label of the first match, or defaultRet when nothing matches. The same code string means
 * different things in different fields, so callers must pick the method for the field they are
 * reading. For example, "1" is a header record, an ordinary deposit, an error or an Excel output
 * depending on the method. No state is kept between calls.
 */
namespace ELDAREX.FR.Common.Code
{
    /// <summary>
    /// 共通コード用ユーティリティクラス
    /// </summary>
    public class CommonCodeUtils
    {

        /// <summary>
        ///    全銀協EDIデータフォーマットIＩ 標準仕様値を取得
        ///
        /// ※取得内容
        /// ▼データ区分
        /// '1':ヘッダレコード
        /// '2':データレコード
        /// '8':トレーラレコード
        /// '9':エンドレコード
        ///
        /// </summary>
        /// <param name="kbn">データ区分</param>
        /// <param name="defaultRet">キーが存在しないときの戻り値</param>
        public static string GetDataKbn(string kbn, string defaultRet = null)
        {
            // The constant is the receiver of Equals, so a null kbn never throws and simply
            // matches nothing. The match is exact and case-sensitive, so padded input such as " 1"
            // or "01" also falls through to defaultRet.
            if (CommonCode.DATAKBN_HEADER_RECORD.Equals(kbn))
            {
                return "ヘッダレコード";
            }
            else if (CommonCode.DATAKBN_DATA_RECORD.Equals(kbn))
            {
                return "データレコード";
            }
            else if (CommonCode.DATAKBN_TRILER_RECORD.Equals(kbn))
            {
                return "トレーラレコード";
            }
            else if (CommonCode.DATAKBN_END_RECORD.Equals(kbn))
            {
                return "エンドレコード";
            }
            // Reached for any unmatched code. With the default argument the caller gets null, so
            // pass a fallback such as kbn itself when the result is shown directly on screen.
            return defaultRet;
        }

        /// <summary>
        ///    全銀協EDIデータフォーマットIＩ 標準仕様値を取得
        ///
        /// ※取得内容
        /// ▼種別コード
        ///   '11':発生記録（債務者）請求
        ///   '12':発生記録（債権者）請求
        ///   '20':譲渡記録請求
        ///   '30':分割記録請求
        ///   '80':発生・譲渡通知
        ///
        /// </summary>
        /// <param name="kbn">種別コード</param>
        /// <param name="defaultRet">キーが存在しないときの戻り値</param>
        public static string GetSyubetsuCode(string kbn, string defaultRet = null)
        {
            // Only the five two-digit codes match. "11" gives the debtor-side label, while a
            // one-digit "1" falls through to defaultRet.
            if (CommonCode.SYUBETSUCODE_HASSEI_SAIMUSYA_SEIKYU.Equals(kbn))
            {
                return "発生記録（債務者）請求";
            }
            else if (CommonCode.SYUBETSUCODE_HASSEI_SAIKENSYA_SEIKYU.Equals(kbn))
            {
                return "発生記録（債権者）請求";
            }
            else if (CommonCode.SYUBETSUCODE_JYOTO_SEIKYU.Equals(kbn))
            {
                return "譲渡記録請求";
            }
            else if (CommonCode.SYUBETSUCODE_BUNKATSU_SEIKYU.Equals(kbn))
            {
                return "分割記録請求";
            }
            else if (CommonCode.SYUBETSUCODE_HASSEI_JYOTO_TSUCHI.Equals(kbn))
            {
                return "発生・譲渡通知";
            }
            // An unknown type code such as "40" ends here.
            return defaultRet;
        }

        /// <summary>
        ///    全銀協EDIデータフォーマットIＩ 標準仕様値を取得
        ///
        /// ※取得内容
        /// ▼データレコード区分
        ///   '01':発生（債務者請求）
        ///   '02':発生予約（債務者請求）
        ///   '03':発生（債権者請求）
        ///   '04':発生予約（債権者請求）
        ///   '05':譲渡
        ///   '06':譲渡予約
        ///   '07':分割譲渡
        ///   '08':分割譲渡予約
        ///
        /// </summary>
        /// <param name="kbn">データレコード区分</param>
        /// <param name="defaultRet">キーが存在しないときの戻り値</param>
        public static string GetDataRecordKbn(string kbn, string defaultRet = null)
        {
            // These record codes keep their leading zero, so "1" does not match "01". The four
            // occurrence labels contain a line break before the parenthesised part, which matters
            // where the label goes into a single-line cell or is compared as text.
            if (CommonCode.DATARECORDKBN_HASSEI_SAIMUSYA.Equals(kbn))
            {
                return "発生\n（債務者請求）";
            }
            else if (CommonCode.DATARECORDKBN_HASSEI_YOYAKU_SAIMUSYA.Equals(kbn))
            {
                return "発生予約\n（債務者請求）";
            }
            else if (CommonCode.DATARECORDKBN_HASSEI_SAIKENSYA.Equals(kbn))
            {
                return "発生\n（債権者請求）";
            }
            else if (CommonCode.DATARECORDKBN_HASSEI_YOYAKU_SAIKENSYA.Equals(kbn))
            {
                return "発生予約\n（債権者請求）";
            }
            else if (CommonCode.DATARECORDKBN_JYOTO.Equals(kbn))
            {
                return "譲渡";
            }
            else if (CommonCode.DATARECORDKBN_JYOTO_YOYAKU.Equals(kbn))
            {
                return "譲渡予約";
            }
            else if (CommonCode.DATARECORDKBN_BUNKATSU.Equals(kbn))
            {
                return "分割譲渡";
            }
            else if (CommonCode.DATARECORDKBN_BUNKATSU_YOYAKU.Equals(kbn))
            {
                return "分割譲渡予約";
            }
            // Codes outside "01" to "08", including "00" and "09", return defaultRet.
            return defaultRet;
        }

        /// <summary>
        ///    全銀協EDIデータフォーマットIＩ 標準仕様値を取得
        ///
        /// ※取得内容
        /// ▼文字コード区分
        ///   '0':JIS
        ///   '1':EBCDIC
        ///
        /// </summary>
        /// <param name="kbn">文字コード区分</param>
        /// <param name="defaultRet">キーが存在しないときの戻り値</param>
        public static string GetMojiCodeKbn(string kbn, string defaultRet = null)
        {
            // Only "0" and "1" are recognised. The result is the name of the code set as text, not
            // an encoding object.
            if (CommonCode.MOJICODEKBN_JIS.Equals(kbn))
            {
                return "JIS";
            }
            else if (CommonCode.MOJICODEKBN_EDCDIC.Equals(kbn))
            {
                return "EBCDIC";
            }
            return defaultRet;
        }

        /// <summary>
        ///    全銀協EDIデータフォーマットIＩ 標準仕様値を取得
        ///
        /// ※取得内容
        /// ▼預金種目
        ///   '1':普通
        ///   '2':当座
        ///   '9':別段
        ///
        /// </summary>
        /// <param name="kbn">預金種目</param>
        /// <param name="defaultRet">キーが存在しないときの戻り値</param>
        public static string GetYokinSyumok(string kbn, string defaultRet = null)
        {
            // The table has gaps, so "3" to "8" return defaultRet, and "9" maps to the
            // separate-deposit label.
            if (CommonCode.YOKINSYUMOK_FUTSUU.Equals(kbn))
            {
                return "普通";
            }
            else if (CommonCode.YOKINSYUMOK_TOUZA.Equals(kbn))
            {
                return "当座";
            }
            else if (CommonCode.YOKINSYUMOK_BETSUDAN.Equals(kbn))
            {
                return "別段";
            }
            return defaultRet;
        }

        /// <summary>
        ///    全銀協EDIデータフォーマットIＩ 標準仕様値を取得
        ///
        /// ※取得内容
        /// ▼譲渡禁止特約を記録しているかどうか
        ///   '0':無
        ///   '1':有
        ///
        /// </summary>
        /// <param name="kbn">譲渡禁止特約を記録しているかどうか</param>
        /// <param name="defaultRet">キーが存在しないときの戻り値</param>
        public static string GetJyotoSeigenUmuFlg(string kbn, string defaultRet = null)
        {
            // A two-way flag: "0" maps to none and "1" maps to present. Any other value, such as
            // "2" or a blank, returns defaultRet.
            if (CommonCode.JYOTOSEIGENUMUFLG_NASHI.Equals(kbn))
            {
                return "無";
            }
            else if (CommonCode.JYOTOSEIGENUMUFLG_ARI.Equals(kbn))
            {
                return "有";
            }
            return defaultRet;
        }

        /// <summary>
        ///    全銀協EDIデータフォーマットIＩ 標準仕様値を取得
        ///
        /// ※取得内容
        /// ▼保証随伴約款の記録フラグ
        ///   '0':無
        ///   '1':有
        ///
        /// </summary>
        /// <param name="kbn">保証随伴約款の記録フラグ</param>
        /// <param name="defaultRet">キーが存在しないときの戻り値</param>
        public static string GetHosyouZuihanFlg(string kbn, string defaultRet = null)
        {
            // Same two-way flag shape as GetJyotoSeigenUmuFlg, with its own constants, so the two
            // tables can change independently.
            if (CommonCode.HOSYOUZUIHANFLG_NASHI.Equals(kbn))
            {
                return "無";
            }
            else if (CommonCode.HOSYOUZUIHANFLG_ARI.Equals(kbn))
            {
                return "有";
            }
            return defaultRet;
        }

        /// <summary>
        ///    全銀協EDIデータフォーマットIＩ 標準仕様値を取得
        ///
        /// ※取得内容
        /// ▼エラー情報区分
        ///   '1':エラー
        ///   '2':エラー（連鎖）
        ///   ' ':エラー無し
        ///
        /// </summary>
        /// <param name="kbn">エラー情報区分</param>
        /// <param name="defaultRet">キーが存在しないときの戻り値</param>
        public static string GetErrorKbn(string kbn, string defaultRet = null)
        {
            // The no-error code is a single space. An empty string or a trimmed value therefore
            // does not match and returns defaultRet; only " " gives the no-error label.
            if (CommonCode.ERRORKBN_ERROR.Equals(kbn))
            {
                return "エラー";
            }
            else if (CommonCode.ERRORKBN_ERROR_RENSA.Equals(kbn))
            {
                return "エラー（連鎖）";
            }
            else if (CommonCode.ERRORKBN_ERROR_NASHI.Equals(kbn))
            {
                return "エラー無";
            }
            return defaultRet;
        }
        
        /// <summary>
        ///    全銀協EDIデータフォーマットIＩ 標準仕様値を取得
        ///
        /// ※取得内容
        /// ▼依頼一覧フォーマットの「確認表作成有無」に設定された値
        ///   '0':無
        ///   '1':有
        ///
        /// </summary>
        /// <param name="kbn">「確認票作成有無」に設定された値</param>
        /// <param name="defaultRet">キーが存在しないときの戻り値</param>
        public static string GetKakuninhyoSakuseiUmuFlg(string kbn, string defaultRet = null)
        {
            // "0" and "1" give none or present. Anything else, including an empty cell read from
            // the request list, returns defaultRet.
            if (CommonCode.KAKUNINHYOSAKUSEIUMUFLG_NASHI.Equals(kbn))
            {
                return "無";
            }
            else if (CommonCode.KAKUNINHYOSAKUSEIUMUFLG_ARI.Equals(kbn))
            {
                return "有";
            }
            return defaultRet;
        }

        /// <summary>
        ///    全銀協EDIデータフォーマットIＩ 標準仕様値を取得
        ///
        /// ※取得内容
        /// ▼依頼一覧フォーマットの「出力FILEの種別」に設定された値
        ///  '1'：EXCEL
        ///  '2'：CSV
        ///
        /// </summary>
        /// <param name="kbn">依頼一覧フォーマットの「出力FILEの種別」に設定された値</param>
        /// <param name="defaultRet">キーが存在しないときの戻り値</param>
        public static string GetShuturyokuFileKsk(string kbn, string defaultRet = null)
        {
            // The label for "1" is spelled "Excel" in mixed case, so any text comparison against
            // the result must use that spelling.
            if (CommonCode.SHUTURYOKUFILEKSK_EXCEL.Equals(kbn))
            {
                return "Excel";
            }
            else if (CommonCode.SHUTURYOKUFILEKSK_CSV.Equals(kbn))
            {
                return "CSV";
            }
            return defaultRet;
        }

        /// <summary>
        ///    全銀協EDIデータフォーマットIＩ 標準仕様値を取得
        ///
        /// ※取得内容
        /// ▼分割譲渡の区分
        /// '1':一部
        /// '2':全額
        ///
        /// </summary>
        /// <param name="kbn">分割譲渡区分</param>
        /// <param name="defaultRet">キーが存在しないときの戻り値</param>
        public static string GetJyotoKbn(string kbn, string defaultRet = null)
        {
            // "1" gives the partial label and "2" gives the full-amount label. Other values return
            // defaultRet.
            if (CommonCode.JYOTOKBN_ICHIBU.Equals(kbn))
            {
                return "一部";
            }
            else if (CommonCode.JYOTOKBN_ZENGAKU.Equals(kbn))
            {
                return "全額";
            }
            return defaultRet;
        }

        /// <summary>
        ///    ファイル種別コード
        ///
        /// ※取得内容
        /// ▼種別コード
        ///   '51':発生記録（債務者）請求
        ///   '52':発生記録（債権者）請求
        ///   '60':譲渡・分割記録請求
        ///   '71':取引先情報
        ///   '72':社内口座情報
        ///
        /// </summary>
        /// <param name="kbn">ファイル種別コード</param>
        /// <param name="defaultRet">キーが存在しないときの戻り値</param>
        public static string GetCsvFileSyubetsuCode(string kbn, string defaultRet = null)
        {
            // These file type codes ("51", "52", "60", "71", "72") are a separate table from the
            // record type codes in GetSyubetsuCode. For example, "11" returns defaultRet here even
            // though GetSyubetsuCode recognises it.
            if (CommonCode.CSVFILESYUBETSUCODE_HASSEI_SAIMUSYA_SEIKYU.Equals(kbn))
            {
                return "発生記録（債務者）請求";
            }
            else if (CommonCode.CSVFILESYUBETSUCODE_HASSEI_SAIKENSYA_SEIKYU.Equals(kbn))
            {
                return "発生記録（債権者）請求";
            }
            else if (CommonCode.CSVFILESYUBETSUCODE_JYOTO_BUNKATSU_SEIKYU.Equals(kbn))
            {
                return "譲渡・分割記録請求";
            }
            else if (CommonCode.CSVFILESYUBETSUCODE_TORIHIKISAKI_JYOHO.Equals(kbn))
            {
                return "取引先情報";
            }
            else if (CommonCode.CSVFILESYUBETSUCODE_SYANAI_KOUZA_JYOHO.Equals(kbn))
            {
                return "社内口座情報";
            }
            return defaultRet;
        }

        /// <summary>
        ///    全銀協EDIデータフォーマットIＩ 標準仕様値を取得
        ///
        /// ※取得内容
        /// ▼口座種別区分
        ///   '0':別段なし
        ///   '1':別段あり
        ///
        /// </summary>
        /// <param name="kbn">口座種別区分</param>
        /// <param name="defaultRet">キーが存在しないときの戻り値</param>
        public static string GetKouzaSyubetsuKbn(string kbn, string defaultRet = null)
        {
            // "0" and "1" map to without or with a separate account. Any other value returns
            // defaultRet.
            if (CommonCode.KOUZASYUBETSUKBN_NASHI.Equals(kbn))
            {
                return "別段なし";
            }
            else if (CommonCode.KOUZASYUBETSUKBN_ARI.Equals(kbn))
            {
                return "別段あり";
            }
            return defaultRet;
        }

        /// <summary>
        ///    全銀協EDIデータフォーマットIＩ 標準仕様値を取得
        ///
        /// ※取得内容
        /// ▼発生記録（債権者請求）メニュー「発生記録（債権者請求）」ボタンの表示制御
        ///   '0': 表示無
        ///   '1': 表示有
        ///
        /// </summary>
        /// <param name="kbn">発生記録（債権者請求）メニューの表示状態</param>
        /// <param name="defaultRet">キーが存在しないときの戻り値</param>
        public static string GetHasseiKirokuSaikensyaMenu(string kbn, string defaultRet = null)
        {
            // Turns the stored menu setting into a shown or hidden label. Any value other than "0"
            // or "1" returns defaultRet.
            if (CommonCode.HASSEIKIROKUSAIKENSYAMENU_NASHI.Equals(kbn))
            {
                return "表示無";
            }
            else if (CommonCode.HASSEIKIROKUSAIKENSYAMENU_ARI.Equals(kbn))
            {
                return "表示有";
            }
            return defaultRet;
        }

        /// <summary>
        ///    全銀協EDIデータフォーマットIＩ 標準仕様値を取得
        ///
        /// ※取得内容
        /// ▼保証随伴約款有無選択可否
        ///   '0': 選択不可
        ///   '1': 選択可
        ///
        /// </summary>
        /// <param name="kbn">保証随伴約款有無選択可否</param>
        /// <param name="defaultRet">キーが存在しないときの戻り値</param>
        public static string GetHosyouZuihanUmuSentakuKahi(string kbn, string defaultRet = null)
        {
            // Turns the selectable setting into a label. Values other than "0" and "1" return
            // defaultRet.
            if (CommonCode.HOSYOUZUIHANUMUSENTAKUKAHI_HUKA.Equals(kbn))
            {
                return "選択不可";
            }
            else if (CommonCode.HOSYOUZUIHANUMUSENTAKUKAHI_KANOU.Equals(kbn))
            {
                return "選択可";
            }
            return defaultRet;
        }
    }
}
