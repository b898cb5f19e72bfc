/*
 * Drives the 譲渡記録 request screen A01_G300View: loading a fixed-width request file and a CSV,
 * filling the creditor and transferee from picker dialogs, and creating the request file through
 * ReceivableStatementBizLogic. JotoHeader, Joto1 and Joto2 are one header and two data rows.
 * A01G500ViewTests reuses them to build its multi-transferee file. Before each load the messages
 * are cleared and the file dialog is answered, so only that step's messages are checked. The
 * creation test reads the written records and the confirmation sheet back from session.Dir.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using App.Furikomi.BizLogic;
using Eldarex.Fr.ClaimAssignment.Dto;
using V03.ELDAREX.FR.A01.View;
using V03.ELDAREX.FR.Common.Messages;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using Xunit;
using static Tests.V03.A01Screens;

namespace Tests.V03
{
    /// <summary>譲渡記録請求作成（V03_A01_G300View）</summary>
    public class A01G300ViewTests
    {
        /// <summary>
        /// Carries date 20261215, creditor 000000002 and the creditor's bank and account; the load
        /// test expects the date in ViewData as 2026/12/15.
        /// </summary>
        internal static readonly string JotoHeader = Header("20", "20261215", "000000002", "ｻｲｹﾝｼｬ", "0001", "001", "1", "2345678");
        /// <summary>
        /// Joto1 and Joto2 share transferee 000000201 and its account, differing in amount (60000
        /// and 40000), record number and reference, so their total is 100000.
        /// </summary>
        internal static readonly string Joto1 = Data("000000201", "0033", "555", "1", "3333333", 60000, "        ", " ", "KIROKU00000000000001", "1", "REF-1");
        internal static readonly string Joto2 = Data("000000201", "0033", "555", "1", "3333333", 40000, "        ", " ", "KIROKU00000000000002", "1", "REF-2");

        /// <summary>
        /// Delegates to Z01G100Session.Field to reach a screen member by name.
        /// </summary>
        private static T Field<T>(object form, string name)
        {
            return Z01G100Session.Field<T>(form, name);
        }

        [Fact]
        public void RequestFileIsReadAndCreateMeetsTheBankCodeCheck()
        {
            using (Z01G100Session session = new Z01G100Session())
            using (Torihikisaki(session))
            {
                session.Open();
                A01_G300View screen = Open<A01_G300View>(session, "jyoutoKirokuButton");
                // Trailer(2, 100000) matches Joto1 plus Joto2.
                string file = WriteFile(Path.Combine(session.Dir, "joto.txt"), JotoHeader, Joto1, Joto2, Trailer(2, 100000), End());
                session.Messages.Clear();

                ChooseFileOnNextDialog(Field<FileDialog>(screen, "openFileDialog_ikkatsuSeikyuFile"), file);
                Field<Button>(screen, "ikkatsuSeikyuFileYomikomiButton").PerformClick();

                Assert.Equal(InfoMessgaes.I0006, session.Messages.First());
                Assert.Equal(InfoMessgaes.I0007, session.Messages.Last());
                // The transferee number 000000201, bank 0033 and account 3333333 come from the
                // data rows, since the header has only the creditor's fields.
                Assert.Equal(new[] { "2026/12/15", "000000002", "000000201", "0033", "3333333", CommonCode.HOSYOUZUIHANFLG_ARI }, new[] { screen.ViewData.JotoKirokuDate,
                    screen.ViewData.SaikenshaRiyoshaNo, screen.ViewData.JotoRiyoshaNo, screen.ViewData.JotoGinkoCode, screen.ViewData.JotoKozaBango, screen.ViewData.HoshoZuihanUmu });
                Assert.Equal(new[] { "KIROKU00000000000001", "KIROKU00000000000002" }, screen.ViewData.SaikenJohoList.Select(r => r.KirokuNo));
                Assert.Equal(new[] { "60,000", "40,000" }, screen.ViewData.SaikenJohoList.Select(r => r.JotoKingaku));
                // Rows read from the fixed-width file come back as JYOTOKBN_ZENGAKU, whereas the
                // CSV test gets JYOTOKBN_ICHIBU from a 1 in its kubun column.
                Assert.All(screen.ViewData.SaikenJohoList, r => Assert.Equal(CommonCode.JYOTOKBN_ZENGAKU, r.JotoKubun));

                session.Messages.Clear();
                // Create runs on the loaded data and answers with I0002, then a message containing
                // W0003.
                Field<Button>(screen, "ikkatsuSeikyuFileButton").PerformClick();
                Assert.Equal(InfoMessgaes.I0002, session.Messages[0]);
                Assert.Contains(WarnMessages.W0003, session.Messages[1]);
            }
        }

        [Fact]
        public void TransferCsvIsReadThroughTheChosenFormat()
        {
            // After the first line, each format line gives a side (1 for the header line, 2 for
            // data lines), an item ID, a label and a CSV column; 利用者ID has an empty column, so no
            // CSV value feeds it.
            using (Z01G100Session session = new Z01G100Session())
            using (Torihikisaki(session))
            using (InputFormat(session, AppSettingsAdapter.GetInstance().Data.CSVFormatJyotoFileName, "65,0,0,15,0",
                "1,6501,種別コード,1,", "1,6502,譲渡記録（予定）日,2,", "1,6503,利用者番号,3,", "1,6504,債権者名ｶﾅ,4,", "1,6505,金融機関コード,5,",
                "1,6506,支店コード,6,", "1,6507,口座種別,7,", "1,6508,口座番号,8,", "1,6509,利用者ID,,", "1,6510,譲渡先利用者番号,9,", "1,6511,譲渡先名,10,",
                "1,6512,金融機関コード,11,", "1,6513,支店コード,12,", "1,6514,口座種別,13,", "1,6515,口座番号,14,", "1,6516,利用者ID,,", "1,6517,保証随伴有無,15,",
                "2,6518,記録番号,1,", "2,6519,譲渡区分,2,", "2,6520,譲渡金額,3,", "2,6521,依頼人Ref.No.,4,"))
            {
                session.Open();
                A01_G300View screen = Open<A01_G300View>(session, "jyoutoKirokuButton");
                string csv = Path.Combine(session.Dir, "joto.csv");
                // The header line fills columns 1 to 15 in the order the side-1 items number them,
                // and the data line fills the four side-2 items: record number, kubun 1, amount
                // 60000 and reference.
                File.WriteAllText(csv, "60,20261215,000000002,ｻｲｹﾝｼｬ,0001,001,1,2345678,000000201,譲渡先,0033,555,1,3333333,1\r\n"
                    + "KIROKU00000000000001,1,60000,REF-1\r\n", Encoding.GetEncoding(932));
                session.Messages.Clear();

                ChooseFileOnNextDialog(Field<FileDialog>(screen, "openFileDialog_csvFile"), csv);
                Field<Button>(screen, "csvFileYomikomiButton").PerformClick();

                Assert.Equal(InfoMessgaes.I0008, session.Messages.First());
                Assert.Equal(InfoMessgaes.I0009, session.Messages.Last());
                Assert.Equal(new[] { "000000201", "譲渡先" }, new[] { screen.ViewData.JotoRiyoshaNo, screen.ViewData.JotosakiMei });
                // Kubun 1 maps to JYOTOKBN_ICHIBU, and 60000 is shown as 60,000.
                Assert.Equal(new[] { "KIROKU00000000000001", CommonCode.JYOTOKBN_ICHIBU, "60,000" },
                    new[] { screen.ViewData.SaikenJohoList[0].KirokuNo, screen.ViewData.SaikenJohoList[0].JotoKubun, screen.ViewData.SaikenJohoList[0].JotoKingaku });
            }
        }

        [Fact]
        public void SaikenshaAndJotosakiAreCalledFromTheirSelections()
        {
            using (Z01G100Session session = new Z01G100Session())
            using (ShanaiKoza(session))
            using (Torihikisaki(session))
            {
                session.Open();
                A01_G300View screen = Open<A01_G300View>(session, "jyoutoKirokuButton");

                // Each SelectFirstRow is queued just before the button that opens a picker, so the
                // first listed row is taken; the expected values are the first rows under the
                // ShanaiKoza and Torihikisaki fixtures.
                OnNextModal(SelectFirstRow);
                Field<Button>(screen, "saikensyaYobidashiButton").PerformClick();
                OnNextModal(SelectFirstRow);
                Field<Button>(screen, "jotosakiYobidaiButton").PerformClick();

                Assert.Equal(new[] { "ｼｬﾅｲｺｳｻﾞ", "0044", "666", "2", "4444444" }, new[] { screen.ViewData.SaikenshaMeiKana,
                    screen.ViewData.SaikenshaGinkoCode, screen.ViewData.SaikenshaShitenCode, screen.ViewData.SaikenshaShubetsu, screen.ViewData.SaikenshaKozaBango });
                Assert.Equal(new[] { "000000201", "選択した取引先", "0033", "555", "1", "3333333" }, new[] { screen.ViewData.JotoRiyoshaNo,
                    screen.ViewData.JotosakiMei, screen.ViewData.JotoGinkoCode, screen.ViewData.JotoShitenCode, screen.ViewData.JotoShubetsu, screen.ViewData.JotoKozaBango });
            }
        }

        [Fact]
        public void CreationWritesTheRequestFileAndItsKakuninhyo()
        {
            using (Z01G100Session session = new Z01G100Session())
            using (Torihikisaki(session))
            {
                // DoWork is called directly, with one ZENGAKU row and one ICHIBU row, so the file
                // must hold two groups.
                ReceivableStatementInput input = new ReceivableStatementInput
                {
                    JotoKirokuDate = "2026/12/15", SaikenshaRiyoshaNo = "000000002", SaikenshaMeiKana = "ｻｲｹﾝｼｬ", SaikenshaGinkoCode = "0001",
                    SaikenshaShitenCode = "001", SaikenshaShubetsu = "1", SaikenshaKozaBango = "2345678", JotoRiyoshaNo = "000000201", JotosakiMei = "譲渡先",
                    JotoGinkoCode = "0033", JotoShitenCode = "555", JotoShubetsu = "1", JotoKozaBango = "3333333", HoshoZuihanUmu = CommonCode.HOSYOUZUIHANFLG_ARI
                };
                input.SaikenJohoList.Add(new SaikenJoho { KirokuNo = "KIROKU00000000000001", JotoKubun = CommonCode.JYOTOKBN_ZENGAKU, JotoKingaku = "60,000", IraininRefNo = "REF-1" });
                input.SaikenJohoList.Add(new SaikenJoho { KirokuNo = "KIROKU00000000000002", JotoKubun = CommonCode.JYOTOKBN_ICHIBU, JotoKingaku = "40,000", IraininRefNo = "REF-2" });

                new ReceivableStatementBizLogic().DoWork(input);

                var records = ReadRecords(Single(session.Dir, CommonItem.FILENAME_JYOTO_NAME + "??????????????"));
                // Two header–data–trailer groups followed by one end record, one group per
                // transfer kind.
                Assert.Equal(new[] { "1", "2", "8", "1", "2", "8", "9" }, records.Select(r => r.Substring(0, 1)));
                // The first group, kind 30, holds the ICHIBU row and the second, kind 20, the
                // ZENGAKU row, so the partial row is written first even though it was added
                // second.
                Assert.Equal(new[] { "30", "20" }, new[] { records[0].Substring(1, 2), records[3].Substring(1, 2) });
                // The 65 characters compared run up to the end of the 10-character amount at
                // offset 55, so the record matches Joto2 through its 40000.
                Assert.Equal(Joto2.Substring(0, 65), records[1].Substring(0, 65));
                // The record number sits at offset 74 with a width of 20.
                Assert.Equal("KIROKU00000000000001", records[4].Substring(74, 20));
                // The trailers read count 000001 with amounts 000000040000 and 000000060000, one
                // per group.
                Assert.Equal(new[] { "8000001000000040000", "8000001000000060000" }, new[] { records[2].Substring(0, 19), records[5].Substring(0, 19) });

                var cell = ReadSheet(Single(session.Dir, "*" + CommonItem.FILENAME_KAKUNIN_NAME + ".xls"));
                // Row 12 shows the transferee and HoshoZuihanUmu as 1:有; row 15 gives count 2 and
                // total 100,000 = 60,000 + 40,000.
                Assert.Equal(new[] { "000000201", "譲渡先", "0033", "1:有" }, new[] { cell(12, 1), cell(12, 2), cell(12, 3), cell(12, 7) });
                Assert.Equal(new[] { "2", "100,000" }, new[] { cell(15, 2), cell(15, 4) });
                // Detail lines follow the file's order, so the ICHIBU row is numbered 1 on row 19
                // and the ZENGAKU row 2 on row 20.
                Assert.Equal(new[] { "1", "KIROKU00000000000002", "1:一部", "40,000" }, Enumerable.Range(1, 4).Select(c => cell(19, c)));
                Assert.Equal(new[] { "2", "KIROKU00000000000001", "2:全額", "60,000" }, Enumerable.Range(1, 4).Select(c => cell(20, c)));
                MakeWritable(session.Dir);
            }
        }
    }
}
