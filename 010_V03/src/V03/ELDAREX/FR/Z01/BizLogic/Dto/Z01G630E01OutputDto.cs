/*
 * Returns one CSV format's settings from a business-logic event, as strings and booleans plus two
 * lists of nested format entries.
 */
using System.Collections.Generic;
using V03.ELDAREX.FR.Z01.Dto;

namespace V03.ELDAREX.FR.Z01.BizLogic.Dto
{
    public class Z01G630E01OutputDto
    {
        public string FormatNo { get; set; }

        public string FormatName { get; set; }

        public string HeaderRecordUmu { get; set; }

        public string CSVFormatFileSyubetsuCode { get; set; }

        public bool RiyoushajohoHokanUmu1 { get; set; }

        public bool RiyoushajohoHokanUmu2 { get; set; }

        public string CSVKoumokusuu { get; set; }

        public bool TitleGyouUmu { get; set; }

        /// <summary>
        /// Both lists start as null until the event assigns them.
        /// </summary>
        public List<CsvFormatNestedDto> FormatJohoList1 { get; set; }

        public List<CsvFormatNestedDto> FormatJohoList2 { get; set; }
    }
}
