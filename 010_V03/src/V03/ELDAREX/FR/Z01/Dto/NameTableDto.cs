/*
 * A pair of strings used as the list entries in Z01G200E12OutputDto.
 */
namespace V03.ELDAREX.FR.Z01.Dto
{
    public class NameTableDto
    {
        public string koumokuMei { get; set; }

        public string koumokuChi { get; set; }
    }
}
