/*
 * Carries the temporary file name used when reading claim data; it has no logic.
 */
using System;

namespace ELDAREX.FR.IkkatsuSeikyu.Dto
{
    /// <summary>
    /// 債権データ読込の入力Dto。
    /// </summary>
    public class A01G200E02InputDto
    {
        #region プロパティ

        /// <summary>
        /// 仮ファイル名
        /// </summary>

        public String TmpFileName
        {
            get;
            set;
        }

        #endregion //プロパティ


    }
}
