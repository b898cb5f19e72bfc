using Terasoluna.Utilities;
using Terasoluna.ComponentModel;

namespace App.Transactions.Dto
{
    /// <summary>
    /// ShanaiKozaWriteInputDto
    /// gamenID   = B01G200     
    /// eventID   = B01G200E02
    /// input     = B01G200E02
    /// E22_自社口座ver3_テキストデータ作成
    /// リクエスト引数：読込元データパス
    /// 戻り値：読み込んだデータリスト
    /// </summary>
    public class ShanaiKozaWriteInputDto
    {
        /// <summary>
        /// ファイル選択・取込
        /// </summary>
        public string FilePathText { get; set; }

    }
}
