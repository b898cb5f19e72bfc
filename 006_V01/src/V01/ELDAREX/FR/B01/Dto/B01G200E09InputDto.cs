/*
 * Input DTO carrying ShanaiKozaJoho items. The list is created with the object and has only a
 * getter, so callers fill it in place.
 */
using System.Collections.Generic;

namespace V01.ELDAREX.FR.B01.Dto
{
    /// <summary>
    /// 入力Dto
    /// </summary>
    public class B01G200E09InputDto
    {
        /// <summary>
        /// 社内口座情報データリスト
        /// </summary>
        List<ShanaiKozaJoho> _DataList = new List<ShanaiKozaJoho>();

        /// <summary>
        /// 社内口座情報データリストを取得
        /// </summary>
        public List<ShanaiKozaJoho> DataList
        {
            get
            {
                return _DataList;
            }
        }

    }
}
