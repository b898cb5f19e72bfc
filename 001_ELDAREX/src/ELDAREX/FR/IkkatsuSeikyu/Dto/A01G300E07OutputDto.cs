namespace ELDAREX.FR.IkkatsuSeikyu.Dto
{
    /// <summary>
    /// A01_G300E07（譲渡記録請求ファイル作成）の出力情報クラス
    /// ファイル出力（<see cref="ExportFileOutputDto"/>）と同じ項目を持ちます。
    /// </summary>
    public class A01G300E07OutputDto : ExportFileOutputDto
    {
    }
}
