/*
 * Declares the A01_G100 E03 result. It has the same header strings and SaikenInfo list as the E02
 * output, with two error flags in place of the trailer check flag.
 */
using System.Collections.Generic;

namespace Eldarex.Fr.ClaimAssignment.Dto
{
    /// <summary>
    /// A01_G100 E03専用Dto-Output
    /// </summary>
    public class A01G100E03OutputDto
    {
        public string FileName { get; set; }
        public string HasseiKirokuDate { get; set; }
        public string SaimushaRiyoshaNo { get; set; }
        public string SaimushaNameKana { get; set; }
        public string SaimushaBankCd { get; set; }
        public string SaimushaBranchCd { get; set; }
        public string SaimushaKozaSbtCd { get; set; }
        public string SaimushaKozaNo { get; set; }
        public List<SaikenInfo> SaikenJohoList { get { return _SaikenJohoList; } }
        /// <summary>
        /// Both flags start false. Their names begin in lowercase, and code reading them by name
        /// must match that exactly.
        /// </summary>
        public bool shanaiKozaJyohoHokanErrorFlg { get; set; }
        public bool torihikisakiJyohoHokanErrorFlg { get; set; }
        private List<SaikenInfo> _SaikenJohoList = new List<SaikenInfo>();
    }
}
