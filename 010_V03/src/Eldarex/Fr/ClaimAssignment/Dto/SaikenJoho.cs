/*
 * Defines the claim record shared by the A01 DTOs, which SaikenInfo and A01G200SaikenJoho extend.
 * Every member is an unvalidated string, covering Saimusha and Saikensha party details, amount and
 * date values, reference numbers and a Joto block.
 */
namespace Eldarex.Fr.ClaimAssignment.Dto
{
    /// <summary>
    /// 債権情報
    /// </summary>
    public class SaikenJoho
    {
        /// <summary>
        /// LineNo and YomikomiNo are strings, so numeric ordering or comparison needs parsing by
        /// the caller.
        /// </summary>
        public string LineNo { get; set; }
        public string YomikomiNo { get; set; }
        public string SaimushaRiyoshaNo { get; set; }
        public string SaimushaName { get; set; }
        public string SaimushaBankCd { get; set; }
        public string SaimushaBranchCd { get; set; }
        public string SaimushaKozaSbtCd { get; set; }
        public string SaimushaKozaNo { get; set; }
        public string SaikenshaRiyoshaNo { get; set; }
        public string SaikenshaName { get; set; }
        public string SaikenshaBankCd { get; set; }
        public string SaikenshaBranchCd { get; set; }
        public string SaikenshaKozaSbtCd { get; set; }
        public string SaikenshaKozaNo { get; set; }
        /// <summary>
        /// The amount is kept as text, so this class does not catch an unset or malformed value.
        /// </summary>
        public string SaikenKingaku { get; set; }
        public string ShiharaiKijitsu { get; set; }
        public string JotoSeigenUmuFlag { get; set; }
        public string IraininRefNo { get; set; }
        public string KirokuNo { get; set; }
        public string JotoKubun { get; set; }
        public string JotoKingaku { get; set; }
        public string JotoRiyoshaNo { get; set; }
        public string JotosakiMei { get; set; }
        public string JotoGinkoCode { get; set; }
        public string JotoShitenCode { get; set; }
        public string JotoShubetsu { get; set; }
        public string JotoKozaBango { get; set; }
    }
}
