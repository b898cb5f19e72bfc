using Terasoluna.Utilities;
using Terasoluna.ComponentModel;
using System.Collections.Generic;
using App.Transactions.Dto;
using V03.ELDAREX.FR.B01.Common;

namespace App.Transactions.Dto
{
    /// <summary>
    /// TorihikisakiSaveInputDto
    /// gamenID   = B01G100     
    /// eventID   = B01G100E09
    /// input     = B01G100E09
    /// E08_取引先登録エラーチェック実施ver3_チェック処理（内部）
    /// リクエスト引数：チェック対象のデータリスト
    /// 戻り値：なし
    /// </summary>
    public class TorihikisakiSaveInputDto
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
