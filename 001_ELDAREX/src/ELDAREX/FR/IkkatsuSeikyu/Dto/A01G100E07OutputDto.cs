
namespace ELDAREX.FR.IkkatsuSeikyu.Dto
{
    #region Validation
    /// <summary>
    /// Validationチェックを行います。
    /// </summary>
    public class A01G100E07OutputDto
    {
        #region プロパティ

        /// <summary>
        /// ファイル出力先
        /// </summary>
        public string FileSyutsuryokuSaki { get; set; }
        #endregion //プロパティ
    }
    #endregion //Validation
}
