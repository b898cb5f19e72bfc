/*
 * Plain property containers for the screen that imports occurrence-record files. The input DTOs
 * carry only the path of the temporarily saved file. The output DTO carries the debtor-side header
 * fields plus one SaikenJoho row per receivable. SaikenJoho is also the row type used by the
 * debtor DTOs in the same namespace, so it holds both debtor and requester account fields, each
 * stored as text.
 */
using System.Collections.Generic;

namespace V01.ELDAREX.FR.Saiken.Dto
{
    /// <summary>
    /// 取込発生記録ファイル_入力Dto
    /// </summary>
    public class OccurrenceImportInputDto
    {
        /// <summary>一時保存フォルダのパス(パス含む)</summary>
        public string TmpFileName { get; set; }
    }

    /// <summary>
    /// 更新ボタン 発生記録一括送信ファイル_入力Dto
    /// </summary>
    public class OccurrenceTempInputDto
    {
        /// <summary>一時保存フォルダのパス(パス含む)</summary>
        public string TmpFileName { get; set; }
    }

    /// <summary>
    /// 更新ボタン 発生記録一括送信ファイル_出力Dto
    /// </summary>
    public class OccurrenceRecordOutputDto
    {
        /// <summary>ファイル名</summary>
        public string FileName { get; set; }
        /// <summary>発生記録日</summary>
        public string HasseiKirokuDate { get; set; }
        /// <summary>債務者利用者番号</summary>
        public string SaimushaRiyoshaNo { get; set; }
        /// <summary>債務者名カナ</summary>
        public string SaimushaNameKana { get; set; }
        /// <summary>債務者銀行コード</summary>
        public string SaimushaBankCd { get; set; }
        /// <summary>債務者支店コード</summary>
        public string SaimushaBranchCd { get; set; }
        /// <summary>債務者預金種類</summary>
        public string SaimushaKozaSbtCd { get; set; }
        /// <summary>債務者口座番号</summary>
        public string SaimushaKozaNo { get; set; }
        /// <summary>債権情報</summary>
        public List<SaikenJoho> SaikenJohoList
        {
            // The list has no setter, so callers fill it with Add. Replacing it is not possible,
            // and it is never null on a new object.
            get { return this._SaikenJohoList; }
        }
        /// <summary>
        /// Created with the DTO, so each instance owns its own list, which starts empty.
        /// </summary>
        private List<SaikenJoho> _SaikenJohoList = new List<SaikenJoho>();
    }

    /// <summary>
    /// 債権情報
    /// </summary>
    public class SaikenJoho
    {
        /// <summary>行No</summary>
        public string LineNo { get; set; }
        /// <summary>読込No</summary>
        public string YomikomiNo { get; set; }
        /// <summary>取引相手債務者_利用者番号</summary>
        public string SaimushaRiyoshaNo { get; set; }
        /// <summary>取引相手債務者_名カナ</summary>
        public string SaimushaName { get; set; }
        /// <summary>取引相手債務者_口座銀行コード</summary>
        public string SaimushaBankCd { get; set; }
        /// <summary>取引相手債務者_口座支店コード</summary>
        public string SaimushaBranchCd { get; set; }
        /// <summary>取引相手債務者_口座預金種類</summary>
        public string SaimushaKozaSbtCd { get; set; }
         /// <summary>取引相手債務者_口座預金番号</summary>
        public string SaimushaKozaNo { get; set; }
        /// <summary>請求者_利用者番号</summary>
        public string SaikenshaRiyoshaNo { get; set; }
        /// <summary>請求者_名カナ</summary>
        public string SaikenshaName { get; set; }
        /// <summary>請求者_口座銀行コード</summary>
        public string SaikenshaBankCd { get; set; }
        /// <summary>請求者_口座支店コード</summary>
        public string SaikenshaBranchCd { get; set; }
        /// <summary>請求者_口座預金種類</summary>
        public string SaikenshaKozaSbtCd { get; set; }
        /// <summary>請求者_口座預金番号</summary>
        public string SaikenshaKozaNo { get; set; }
        /// <summary>債権金額</summary>
        public string SaikenKingaku { get; set; }
        /// <summary>支払期日</summary>
        public string ShiharaiKijitsu { get; set; }
        /// <summary>譲渡制限有無フラグ</summary>
        public string JotoSeigenUmuFlag { get; set; }
        /// <summary>依頼人参照番号</summary>
        public string IraininRefNo { get; set; }
        /// <summary>記録番号（連携番号）</summary>
        public string KirokuNo { get; set; }

        /// <summary>譲渡区分</summary>
        public string JotoKubun { get; set; }
        /// <summary>譲渡金額</summary>
        public string JotoKingaku { get; set; }
    }
}
