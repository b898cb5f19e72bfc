/*
 * CsvFormatDto holds the five first-row values of a format CSV plus its data rows, each row being
 * a CsvFormatNestedDto.
 */
using System.Collections.Generic;

namespace V03.ELDAREX.FR.Z01.Dto
{
    public class CsvFormatDto
    {
        public string csvFileSyubetsuCode { get; set; }

        public string riyoushaJyohoHokanUmu1{ get; set; }

        public string riyoushaJyohoHokanUmu2 { get; set; }

        public string csvKomokuSuu { get; set; }

        public string titleGyouUmu { get; set; }

        /// <summary>
        /// Not created by this class; CsvFormatFile's constructor assigns the list.
        /// </summary>
        public List<CsvFormatNestedDto> dataRecord { get; set; }
    }

    /// <summary>
    /// Each property receives one CSV column, in declaration order.
    /// </summary>
    public class CsvFormatNestedDto
    {
        public string csvDataKubun { get; set; }

        public string komokuchi { get; set; }

        public string komokuMei { get; set; }

        public string komokuBango { get; set; }

        public string koteichi { get; set; }
    }
}
