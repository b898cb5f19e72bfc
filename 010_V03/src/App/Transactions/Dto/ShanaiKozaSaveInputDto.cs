using Terasoluna.Utilities;
using Terasoluna.ComponentModel;
using System.Collections.Generic;
using App.Transactions.Dto;
using V03.ELDAREX.FR.B01.Common;

namespace App.Transactions.Dto
{
    /// <summary>
    /// ShanaiKozaSaveInputDto
    /// gamenID   = B01G200     
    /// eventID   = B01G200E09
    /// input     = B01G200E09
    /// E24_自社口座エラーチェック実施ver3_チェック処理（内部）
    /// リクエスト引数：チェック対象のデータリスト
    /// 戻り値：なし
    /// </summary>
    public class ShanaiKozaSaveInputDto
    {
        /// <summary>
        /// 自社口座情報
        /// </summary>
        public List<ShanaiKozaJoho> DataList
        {
            get { return _DataList; }
        }
        private List<ShanaiKozaJoho> _DataList = new List<ShanaiKozaJoho>();
    }
}
