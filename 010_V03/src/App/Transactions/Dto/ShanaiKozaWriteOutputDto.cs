using System.Collections.Generic;
using Terasoluna.Utilities;
using Terasoluna.ComponentModel;
using VALNOLIX.ELDAREX.FR.Common.Code;
using App.Transactions.Dto;
using V03.ELDAREX.FR.B01.Common;


namespace App.Transactions.Dto
{
    /// <summary>
    /// ShanaiKozaWriteOutputDto
    /// gamenID   = B01G200     
    /// eventID   = B01G200E02
    /// output    = B01G200E02
    /// E22_自社口座ver3_テキストデータ作成
    /// リクエスト引数：読込元データパス
    /// 戻り値：読み込んだデータリスト
    /// </summary>
    public class ShanaiKozaWriteOutputDto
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
