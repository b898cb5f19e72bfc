using System;
using System.Collections.Generic;

namespace V01.ELDAREX.FR.Z99.Common {
    public class Z99002Input {
        /// <summary>
        /// 帳票出力入力情報_確認表作成有無区分
        /// </summary>
        public string KakuninhyoSakuseiUmuFlag { get; set; }

        /// <summary>
        /// 帳票出力入力情報_現在日時
        /// </summary>
        public string CurrentDateTime { get; set; }

        /// <summary>
        /// 出力先フォルダ
        /// </summary>
        public string FileSyutsuryokusaki { get; set; }

        /// <summary>
        /// 種別コード
        /// </summary>
        public string TypeCode { get; set; }

        /// <summary>
        /// R03年03月分　⇒ '請求年月'
        /// </summary>
        public string SeikyuDate { get; set; }

        /// <summary>
        /// 利用者番号
        /// </summary>
        public string RiyoshaNo { get; set; }

        /// <summary>
        /// カナ氏名
        /// </summary>
        public string NameKana { get; set; }

        /// <summary>
        /// 銀行コード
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
        public string AccountNo { get; set; }

        public IList<Z99002InputDetail> LoopPartData {
            get {
                return _LoopPartData;
            }
        }

        /// <summary>
        /// 合計件数
        /// </summary>
        public string TotalCount { get; set; }

        /// <summary>
        /// 合計金額
        /// </summary>
        public decimal TotalAmt { get; set; }

        /// <summary>
        /// Hãy kiểm tra xem tất cả những thuộc tính trong lớp này có được gán giá trị hay chưa.
        /// </summary>
        /// <returns>存在するとき、真をたてる、そうでないなら、偽をたてる。</returns>
        public bool HasData() {
            if (string.IsNullOrEmpty(this.KakuninhyoSakuseiUmuFlag) &&
                string.IsNullOrEmpty(this.CurrentDateTime) &&
                string.IsNullOrEmpty(this.FileSyutsuryokusaki) &&
                string.IsNullOrEmpty(this.TypeCode) &&
                string.IsNullOrEmpty(this.SeikyuDate) &&
                string.IsNullOrEmpty(this.RiyoshaNo) &&
                string.IsNullOrEmpty(this.NameKana) &&
                string.IsNullOrEmpty(this.BankCd) &&
                string.IsNullOrEmpty(this.BranchCd) &&
                string.IsNullOrEmpty(this.YokinSyumoku) &&
                string.IsNullOrEmpty(this.AccountNo) &&
                this.LoopPartData.Count == 0 &&
                string.IsNullOrEmpty(this.TotalCount) &&
                this.TotalAmt == 0) {
                return false;
            }

            return true;
        }

        private IList<Z99002InputDetail> _LoopPartData = new List<Z99002InputDetail>();
    }
}
