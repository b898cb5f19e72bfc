/*
 * Drives the 発生記録（債権者） request screen A01_G200View through its WinForms buttons and checks
 * ViewData, session messages and written files. OpenWithRequestFile opens the session and reaches
 * the screen through its launcher button. It then writes a fixed-width request file (header, two
 * data rows, trailer, end record), answers the next file dialog with that file and clicks the load
 * button; the read, edit and create-button tests all start from that state. The CSV test reads
 * through the format built in SaikenFormat and installed by InputFormat. The creation test
 * bypasses the screen, calls A01G200E07BizLogic.DoWork directly and inspects the request file,
 * confirmation sheet and CSV copy left in session.Dir.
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
    /// <summary>発生記録（債権者）請求作成（V03_A01_G200View）と明細編集（A01_G210）</summary>
    public class A01G200ViewTests
    {
        /// <summary>
        /// Delegates to Z01G100Session.Field, so a test can reach a screen's button, grid or dialog
        /// by its member name.
        /// </summary>
        private static T Field<T>(object form, string name)
        {
            return Z01G100Session.Field<T>(form, name);
        }

        private static A01_G200View OpenWithRequestFile(Z01G100Session session)
        {
            session.Open();
            A01_G200View screen = Open<A01_G200View>(session, "hasseiKirokuSaikenButton");
            // The trailer's count 2 and total 200000 agree with the two rows, whose amounts the
            // read test expects as 120,000 and 80,000.
            string file = WriteFile(Path.Combine(session.Dir, "saiken.txt"), Header("12", "20261215", "000000002", "ｻｲｹﾝｼｬ", "0001", "001", "1", "2345678"),
                A01G100ViewTests.Row1, A01G100ViewTests.Row2, Trailer(2, 200000), End());
            // Cleared here so the list holds only the load's messages, which lets the first test
            // compare it whole against I0006 and I0007.
            session.Messages.Clear();
            // The dialog answer is queued before the click, so the dialog opened during the load
            // receives the file just written.
            ChooseFileOnNextDialog(Field<FileDialog>(screen, "openFileDialog_fixedWidthFile"), file);
            Field<Button>(screen, "IkkatsuSeikyuFileLoadButton").PerformClick();
            return screen;
        }

        [Fact]
        public void RequestFileIsReadAndCreateMeetsTheBankCodeCheck()
        {
            using (Z01G100Session session = new Z01G100Session())
            using (SaikenButtonShown())
            using (Torihikisaki(session))
            {
                A01_G200View screen = OpenWithRequestFile(session);

                Assert.Equal(new[] { InfoMessgaes.I0006, InfoMessgaes.I0007 }, session.Messages);
                // Header fields reach ViewData unchanged, while row amounts come back with a
                // thousands separator, 120000 becoming 120,000.
                Assert.Equal(new[] { "000000002", "ｻｲｹﾝｼｬ", "2345678" },
                    new[] { screen.ViewData.SaikenshaRiyoshaNo, screen.ViewData.SaikenshaNameKana, screen.ViewData.SaikenshaKozaNo });
                Assert.Equal(new[] { "000000101", "000000102" }, screen.ViewData.SaikenJohoList.Select(r => r.SaimushaRiyoshaNo));
                Assert.Equal(new[] { "120,000", "80,000" }, screen.ViewData.SaikenJohoList.Select(r => r.SaikenKingaku));

                // 作成: 登録済ライセンスに無い金融機関コードは W0003（チェックは有効なまま）
                session.Messages.Clear();
                Field<Button>(screen, "IkkatsuSeikyuFileCreateButton").PerformClick();
                Assert.Equal(InfoMessgaes.I0002, session.Messages[0]);
                Assert.Contains(WarnMessages.W0003, session.Messages[1]);
            }
        }

        [Fact]
        public void RequestCsvIsReadThroughTheChosenFormat()
        {
            // InputFormat installs SaikenFormat under the file name the app settings give for this
            // screen's CSV format, so CsvLoadButton parses the CSV through it.
            using (Z01G100Session session = new Z01G100Session())
            using (SaikenButtonShown())
            using (Torihikisaki(session))
            using (InputFormat(session, AppSettingsAdapter.GetInstance().Data.CSVFormatHasseiSaikenshaFileName, SaikenFormat))
            {
                session.Open();
                A01_G200View screen = Open<A01_G200View>(session, "hasseiKirokuSaikenButton");
                string csv = Path.Combine(session.Dir, "saiken.csv");
                // Written in code page 932 as one header line and one data line; the data line's
                // 120000 is expected back as 120,000 and its 債務者一 as the debtor name.
                File.WriteAllText(csv, "52,20261215,000000002,ｻｲｹﾝｼｬ,0001,001,1,2345678\r\n"
                    + "000000101,債務者一,0005,201,1,7654321,120000,20270131,0,REF-001\r\n", Encoding.GetEncoding(932));
                session.Messages.Clear();

                ChooseFileOnNextDialog(Field<FileDialog>(screen, "openFileDialog_csvFile"), csv);
                Field<Button>(screen, "CsvLoadButton").PerformClick();

                Assert.Equal(new[] { InfoMessgaes.I0008, InfoMessgaes.I0009 }, session.Messages);
                Assert.Equal("000000002", screen.ViewData.SaikenshaRiyoshaNo);
                Assert.Equal(new[] { "債務者一", "120,000" }, new[] { screen.ViewData.SaikenJohoList[0].SaimushaName, screen.ViewData.SaikenJohoList[0].SaikenKingaku });
            }
        }

        /// <summary>アシストのCSV（ヘッダ1行＋データ行）を読む発生記録（債権者）の読込CSVフォーマット</summary>
        private static readonly string[] SaikenFormat = A01G100ViewTests.SaimuFormat
            .Select((line, i) => i == 0 ? "56,0,0,10,0" : line.Substring(0, 2) + "56" + line.Substring(4)).ToArray();

        [Fact]
        public void RowIsEditedInA01G210WithATorihikisakiPickedInB01G110()
        {
            using (Z01G100Session session = new Z01G100Session())
            using (SaikenButtonShown())
            using (Torihikisaki(session))
            {
                A01_G200View screen = OpenWithRequestFile(session);

                // The handler acts on the A01_G210View dialog opened by the cell click below.
                // Inside it, a second queued SelectFirstRow answers the picker that button1 opens,
                // and ExecutionButton carries the edit back to row 0.
                OnNextModal(form =>
                {
                    A01_G210View g210 = (A01_G210View)form;
                    Assert.Equal(new[] { "1", "000000101" }, new[] { g210.ViewData.LineNo, g210.ViewData.SaimushaRiyoshaNo });
                    OnNextModal(SelectFirstRow);
                    Field<Button>(g210, "button1").PerformClick();
                    Field<Button>(g210, "ExecutionButton").PerformClick();
                });
                // The grid's click handler is non-public, so it is invoked by reflection;
                // DataGridViewCellEventArgs(0, 0) is column 0 of row 0, which the dialog reports
                // as LineNo 1.
                typeof(A01_G200View).GetMethod("dataGridView1_CellContentClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(screen, new object[] { Field<DataGridView>(screen, "dataGridView1"), new DataGridViewCellEventArgs(0, 0) });

                var row = screen.ViewData.SaikenJohoList[0];
                // The debtor number, name, bank, branch and account now come from the picked
                // torihikisaki, while the amount 120,000 keeps the loaded value.
                Assert.Equal(new[] { "000000201", "選択した取引先", "0033", "555", "3333333", "120,000" },
                    new[] { row.SaimushaRiyoshaNo, row.SaimushaName, row.SaimushaBankCd, row.SaimushaBranchCd, row.SaimushaKozaNo, row.SaikenKingaku });
            }
        }

        [Fact]
        public void CreationWritesTheRequestFileItsKakuninhyoAndTheCsvCopy()
        {
            using (Z01G100Session session = new Z01G100Session())
            using (SaikenButtonShown())
            using (Torihikisaki(session))
            {
                // Switched on so DoWork also writes the CSV copy, and put back in finally so a
                // failure inside DoWork does not leave it on for later code reading these
                // settings.
                SettingsData settings = SettingsAdapter.GetInstance().Data;
                bool csvBefore = settings.SeikyuFileCsvShutsuryoku;
                settings.SeikyuFileCsvShutsuryoku = true;
                try
                {
                    // The DTO holds screen-style values, with slashes in dates and commas in
                    // amounts; the asserts below show them in file form.
                    A01G200E07InputDto input = new A01G200E07InputDto
                    {
                        HasseiKirokuDate = "2026/12/15", SaikenshaRiyoshaNo = "000000002", SaikenshaNameKana = "ｻｲｹﾝｼｬ",
                        SaikenshaBankCd = "0001", SaikenshaBranchCd = "001", SaikenshaKozaSbtCd = "1", SaikenshaKozaNo = "2345678"
                    };
                    input.SaikenJohoList.Add(new SaikenJoho { SaimushaRiyoshaNo = "000000101", SaimushaName = "債務者一", SaimushaBankCd = "0005",
                        SaimushaBranchCd = "201", SaimushaKozaSbtCd = "1", SaimushaKozaNo = "7654321", SaikenKingaku = "120,000",
                        ShiharaiKijitsu = "2027/01/31", JotoSeigenUmuFlag = "0", IraininRefNo = "REF-001" });

                    new A01G200E07BizLogic().DoWork(input);
                }
                finally
                {
                    settings.SeikyuFileCsvShutsuryoku = csvBefore;
                }

                // The pattern is the name constant followed by 14 single-character wildcards.
                var records = ReadRecords(Single(session.Dir, CommonItem.FILENAME_HASSEI_SAIKEN_NAME + "??????????????"));
                // Leading characters 1, 2, 8 and 9 mark header, one data record, trailer and end,
                // the same kinds A01G400ViewTests' record builders begin with.
                Assert.Equal(new[] { "1", "2", "8", "9" }, records.Select(r => r.Substring(0, 1)));
                // The expected header prefix includes 20261215 and 000000002 from the DTO, the
                // date written without its slashes.
                Assert.Equal("112020261215000000002", records[0].Substring(0, 21));
                // The data record's first 135 characters must equal Row1, the row the load tests
                // read, so creation writes the layout that loading accepts.
                Assert.Equal(A01G100ViewTests.Row1.Substring(0, 135), records[1].Substring(0, 135));
                // Read as kind 8, a 6-digit count 000001 and a 12-digit amount 000000120000: one
                // row and 120,000 without its comma.
                Assert.Equal("8000001000000120000", records[2].Substring(0, 19));

                // Cells are addressed as (row, column); row 8 holds the creditor, row 14 the
                // single detail line, and a null on row 15 shows no second line follows.
                var cell = ReadSheet(Single(session.Dir, "*" + CommonItem.FILENAME_KAKUNIN_NAME + ".xls"));
                Assert.Equal(new[] { "000000002", "ｻｲｹﾝｼｬ", "0001" }, new[] { cell(8, 1), cell(8, 2), cell(8, 3) });
                Assert.Equal(new[] { "1", "000000101", "債務者一", "120,000", "2027/01/31" }, new[] { cell(14, 1), cell(14, 2), cell(14, 3), cell(14, 8), cell(14, 9) });
                Assert.Null(cell(15, 1));

                // Quotes are stripped before comparing; the copy carries 20270131 and 120000 where
                // the DTO had 2027/01/31 and 120,000.
                string[] csv = File.ReadAllLines(Single(session.Dir, "*" + CommonItem.FILENAME_CSV_NAME + ".csv"), Encoding.GetEncoding(932));
                Assert.Equal(new[] { "52,20261215,000000002,ｻｲｹﾝｼｬ,0001,001,1,2345678", "000000101,債務者一,0005,201,1,7654321,120000,20270131,0,REF-001" },
                    csv.Select(line => line.Replace("\"", "")));
                MakeWritable(session.Dir);
            }
        }
    }
}
