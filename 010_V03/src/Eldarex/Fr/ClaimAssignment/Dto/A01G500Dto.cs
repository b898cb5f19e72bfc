/*
 * Declares A01_G500 data carriers. E02 and E03 inputs carry a temporary file name. Their outputs
 * hold a Saikensha header, HoshoZuihanUmu and a list of base SaikenJoho claims.
 * ClaimAssignmentInputDto and ClaimAssignmentOutputDto form the E07 pair. The E02 and E03 outputs
 * differ only in their flags, and the E07 input repeats their header without FileName or flags.
 * Unlike A01_G300 there is no Joto header block, so Joto values travel only on each SaikenJoho
 * item.
 */
using System.Collections.Generic;

namespace Eldarex.Fr.ClaimAssignment.Dto
{
    /// <summary>
    /// A01_G500 E02専用Dto-Input
    /// </summary>
    public class A01G500E02InputDto
    {
        /// <summary>
        /// テンポラリファイル名
        /// </summary>
        public string TmpFileName { get; set; }
    }

    /// <summary>
    /// A01_G500 E02専用Dto-Output
    /// </summary>
    public class A01G500E02OutputDto
    {
        public string FileName { get; set; }
        public string JotoKirokuDate { get; set; }
        public string SaikenshaRiyoshaNo { get; set; }
        /// <summary>
        /// The names mix styles: NameKana, BankCd and BranchCd follow G200, while SaikenshaShubetsu
        /// follows G300. Mapping code must use these exact names.
        /// </summary>
        public string SaikenshaNameKana { get; set; }
        public string SaikenshaBankCd { get; set; }
        public string SaikenshaBranchCd { get; set; }
        public string SaikenshaShubetsu { get; set; }
        public string SaikenshaKozaNo { get; set; }
        public string HoshoZuihanUmu { get; set; }
        /// <summary>
        /// Created empty with the instance and get-only, so items are appended. An empty list is
        /// what remains when no claims were added.
        /// </summary>
        public List<SaikenJoho> SaikenJohoList { get { return _SaikenJohoList; } }
        /// <summary>
        /// Defaults to false until the code filling the output sets it.
        /// </summary>
        public bool TrailerRecordDifCheckFlg { get; set; }
        private List<SaikenJoho> _SaikenJohoList = new List<SaikenJoho>();
    }

    /// <summary>
    /// A01_G500 E03専用Dto-Input
    /// </summary>
    public class A01G500E03InputDto
    {
        /// <summary>
        /// テンポラリファイル名
        /// </summary>
        public string TmpFileName { get; set; }
    }

    /// <summary>
    /// A01_G500 E03専用Dto-Output
    /// </summary>
    public class A01G500E03OutputDto
    {
        public string FileName { get; set; }
        public string JotoKirokuDate { get; set; }
        public string SaikenshaRiyoshaNo { get; set; }
        public string SaikenshaNameKana { get; set; }
        public string SaikenshaBankCd { get; set; }
        public string SaikenshaBranchCd { get; set; }
        public string SaikenshaShubetsu { get; set; }
        public string SaikenshaKozaNo { get; set; }
        public string HoshoZuihanUmu { get; set; }
        public List<SaikenJoho> SaikenJohoList { get { return _SaikenJohoList; } }
        /// <summary>
        /// Both flags start false. Unlike E02, this output has no trailer check flag.
        /// </summary>
        public bool shanaiKozaJyohoHokanErrorFlg { get; set; }
        public bool torihikisakiJyohoHokanErrorFlg { get; set; }
        private List<SaikenJoho> _SaikenJohoList = new List<SaikenJoho>();
    }

    /// <summary>
    /// A01_G500 E07専用Dto-Input
    /// </summary>
    public class ClaimAssignmentInputDto
    {
        public string JotoKirokuDate { get; set; }
        public string SaikenshaRiyoshaNo { get; set; }
        public string SaikenshaNameKana { get; set; }
        public string SaikenshaBankCd { get; set; }
        public string SaikenshaBranchCd { get; set; }
        public string SaikenshaShubetsu { get; set; }
        public string SaikenshaKozaNo { get; set; }
        public string HoshoZuihanUmu { get; set; }
        /// <summary>
        /// Header values taken from an E02 or E03 output must be copied member by member, since
        /// these types are unrelated.
        /// </summary>
        public List<SaikenJoho> SaikenJohoList { get { return _SaikenJohoList; } }
        private List<SaikenJoho> _SaikenJohoList = new List<SaikenJoho>();
    }

    /// <summary>
    /// A01_G500 E07専用Dto-Output
    /// </summary>
    public class ClaimAssignmentOutputDto
    {
        public string FileSyutsuryokuSaki { get; set; }
    }
}
