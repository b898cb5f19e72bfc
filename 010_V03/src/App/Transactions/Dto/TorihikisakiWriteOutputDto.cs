using System.Collections.Generic;
using Terasoluna.Utilities;
using Terasoluna.ComponentModel;
using VALNOLIX.ELDAREX.FR.Common.Code;
using App.Transactions.Dto;
using V03.ELDAREX.FR.B01.Common;


namespace App.Transactions.Dto
{
    /// <summary>
    /// TorihikisakiWriteOutputDto
    /// gamenID   = B01G100     
    /// eventID   = B01G100E02
    /// output    = B01G100E02
    /// E02_取引先登録ver3_テキストデータ作成
    /// リクエスト引数：読込元データパス
    /// 戻り値：読み込んだデータリスト
    /// </summary>
    public class TorihikisakiWriteOutputDto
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
