namespace V01.ELDAREX.FR.Z99.Common {
    public class Z99002InputDetail {
        /// <summary>
        /// リスト_利用者番号
        /// </summary>
        public string RiyoshaNo { get; set; }

        /// <summary>
        /// リスト_取引先名
        /// </summary>
        public string TorihikisakiName { get; set; }

        /// <summary>
        /// リスト_銀行コード
        /// </summary>
        public string BankCd { get; set; }

        /// <summary>
        /// リスト_支店コード
        /// </summary>
        public string BranchCd { get; set; }

        /// <summary>
        /// リスト_預金種別
        /// </summary>
        public string YokinSyumoku { get; set; }

        /// <summary>
        /// リスト_口座番号
        /// </summary>
        public string AccountNo { get; set; }

        /// <summary>
        /// リスト_債権額
        /// </summary>
        public decimal SaikenKingaku { get; set; }

        /// <summary>
        /// リスト_支払期日
        /// </summary>
        public string ShiharaiKijitsu { get; set; }

        /// <summary>
        /// リスト_上限設定有無
        /// </summary>
        public string JotoSeigenUmuFlag { get; set; }

        /// <summary>
        /// リスト_記録番号
        /// </summary>
        public string RecordNo { get; set; }

        /// <summary>
        /// リスト_保証随伴
        /// </summary>
        public string HosyoZuihanFlag { get; set; }

        /// <summary>
        /// リスト_依頼人参照番号
        /// </summary>
        public string IraininRefNo { get; set; }
    }
}
