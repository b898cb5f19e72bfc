/*
 * Returns extracted in-house account records in a list that is created with the object and has no
 * setter, so callers fill DataList through Add rather than assigning a new list.
 */
using System.Collections.Generic;

namespace ELDAREX.FR.Accounts.Dto
{
    /// <summary>
    /// 所内口座データ抽出結果（ＰＡ−Ｂ０１−Ｇ２００）の出力Dto。
    /// </summary>
    public class B01G200E02OutputDto
    {
        #region プロパティ

        /// <summary>
        /// 社内口座情報リスト
        /// </summary>
        public List<ShanaiKozaJoho> DataList
        {
            get
            {
                return _DataList;
            }
        }

        private List<ShanaiKozaJoho> _DataList = new List<ShanaiKozaJoho>();

        #endregion //プロパティ

    }
}
