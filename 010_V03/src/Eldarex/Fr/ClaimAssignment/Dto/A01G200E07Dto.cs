/*
 * Declares the A01_G200 E07 input and output. The input is a Saikensha header plus a list of base
 * SaikenJoho claims, and the output returns one string, FileSyutsuryokuSaki.
 */
using System.Collections.Generic;

namespace Eldarex.Fr.ClaimAssignment.Dto
{
    /// <summary>
    /// A01_G200 E07専用Dto-Input
    /// </summary>
    public class A01G200E07InputDto
    {
        public string HasseiKirokuDate { get; set; }
        public string SaikenshaRiyoshaNo { get; set; }
        public string SaikenshaNameKana { get; set; }
        public string SaikenshaBankCd { get; set; }
        public string SaikenshaBranchCd { get; set; }
        public string SaikenshaKozaSbtCd { get; set; }
        public string SaikenshaKozaNo { get; set; }
        /// <summary>
        /// Typed on the base class, so A01G200SaikenJoho items can be added, but reading their
        /// ParentHasseiKirokuDate needs a cast.
        /// </summary>
        public List<SaikenJoho> SaikenJohoList { get { return _SaikenJohoList; } }
        private List<SaikenJoho> _SaikenJohoList = new List<SaikenJoho>();
    }

    /// <summary>
    /// A01_G200 E07専用Dto-Output
    /// </summary>
    public class A01G200E07OutputDto
    {
        public string FileSyutsuryokuSaki { get; set; }
    }
}
