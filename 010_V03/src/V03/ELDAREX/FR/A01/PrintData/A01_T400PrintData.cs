/*
 * Holds print data for the A01_T400 output in four shapes: a header, a data record for print, a
 * data record for CSV, and a trailer. The CSV record is close to a subset of the print record. It
 * drops LineNo, GimusyaMeiTatiba, GimusyaHoujinMeiKana, KenrisyaMeiTatiba, KenrisyaHoujinMeiKana
 * and ErrorJoho, and adds ErrorKubun. Converting a print record to a CSV record therefore copies
 * the shared members and fills ErrorKubun separately.
 */
using System;

namespace V03.ELDAREX.FR.A01.PrintData
{
    public class A01_T400HeaderPrintData
    {
        public string DataKubun { get; set; }
        /// <summary>
        /// The only DateTime in these shapes, holding DateTime.MinValue when unset.
        /// TsuuchiSakuseiBi below stays a string and is not parsed.
        /// </summary>
        public DateTime SyutsuryokuNitiji { get; set; }
        public string YomikomiFile { get; set; }
        public string SyubetsuCode { get; set; }
        public string MojiCodeKubun { get; set; }
        public string TsuuchiSakuseiBi { get; set; }      
        public string TsuuchisakiRiyousyaBango { get; set; }
        public string TsuuchisakiMei { get; set; }
        public string TsuuchisakiKinyuKikanCode { get; set; }
        public string TsuuchisakiKinyuKikanMeiKana { get; set; }
        public string TsuuchisakiShitenCode { get; set; }
        public string TsuuchisakiShitenMeiKana { get; set; }
        public string TsuuchisakiKouzaSyubetsu { get; set; }
        public string TsuuchisakiKouzaBango { get; set; }
    }

    public class A01_T400DataRecPrintData
    {
        /// <summary>
        /// A long here, unlike the string LineNo in SaikenJoho, so copying from a claim record
        /// needs a parse. It is 0 when unset.
        /// </summary>
        public long LineNo { get; set; }
        public string DataRecodeKubun { get; set; }
        public string KirokuBango { get; set; }
        public string DenshiKirokuNengappi { get; set; }
        public string GimusyaMeiTatiba { get; set; }
        public string GimusyaMei { get; set; }
        public string GimusyaHoujinMeiKana { get; set; }
        public string GimusyaKinyuKikanCode { get; set; }
        public string GimusyaKinyuKikanMeiKana { get; set; }
        public string GimusyaShitenCode { get; set; }
        public string GimusyaShitenMeiKana { get; set; }
        public string GimusyaKouzaSyubetsu { get; set; }
        public string GimusyaKouzaBango { get; set; }
        /// <summary>
        /// Amount and payment date stay strings, so formatting them for print is left to the code
        /// that fills them.
        /// </summary>
        public string SaikenKingaku { get; set; }
        public string ShiharaiKijitsu { get; set; }
        public string KenrisyaMeiTatiba { get; set; }
        public string KenrisyaMei { get; set; } 
        public string KenrisyaHoujinMeiKana { get; set; }
        public string KenrisyaKinyuKikanCode { get; set; }
        public string KenrisyaKinyuKikanMeiKana { get; set; }
        public string KenrisyaShitenCode { get; set; }
        public string KenrisyaShitenMeiKana { get; set; }
        public string KenrisyaKouzaSyubetsu { get; set; }
        public string KenrisyaKouzaBango { get; set; }
        public string IraininRefNo { get; set; }
        public string JoutoSeigenUmuFlg { get; set; }
        /// <summary>
        /// Each record holds two error item/code pairs plus the free-text ErrorJoho. Any further
        /// errors have no member of their own.
        /// </summary>
        public string ErrorKoumoku1 { get; set; }
        public string ErrorCode1 { get; set; }
        public string ErrorKoumoku2 { get; set; }
        public string ErrorCode2 { get; set; }
        public string ErrorJoho { get; set; }
    }

    public class A01_T400DataRecCsvPrintData
    {
        public string DataRecodeKubun { get; set; }
        public string KirokuBango { get; set; }
        public string DenshiKirokuNengappi { get; set; }
        public string GimusyaMei { get; set; }
        public string GimusyaKinyuKikanCode { get; set; }
        public string GimusyaKinyuKikanMeiKana { get; set; }
        public string GimusyaShitenCode { get; set; }
        public string GimusyaShitenMeiKana { get; set; }
        public string GimusyaKouzaSyubetsu { get; set; }
        public string GimusyaKouzaBango { get; set; }
        public string SaikenKingaku { get; set; }
        public string ShiharaiKijitsu { get; set; }
        public string KenrisyaMei { get; set; }
        public string KenrisyaKinyuKikanCode { get; set; }
        public string KenrisyaKinyuKikanMeiKana { get; set; }
        public string KenrisyaShitenCode { get; set; }
        public string KenrisyaShitenMeiKana { get; set; }
        public string KenrisyaKouzaSyubetsu { get; set; }
        public string KenrisyaKouzaBango { get; set; }
        public string IraininRefNo { get; set; }
        public string JoutoSeigenUmuFlg { get; set; }
        public string ErrorKoumoku1 { get; set; }
        public string ErrorCode1 { get; set; }
        public string ErrorKoumoku2 { get; set; }
        public string ErrorCode2 { get; set; }
        /// <summary>
        /// Present only in the CSV shape, where it takes the place of ErrorJoho.
        /// </summary>
        public string ErrorKubun { get; set; }
    }

    public class A01_T400LTrailerPrintData
    {
        public string DataKubun { get; set; }
        /// <summary>
        /// Count and total are strings, so a sum over the data records must be formatted before it
        /// is stored. Nothing here checks them against the records.
        /// </summary>
        public string GoukeiKensu { get; set; }
        public string GoukeiKingaku { get; set; }   
    }

}
