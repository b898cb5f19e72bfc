namespace ELDAREX.FR.Accounts.Dto
{
    /// <summary>
    /// B01_G100E01（取引先情報読込）の出力情報クラス
    /// 取引先情報CSV読込（<see cref="TorihikisakiImportOutputDto"/>）と同じ項目を持ちます。
    /// </summary>
    public class B01G100E01OutputDto : TorihikisakiImportOutputDto
    {
    }
}
