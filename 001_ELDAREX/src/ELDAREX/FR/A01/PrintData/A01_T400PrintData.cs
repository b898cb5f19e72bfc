namespace ELDAREX.FR.A01.PrintData
{
    /// <summary>
    /// ヘッダ部印刷データ
    /// </summary>
    public class A01_T400HeaderPrintData
    {
        /// <summary>
        /// データ区分
        /// </summary>
        public string DataKubun { get; set; }
        /// <summary>
        /// 出力日時
        /// </summary>
        public System.DateTime SyutsuryokuNitiji { get; set; }
        /// <summary>
        /// 読込ファイル名
        /// </summary>
        public string YomikomiFile { get; set; }
        /// <summary>
        /// 種別コード
        /// </summary>
        public string SyubetsuCode { get; set; }
        /// <summary>
        /// 文字コード区分
        /// </summary>
        public string MojiCodeKubun { get; set; }
        /// <summary>
        /// 通知作成日
        /// </summary>
        public string TsuuchiSakuseiBi { get; set; }
        /// <summary>
        /// 通知先利用者番号
        /// </summary>
        public string TsuuchisakiRiyousyaBango { get; set; }
        /// <summary>
        /// 通知先名称
        /// </summary>
        public string TsuuchisakiMei { get; set; }
        /// <summary>
        /// 通知先金融機関コード
        /// </summary>
        public string TsuuchisakiKinyuKikanCode { get; set; }
        /// <summary>
        /// 通知先金融機関名（カタカナ）
        /// </summary>
        public string TsuuchisakiKinyuKikanMeiKana { get; set; }
        /// <summary>
        /// 通知先支店コード
        /// </summary>
        public string TsuuchisakiShitenCode { get; set; }
        /// <summary>
        /// 通知先支店名（カタカナ）
        /// </summary>
        public string TsuuchisakiShitenMeiKana { get; set; }
        /// <summary>
        /// 通知先口座種別
        /// </summary>
        public string TsuuchisakiKouzaSyubetsu { get; set; }
        /// <summary>
        /// 通知先口座番号
        /// </summary>
        public string TsuuchisakiKouzaBango { get; set; }
    }


    /// <summary>
    /// 記録部印刷データ
    /// </summary>
    public class A01_T400DataRecPrintData
    {
        /// <summary>
        /// 行番号
        /// </summary>
        public long LineNo { get; set; }
        /// <summary>
        /// データレコード区分
        /// </summary>
        public string DataRecodeKubun { get; set; }
        /// <summary>
        /// 登録記録番号
        /// </summary>
        public string KirokuBango { get; set; }
        /// <summary>
        /// 発生記録年月日
        /// </summary>
        public string DenshiKirokuNengappi { get; set; }
        /// <summary>
        /// 債務者名称
        /// </summary>
        public string GimusyaMeiTatiba { get; set; }
        /// <summary>
        /// 債務者名
        /// </summary>
        public string GimusyaMei { get; set; }
        /// <summary>
        /// 債務者金融機関コード
        /// </summary>
        public string GimusyaKinyuKikanCode { get; set; }
        /// <summary>
        /// 債務者金融機関名（カタカナ）
        /// </summary>
        public string GimusyaKinyuKikanMeiKana { get; set; }
        /// <summary>
        /// 債務者支店コード
        /// </summary>
        public string GimusyaShitenCode { get; set; }
        /// <summary>
        /// 債務者支店名（カタカナ）
        /// </summary>
        public string GimusyaShitenMeiKana { get; set; }
        /// <summary>
        /// 債務者口座種別
        /// </summary>
        public string GimusyaKouzaSyubetsu { get; set; }
        /// <summary>
        /// 債務者口座番号
        /// </summary>
        public string GimusyaKouzaBango { get; set; }
        /// <summary>
        /// 債権金額
        /// </summary>
        public string SaikenKingaku { get; set; }
        /// <summary>
        /// 支払期日
        /// </summary>
        public string ShiharaiKijitsu { get; set; }
        /// <summary>
        /// 債権者名称
        /// </summary>
        public string KenrisyaMeiTatiba { get; set; }
        /// <summary>
        /// 債権者名
        /// </summary>
        public string KenrisyaMei { get; set; }
        /// <summary>
        /// 債権者金融機関コード
        /// </summary>
        public string KenrisyaKinyuKikanCode { get; set; }
        /// <summary>
        /// 債権者金融機関名（カタカナ）
        /// </summary>
        public string KenrisyaKinyuKikanMeiKana { get; set; }
        /// <summary>
        /// 債権者支店コード
        /// </summary>
        public string KenrisyaShitenCode { get; set; }
        /// <summary>
        /// 債権者支店名（カタカナ）
        /// </summary>
        public string KenrisyaShitenMeiKana { get; set; }
        /// <summary>
        /// 債権者口座種別
        /// </summary>
        public string KenrisyaKouzaSyubetsu { get; set; }
        /// <summary>
        /// 債権者口座番号
        /// </summary>
        public string KenrisyaKouzaBango { get; set; }
        /// <summary>
        /// 依頼人参照番号
        /// </summary>
        public string IraininRefNo { get; set; }
        /// <summary>
        /// 譲渡制限有無フラグ
        /// </summary>
        public string JoutoSeigenUmuFlg { get; set; }
        /// <summary>
        /// エラー項目1
        /// </summary>
        public string ErrorKoumoku1 { get; set; }
        /// <summary>
        /// エラーコード1
        /// </summary>
        public string ErrorCode1 { get; set; }
        /// <summary>
        /// エラー項目2
        /// </summary>
        public string ErrorKoumoku2 { get; set; }
        /// <summary>
        /// エラーコード2
        /// </summary>
        public string ErrorCode2 { get; set; }
    }

    /// <summary>
    /// トレーラー部印刷データ
    /// </summary>
    public class A01_T400LTrailerPrintData
    {
        /// <summary>
        /// データレコード区分
        /// </summary>
        public string DataKubun { get; set; }

        /// <summary>
        /// 合計件数
        /// </summary>
        public string GoukeiKensu { get; set; }

        /// <summary>
        /// 合計金額
        /// </summary>
        public string GoukeiKingaku { get; set; }
    }
}
