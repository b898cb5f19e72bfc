using System;
using System.IO;
using System.Windows.Forms;

namespace VALNOLIX.ELDAREX.FR.Common.Code
{
    /// <summary>
    /// 共通定数
    /// </summary>
    public class CommonCode
    {
        #region アプリケーション共通定数
        /// <summary>
        /// プログラム実行パス
        /// </summary>
        public static readonly Uri ROOT_URI = new Uri(string.Format("{0}{1}", Path.GetDirectoryName(Application.ExecutablePath), Path.DirectorySeparatorChar));

        /// <summary>資金繰りAssistの設定ファイル</summary>
        public static readonly string APPLICATION_SETTINGS = "application.ini";
        #endregion

        #region 共通取得定数

        /// <summary>
        /// データ区分：ヘッダーレコード
        /// </summary>
        public static readonly string DATAKBN_HEADER_RECORD = "1";

        /// <summary>
        /// データ区分：データレコード
        /// </summary>
        public static readonly string DATAKBN_DATA_RECORD = "2";

        /// <summary>
        /// データ区分：トレーラレコード
        /// </summary>
        public static readonly string DATAKBN_TRILER_RECORD = "8";

        /// <summary>
        /// データ区分：エンドレコード
        /// </summary>
        public static readonly string DATAKBN_END_RECORD = "9";

        /// <summary>
        /// 種別コード：発生・再（無）債務者請求
        /// </summary>
        public static readonly string SYUBETSUCODE_HASSEI_SAIMUSYA_SEIKYU = "11";

        /// <summary>
        /// 種別コード：発生・再（無）債権者請求
        /// </summary>
        public static readonly string SYUBETSUCODE_HASSEI_SAIKENSYA_SEIKYU = "12";

        /// <summary>
        /// 種別コード：譲渡請求
        /// </summary>
        public static readonly string SYUBETSUCODE_JYOTO_SEIKYU = "20";

        /// <summary>
        /// 種別コード：分割請求
        /// </summary>
        public static readonly string SYUBETSUCODE_BUNKATSU_SEIKYU = "30";

        /// <summary>
        /// 種別コード：発生・譲渡通知
        /// </summary>
        public static readonly string SYUBETSUCODE_HASSEI_JYOTO_TSUCHI = "80";

        /// <summary>
        /// 種別コード：開示結果
        /// </summary>
        public static readonly string SYUBETSUCODE_KAIJI_KEKKA = "90";

        /// <summary>
        /// データレコード区分：発生情報・債務者用
        /// </summary>
        public static readonly string DATARECORDKBN_HASSEI_SAIMUSYA = "01";

        /// <summary>
        /// データレコード区分：発生情報・予約・債務者用
        /// </summary>
        public static readonly string DATARECORDKBN_HASSEI_YOYAKU_SAIMUSYA = "02";

        /// <summary>
        /// データレコード区分：発生情報・債権者用
        /// </summary>
        public static readonly string DATARECORDKBN_HASSEI_SAIKENSYA = "03";

        /// <summary>
        /// データレコード区分：発生情報・予約・債権者用
        /// </summary>
        public static readonly string DATARECORDKBN_HASSEI_YOYAKU_SAIKENSYA = "04";

        /// <summary>
        /// データレコード区分：譲渡情報
        /// </summary>
        public static readonly string DATARECORDKBN_JYOTO = "05";

        /// <summary>
        /// データレコード区分：譲渡情報・予約
        /// </summary>
        public static readonly string DATARECORDKBN_JYOTO_YOYAKU = "06";

        /// <summary>
        /// データレコード区分：分割情報
        /// </summary>
        public static readonly string DATARECORDKBN_BUNKATSU = "07";

        /// <summary>
        /// データレコード区分：分割情報・予約
        /// </summary>
        public static readonly string DATARECORDKBN_BUNKATSU_YOYAKU = "08";

        /// <summary>
        /// 文字コード区分：JIS
        /// </summary>
        public static readonly string MOJICODEKBN_JIS = "0";

        /// <summary>
        /// 文字コード区分：EBCDIC
        /// </summary>
        public static readonly string MOJICODEKBN_EBCDIC = "1";

        /// <summary>
        /// 預金種目：普通
        /// </summary>
        public static readonly string YOKINSYUMOK_FUTSUU = "1";

        /// <summary>
        /// 預金種目：当座
        /// </summary>
        public static readonly string YOKINSYUMOK_TOUZA = "2";

        /// <summary>
        /// 預金種目：別段
        /// </summary>
        public static readonly string YOKINSYUMOK_BETSUDAN = "9";

        /// <summary>
        /// 譲渡制限有無フラグ：制限無し
        /// </summary>
        public static readonly string JYOTOSEIGENUMUFLG_NASHI = "0";

        /// <summary>
        /// 譲渡制限有無フラグ ：譲渡制限有り
        /// </summary>
        public static readonly string JYOTOSEIGENUMUFLG_ARI = "1";

        /// <summary>
        /// 保証随伴フラグ：保証随伴なし
        /// </summary>
        public static readonly string HOSYOUZUIHANFLG_NASHI = "0";

        /// <summary>
        /// 保証随伴フラグ：保証随伴あり
        /// </summary>
        public static readonly string HOSYOUZUIHANFLG_ARI = "1";

        /// <summary>
        /// エラー区分：エラー
        /// </summary>
        public static readonly string ERRORKBN_ERROR = "1";

        /// <summary>
        /// エラー区分：エラー・連鎖障害
        /// </summary>
        public static readonly string ERRORKBN_ERROR_RENSA = "2";

        /// <summary>
        /// エラー区分：エラー無し
        /// </summary>
        public static readonly string ERRORKBN_ERROR_NASHI = " ";

        /// <summary>
        /// 確認票作成有無フラグ：作成無
        /// </summary>
        public static readonly string KAKUNINHYOSAKUSEIUMUFLG_NASHI = "0";

        /// <summary>
        /// 確認票作成有無フラグ：作成有
        /// </summary>
        public static readonly string KAKUNINHYOSAKUSEIUMUFLG_ARI = "1";

        /// <summary>
        /// 出力ファイル形式：エクセル
        /// </summary>
        public static readonly string SHUTURYOKUFILEKSK_EXCEL = "1";

        /// <summary>
        /// 出力ファイル形式：CSV
        /// </summary>
        public static readonly string SHUTURYOKUFILEKSK_CSV = "2";

        /// <summary>
        /// 譲渡区分：一部譲渡
        /// </summary>
        public static readonly string JYOTOKBN_ICHIBU = "1";

        /// <summary>
        /// 譲渡区分：全額譲渡
        /// </summary>
        public static readonly string JYOTOKBN_ZENGAKU = "2";

        /// <summary>
        /// CSVファイル種別コード：発生請求・債務者用
        /// </summary>
        public static readonly string CSVFILESYUBETSUCODE_HASSEI_SAIMUSYA_SEIKYU = "51";

        /// <summary>
        /// CSVファイル種別コード：発生請求・債権者用
        /// </summary>
        public static readonly string CSVFILESYUBETSUCODE_HASSEI_SAIKENSYA_SEIKYU = "52";

        /// <summary>
        /// CSVファイル種別コード：譲渡・分割請求
        /// </summary>
        public static readonly string CSVFILESYUBETSUCODE_JYOTO_BUNKATSU_SEIKYU = "60";

        /// <summary>
        /// CSVファイル種別コード：譲渡・分割請求（カスタマイズ：複数明細行出力対応）
        /// </summary>
        public static readonly string CSVFILESYUBETSUCODE_JYOTO_BUNKATSU_SEIKYU_FUKUSU = "61";

        /// <summary>
        /// CSVファイル種別コード：取引先情報
        /// </summary>
        public static readonly string CSVFILESYUBETSUCODE_TORIHIKISAKI_JYOHO = "71";

        /// <summary>
        /// CSVファイル種別コード：社内口座情報
        /// </summary>
        public static readonly string CSVFILESYUBETSUCODE_SYANAI_KOUZA_JYOHO = "72";

        /// <summary>
        /// CSVファイル種別コード：社内口座利用者番号
        /// </summary>
        public static readonly string CSVFILESYUBETSUCODE_SYANAI_KOUZA_JYOHO_RIYOSHANO = "76";

        /// <summary>
        /// CSVファイル種別コード：発生譲渡請求結果
        /// </summary>
        public static readonly string CSVFILESYUBETSUCODE_HASSEI_JYOTO_SEIKYU_KEKKA = "82";

        /// <summary>
        /// CSVファイル種別コード：開示結果
        /// </summary>
        public static readonly string CSVFILESYUBETSUCODE_KAIJI_KEKKA = "91";

        /// <summary>
        /// CSVファイル種別コード：通知
        /// </summary>
        public static readonly string CSVFILESYUBETSUCODE_TSUUCHI = "81";

        /// <summary>
        /// 口座種別区分：種別無
        /// </summary>
        public static readonly string KOUZASYUBETSUKBN_NASHI = "0";

        /// <summary>
        /// 口座種別区分：種別有
        /// </summary>
        public static readonly string KOUZASYUBETSUKBN_ARI = "1";

        /// <summary>
        /// 発生記録請求画面発生記録請求使用可能フラグ：使用不可
        /// </summary>
        public static readonly string HASSEIKIROKUSAIKENSYAMENU_NASHI = "0";

        /// <summary>
        /// 発生記録請求画面発生記録請求使用可能フラグ：使用可能
        /// </summary>
        public static readonly string HASSEIKIROKUSAIKENSYAMENU_ARI = "1";

        /// <summary>
        /// 保証随伴含むメニュー使用可能フラグ：使用不可
        /// </summary>
        public static readonly string HOSYOUZUIHANUMUSENTAKUKAHI_HUKA = "0";

        /// <summary>
        /// 保証随伴含むメニュー使用可能フラグ：使用可能
        /// </summary>
        public static readonly string HOSYOUZUIHANUMUSENTAKUKAHI_KANOU = "1";

        /// <summary>
        /// CSVファイル出力有無フラグ：なし
        /// </summary>
        public static readonly string CSVFILESYUTSURYOKUUMUFLG_NASHI = "0";

        /// <summary>
        /// CSVファイル出力有無フラグ：あり
        /// </summary>
        public static readonly string CSVFILESYUTSURYOKUUMUFLG_ARI = "1";

        /// <summary>
        /// 全額譲渡時自動額入力可否：しない
        /// </summary>
        public static readonly string ZENGAKUJOTOJIKINGAKUNYURYOKUKAHI_SHINAI = "0";

        /// <summary>
        /// 全額譲渡時自動額入力可否：する
        /// </summary>
        public static readonly string ZENGAKUJOTOJIKINGAKUNYURYOKUKAHI_SURU = "1";

        /// <summary>
        /// 譲渡・分割取込種別判定フラグ：単一
        /// </summary>
        public static readonly string JYOTOSYURUIHANTEIFLAG_TANITSU = "0";

        /// <summary>
        /// 譲渡分割取込種別判定フラグ：複数
        /// </summary>
        public static readonly string JYOTOSYURUIHANTEIFLAG_FUKUSU = "1";

        /// <summary>
        /// 請求画面　利用者の参照元：システム管理
        /// </summary>
        public static readonly string SEIKYUSHARIYOSHANOSANSHOMOTO_SYSTEM = "0";

        /// <summary>
        /// 請求画面　利用者の参照元：社内口座情報
        /// </summary>
        public static readonly string SEIKYUSHARIYOSHANOSANSHOMOTO_SHANAIKOZA = "1";

        /// <summary>
        /// 開示種別コード：記録事項
        /// </summary>
        public static readonly string KAIJISYUBETSUCODE_KIROKU_JIKOU = "1";

        /// <summary>
        /// 立場コード：債権者
        /// </summary>
        public static readonly string TACHIBACODE_SAIKENSYA = "01";

        /// <summary>
        /// 立場コード：債務者（義務者）
        /// </summary>
        public static readonly string TACHIBACODE_SAIMUSYA = "02";

        /// <summary>
        /// 立場コード：保証人
        /// </summary>
        public static readonly string TACHIBACODE_HOSYOUNIN = "03";

        /// <summary>
        /// 立場コード：支払者（債務者）
        /// </summary>
        public static readonly string STACHIBACODE_SHIHARAISHA_SAIMUSYA = "05";

        /// <summary>
        /// 立場コード：支払者（保証人）
        /// </summary>
        public static readonly string TACHIBACODE_SHIHARAISHA_HOSYOUNIN = "06";

        /// <summary>
        /// 立場コード：支払者（第三者）
        /// </summary>
        public static readonly string TACHIBACODE_SHIHARAISHA_DAISANSYA = "07";

        /// <summary>
        /// 立場コード：差押え権利者
        /// </summary>
        public static readonly string TACHIBACODE_SASHIOSAE_KENRISYA = "08";

        /// <summary>
        /// 立場コード：指定なし（半角スペース×２）
        /// </summary>
        public static readonly string TACHIBACODE_SHITEINASHI = "  ";

        /// <summary>
        /// 金融機関メニュー使用可能フラグ：使用不可
        /// </summary>
        public static readonly string KINYUKIKANMENUFLG_SHINAI = "0";

        /// <summary>
        /// 金融機関メニュー使用可能フラグ：使用可能
        /// </summary>
        public static readonly string KINYUKIKANMENUFLG_SURU = "1";

        /// <summary>
        /// 請求日チェック有無フラグ：本日以降日付不可
        /// </summary>
        public static readonly string SEIKYUBICHECKUMUFLG_NASHI = "0";

        /// <summary>
        /// 請求日チェック有無フラグ：本日以降日付可
        /// </summary>
        public static readonly string SEIKYUBICHECKUMUFLG_ARI = "1";

        /// <summary>
        /// 開示結果データレコード区分：債権情報
        /// </summary>
        public static readonly string KAIJIDATARECORDKBN_SAIKEN_JYOHO = "01";

        /// <summary>
        /// 開示結果データレコード区分：保証人情報
        /// </summary>
        public static readonly string KAIJIDATARECORDKBN_HOSYOUNIN_JYOHO = "02";

        /// <summary>
        /// 債権状態区分コード：存在
        /// </summary>
        public static readonly string SAIKENJYOTAIKBNCODE_SONZAI = "0";

        /// <summary>
        /// 債権状態区分コード：消滅
        /// </summary>
        public static readonly string SAIKENJYOTAIKBNCODE_SYOMETSU = "1";

        /// <summary>
        /// 債権状態区分コード：取消し
        /// </summary>
        public static readonly string SAIKENJYOTAIKBNCODE_TORIKESHI = "9";

        /// <summary>
        /// 強制執行禁止区分コード：無し
        /// </summary>
        public static readonly string KYOSEISHIKKOUKBNCODE_NASHI = "0";

        /// <summary>
        /// 強制執行禁止区分コード：有り
        /// </summary>
        public static readonly string KYOSEISHIKKOUKBNCODE_ARI = "1";

        /// <summary>
        /// 支払い停止登記原因：無し
        /// </summary>
        public static readonly string SHIHARAITOUKIROKUUMUFLG_NASHI = "0";

        /// <summary>
        /// 支払停止登記原因：債務者一部滞納
        /// </summary>
        public static readonly string SHIHARAITOUKIROKUUMUFLG_ARI_SAIMUSYA_ICHIBU = "1";

        /// <summary>
        /// 支払停止登記原因：債務者滞納
        /// </summary>
        public static readonly string SHIHARAITOUKIROKUUMUFLG_ARI_SAIMUSYA = "2";

        /// <summary>
        /// 支払停止登記原因：保証人滞納
        /// </summary>
        public static readonly string SHIHARAITOUKIROKUUMUFLG_ARI_HOSYOUNIN = "3";

        /// <summary>
        /// 支払停止登記原因：第三者滞納
        /// </summary>
        public static readonly string SHIHARAITOUKIROKUUMUFLG_ARI_DAISANSYA = "4";

        /// <summary>
        /// 信託記録有無：無し
        /// </summary>
        public static readonly string SHINTAKUKIROKUUMUFLG_NASHI = "0";

        /// <summary>
        /// 信託記録有無：有り
        /// </summary>
        public static readonly string SHINTAKUKIROKUUMUFLG_ARI = "1";

        /// <summary>
        /// 休止債権区分コード：無し
        /// </summary>
        public static readonly string KYUUSYOUKENKBNCODE_NASHI = "0";

        /// <summary>
        /// 休止債権区分コード：休止債権有り
        /// </summary>
        public static readonly string KYUUSYOUKENKBNCODE_KYUUSYOUKEN_ARI = "1";

        /// <summary>
        /// 休止債権区分コード：特殊休止債権有り
        /// </summary>
        public static readonly string KYUUSYOUKENKBNCODE_TOKUBETSU_KYUUSYOUKEN_ARI = "2";

        /// <summary>
        /// 支払不能有無フラグ：無し
        /// </summary>
        public static readonly string SHIHARAIHUNOUUMUFLG_NASHI = "0";

        /// <summary>
        /// 支払不能有無フラグ：有り
        /// </summary>
        public static readonly string SHIHARAIHUNOUUMUFLG_ARI = "1";

        /// <summary>
        /// 支払不能事由コード・０：事由なし
        /// </summary>
        public static readonly string SHIHARAIHUNOUJIYUUCODE_ZERO = "1";

        /// <summary>
        /// 支払不能事由コード：第一号事項
        /// </summary>
        public static readonly string SHIHARAIHUNOUJIYUUCODE_ICHI = "2";

        /// <summary>
        /// 支払不能事由コード：第二号事項
        /// </summary>
        public static readonly string SHIHARAIHUNOUJIYUUCODE_NI = "3";

        /// <summary>
        /// 債権状態取消出力区分コード：出力しない
        /// </summary>
        public static readonly string SAIKENJYOTAITORIKESHISYUTURYOKUKBNCODE_SHINAI = "0";

        /// <summary>
        /// 債権状態取消出力区分コード：出力する
        /// </summary>
        public static readonly string SAIKENJYOTAITORIKESHISYUTURYOKUKBNCODE_SURU = "1";

        /// <summary>
        /// 開示結果確認対象区分：未決済債権
        /// </summary>
        public static readonly string KAIJIKEKKAKAKUNINTAISYOUKBN_MIKESSAI_SAIKEN = "1";

        /// <summary>
        /// 開示結果確認対象区分：決済完了債権
        /// </summary>
        public static readonly string KAIJIKEKKAKAKUNINTAISYOUKBN_KESSAI_KANRYO_SAIKEN = "2";

        /// <summary>
        /// 開示結果確認対象区分：未決済保証人
        /// </summary>
        public static readonly string KAIJIKEKKAKAKUNINTAISYOUKBN_MIKESSAI_SAIMU = "3";

        /// <summary>
        /// 開示結果確認対象区分：決済完了保証人
        /// </summary>
        public static readonly string KAIJIKEKKAKAKUNINTAISYOUKBN_KESSAI_KANRYO_SAIMU = "4";

        /// <summary>
        /// 開示結果確認対象区分：指定なし
        /// </summary>
        public static readonly string KAIJIKEKKAKAKUNINTAISYOUKBN_SHITEINASHI = "9";

        /// <summary>
        /// 保証人項目数：１名
        /// </summary>
        public static readonly string HOSYOUNINKOUMOKUSUU_ICHI = "01";

        /// <summary>
        /// 保証人項目数：２名
        /// </summary>
        public static readonly string HOSYOUNINKOUMOKUSUU_NI = "02";

        /// <summary>
        /// 保証人項目数：３名以上
        /// </summary>
        public static readonly string HOSYOUNINKOUMOKUSUU_SAN = "03";

        /// <summary>
        /// 保証人情報出力有無：出力しない
        /// </summary>
        public static readonly string HOSYOUNINJYOUHOUSYUTURYOKUUMU_NASHI = "0";

        /// <summary>
        /// 保証人情報出力有無：保証人の情報なし
        /// </summary>
        public static readonly string HOSYOUNINJYOUHOUSYUTURYOKUUMU_ARI_HOSYOUNIN_NASHI = "1";

        /// <summary>
        /// 保証人情報出力有無：保証人の情報あり
        /// </summary>
        public static readonly string HOSYOUNINJYOUHOUSYUTURYOKUUMU_ARI_HOSYOUNIN_ARI = "2";

        /// <summary>
        /// 通知確認対象区分：受入債権
        /// </summary>
        public static readonly string TSUUCHIKAKUNINTAISYOUKBN_UKEIRE_SAIKEN = "1";

        /// <summary>
        /// 通知確認対象区分：指定なし
        /// </summary>
        public static readonly string TSUUCHIKAKUNINTAISYOUKBN_SHITEINASHI = "9";

        /// <summary>
        /// 予約通知出力区分コード：出力しない
        /// </summary>
        public static readonly string YOYAKUTSUUCHISHUTURYOKUKBNCODE_SHINAI = "0";

        /// <summary>
        /// 予約通知出力区分コード：出力する
        /// </summary>
        public static readonly string YOYAKUTSUUCHISHUTURYOKUKBNCODE_SURU = "1";

        /// <summary>
        /// 取消区分：取消
        /// </summary>
        public static readonly string TORIKESHIKBN_TORIKESHI = "1";

        /// <summary>
        /// 取消区分：通常
        /// </summary>
        public static readonly string TORIKESHIKBN_TORIKESHI_NASHI = " ";

        /// <summary>
        /// 取引先情報取得判定条件　パターン１：該当取引先全て
        /// </summary>
        public static readonly string TORIHIKISAKIJYOHOSHUTOKUHANTEIJKN_PATTERN_ICHI = "1";

        /// <summary>
        /// 取引先情報取得判定条件　パターン２：引数取引先のみ
        /// </summary>
        public static readonly string TORIHIKISAKIJYOHOSHUTOKUHANTEIJKN_PATTERN_NI = "2";

        /// <summary>
        /// 取引先情報取得判定条件　パターン３：引数取引先と同一請求先コード
        /// </summary>
        public static readonly string TORIHIKISAKIJYOHOSHUTOKUHANTEIJKN_PATTERN_SAN = "3";

        /// <summary>
        /// 取引先情報取得判定条件　パターン４：該当取引先全て ただし、開示のみ利用可
        /// </summary>
        public static readonly string TORIHIKISAKIJYOHOSHUTOKUHANTEIJKN_PATTERN_SHI = "4";

        /// <summary>
        /// 社内口座情報取得判定条件　パターン１：該当のみ
        /// </summary>
        public static readonly string SHANAIKOUZAJYOHOSHUTOKUHANTEIJKN_PATTERN_ICHI = "1";

        /// <summary>
        /// 社内口座情報取得判定条件　パターン２：該当以外のみ
        /// </summary>
        public static readonly string SHANAIKOUZAJYOHOSHUTOKUHANTEIJKN_PATTERN_NI = "2";

        /// <summary>
        /// 社内口座情報取得判定条件　パターン３：すべて
        /// </summary>
        public static readonly string SHANAIKOUZAJYOHOSHUTOKUHANTEIJKN_PATTERN_SAN = "3";
        #endregion

        #region 独自CSVファイル定数
        /// <summary>
        /// CSVフォーマットファイル種別コード：発生請求・債務者用
        /// </summary>
        public static readonly string CSVFORMATFILESYUBETSUCODE_HASSEI_SAIMUSYA = "55";

        /// <summary>
        /// CSVフォーマットファイル種別コード：発生請求・債権者用
        /// </summary>
        public static readonly string CSVFORMATFILESYUBETSUCODE_HASSEI_SAIKENSYA = "56";

        /// <summary>
        /// CSVフォーマットファイル種別コード：譲渡・分割請求
        /// </summary>
        public static readonly string CSVFORMATFILESYUBETSUCODE_JYOTO = "65";

        /// <summary>
        /// CSVフォーマットファイル種別コード：譲渡・分割請求（カスタマイズ：複数明細行出力対応）
        /// </summary>
        public static readonly string CSVFORMATFILESYUBETSUCODE_JYOTO_FUKUSU = "66";

        /// <summary>
        /// CSVフォーマットファイル種別コード：発生譲渡請求結果
        /// </summary>
        public static readonly string CSVFORMATFILESYUBETSUCODE_HASSEI_JYOTO_SEIKYU_KEKKA = "75";

        /// <summary>
        /// CSVフォーマットファイル種別コード：通知
        /// </summary>
        public static readonly string CSVFORMATFILESYUBETSUCODE_TSUUCHI = "85";

        /// <summary>
        /// CSVフォーマットファイル種別コード：開示結果
        /// </summary>
        public static readonly string CSVFORMATFILESYUBETSUCODE_KAIJI_KEKKA = "95";

        /// <summary>
        /// CSVフォーマットファイルへッダレコード有無：なし
        /// </summary>
        public static readonly string CSVFORMATHEADERRECORDUMU_NASHI = "0";

        /// <summary>
        /// CSVフォーマットファイルへッダレコード有無：あり
        /// </summary>
        public static readonly string CSVFORMATHEADERRECORDUMU_ARI = "1";

        /// <summary>
        /// CSVフォーマットデータ形式区分：yyyymmdd
        /// </summary>
        public static readonly string CSVFORMATDATEKSK_YYYYMMDD = "0";

        /// <summary>
        /// CSVフォーマットデータ形式区分：yyyy/mm/dd
        /// </summary>
        public static readonly string CSVFORMATDATEKSK_YYYY_MM_DD = "1";

        /// <summary>
        /// CSVフォーマットデータ形式区分：yyyy/m/d
        /// </summary>
        public static readonly string CSVFORMATDATEKSK_YYYY_M_D = "2";

        /// <summary>
        /// CSVフォーマット金額書式区分：なし
        /// </summary>
        public static readonly string CSVFORMATKINGAKUKSK_NASHI = "0";

        /// <summary>
        /// CSVフォーマット金額書式区分：あり
        /// </summary>
        public static readonly string CSVFORMATKINGAKUKSK_ARI = "1";

        /// <summary>
        /// 会計連携区分：なし
        /// </summary>
        public static readonly string KAIKEIRENKEI_NASHI = "0";

        /// <summary>
        /// 会計連携区分：あり
        /// </summary>
        public static readonly string KAIKEIRENKEI_ARI = "1";

        /// <summary>
        /// 利用者情報補完有無区分：補完しない
        /// </summary>
        public static readonly string RIYOUSHAJYOHOHOKANUMU_SHINAI = "0";

        /// <summary>
        /// 利用者情報補完有無区分：補完する
        /// </summary>
        public static readonly string RIYOUSHAJYOHOHOKANUMU_SURU = "1";

        /// <summary>
        /// 題目行有無区分：なし
        /// </summary>
        public static readonly string TITLEGYOUUMU_NASHI = "0";

        /// <summary>
        /// 題目行有無区分：あり
        /// </summary>
        public static readonly string TITLEGYOUUMU_ARI = "1";

        /// <summary>
        /// CSVデータ区分：ヘッダーレコード
        /// </summary>
        public static readonly string CSVDATAKBN_HEADER_RECORD = "1";

        /// <summary>
        /// CSVデータ区分：データレコード
        /// </summary>
        public static readonly string CSVDATAKBN_DATA_RECORD = "2";

        /// <summary>
        /// CSVフォーマット修正可否フラグ：不可
        /// </summary>
        public static readonly string CSVFORMATSHUSEIKAHIFLG_HUKA = "0";

        /// <summary>
        /// CSVフォーマット修正可否フラグ：可能
        /// </summary>
        public static readonly string CSVFORMATSHUSEIKAHIFLG_KANOU = "1";

        /// <summary>
        /// CSVフォーマット削除可否フラグ：不可
        /// </summary>
        public static readonly string CSVFORMATSAKUJOKAHIFLG_HUKA = "0";

        /// <summary>
        /// CSVフォーマット削除可否フラグ：可能
        /// </summary>
        public static readonly string CSVFORMATSAKUJOKAHIFLG_KANOU = "1";

        /// <summary>
        /// 請求ファイル拡張子の有無フラグ：なし
        /// </summary>
        public static readonly string SEIKYUFILEKAKUTYOSHIUMUFLG_NASHI = "0";

        /// <summary>
        /// 請求ファイル拡張子の有無フラグ：あり
        /// </summary>
        public static readonly string SEIKYUFILEKAKUTYOSHIUMUFLG_ARI = "1";

        /// <summary>
        /// 外部ファイル種別コード：総合サービス用連携データ（固定値）
        /// </summary>
        public static readonly string GAIBFILESYUBETSUCODE_SOGOFRIKOMI_DATA = "21";

        /// <summary>
        /// CSVフォーマット読込出力区分コード：読込
        /// </summary>
        public static readonly string CSVFORMATYOMIKOMISHUTURYOKUKBN_YOMIKOMI = "0";

        /// <summary>
        /// CSVフォーマット読込出力区分コード：出力
        /// </summary>
        public static readonly string CSVFORMATYOMIKOMISHUTURYOKUKBN_SHUTURYOKU = "1";

        /// <summary>
        /// CSVフォーマット初期値：資金繰りAssist用
        /// </summary>
        public static readonly string CSVFORMATSHOKITI_ASSIST = "001";

        /// <summary>
        /// CSVフォーマット初期値：加盟金融機関標準(KRB)用
        /// </summary>
        public static readonly string CSVFORMATSHOKITI_KRB = "901";

        /// <summary>
        /// CSVフォーマット初期値：配信1形式(全金用)
        /// </summary>
        public static readonly string CSVFORMATSHOKITI_HAISHIN_ICHI = "201";

        /// <summary>
        /// CSVフォーマット初期値：加盟金融機関系1_資金繰りAssist形式_総合(申請用)
        /// </summary>
        public static readonly string CSVFORMATSHOKITI_KJB_SN = "901";

        /// <summary>
        /// CSVフォーマット初期値：加盟金融機関系1_資金繰りAssist形式_総合(結果用)
        /// </summary>
        public static readonly string CSVFORMATSHOKITI_KJB_SY = "902";

        /// <summary>
        /// CSVフォーマット初期値：加盟金融機関系1_自行用資金繰りAssist形式_部分(申請用)
        /// </summary>
        public static readonly string CSVFORMATSHOKITI_KJB_BN = "903";

        /// <summary>
        /// CSVフォーマット初期値：加盟金融機関系1_自行用資金繰りAssist形式_部分(結果用)
        /// </summary>
        public static readonly string CSVFORMATSHOKITI_KJB_BY = "904";

        /// <summary>
        /// CSVフォーマット初期値：加盟金融機関系2_資金繰りAssist形式_総合(申請用)
        /// </summary>
        public static readonly string CSVFORMATSHOKITI_AKB_N = "905";

        /// <summary>
        /// CSVフォーマット初期値：加盟金融機関系2_資金繰りAssist形式_総合(結果用)
        /// </summary>
        public static readonly string CSVFORMATSHOKITI_AKB_Y = "906";

        /// <summary>
        /// CSVフォーマット初期値：貨物用 資金繰りAssist形式
        /// </summary>
        public static readonly string CSVFORMATSHOKITI_KKX = "920";

        /// <summary>
        /// CSVフォーマット初期値：YYK資金繰りAssist形式
        /// </summary>
        public static readonly string CSVFORMATSHOKITI_YYK = "940";

        /// <summary>
        /// CSVフォーマット初期値：関門版ARENA連携版
        /// </summary>
        public static readonly string CSVFORMATSHOKITI_FX2_FX4 = "950";

        /// <summary>
        /// ヘッダーレコード項目数：発生請求・債務者用
        /// </summary>
        public static readonly string HEADERRECORDKOUMOKUSUU_HASSEI_SAIMUSYA = "9";

        /// <summary>
        /// ヘッダーレコード項目数：発生請求・債権者用
        /// </summary>
        public static readonly string HEADERRECORDKOUMOKUSUU_HASSEI_SAIKENSYA = "9";

        /// <summary>
        /// ヘッダーレコード項目数：譲渡・分割請求
        /// </summary>
        public static readonly string HEADERRECORDKOUMOKUSUU_JYOTO = "17";

        /// <summary>
        /// ヘッダーレコード項目数：譲渡・分割請求（カスタマイズ：複数明細行出力対応）
        /// </summary>
        public static readonly string HEADERRECORDKOUMOKUSUU_JYOTO_FUKUSU = "10";

        /// <summary>
        /// ヘッダーレコード項目数：発生譲渡請求結果
        /// </summary>
        public static readonly string HEADERRECORDKOUMOKUSUU_HASSEI_JYOTO_SEIKYU_KEKKA = "13";

        /// <summary>
        /// ヘッダーレコード項目数：通知
        /// </summary>
        public static readonly string HEADERRECORDKOUMOKUSUU_TSUUCHI = "14";

        /// <summary>
        /// データレコード項目数：発生請求・債務者用
        /// </summary>
        public static readonly string DATARECORDKOUMOKUSUU_HASSEI_SAIMUSYA = "11";

        /// <summary>
        /// データレコード項目数：発生請求・債権者用
        /// </summary>
        public static readonly string DATARECORDKOUMOKUSUU_HASSEI_SAIKENSYA = "11";

        /// <summary>
        /// データレコード項目数：譲渡・分割請求
        /// </summary>
        public static readonly string DATARECORDKOUMOKUSUU_JYOTO = "4";

        /// <summary>
        /// データレコード項目数：譲渡・分割請求（カスタマイズ：複数明細行出力対応）
        /// </summary>
        public static readonly string DATARECORDKOUMOKUSUU_JYOTO_FUKUSU = "11";

        /// <summary>
        /// データレコード項目数：発生譲渡請求結果
        /// </summary>
        public static readonly string DATARECORDKOUMOKUSUU_HASSEI_JYOTO_SEIKYU_KEKKA = "28";

        /// <summary>
        /// データレコード項目数：通知
        /// </summary>
        public static readonly string DATARECORDKOUMOKUSUU_TSUUCHI = "24";

        /// <summary>
        /// レコード総項目数：発生請求・債務者用
        /// </summary>
        public static readonly string RECORDKOUMOKUSUU_HASSEI_SAIMUSYA = "20";

        /// <summary>
        /// レコード総項目数：発生請求・債権者用
        /// </summary>
        public static readonly string RECORDKOUMOKUSUU_HASSEI_SAIKENSYA = "20";

        /// <summary>
        /// レコード総項目数：譲渡・分割請求
        /// </summary>
        public static readonly string RECORDKOUMOKUSUU_JYOTO = "21";

        /// <summary>
        /// レコード総項目数：譲渡・分割請求（カスタマイズ：複数明細行出力対応）
        /// </summary>
        public static readonly string RECORDKOUMOKUSUU_JYOTO_FUKUSU = "21";

        /// <summary>
        /// レコード総項目数：発生譲渡請求結果
        /// </summary>
        public static readonly string RECORDKOUMOKUSUU_HASSEI_JYOTO_SEIKYU_KEKKA = "41";

        /// <summary>
        /// レコード総項目数：通知
        /// </summary>
        public static readonly string RECORDKOUMOKUSUU_TSUUCHI = "38";

        /// <summary>
        /// 取消日割当基準区分：発生記録日
        /// </summary>
        public static readonly string TORIKUMIBIWARIATESAKIKBN_HASSEI_KIROKUBI = "1";

        /// <summary>
        /// 取消日割当基準区分：支払期日
        /// </summary>
        public static readonly string TORIKUMIBIWARIATESAKIKBN_SHIHARAI_KIJITSU = "2";

        /// <summary>
        /// アプリケーションコード、商用利用時のアプリケーションコード
        /// </summary>
        public static readonly string APPLICATIONCODE_COMMERCIALAPPLICATIONCODE = "YOUR_APPLICATION_CODE";

        /// <summary>
        /// 出力形式区分：追記
        /// </summary>
        public static readonly string SYUTUTYOKUKEISHIKIKBN_TSUIKI = "1";

        /// <summary>
        /// 出力形式区分：更新
        /// </summary>
        public static readonly string SYUTUTYOKUKEISHIKIKBN_KOUSHIN = "2";

        /// <summary>
        /// 消費税算出区分：算出しない
        /// </summary>
        public static readonly string SHOHIZEISANSHUTSUKBN_SHINAI = "0";

        /// <summary>
        /// 消費税算出区分：算出する 四捨五入
        /// </summary>
        public static readonly string SHOHIZEISANSHUTSUKBN_SURU_SHISHAGONYU = "1";

        /// <summary>
        /// 消費税算出区分：算出する 切り捨て
        /// </summary>
        public static readonly string SHOHIZEISANSHUTSUKBN_SURU_KIRISUTE = "2";

        /// <summary>
        /// 消費税算出区分：算出する 切り上げ
        /// </summary>
        public static readonly string SHOHIZEISANSHUTSUKBN_SURU_KIRIAGE = "3";

        /// <summary>
        /// 版区分：1
        /// </summary>
        public static readonly string VERSIONKBN_VERSION1 = "1";

        /// <summary>
        /// 版区分：2
        /// </summary>
        public static readonly string VERSIONKBN_VERSION2 = "2";

        /// <summary>
        /// 版区分：3
        /// </summary>
        public static readonly string VERSIONKBN_VERSION3 = "3";
        #endregion
    }
}
