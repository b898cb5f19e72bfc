using V03.ELDAREX.FR.A01.Common;

namespace V03.ELDAREX.FR.C01.Common
{
    /// <summary>
    /// C01共通クラス（EMPTY、GetCsvField、FileExists は A01Util のものを使う）
    /// </summary>
    class C01Util : A01Util
    {
        /// <summary>
        /// FSC(,)
        /// </summary>
        public static readonly string FieldSeparator = FS;
    }
}
