using System.Collections.Generic;

namespace V01.ELDAREX.FR.Saiken.Dto
{
    /// <summary>
    /// 取込一括請求ファイル_入力Dto
    /// </summary>
    public class ClaimImportInputDto
    {
        public int MyProperty { get; set; }

        ///<summary>ファイル名(パス含む)</summary>
        public string TmpFileName { get; set; }
    }

    /// <summary>
    /// 更新ボタン 取込一括請求ファイル_出力Dto
    /// </summary>
    public class ClaimImportOutputDto
    {
        /// <summary>ファイル名</summary>
        public string FileName { get; set; }
        /// <summary>取引記録日</summary>
        public string JotoKirokuDate { get; set; }
        /// <summary>請求者利用者番号</summary>
        public string SaikenshaRiyoshaNo { get; set; }
        /// <summary>請求者名カナ</summary>
        public string SaikenshaMeiKana { get; set; }
        /// <summary>請求者銀行コード</summary>
        public string SaikenshaGinkoCode { get; set; }
        /// <summary>請求者支店コード</summary>
        public string SaikenshaShitenCode { get; set; }
        /// <summary>請求者種別</summary>
        public string SaikenshaShubetsu { get; set; }
        /// <summary>請求者口座番号</summary>
        public string SaikenshaKozaBango { get; set; }
        /// <summary>支払者利用者番号</summary>
        public string JotoRiyoshaNo { get; set; }
        /// <summary>支払者名</summary>
        public string JotosakiMei { get; set; }
        /// <summary>支払者銀行コード</summary>
        public string JotoGinkoCode { get; set; }
        /// <summary>支払者支店コード</summary>
        public string JotoShitenCode { get; set; }
        /// <summary>支払者種別</summary>
        public string JotoShubetsu { get; set; }
        /// <summary>支払者口座番号</summary>
        public string JotoKozaBango { get; set; }
        /// <summary>補償随伴要否フラグ</summary>
        public string HoshoZuihanUmu { get; set; }
        /// <summary>請求債権情報</summary>
        public List<SaikenJoho> SaikenJohoList
        {
            get { return this._SaikenJohoList; }
        }
        private List<SaikenJoho> _SaikenJohoList = new List<SaikenJoho>();
    }

    /// <summary>
    /// ファイル作成ボタン 取込一括請求ファイル_入力Dto
    /// </summary>
    public class ClaimRegisterInputDto
    {
        /// <summary>
        /// 取引記録日
        /// </summary>
        public string JotoKirokuDate { get; set; }
        /// <summary>
        /// 請求者利用者番号
        /// </summary>
        public string SaikenshaRiyoshaNo { get; set; }
        /// <summary>
        /// 請求者名カナ
        /// </summary>
        public string SaikenshaMeiKana { get; set; }
        /// <summary>
        /// 請求者銀行コード
        /// </summary>
        public string SaikenshaGinkoCode { get; set; }
        /// <summary>
        /// 請求者支店コード
        /// </summary>
        public string SaikenshaShitenCode { get; set; }
        /// <summary>
        /// 請求者種別
        /// </summary>
        public string SaikenshaShubetsu { get; set; }
        /// <summary>
        /// 請求者口座番号
        /// </summary>
        public string SaikenshaKozaBango { get; set; }
        /// <summary>
        /// 支払者利用者番号
        /// </summary>
        public string JotoRiyoshaNo { get; set; }
        /// <summary>
        /// 支払者名
        /// </summary>
        public string JotosakiMei { get; set; }
        /// <summary>
        /// 支払者銀行コード
        /// </summary>
        public string JotoGinkoCode { get; set; }
        /// <summary>
        /// 支払者支店コード
        /// </summary>
        public string JotoShitenCode { get; set; }
        /// <summary>
        /// 支払者種別
        /// </summary>
        public string JotoShubetsu { get; set; }
        /// <summary>
        /// 支払者口座番号
        /// </summary>
        public string JotoKozaBango { get; set; }
        /// <summary>
        /// 補償随伴要否フラグ
        /// </summary>
        public string HoshoZuihanUmu { get; set; }
        /// <summary>
        /// 請求債権情報
        /// </summary>
        public List<SaikenJoho> SaikenJohoList
        {
            get { return this._SaikenJohoList; }
        }
        private List<SaikenJoho> _SaikenJohoList = new List<SaikenJoho>();
    }

    /// <summary>
    /// ファイル作成ボタン 取込一括請求ファイル_出力Dto
    /// </summary>
    public class ClaimRegisterOutputDto
    {
        public int MyProperty { get; set; }
        /// <summary>
        /// 連携ファイルの保存先ディレクトリ
        /// </summary>
        public string FileSyutsuryokuSaki { get; set; }
    }
}
