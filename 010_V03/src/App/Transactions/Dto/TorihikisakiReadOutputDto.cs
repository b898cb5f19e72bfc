using System.Collections.Generic;
using Terasoluna.Utilities;
using Terasoluna.ComponentModel;
using VALNOLIX.ELDAREX.FR.Common.Code;
using App.Transactions.Dto;
using V03.ELDAREX.FR.B01.Common;


namespace App.Transactions.Dto
{
    /// <summary>
    /// TorihikisakiReadOutputDto
    /// gamenID   = B01G100     
    /// eventID   = B01G100E01
    /// output    = B01G100E01
    /// E01_取引先登録ver3_CSVファイル読込
    /// リクエスト引数：読込元データパス
    /// 戻り値：読み込んだデータリスト
    /// </summary>
    public class TorihikisakiReadOutputDto
    {
        /// <summary>
        /// 取引先情報
        /// </summary>
        public List<TorihikisakiJoho> DataList
        {
            get { return _DataList; }
        }
        private List<TorihikisakiJoho> _DataList = new List<TorihikisakiJoho>();

    }
}
