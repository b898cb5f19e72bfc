// ■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■
//　【ファイル名】　A01G400E04InputDto.cs
//　【ファイル概要】　一括譲渡請求結果アップロード・対象ファイル選択(入力)画面はE04の入力データ
// ■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■
namespace ELDAREX.FR.IkkatsuSeikyu.Dto
{
    /// <summary>
    /// 一括譲渡請求結果アップロード・対象ファイル選択(入力)画面はE04の入力データ
    /// </summary>
    public class A01G400E04InputDto
    {
        /// <summary>
        /// 対象ファイル
        /// </summary>
        public string FilePathText { get; set; }
    }
}
