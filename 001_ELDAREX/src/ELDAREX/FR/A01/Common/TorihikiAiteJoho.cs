using System;

namespace ELDAREX.FR.A01.Common
{
    /// <summary>
    /// 取引先相手情報
    /// </summary>
    class TorihikiAiteJoho
    {
        #region プロパティ

        /// <summary>
        /// 利用者No
        /// </summary>
        /// <history>
        /// </history>
        public String RiyoshaNo
        {
            get;
            set;
        }

        /// <summary>
        /// 銀行コード
        /// </summary>
        /// <history>
        /// </history>
        public String BankCd
        {
            get;
            set;
        }

        /// <summary>
        /// 銀行名ｶﾅ
        /// </summary>
        /// <history>
        /// </history>
        public String BankNameKana
        {
            get;
            set;
        }
        /// <summary>
        /// 支店コード
        /// </summary>
        /// <history>
        /// </history>
        public String BranchCd
        {
            get;
            set;
        }

        /// <summary>
        /// 支店名ｶﾅ
        /// </summary>
        /// <history>
        /// </history>
        public String BranchNameKana
        {
            get;
            set;
        }

        /// <summary>
        /// 預金種目
        /// </summary>
        /// <history>
        /// </history>
        public String YokinSyumoku
        {
            get;
            set;
        }

        /// <summary>
        /// 口座No
        /// </summary>
        /// <history>
        /// </history>
        public String KozaNo
        {
            get;
            set;
        }

        /// <summary>
        /// 処理結果
        /// </summary>
        /// <history>
        /// </history>
        public Boolean IsSuccess
        {
            get;
            set;
        }

        /// <summary>
        /// エラー情報
        /// </summary>
        /// <history>
        /// </history>
        public IkkatsuSeikyuFileParseErrorJoho ErrorJoho
        {
            get;
            set;
        }
        #endregion //プロパティ
    }


}
