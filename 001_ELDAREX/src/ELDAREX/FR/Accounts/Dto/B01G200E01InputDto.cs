/*
 * Holds the path of the file to read, passed from the in-house account extraction condition
 * screen; it has no logic.
 */
using System;

namespace ELDAREX.FR.Accounts.Dto
{
    /// <summary>
    /// 所内口座データ抽出条件画面（ＰＡ−Ｂ０１−Ｇ２００）の入力Dto。
    /// </summary>
    public class B01G200E01InputDto
    {
        #region プロパティ

        /// <summary>
        /// 読込ファイルパス
        /// </summary>
        public String FilePathText {
            get;
            set;
        }
        #endregion
    }
}
