/*
 * Carries a list of TorihikisakiJoho entries. The list exists from construction and has no setter,
 * so callers fill it in place.
 */
using System.Collections.Generic;

namespace ELDAREX.FR.Accounts.Dto
{
    /// <summary>
    /// 取引先情報一覧入力データクラス
    /// </summary>
    public class B01G100E09InputDto
    {
        /// <summary>
        /// 取引先情報リスト
        /// </summary>
        private List<TorihikisakiJoho> _DataList = new List<TorihikisakiJoho>();
        public List<TorihikisakiJoho> DataList
        {
            get { return _DataList; }
        }
    }
}
