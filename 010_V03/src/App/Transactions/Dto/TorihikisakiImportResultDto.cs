/*
 * Carries the result of an import: a list of TorihikisakiJoho records plus two boolean flags and a
 * line-number string, all plain settable values whose meaning is set by whatever code fills them.
 */
using System.Collections.Generic;
using Terasoluna.Utilities;
using Terasoluna.ComponentModel;
using VALNOLIX.ELDAREX.FR.Common.Code;
using App.Transactions.Dto;
using V03.ELDAREX.FR.B01.Common;
using Terasoluna.ExceptionHandling;
using Terasoluna.Resources;
using Terasoluna.Logging;
using Terasoluna.BizLogic;
using V03.ELDAREX.FR.Common.Utils;
using V03.ELDAREX.FR.Common.Messages;
using Ionic.Zip;

namespace App.Transactions.Dto
{
    /// <summary>
    /// TorihikisakiImportResultDto
    /// gamenID   = B01G100     
    /// eventID   = B01G100E17
    /// output    = B01G100E17
    /// E16_取引先データリスト作成ver3
    /// リクエスト引数：出力CSVフォーマット定義、読込先ファイル
    /// 戻り値：取引先データリスト
    /// </summary>
    public class TorihikisakiImportResultDto
    {
        public bool TorihikisakiIdCutOffFlg { get; set; }

        public bool TorihikisakiNameCutOffFlg { get; set; }

        public string TsuikiStartLineNo { get; set; }

        /// <summary>
        /// 取引先情報
        /// </summary>
        public List<TorihikisakiJoho> DataList
        {
            get { return _DataList; }
            // Unlike the read-only DataList on the other shown DTOs, this one can be replaced as a
            // whole, and assigning null replaces the initial empty list with null.
            set { _DataList = value; }
        }
        private List<TorihikisakiJoho> _DataList = new List<TorihikisakiJoho>();
    }
}
