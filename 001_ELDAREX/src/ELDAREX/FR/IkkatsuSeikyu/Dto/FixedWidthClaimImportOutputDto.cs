namespace ELDAREX.FR.IkkatsuSeikyu.Dto
{
    /// <summary>
    /// A01_G100E02（発生記録（債務者）請求 一括請求ファイル読込）の出力情報クラス
    /// CSV読込（<see cref="A01G100E03OutputDto"/>）と同じ項目を持ちます。
    /// </summary>
    public class FixedWidthClaimImportOutputDto : A01G100E03OutputDto
    {
    }
}
