namespace V01.ELDAREX.FR.Saiken.Dto
{
    /// <summary>
    /// 更新ボタン 取込一括請求ファイル_入力Dto
    /// </summary>
    public class FilePathInputDto
    {
        /// <summary>参照に格納されたファイルパスと連携ファイル名</summary>
        public string FilePathText { get; set; }
    }

    /// <summary>
    /// 更新ボタン 取込一括請求ファイル_出力Dto
    /// </summary>
    public class FilePathOutputDto
    {
        /// <summary>
        /// ファイルパス
        /// </summary>
        public string FilePathText { get; set; }
    }
}
