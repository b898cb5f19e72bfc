using System;
using System.IO;
using System.Windows.Forms;

namespace ELDAREX.FR.Common.Code
{
    /// <summary>
    /// 共通コード値を定義するクラス
    /// </summary>
    public class CommonCode
    {
        /// <summary>
        /// アプリケーションの実行ファイルがあるディレクトリを表すURI
        /// </summary>
        public static readonly Uri ROOT_URI = new Uri(
        string.Format("{0}{1}", Path.GetDirectoryName(Application.ExecutablePath), Path.DirectorySeparatorChar)
        );

        /// <summary>
        /// ファイルパス：アプリケーション設定値を格納するファイル名
        /// </summary>
        public static readonly string APPLICATION_SETTINGS = "application.ini";

        /// <summary>
        /// データ区分：ヘッダレコード
        /// 概要：全銀協EDIデータフォーマットIＩ 標準仕様値取得用
        /// </summary>
        public static readonly string DATAKBN_HEADER_RECORD = "1";

        /// <summary>
        /// データ区分：データレコード
        /// 概要：全銀協EDIデータフォーマットIＩ 標準仕様値取得用
        /// </summary>
        public static readonly string DATAKBN_DATA_RECORD = "2";

        /// <summary>
        /// データ区分：トレーラレコード
        /// 概要：全銀協EDIデータフォーマットIＩ 標準仕様値取得用
        /// </summary>
        public static readonly string DATAKBN_TRILER_RECORD = "8";

        /// <summary>
        /// データ区分：エンドレコード
        /// 概要：全銀協EDIデータフォーマットIＩ 標準仕様値取得用
        /// </summary>
        public static readonly string DATAKBN_END_RECORD = "9";

        /// <summary>
        /// 種別コード: 発生記録（債務者）請求
        /// 概要：全銀協EDIデータフォーマットIＩ 標準仕様値取得用
        /// </summary>
        public static readonly string SYUBETSUCODE_HASSEI_SAIMUSYA_SEIKYU = "11";

        /// <summary>
        /// 種別コード: 発生記録（債権者）請求
        /// 概要：全銀協EDIデータフォーマットIＩ 標準仕様値取得用
        /// </summary>
        public static readonly string SYUBETSUCODE_HASSEI_SAIKENSYA_SEIKYU = "12";

        /// <summary>
        /// 種別コード: 譲渡記録請求
        /// 概要：全銀協EDIデータフォーマットIＩ 標準仕様値取得用
        /// </summary>
        public static readonly string SYUBETSUCODE_JYOTO_SEIKYU = "20";

        /// <summary>
        /// 種別コード: 分割記録請求
        /// 概要：全銀協EDIデータフォーマットIＩ 標準仕様値取得用
        /// </summary>
        public static readonly string SYUBETSUCODE_BUNKATSU_SEIKYU = "30";

        /// <summary>
        /// 種別コード: 発生・譲渡通知
        /// 概要：全銀協EDIデータフォーマットIＩ 標準仕様値取得用
        /// </summary>
        public static readonly string SYUBETSUCODE_HASSEI_JYOTO_TSUCHI = "80";

        /// <summary>
        /// データレコード区分: 発生（債務者請求）
        /// 概要：全銀協EDIデータフォーマットIＩ 標準仕様値取得用
        /// </summary>
        public static readonly string DATARECORDKBN_HASSEI_SAIMUSYA = "01";

        /// <summary>
        /// データレコード区分: 発生予約（債務者請求）
        /// 概要：全銀協EDIデータフォーマットIＩ 標準仕様値取得用
        /// </summary>
        public static readonly string DATARECORDKBN_HASSEI_YOYAKU_SAIMUSYA = "02";

        /// <summary>
        /// データレコード区分: 発生（債権者請求）
        /// 概要：全銀協EDIデータフォーマットIＩ 標準仕様値取得用
        /// </summary>
        public static readonly string DATARECORDKBN_HASSEI_SAIKENSYA = "03";

        /// <summary>
        /// データレコード区分: 発生予約（債権者請求）
        /// 概要：全銀協EDIデータフォーマットIＩ 標準仕様値取得用
        /// </summary>
        public static readonly string DATARECORDKBN_HASSEI_YOYAKU_SAIKENSYA = "04";

        /// <summary>
        /// データレコード区分: 譲渡
        /// 概要：全銀協EDIデータフォーマットIＩ 標準仕様値取得用
        /// </summary>
        public static readonly string DATARECORDKBN_JYOTO = "05";

        /// <summary>
        /// データレコード区分: 譲渡予約
        /// 概要：全銀協EDIデータフォーマットIＩ 標準仕様値取得用
        /// </summary>
        public static readonly string DATARECORDKBN_JYOTO_YOYAKU = "06";

        /// <summary>
        /// データレコード区分: 分割譲渡
        /// 概要：全銀協EDIデータフォーマットIＩ 標準仕様値取得用
        /// </summary>
        public static readonly string DATARECORDKBN_BUNKATSU = "07";

        /// <summary>
        /// データレコード区分: 分割譲渡予約
        /// 概要：全銀協EDIデータフォーマットIＩ 標準仕様値取得用
        /// </summary>
        public static readonly string DATARECORDKBN_BUNKATSU_YOYAKU = "08";

        /// <summary>
        /// 文字コード区分: JIS
        /// 概要：全銀協EDIデータフォーマットIＩ 標準仕様値取得用
        /// </summary>
        public static readonly string MOJICODEKBN_JIS = "0";

        /// <summary>
        /// 文字コード区分: EBCDIC
        /// 概要：全銀協EDIデータフォーマットIＩ 標準仕様値取得用
        /// </summary>
        public static readonly string MOJICODEKBN_EDCDIC = "1";

        /// <summary>
        /// 預金種目: 普通
        /// 概要：全銀協EDIデータフォーマットIＩ 標準仕様値取得用
        /// </summary>
        public static readonly string YOKINSYUMOK_FUTSUU = "1";

        /// <summary>
        /// 預金種目: 当座
        /// 概要：全銀協EDIデータフォーマットIＩ 標準仕様値取得用
        /// </summary>
        public static readonly string YOKINSYUMOK_TOUZA = "2";

        /// <summary>
        /// 預金種目: 別段
        /// 概要：全銀協EDIデータフォーマットIＩ 標準仕様値取得用
        /// </summary>
        public static readonly string YOKINSYUMOK_BETSUDAN = "9";

        /// <summary>
        /// 譲渡禁止特約を記録しているかどうか： 無
        /// 概要：全銀協EDIデータフォーマットIＩ 標準仕様値取得用
        /// </summary>
        public static readonly string JYOTOSEIGENUMUFLG_NASHI = "0";

        /// <summary>
        /// 譲渡禁止特約を記録しているかどうか： 有
        /// 概要：全銀協EDIデータフォーマットIＩ 標準仕様値取得用
        /// </summary>
        public static readonly string JYOTOSEIGENUMUFLG_ARI = "1";

        /// <summary>
        /// 保証随伴約款の記録フラグ: 無
        /// 概要：全銀協EDIデータフォーマットIＩ 標準仕様値取得用
        /// </summary>
        public static readonly string HOSYOUZUIHANFLG_NASHI = "0";

        /// <summary>
        /// 保証随伴約款の記録フラグ: 有
        /// 概要：全銀協EDIデータフォーマットIＩ 標準仕様値取得用
        /// </summary>
        public static readonly string HOSYOUZUIHANFLG_ARI = "1";

        /// <summary>
        /// エラー情報区分: エラー
        /// 概要：全銀協EDIデータフォーマットIＩ 標準仕様値取得用
        /// </summary>
        public static readonly string ERRORKBN_ERROR = "1";

        /// <summary>
        /// エラー情報区分: エラー（連鎖）
        /// 概要：全銀協EDIデータフォーマットIＩ 標準仕様値取得用
        /// </summary>
        public static readonly string ERRORKBN_ERROR_RENSA = "2";

        /// <summary>
        /// エラー情報区分: エラー無し
        /// 概要：全銀協EDIデータフォーマットIＩ 標準仕様値取得用
        /// </summary>
        public static readonly string ERRORKBN_ERROR_NASHI = " ";

        /// <summary>
        /// 確認票作成有無区分: 無
        /// 概要：全銀協EDIデータフォーマットIＩ 標準仕様値取得用
        /// </summary>
        public static readonly string KAKUNINHYOSAKUSEIUMUFLG_NASHI = "0";

        /// <summary>
        /// 確認票作成有無区分: 有
        /// 概要：全銀協EDIデータフォーマットIＩ 標準仕様値取得用
        /// </summary>
        public static readonly string KAKUNINHYOSAKUSEIUMUFLG_ARI = "1";

        /// <summary>
        /// 出力ファイル種別: EXCEL
        /// 概要：全銀協EDIデータフォーマットIＩ 標準仕様値取得用
        /// </summary>
        public static readonly string SHUTURYOKUFILEKSK_EXCEL = "1";

        /// <summary>
        /// 出力ファイル種別: CSV
        /// 概要：全銀協EDIデータフォーマットIＩ 標準仕様値取得用
        /// </summary>
        public static readonly string SHUTURYOKUFILEKSK_CSV = "2";

        /// <summary>
        /// 分割譲渡の区分: 一部
        /// 概要：全銀協EDIデータフォーマットIＩ 標準仕様値取得用
        /// </summary>
        public static readonly string JYOTOKBN_ICHIBU = "1";

        /// <summary>
        /// 分割譲渡の区分: 全額
        /// 概要：全銀協EDIデータフォーマットIＩ 標準仕様値取得用
        /// </summary>
        public static readonly string JYOTOKBN_ZENGAKU = "2";

        /// <summary>
        /// ファイル種別コード: 発生記録（債務者）請求
        /// </summary>
        public static readonly string CSVFILESYUBETSUCODE_HASSEI_SAIMUSYA_SEIKYU = "51";

        /// <summary>
        /// ファイル種別コード: 発生記録（債権者）請求
        /// </summary>
        public static readonly string CSVFILESYUBETSUCODE_HASSEI_SAIKENSYA_SEIKYU = "52";

        /// <summary>
        /// ファイル種別コード: 譲渡・分割記録請求
        /// </summary>
        public static readonly string CSVFILESYUBETSUCODE_JYOTO_BUNKATSU_SEIKYU = "60";

        /// <summary>
        /// ファイル種別コード: 取引先情報
        /// </summary>
        public static readonly string CSVFILESYUBETSUCODE_TORIHIKISAKI_JYOHO = "71";

        /// <summary>
        /// ファイル種別コード: 社内口座情報
        /// </summary>
        public static readonly string CSVFILESYUBETSUCODE_SYANAI_KOUZA_JYOHO = "72";

        /// <summary>
        /// 口座種別区分: 別段なし
        /// 概要：全銀協EDIデータフォーマットIＩ 標準仕様値取得用
        /// </summary>
        public static readonly string KOUZASYUBETSUKBN_NASHI = "0";

        /// <summary>
        /// 口座種別区分: 別段あり
        /// 概要：全銀協EDIデータフォーマットIＩ 標準仕様値取得用
        /// </summary>
        public static readonly string KOUZASYUBETSUKBN_ARI = "1";

        /// <summary>
        /// 発生記録（債権者請求）メニュー「発生記録（債権者請求）」ボタンの表示制御: 表示無
        /// 概要：全銀協EDIデータフォーマットIＩ 標準仕様値取得用
        /// </summary>
        public static readonly string HASSEIKIROKUSAIKENSYAMENU_NASHI = "0";

        /// <summary>
        /// 発生記録（債権者請求）メニュー「発生記録（債権者請求）」ボタンの表示制御: 表示有
        /// 概要：全銀協EDIデータフォーマットIＩ 標準仕様値取得用
        /// </summary>
        public static readonly string HASSEIKIROKUSAIKENSYAMENU_ARI = "1";

        /// <summary>
        /// 保証随伴約款有無選択可否: 選択不可
        /// 概要：全銀協EDIデータフォーマットIＩ 標準仕様値取得用
        /// </summary>
        public static readonly string HOSYOUZUIHANUMUSENTAKUKAHI_HUKA = "0";

        /// <summary>
        /// 保証随伴約款有無選択可否: 選択可
        /// 概要：全銀協EDIデータフォーマットIＩ 標準仕様値取得用
        /// </summary>
        public static readonly string HOSYOUZUIHANUMUSENTAKUKAHI_KANOU = "1";

        public CommonCode() { }
    }
}
