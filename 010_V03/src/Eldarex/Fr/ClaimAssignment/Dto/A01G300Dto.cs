/*
 * Declares A01_G300 data carriers. E02 and E03 inputs pass a temporary file name, and their
 * outputs carry a Saikensha header, a Joto header and HoshoZuihanUmu. ReceivableStatementInput and
 * ReceivableStatementOutput form the E07 pair. The E02 and E03 outputs share every header member
 * and differ only in their flags: one trailer check flag against two error flags. Claim lists here
 * are typed on base SaikenJoho, and ReceivableStatementInput repeats the header without FileName
 * or flags, so moving data from an output into it means copying member by member.
 */
using System.Collections.Generic;

namespace Eldarex.Fr.ClaimAssignment.Dto
{
    /// <summary>
    /// A01_G300 E02専用Dto-Input
    /// </summary>
    public class A01G300E02InputDto
    {
        public int MyProperty { get; set; }

        /// <summary>
        /// テンポラリファイル名
        /// </summary>
        public string TmpFileName { get; set; }
    }

    /// <summary>
    /// A01_G300 E02専用Dto-Output
    /// </summary>
    public class A01G300E02OutputDto
    {
        public string FileName { get; set; }
        /// <summary>
        /// These header members use names that differ from the G100 and G200 DTOs, such as
        /// SaikenshaMeiKana, SaikenshaGinkoCode and SaikenshaShubetsu. Mapping code shared across
        /// screens cannot read them under one set of names.
        /// </summary>
        public string JotoKirokuDate { get; set; }
        public string SaikenshaRiyoshaNo { get; set; }
        public string SaikenshaMeiKana { get; set; }
        public string SaikenshaGinkoCode { get; set; }
        public string SaikenshaShitenCode { get; set; }
        public string SaikenshaShubetsu { get; set; }
        public string SaikenshaKozaBango { get; set; }
        /// <summary>
        /// A second party block parallel to the Saikensha block above. Each value is an unparsed
        /// string that stays null until set.
        /// </summary>
        public string JotoRiyoshaNo { get; set; }
        public string JotosakiMei { get; set; }
        public string JotoGinkoCode { get; set; }
        public string JotoShitenCode { get; set; }
        public string JotoShubetsu { get; set; }
        public string JotoKozaBango { get; set; }
        /// <summary>
        /// A string rather than a bool, so nothing here validates or defaults it, and it is null
        /// when unset.
        /// </summary>
        public string HoshoZuihanUmu { get; set; }
        /// <summary>
        /// Starts empty with each instance and has no setter, so whoever fills the DTO appends to
        /// it.
        /// </summary>
        public List<SaikenJoho> SaikenJohoList { get { return _SaikenJohoList; } }
        public bool TrailerRecordDifCheckFlg { get; set; }
        private List<SaikenJoho> _SaikenJohoList = new List<SaikenJoho>();
    }

    /// <summary>
    /// A01_G300 E03専用Dto-Input
    /// </summary>
    public class A01G300E03InputDto
    {
        public int MyProperty { get; set; }

        /// <summary>
        /// テンポラリファイル名
        /// </summary>
        public string TmpFileName { get; set; }
    }

    /// <summary>
    /// A01_G300 E03専用Dto-Output
    /// </summary>
    public class A01G300E03OutputDto
    {
        public string FileName { get; set; }
        public string JotoKirokuDate { get; set; }
        public string SaikenshaRiyoshaNo { get; set; }
        public string SaikenshaMeiKana { get; set; }
        public string SaikenshaGinkoCode { get; set; }
        public string SaikenshaShitenCode { get; set; }
        public string SaikenshaShubetsu { get; set; }
        public string SaikenshaKozaBango { get; set; }
        public string JotoRiyoshaNo { get; set; }
        public string JotosakiMei { get; set; }
        public string JotoGinkoCode { get; set; }
        public string JotoShitenCode { get; set; }
        public string JotoShubetsu { get; set; }
        public string JotoKozaBango { get; set; }
        public string HoshoZuihanUmu { get; set; }
        public List<SaikenJoho> SaikenJohoList { get { return _SaikenJohoList; } }
        /// <summary>
        /// These two flags replace the E02 trailer flag. Both start false and keep lowercase names
        /// that callers must match exactly.
        /// </summary>
        public bool shanaiKozaJyohoHokanErrorFlg { get; set; }
        public bool torihikisakiJyohoHokanErrorFlg { get; set; }
        private List<SaikenJoho> _SaikenJohoList = new List<SaikenJoho>();
    }

    /// <summary>
    /// A01_G300 E07専用Dto-Input
    /// </summary>
    public class ReceivableStatementInput
    {
        /// <summary>
        /// Mirrors the E02/E03 output header without FileName or the flags.
        /// </summary>
        public string JotoKirokuDate { get; set; }
        public string SaikenshaRiyoshaNo { get; set; }
        public string SaikenshaMeiKana { get; set; }
        public string SaikenshaGinkoCode { get; set; }
        public string SaikenshaShitenCode { get; set; }
        public string SaikenshaShubetsu { get; set; }
        public string SaikenshaKozaBango { get; set; }
        public string JotoRiyoshaNo { get; set; }
        public string JotosakiMei { get; set; }
        public string JotoGinkoCode { get; set; }
        public string JotoShitenCode { get; set; }
        public string JotoShubetsu { get; set; }
        public string JotoKozaBango { get; set; }
        public string HoshoZuihanUmu { get; set; }
        public List<SaikenJoho> SaikenJohoList { get { return _SaikenJohoList; } }
        private List<SaikenJoho> _SaikenJohoList = new List<SaikenJoho>();
    }

    /// <summary>
    /// A01_G300 E07専用Dto-Output
    /// </summary>
    public class ReceivableStatementOutput
    {
        public int MyProperty { get; set; }

        /// <summary>
        /// The string result of E07, null until the code producing the output sets it.
        /// </summary>
        public string FileSyutsuryokuSaki { get; set; }
    }
}
