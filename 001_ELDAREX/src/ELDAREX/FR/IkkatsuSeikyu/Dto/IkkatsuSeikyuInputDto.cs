namespace ELDAREX.FR.IkkatsuSeikyu.Dto
{
    /// <summary>
    /// 一括請求入力データクラス
    /// </summary>
    public class IkkatsuSeikyuInputDto
    {
        /// <summary>
        /// テスト
        /// </summary>
        public int MyProperty { get; set; }

        /// <summary>
        /// 取込対象ファイル名
        /// </summary>
        public string TmpFileName { get; set; }

    }
}
