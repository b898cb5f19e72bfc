/*
 * Holds five string settings whose names match the CSVSettings view data properties one to one.
 */
namespace V03.ELDAREX.FR.Z01.Dto
{
    public class CsvSettingsDto
    {
        public string CSVFormatShuseiKahiFlg { get; set; }

        public string CSVFormatSakujoKahiFlg { get; set; }
        public string HeaderRecordUmu { get; set; }
        public string CSVFormatdateKsk { get; set; }
        public string CSVFormatKingakuKsk { get; set; }
    }
}
