/*
 * Carries a set of output settings. Twelve properties are bool flags, and six are strings:
 * SeikyuShaBangou, FileShutsuryokuSaki, SeikyuFileKakutyoshi, KaijiKekkaCsvShutsuryoku and the two
 * format names.
 */
using V03.ELDAREX.FR.Z01.ViewData;

namespace V03.ELDAREX.FR.Z01.Dto
{
    public class Z01G200E01OutputDto
    {
        public bool SeikyushaRiyoshaNoSanshoMoto { get; set; }

        public string SeikyuShaBangou { get; set; }

        public string FileShutsuryokuSaki { get; set; }

        public bool KouzaShubetsuKubun { get; set; }

        public bool SeikyuFileKakutyoshiUmu { get; set; }

        public string SeikyuFileKakutyoshi { get; set; }

        public bool HasseiKirokuSaikenHyouji { get; set; }

        public bool HoshouZuihanUmuSentaku { get; set; }

        public bool ZengakuJyotoJiKingakuNyuryoku { get; set; }

        public bool SaikenJyotaiTorikeshiShutsuryoku { get; set; }

        public bool YoyakuTsuuchiShutsuryoku { get; set; }

        public bool SeikyuFileCsvShutsuryoku { get; set; }

        public bool SeikyuKekkaCsvShutsuryoku { get; set; }

        /// <summary>
        /// This is a string, unlike the neighbouring ...Shutsuryoku members, so callers must assign
        /// text here rather than true or false.
        /// </summary>
        public string KaijiKekkaCsvShutsuryoku { get; set; }

        public bool TsuuchiCsvShutsuryoku { get; set; }

        public bool SeikyubiCheckUmu { get; set; }

        public string ShutsuryokuCSVFormatName { get; set; }

        public string YomikomiCSVFormatName { get; set; }

    }
}
