/*
 * Unlike CsvFormatDto, which holds these values as file strings, RiyoushajohoHokanUmu1,
 * RiyoushajohoHokanUmu2 and TitleGyouUmu are bools here. FormatJohoList1 reuses CsvFormatNestedDto
 * rows.
 */
using System.Collections.Generic;


namespace V03.ELDAREX.FR.Z01.Dto
{
    public class FormatOutputDto
    {
        public string FormatName { get; set; }

        public string HeaderRecordUmu { get; set; }
        public bool RiyoushajohoHokanUmu1 { get; set; }

        public bool RiyoushajohoHokanUmu2 { get; set; }

        public string CSVKoumokusuu { get; set; }

        public bool TitleGyouUmu { get; set; }

        public List<CsvFormatNestedDto> FormatJohoList1 { get; set; }

        public bool isHosyozuihanUmuNullSet { get; set; }
    }
}
