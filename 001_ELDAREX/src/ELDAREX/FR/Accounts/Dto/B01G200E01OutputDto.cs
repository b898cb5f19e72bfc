/*
 * Holds a list of ShanaiKozaJoho created with each instance; the property has no setter, so
 * callers fill this same list instead of replacing it.
 */
using System.Collections.Generic;

namespace ELDAREX.FR.Accounts.Dto
{
    public class B01G200E01OutputDto
    {
        #region フィールド
        /// <summary>社内口座情報のリスト</summary>
        private List<ShanaiKozaJoho> _DataList = new List<ShanaiKozaJoho>();
        #endregion

        #region プロパティ
        /// <summary>社内口座情報のリスト</summary>
        public List<ShanaiKozaJoho> DataList
        {
            get { return _DataList; }
        }
        #endregion
    }
}
