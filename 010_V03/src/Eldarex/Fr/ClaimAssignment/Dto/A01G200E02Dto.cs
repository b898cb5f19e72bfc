/*
 * Declares the A01_G200 E02 input, which is a single temporary file name, and its output. The
 * output header describes the Saikensha side instead of Saimusha, and its list holds
 * A01G200SaikenJoho items rather than SaikenInfo.
 */
using System.Collections.Generic;

namespace Eldarex.Fr.ClaimAssignment.Dto
{
    /// <summary>
    /// A01_G200 E02専用Dto-Input
    /// </summary>
    public class A01G200E02InputDto
    {
        /// <summary>
        /// テンポラリファイル名
        /// </summary>
        public string TmpFileName { get; set; }
    }

    /// <summary>
    /// A01_G200 E02専用Dto-Output
    /// </summary>
    public class A01G200E02OutputDto
    {
        public string FileName { get; set; }
        public string HasseiKirokuDate { get; set; }
        public string SaikenshaRiyoshaNo { get; set; }
        public string SaikenshaNameKana { get; set; }
        public string SaikenshaBankCd { get; set; }
        public string SaikenshaBranchCd { get; set; }
        public string SaikenshaKozaSbtCd { get; set; }
        public string SaikenshaKozaNo { get; set; }
        /// <summary>
        /// Get-only and created empty with each instance, so items are appended rather than the
        /// list being replaced.
        /// </summary>
        public List<A01G200SaikenJoho> SaikenJohoList { get { return _SaikenJohoList; } }
        public bool TrailerRecordDifCheckFlg { get; set; }
        private List<A01G200SaikenJoho> _SaikenJohoList = new List<A01G200SaikenJoho>();
    }




}
