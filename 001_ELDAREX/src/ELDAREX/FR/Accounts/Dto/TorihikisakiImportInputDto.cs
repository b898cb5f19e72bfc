namespace ELDAREX.FR.Accounts.Dto
{
    /// <summary>
    /// 取引先取込入力データクラス
    /// </summary>
    public class TorihikisakiImportInputDto
    {
        /// <summary>
        /// ファイルパスText
        /// </summary>
        public string FilePathText { set; get; }
    }
}
