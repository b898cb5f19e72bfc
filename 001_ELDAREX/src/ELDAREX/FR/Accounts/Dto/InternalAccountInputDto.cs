/*
 * Carries a list of ShanaiKozaJoho items that starts empty and is filled in place.
 */
using System.Collections.Generic;

namespace ELDAREX.FR.Accounts.Dto
{
    public class InternalAccountInputDto
    {
        private List<ShanaiKozaJoho> _DataList = new List<ShanaiKozaJoho>();
        /// <summary>
        /// With no setter, callers edit this one list, which is never null.
        /// </summary>
        public List<ShanaiKozaJoho> DataList
        {
            get
            {
                return this._DataList;
            }
        }
    }
}
