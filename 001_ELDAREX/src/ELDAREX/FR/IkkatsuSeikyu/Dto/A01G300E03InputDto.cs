// ■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■
//　【ファイル名】　A01G300E03InputDto.cs
//　【ファイル概要】　一括請求用・データ選択・確認(入力)画面はE03の入力データ
// ■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■
namespace ELDAREX.FR.IkkatsuSeikyu.Dto
{
    /// <summary>
    /// 一括請求用・データ選択・確認(入力)画面はE03の入力データ
    /// </summary>
    public class A01G300E03InputDto
    {
        public int MyProperty { get; set; }

        /// <summary>
        /// TmpFileName
        /// </summary>
        public string TmpFileName { get; set; }
    }
}
