namespace ELDAREX.FR.IkkatsuSeikyu.Dto
{
    /// <summary>
    /// A01_G300E03（譲渡記録請求CSV読込）の出力情報クラス
    /// 一括請求ファイル読込（<see cref="IkkatsuSeikyuOutputDto"/>）と同じ項目を持ちます。
    /// </summary>
    public class A01G300E03OutputDto : IkkatsuSeikyuOutputDto
    {
    }
}
