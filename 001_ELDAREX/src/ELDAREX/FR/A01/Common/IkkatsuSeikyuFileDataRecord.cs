using System;
using System.Data.OleDb;
using ELDAREX.FR.Common.Code;
using ELDAREX.FR.Common.Messages;
using ELDAREX.FR.Common.Utils;

using Microsoft.VisualBasic.FileIO;

namespace ELDAREX.FR.A01.Common
{
    /// <summary>
    /// 一括請求ファイルデータレコード格納クラス
    /// </summary>
    class IkkatsuSeikyuFileDataRecord
    {
        #region プロパティ
        /// <summary>
        /// データ区分
        /// </summary>
        /// <history>
        /// </history>
        public String DataKbn
        {
            get;
            set;
        }

        /// <summary>
        /// 取引先相手情報
        /// </summary>
        /// <history>
        /// </history>
        public TorihikiAiteJoho TorihikisakiAiteJoho
        {
            get;
            set;
        }

        /// <summary>
        /// 債権金額
        /// </summary>
        /// <history>
        /// </history>
        public String SaikenKingaku
        {
            get;
            set;
        }

        /// <summary>
        /// 支払期日
        /// </summary>
        /// <history>
        /// </history>
        public String ShiharaiKijitsu
        {
            get;
            set;
        }

        /// <summary>
        /// 譲渡制限有無
        /// </summary>
        /// <history>
        /// </history>
        public String JotoSeigenUmuFlag
        {
            get;
            set;
        }

        /// <summary>
        /// 記録番号
        /// </summary>
        /// <history>
        /// </history>
        public String KirokuNo
        {
            get;
            set;
        }

        /// <summary>
        /// 保証随伴無
        /// </summary>
        /// <history>
        /// </history>
        public String HoshoZuihanFlag
        {
            get;
            set;
        }

        /// <summary>
        /// 依頼人Ref.No.
        /// </summary>
        /// <history>
        /// </history>
        public String IraininRefNo
        {
            get;
            set;
        }

        /// <summary>
        /// ダミー
        /// </summary>
        /// <history>
        /// </history>
        public String Dummy
        {
            get;
            set;
        }

        /// <summary>
        /// トレーラレコードフラグ
        /// </summary>
        /// <history>
        /// </history>
        public Boolean IsTrailerRecord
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
