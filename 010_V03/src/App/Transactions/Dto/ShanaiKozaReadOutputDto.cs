using System.Collections.Generic;
using Terasoluna.Utilities;
using Terasoluna.ComponentModel;
using VALNOLIX.ELDAREX.FR.Common.Code;
using App.Transactions.Dto;
using V03.ELDAREX.FR.B01.Common;


namespace App.Transactions.Dto
{
    /// <summary>
    /// ShanaiKozaReadOutputDto
    /// gamenID   = B01G200     
    /// eventID   = B01G200E01
    /// output    = B01G200E01
    /// E21_自社口座ver3_CSVファイル読込
    /// リクエスト引数：読込元データパス
    /// 戻り値：読み込んだデータリスト
    /// </summary>
    public class ShanaiKozaReadOutputDto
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
