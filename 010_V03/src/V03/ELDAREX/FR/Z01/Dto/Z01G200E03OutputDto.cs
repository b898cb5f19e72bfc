/*
 * Returns four bool results, each false until set.
 */
using V03.ELDAREX.FR.Z01.ViewData;

namespace V03.ELDAREX.FR.Z01.Dto
{
    /// <summary>
    /// The properties are virtual, so a subclass can override any of them.
    /// </summary>
    public class Z01G200E03OutputDto
    {
        #region 請求ファイル作成可否
        /// <summary>
        /// 請求ファイル作成可否
        /// </summary>
        public virtual bool IsCreated { get; set; }

        /// <summary>
        /// 取引先ID半角文字列以外チェック処理
        /// </summary>
        public virtual bool TorihikisakiIDHankakuStringIgai { get; set; }

        /// <summary>
        /// 社内口座ID半角文字列以外チェック（バージョン2）
        /// </summary>
        public virtual bool ShanaikouzaIDHankakuStringIgaiVer2 { get; set; }

        /// <summary>
        /// 社内口座ID半角文字列以外チェック（バージョン3）
        /// </summary>
        public virtual bool ShanaikouzaIDHankakuStringIgaiVer3 { get; set; }

        #endregion

    }
}
