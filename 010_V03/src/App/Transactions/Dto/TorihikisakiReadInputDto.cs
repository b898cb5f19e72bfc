using Terasoluna.Utilities;
using Terasoluna.ComponentModel;

namespace App.Transactions.Dto
{
    /// <summary>
    /// TorihikisakiReadInputDto
    /// gamenID   = B01G100     
    /// eventID   = B01G100E01
    /// input     = B01G100E01
    /// E01_取引先登録ver3_CSVファイル読込
    /// リクエスト引数：読込元データパス
    /// 戻り値：読み込んだデータリスト
    /// </summary>
    public class TorihikisakiReadInputDto
    {
        /// <summary>
        /// ファイル選択・取込
        /// </summary>
        public string FilePathText { get; set; }

    }
}
