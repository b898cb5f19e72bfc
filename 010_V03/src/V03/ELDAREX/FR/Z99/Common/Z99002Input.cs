/*
 * Holds the input of one processing run, mostly as strings. It carries header settings (flags, the
 * current date and time, the output place, a type code, the transfer record date), the creditor's
 * user number, name and account, a list of detail rows, and the record count and amount subtotal.
 * Z99002InputDetail is one row of LoopPartData, with the other party's user number, name and
 * account plus a decimal claim amount and string dates, flags and numbers. HasData reports whether
 * any of the tested fields was set at all.
 */
namespace V03.ELDAREX.FR.Z99.Common
{
    public class Z99002Input
    {
        /// <summary>
        /// 確認表作成有無フラグ
        /// </summary>
        public string KakuninhyoSakuseiUmuFlag { get; set; }

        /// <summary>
        /// 現在日時
        /// </summary>
        public string CurrentDateTime { get; set; }

        /// <summary>
        /// ファイル出力先
        /// </summary>
        public string FileSyutsuryokusaki { get; set; }

        /// <summary>
        /// 種別コード
        /// </summary>
        public string SbtCd { get; set; }

        /// <summary>
        /// CSVファイル出力有無フラグ
        /// </summary>
        public string CsvFileSyutsuryokuUmuFlg { get; set; }

        /// <summary>
        /// 譲渡種類判定フラグ（単一／複数）
        /// </summary>
        public string JyotoSyuruiHanteiFlg { get; set; }

        /// <summary>
        /// 譲渡記録（予定）日
        /// </summary>
        public string SeikyuDate { get; set; }

        /// <summary>
        /// 債権者情報．利用者番号
        /// </summary>
        public string RiyoshaNo { get; set; }

        /// <summary>
        /// 債権者情報．債権者名ｶﾅ
        /// </summary>
        public string NameKana { get; set; }

        /// <summary>
        /// 債権者情報．金融機関コード
        /// </summary>
        public string BankCd { get; set; }

        /// <summary>
        /// 債権者情報．支店コード
        /// </summary>
        public string BranchCd { get; set; }

        /// <summary>
        /// 債権者情報．預金種目
        /// </summary>
        public string YokinSyumoku { get; set; }

        /// <summary>
        /// 債権者情報．口座番号
        /// </summary>
        public string KozaNo { get; set; }

        /// <summary>
        /// LoopParts
        /// </summary>
        private System.Collections.Generic.IList<Z99002InputDetail> _LoopPartData = new System.Collections.Generic.List<Z99002InputDetail>();
        /// <summary>
        /// There is only a getter: the list is created with the object and never replaced, so it is
        /// never null and rows are added through the list itself.
        /// </summary>
        public System.Collections.Generic.IList<Z99002InputDetail> LoopPartData
        {
            get
            {
                return this._LoopPartData;
            }
        }
        /// <summary>
        /// レコード数
        /// </summary>
        public string TotalCount { get; set; }

        /// <summary>
        /// 譲渡金額小計
        /// </summary>
        public decimal TotalAmt { get; set; }

        /// <summary>
        /// データがあるかどうか
        /// </summary>
        /// <returns></returns>
        public bool HasData()
        {
            //確認表作成有無フラグ
            if (string.IsNullOrEmpty(KakuninhyoSakuseiUmuFlag) == false)
            {
                // Each check returns true at the first field that holds a value, so the order of
                // the checks only decides how soon the answer comes.
                return true;
            }

            //現在日時
            if (string.IsNullOrEmpty(CurrentDateTime) == false)
            {
                return true;
            }
            //ファイル出力先
            if (string.IsNullOrEmpty(FileSyutsuryokusaki) == false)
            {
                return true;
            }

            //種別コード
            if (string.IsNullOrEmpty(SbtCd) == false)
            {
                return true;
            }

            //譲渡記録（予定）日
            if (string.IsNullOrEmpty(SeikyuDate) == false)
            {
                return true;
            }

            //債権者情報．利用者番号
            if (string.IsNullOrEmpty(RiyoshaNo) == false)
            {
                return true;
            }

            //債権者情報．債権者名ｶﾅ
            if (string.IsNullOrEmpty(NameKana) == false)
            {
                return true;
            }

            //債権者情報．金融機関コード
            if (string.IsNullOrEmpty(BankCd) == false)
            {
                return true;
            }

            //債権者情報．支店コード
            if (string.IsNullOrEmpty(BranchCd) == false)
            {
                return true;
            }

            //債権者情報．預金種目
            if (string.IsNullOrEmpty(YokinSyumoku) == false)
            {
                return true;
            }

            //債権者情報．口座番号
            if (string.IsNullOrEmpty(KozaNo) == false)
            {
                return true;
            }

            //LoopParts
            if (LoopPartData.Count > 0)
            {
                // The rows' contents are not looked at, so a list holding a single row with every
                // field empty still counts as data.
                return true;
            }
            //レコード数
            if (string.IsNullOrEmpty(TotalCount) == false)
            {
                // TotalCount is a string, so "0" counts as data here, while a zero TotalAmt below
                // does not.
                return true;
            }

            //譲渡金額小計
            if (TotalAmt != 0m)
            {
                // TotalAmt cannot be null, so zero stands for unset; 0.00m equals 0m and is
                // treated as unset too.
                return true;
            }
            // Reached only when every tested string is null or empty, the detail list is empty and
            // the subtotal is zero.
            return false;
        }
    }

    /// <summary>
    /// One detail row of Z99002Input.LoopPartData. The claim amount is a decimal, and every other
    /// field is an unchecked string.
    /// </summary>
    public class Z99002InputDetail
    {
        /// <summary>
        /// 利用者番号
        /// </summary>
        public string RiyoshaNo { get; set; }

        /// <summary>
        /// 取引先名
        /// </summary>
        public string TorihikisakiName { get; set; }

        /// <summary>
        /// 金融機関コード
        /// </summary>
        public string BankCd { get; set; }

        /// <summary>
        /// 支店コード
        /// </summary>
        public string BranchCd { get; set; }

        /// <summary>
        /// 預金種目
        /// </summary>
        public string YokinSyumoku { get; set; }

        /// <summary>
        /// 口座番号
        /// </summary>
        public string KozaNo { get; set; }

        /// <summary>
        /// 債権金額
        /// </summary>
        public decimal SaikenKingaku { get; set; }

        /// <summary>
        /// 支払期日
        /// </summary>
        public string ShiharaiKijitsu { get; set; }

        /// <summary>
        /// 譲渡制限有無フラグ
        /// </summary>
        public string JotoSeigenUmuFlag { get; set; }

        /// <summary>
        /// 記録番号
        /// </summary>
        public string KirokuNo { get; set; }

        /// <summary>
        /// 保証随伴フラグ
        /// </summary>
        public string HosyoZuihanFlag { get; set; }

        /// <summary>
        /// 依頼人Ref.No.
        /// </summary>
        public string IraininRefNo { get; set; }
    }
}
