
namespace ELDAREX.FR.IkkatsuSeikyu.Dto
{
    #region 請求情報一括処理
    /// <summary>
    /// 請求情報一括Dtoクラスです
    /// </summary>
    public class A01G100E04OutputDto 
    {
        #region プロパティ

        /// <summary>
        /// 処理結果件数
        /// </summary>
        public int MyProperty { get; set; }

        #endregion //プロパティ
    }
    #endregion
}
