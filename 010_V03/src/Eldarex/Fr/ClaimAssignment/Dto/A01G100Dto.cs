/*
 * Declares plain data carriers with no logic. They are the A01_G100 input and output shapes, a
 * SogoFurikomi input/output pair, and two claim-record types that extend SaikenJoho with
 * ParentHasseiKirokuDate. The output shapes carry string header values plus a list of SaikenInfo.
 * A01G100E07InputDto holds base SaikenJoho items, so a SaikenInfo can be added there, but its
 * ParentHasseiKirokuDate can then be read only by casting back.
 */
using System.Collections.Generic;

namespace Eldarex.Fr.ClaimAssignment.Dto
{
    /// <summary>
    /// A01_G100 E02専用Dto-Output
    /// </summary>
    public class A01G100E02OutputDto
    {
        public string FileName { get; set; }
        public string HasseiKirokuDate { get; set; }
        public string SaimushaRiyoshaNo { get; set; }
        public string SaimushaNameKana { get; set; }
        public string SaimushaBankCd { get; set; }
        public string SaimushaBranchCd { get; set; }
        public string SaimushaKozaSbtCd { get; set; }
        public string SaimushaKozaNo { get; set; }
        /// <summary>
        /// The property has no setter, and the private field below is initialized at construction
        /// whatever its position. A new instance therefore starts with an empty list that callers
        /// fill with Add instead of assigning one.
        /// </summary>
        public List<SaikenInfo> SaikenJohoList { get { return _SaikenJohoList; } }
        /// <summary>
        /// Defaults to false. Nothing in this class sets it, so it stays false until the code
        /// filling the DTO assigns it.
        /// </summary>
        public bool TrailerRecordDifCheckFlg { get; set; }
        private List<SaikenInfo> _SaikenJohoList = new List<SaikenInfo>();
}

    /// <summary>
    /// A01_G100 E07専用Dto-Input
    /// </summary>
    public class A01G100E07InputDto
    {
        public string HasseiKirokuDate { get; set; }
        public string SaimushaRiyoshaNo { get; set; }
        public string SaimushaNameKana { get; set; }
        public string SaimushaBankCd { get; set; }
        public string SaimushaBranchCd { get; set; }
        public string SaimushaKozaSbtCd { get; set; }
        public string SaimushaKozaNo { get; set; }
        /// <summary>
        /// This flag is a string rather than a bool, so its meaning rests on whatever value the
        /// caller writes, and it is null when unset.
        /// </summary>
        public string CsvFileSyutsuryokuUmuFlg { get; set; }
        public List<SaikenJoho> SaikenJohoList { get { return _SaikenJohoList; } }
        private List<SaikenJoho> _SaikenJohoList = new List<SaikenJoho>();
    }

    /// <summary>
    /// A01_G100 E04専用Dto-Output
    /// </summary>
    public class A01G100E04OutputDto
    {
        public int MyProperty { get; set; }
    }

    /// <summary>
    /// A01_G100 E07専用Dto-Output
    /// </summary>
    public class A01G100E07OutputDto
    {
        public string FileSyutsuryokuSaki { get; set; }
    }

    /// <summary>
    /// Four string inputs with no defaults. Each is null until set, and no format is checked here
    /// for the date value.
    /// </summary>
    public class SogoFurikomiInputDto
    {
        public string SogoFurikomiTorikumibiWariatesakiKbn { get; set; }
        public string SogoFurikomiShiharaiHasseiDate { get; set; }
        public string SogoFurikomiJotoSeigenUmuFlag { get; set; }
        public string SogoFurikomiFileName { get; set; }
    }

    /// <summary>
    /// Matches A01G100E02OutputDto member for member except for TrailerRecordDifCheckFlg. The types
    /// are unrelated, so data moves between them only by copying each member.
    /// </summary>
    public class SogoFurikomiOutputDto
    {
        /// <summary>
        /// ファイル名
        /// </summary>
        public string FileName { get; set; }

        public string HasseiKirokuDate { get; set; }
        public string SaimushaRiyoshaNo { get; set; }
        public string SaimushaNameKana { get; set; }
        public string SaimushaBankCd { get; set; }
        public string SaimushaBranchCd { get; set; }
        public string SaimushaKozaSbtCd { get; set; }
        public string SaimushaKozaNo { get; set; }
        public List<SaikenInfo> SaikenJohoList { get { return _SaikenJohoList; } }
        private List<SaikenInfo> _SaikenJohoList = new List<SaikenInfo>();
    }

    /// <summary>
    /// 債権情報
    /// </summary>
    public class SaikenInfo : SaikenJoho
    {

        /// <summary>
        /// 親発生記録日
        /// </summary>
        public string ParentHasseiKirokuDate { get; set; }
    }

    /// <summary>
    /// Has the same members as SaikenInfo but does not derive from it, so a list typed for one will
    /// not accept the other. A01G200E02OutputDto uses this type.
    /// </summary>
    public class A01G200SaikenJoho : SaikenJoho
    {
        /// <summary>
        /// 親発生記録日
        /// </summary>
        public string ParentHasseiKirokuDate { get; set; }
    }


}
