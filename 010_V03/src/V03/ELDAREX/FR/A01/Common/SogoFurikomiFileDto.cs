/*
 * Groups the header, the list of data records, the trailer and the end record of one SogoFurikomi
 * file into a single object.
 */
using System.Collections.Generic;

namespace V03.ELDAREX.FR.A01.Common
{
    public class SogoFurikomiFileDto
    {
        public SogoFurikomiFileHeaderRecord headerRecord { get; set; }

        public List<SogoFurikomiFileDataRecord> dataRecord { get; set; }

        public SogoFurikomiFileTrailerRecord trailerRecord { get; set; }

        public SogoFurikomiFileEndRecord endRecord { get; set; }
    }
}
