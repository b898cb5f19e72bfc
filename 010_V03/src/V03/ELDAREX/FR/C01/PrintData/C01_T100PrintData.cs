/*
 * Holds the values printed for one disclosure-result inquiry: a header object with one set of
 * fields, and a data-record object for each record. Both are plain property bags with no logic,
 * checks or defaults, so whatever the filling code assigns is printed as is. Every field is a
 * string except the output timestamp, so amounts, dates and codes keep the exact text they were
 * given.
 */
using System;

namespace V03.ELDAREX.FR.C01.PrintData
{
    /// <summary>
    /// 帳票データ開示結果取得照会結果_ヘッダー印字データ
    /// </summary>
    public class C01_T100HeaderPrintData
    {
        /// <summary>
        /// The only non-string field. If it is never assigned it stays DateTime.MinValue rather
        /// than null, so the printing side cannot tell unset from set by a null check.
        /// </summary>
        public DateTime SyuturyokuNichiji { get; set; }
        public string TaisyouFile { get; set; }
        public string SyubetsuCode { get; set; }
        public string MojiCodeKubun { get; set; }
        public string TsuuchiSakuseiBi { get; set; }
        public string SeikyuusyaRiyousyaBangou { get; set; }
        public string SeikyuusyaMei { get; set; }
        public string SeikyuusyaKinyuukikanCode { get; set; }
        public string SeikyuusyaKinyuukikanMei { get; set; }
        public string SeikyuusyaShitenCode { get; set; }
        public string SeikyuusyaShitenMei { get; set; }
        public string SeikyuusyaKouzaSyubetsu { get; set; }
        public string SeikyuusyaKouzaBangou { get; set; }
        public string KaijiSyubetsuCode { get; set; }
        public string TachibaCode { get; set; }
    }

    /// <summary>
    /// 帳票データ開示結果取得照会結果_データレコード印字データ
    /// </summary>
    public class C01_T100DataRecPrintData
    {
        /// <summary>
        /// Every field of a record is null until assigned, and this class requires none of them.
        /// </summary>
        public string HimozukeBangou { get; set; }
        public string KirokuBangou { get; set; }
        public string HasseiBi { get; set; }
        /// <summary>
        /// Amounts such as this one and the unpaid amount are strings, so any digit grouping or
        /// padding must be done before assignment. Nothing here parses or validates them.
        /// </summary>
        public string SaikenKingaku { get; set; }
        public string ShiharaiKijitsu { get; set; }
        public string IraininRefNo { get; set; }
        public string SaikenJoutaiKubunCode { get; set; }
        public string JoutoSeigenUmuFlag { get; set; }
        public string KyouseiShikkouKubunCode { get; set; }
        public string ShiharaiTouKirokuUmuFlag { get; set; }
        public string ShintakuKirokuUmuFlag { get; set; }
        public string KyuusyoukenKubunCode { get; set; }
        public string ShiharaiBi { get; set; }
        public string MikessaiKingaku { get; set; }
        public string HiyouTou { get; set; }
        public string ShiharaiFunouUmuFlag { get; set; }
        public string ShiharaiFunouJiyuuCode { get; set; }
        public string SaimusyaMei { get; set; }
        public string SaimusyaKinyuukikanCode { get; set; }
        public string SaimusyaKinyuukikanMei { get; set; }
        public string SaimusyaShitenCode { get; set; }
        public string SaimusyaShitenMei { get; set; }
        public string SaimusyaKouzaSyubetsu { get; set; }
        public string SaimusyaKouzaBangou { get; set; }
        public string SaikensyaMei { get; set; }
        public string SaikensyaKinyuukikanCode { get; set; }
        public string SaikensyaKinyuukikanMei { get; set; }
        public string SaikensyaShitenCode { get; set; }
        public string SaikensyaShitenMei { get; set; }
        public string SaikensyaKouzaSyubetsu { get; set; }
        public string SaikensyaKouzaBangou { get; set; }
        /// <summary>
        /// The count is a string that sits next to a single set of Hosyounin fields, and this class
        /// does not check that the two agree.
        /// </summary>
        public string HosyouninKensuu { get; set; }
        public string HosyouninMei { get; set; }
        public string HosyouninKinyuukikanCode { get; set; }
        public string HosyouninKinyuukikanMei { get; set; }
        public string HosyouninShitenCode { get; set; }
        public string HosyouninShitenMei { get; set; }
        public string HosyouninKouzaSyubetsu { get; set; }
        public string HosyouninKouzaBangou { get; set; }
        public string HosyouninHosyoukirokuNengappi { get; set; }
    }
}
