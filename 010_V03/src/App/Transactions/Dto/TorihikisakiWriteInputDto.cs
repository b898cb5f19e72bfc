using Terasoluna.Utilities;
using Terasoluna.ComponentModel;

namespace App.Transactions.Dto
{
    /// <summary>
    /// TorihikisakiWriteInputDto
    /// gamenID   = B01G100     
    /// eventID   = B01G100E02
    /// input     = B01G100E02
    /// E02_取引先登録ver3_テキストデータ作成
    /// リクエスト引数：読込元データパス
    /// 戻り値：読み込んだデータリスト
    /// </summary>
    public class TorihikisakiWriteInputDto
    {
        /// <summary>
        /// ファイル選択・取込
        /// </summary>
        public string FilePathText { get; set; }

    }
}
