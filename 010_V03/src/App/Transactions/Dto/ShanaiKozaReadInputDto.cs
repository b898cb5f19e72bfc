using Terasoluna.Utilities;
using Terasoluna.ComponentModel;

namespace App.Transactions.Dto
{
    /// <summary>
    /// ShanaiKozaReadInputDto
    /// gamenID   = B01G200     
    /// eventID   = B01G200E01
    /// input     = B01G200E01
    /// E21_自社口座ver3_CSVファイル読込
    /// リクエスト引数：読込元データパス
    /// 戻り値：読み込んだデータリスト
    /// </summary>
    public class ShanaiKozaReadInputDto
    {
        /// <summary>
        /// ファイル選択・取込
        /// </summary>
        public string FilePathText { get; set; }

    }
}
