/*
 * Drives the three request screens through their private handlers and workers. Each test reads a
 * fixed-length request file and a CSV into the screen's ViewData. It then picks parties through
 * the selection screens opened by the 呼出 buttons and confirms that 作成 stops at the bank check.
 * Because of that stop, the test copies the ViewData into the BizLogic's input itself and checks
 * the request file and 確認表 that BizLogic writes. All classes share EldarexFixture, so its output
 * folder, settings and message responder are common state, and each test deletes what it creates.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using App.Claims.BizLogic;
using ELDAREX.FR.A01.View;
using ELDAREX.FR.B01.View;
using ELDAREX.FR.Common.Messages;
using ELDAREX.FR.IkkatsuSeikyu.Dto;
using NPOI.HSSF.UserModel;
using Terasoluna.Windows.Forms.Controls;
using Terasoluna.Windows.Forms.Events;
using Xunit;
using F = Tests.Eldarex.EldarexFixture;

namespace Tests.Eldarex
{
    /// <summary>
    /// Job 2: 発生記録（債務者）, 発生記録（債権者）, 譲渡記録 — read a request file and a CSV, take parties from
    /// 取引先選択/社内口座選択, and 作成 (refused with W0003 while no licence carries the bank; the creation past
    /// it through its BizLogic, which writes the request file and its 確認表).
    /// </summary>
    [Collection("Eldarex")]
    public class RequestScreenTests
    {
        /// <summary>
        /// The one collection-wide fixture; xUnit passes the same instance to every test class of
        /// the collection.
        /// </summary>
        private readonly F fixture;

        public RequestScreenTests(F fixture)
        {
            // xUnit builds a new instance for each test, so this constructor runs before every
            // test.
            this.fixture = fixture;
            // Rewrites both selection CSVs before each test, because other tests overwrite them;
            // the selection screens then always offer exactly one row, the one SelectFirst picks.
            WriteCsv(Path.Combine(F.ProgramDataDir, "Shanaikouza.csv"), "72,,,,,", "自社,ｼﾞｼﾔ,0005,001,1,7654321");
            WriteCsv(Path.Combine(F.ProgramDataDir, "Torihikisaki.csv"), "71,,,,,", "T00000001,取引先一,0009,002,1,1111111");
        }

        [Fact]
        public void HasseiSaimushaReadsFilesTakesOwnAccountAndCreatesBehindTheBankCheck()
        {
            // Every prompt is answered yes, and texts collects each message shown from here on.
            var texts = F.Answer(true);
            using (var view = new A01_G100View())
            {
                view.Show();
                // Kind "11" with one data record of 1,000,000 and a trailer of count 1 and total
                // 1,000,000, so the trailer agrees with the data.
                string file = fixture.WriteFile("saimu.txt", F.Header("11", "R00000001", "ｻｲﾑｼｬ", "0001", "002", "1", "1234567"),
                    F.Data("S00000001", "0003", "004", "1", "7654321", 1000000, "", "REF1"), F.Trailer(1, 1000000), F.End());
                // Fixed-length files go through worker E02 with I0006 before the read and I0007
                // after it.
                Read(view, file, "eventProcessWorker_A01G100E02", InfoMessgaes.I0006, InfoMessgaes.I0007);
                Assert.Equal(InfoMessgaes.I0007, texts.Last());
                Assert.Equal("R00000001", view.ViewData.SaimushaRiyoshaNo);
                // ViewData holds the amount with thousands separators after a file read.
                Assert.Equal("1,000,000", view.ViewData.SaikenJohoList.Single().SaikenKingaku);
                Assert.Equal("R00000001", F.Get<TextBox>(view, "saimushaRiyoshaNo").Text);     // shown on the screen too
                // Column 7 of the grid is the amount column, bound to the same formatted value.
                Assert.Equal("1,000,000", F.Get<DataGridView>(view, "dataGridView1")[7, 0].FormattedValue);

                // a data record of another kind is refused with its position
                string bad = fixture.WriteFile("bad.txt", F.Header("11", "R00000001", "", "0001", "002", "1", "1234567"), "3" + new string(' ', 249), F.Trailer(1, 0), F.End());
                // The header is 250 characters, so the "3" record begins at character 251, which
                // is the position the warning reports.
                Read(view, bad, "eventProcessWorker_A01G100E02", InfoMessgaes.I0006, InfoMessgaes.I0007);
                // Trim lets the comparison ignore whitespace around the shown message text.
                Assert.Equal(string.Format(WarnMessages.W0015, "データ区分", 251), texts.Last().Trim());

                // CSV header kind "51"; the data row's payment date is 40 days ahead, like the
                // fixed-length records.
                string csv = WriteCsv(Path.Combine(fixture.Output, "saimu.csv"), "51," + DateTime.Today.ToString("yyyyMMdd") + ",R00000002,ｻｲﾑｼｬ,0001,002,1,1234567",
                    "S00000002,債権者,0003,004,1,7654321,50000," + DateTime.Today.AddDays(40).ToString("yyyyMMdd") + ",0");
                // CSV files go through worker E03 with I0008 and I0009, and replace what the
                // earlier file read put in ViewData.
                Read(view, csv, "eventProcessWorker_A01G100E03", InfoMessgaes.I0008, InfoMessgaes.I0009);
                Assert.Equal("R00000002", view.ViewData.SaimushaRiyoshaNo);

                // The G210 forwarder opens the own-account list, whose only row is the
                // Shanaikouza.csv line written in the constructor.
                SelectFirst(view, "formForwarder_B01_G210View", "saimushaYobidashiButton");
                // The bank code and kana come from that CSV row, not from the file read.
                Assert.Equal("0005", view.ViewData.SaimushaBankCd);
                Assert.Equal("ｼﾞｼﾔ", view.ViewData.SaimushaNameKana);

                // Cleared so the indexes below count only the messages of this click.
                texts.Clear();
                F.Get<Button>(view, "ikkatsuSeikyuFileButton").PerformClick();
                // The confirmation comes first and is answered yes, so the bank check runs next.
                Assert.Equal(InfoMessgaes.I0002, texts[0]);
                // Contains rather than Equal, since the shown text may hold more than the message
                // itself.
                Assert.Contains(WarnMessages.W0003, texts[1]);

                // The screen stops at W0003, so the test builds the input of the creation step
                // from ViewData itself.
                var input = new SaikenImportInputDto
                {
                    HasseiKirokuDate = view.ViewData.HasseiKirokuDate, SaimushaRiyoshaNo = view.ViewData.SaimushaRiyoshaNo,
                    SaimushaNameKana = view.ViewData.SaimushaNameKana, SaimushaBankCd = view.ViewData.SaimushaBankCd,
                    SaimushaBranchCd = view.ViewData.SaimushaBranchCd, SaimushaKozaSbtCd = view.ViewData.SaimushaKozaSbtCd,
                    SaimushaKozaNo = view.ViewData.SaimushaKozaNo
                };
                foreach (var row in view.ViewData.SaikenJohoList)
                {
                    input.SaikenJohoList.Add(new SaikenJoho { SaikenshaRiyoshaNo = row.SaikenshaRiyoshaNo, SaikenshaName = row.SaikenshaName, SaikenshaBankCd = row.SaikenshaBankCd,
                        SaikenshaBranchCd = row.SaikenshaBranchCd, SaikenshaKozaSbtCd = row.SaikenshaKozaSbtCd, SaikenshaKozaNo = row.SaikenshaKozaNo,
                        SaikenKingaku = row.SaikenKingaku, ShiharaiKijitsu = row.ShiharaiKijitsu, JotoSeigenUmuFlag = row.JotoSeigenUmuFlag, IraininRefNo = row.IraininRefNo });
                }
                // Writes the request file and its 確認表 into the output folder set by the fixture.
                new A01G100E07BizLogic().DoWork(input);
                // Three records before the end record: one header, one data and one trailer. The
                // values come from the CSV, which was read last.
                AssertCreated("発生記録（債務者）請求", "111", 3, "R00000002", "S00000002");
                view.Close();
            }
        }

        [Fact]
        public void HasseiSaimushaGridTakesAnAmountADateAndAnAccountKindEnteredInItsCells()
        {
            // No message list is kept; answering yes keeps any prompt from blocking.
            F.Answer(true);
            using (var view = new A01_G100View())
            {
                view.Show();
                var grid = F.Get<DataGridView>(view, "dataGridView1");
                // The menu item belongs to the grid, so Get reads it from the grid rather than
                // from the form.
                F.Get<ToolStripMenuItem>(grid, "addRow1ToolStripMenuItem").PerformClick();     // 新規行追加
                // The new row is the last one.
                int row = grid.RowCount - 1;
                grid.ClearSelection();                                                              // the added row stays selected until a cell is clicked
                // Cells are addressed by column name, so the test does not rely on column order.
                grid.CurrentCell = grid["saikenKingakuDataGridViewDecimalColumn", row];
                // BeginEdit(true) opens the editing control with its text selected, so setting
                // Text replaces the cell's value.
                Assert.True(grid.BeginEdit(true));
                grid.EditingControl.Text = "2500000";
                Assert.True(grid.EndEdit());
                grid.CurrentCell = grid["shiharaiKijitsuDataGridViewCalendarColumn", row];
                Assert.True(grid.BeginEdit(true));
                ((DateTimePicker)grid.EditingControl).Value = new DateTime(2030, 1, 31);
                Assert.True(grid.EndEdit());
                grid.CurrentCell = grid["kozaSbtCdDataGridViewComboColumn", row];
                Assert.True(grid.BeginEdit(true));
                ((ComboBox)grid.EditingControl).SelectedValue = "2";                                // 当座
                // Marks the cell dirty so EndEdit commits the combo's new value to the bound row.
                grid.NotifyCurrentCellDirty(true);
                Assert.True(grid.EndEdit());
                // A value typed into the cell stays unformatted in ViewData ("2500000"), unlike
                // the "1,000,000" a file read stores.
                Assert.Equal("2500000", view.ViewData.SaikenJohoList[row].SaikenKingaku);
                // The picked date reaches ViewData as yyyy/MM/dd.
                Assert.Equal("2030/01/31", view.ViewData.SaikenJohoList[row].ShiharaiKijitsu);
                Assert.Equal("2", view.ViewData.SaikenJohoList[row].SaikenshaKozaSbtCd);
                view.Close();
            }
        }

        [Fact]
        public void ReadAfterALaterRowWasCurrentShowsTheNewFile()
        {
            var texts = F.Answer(true);
            using (var view = new A01_G100View())
            {
                view.Show();
                // Shared by the three data rows so every payment date is 40 days ahead.
                string kijitsu = DateTime.Today.AddDays(40).ToString("yyyyMMdd");
                string csv = WriteCsv(Path.Combine(fixture.Output, "three.csv"), "51," + DateTime.Today.ToString("yyyyMMdd") + ",R00000001,ｻｲﾑｼｬ,0001,002,1,1234567",
                    "S00000001,一,0003,004,1,7654321,1000," + kijitsu + ",0", "S00000002,二,0003,004,1,7654322,2000," + kijitsu + ",0",
                    "S00000003,三,0003,004,1,7654323,3000," + kijitsu + ",0");
                Read(view, csv, "eventProcessWorker_A01G100E03", InfoMessgaes.I0008, InfoMessgaes.I0009);
                var grid = F.Get<DataGridView>(view, "dataGridView1");
                // Makes the second of three rows current before a read that leaves only two rows.
                grid.CurrentCell = grid[2, 1];

                string file = fixture.WriteFile("two.txt", F.Header("11", "R00000002", "ｻｲﾑｼｬ", "0001", "002", "1", "1234567"),
                    F.Data("S00000011", "0003", "004", "1", "7654321", 100, "", ""), F.Data("S00000012", "0003", "004", "1", "7654322", 200, "", ""), F.Trailer(2, 300), F.End());
                // Cleared so the assertion below sees only the messages of the second read.
                texts.Clear();
                Read(view, file, "eventProcessWorker_A01G100E02", InfoMessgaes.I0006, InfoMessgaes.I0007);
                // Only the confirmation and the completion message are shown, so the read raised
                // no error.
                Assert.Equal(new[] { InfoMessgaes.I0006, InfoMessgaes.I0007 }, texts);
                // Column 1 shows each row's number; both rows must be the new file's rows.
                Assert.Equal(new[] { "S00000011", "S00000012" }, grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[1].FormattedValue));
                view.Close();
            }
        }

        [Fact]
        public void HasseiSaikenshaReadsFilesTakesOwnAccountAndCreatesBehindTheBankCheck()
        {
            var texts = F.Answer(true);
            using (var view = new A01_G200View())
            {
                view.Show();
                // Kind "12", two data records of 20,000 and 30,000, and a trailer of 2 records
                // totalling 50,000.
                string file = fixture.WriteFile("saiken.txt", F.Header("12", "R00000003", "ｻｲｹﾝｼｬ", "0001", "002", "2", "1234567"),
                    F.Data("D00000001", "0003", "004", "1", "7654321", 20000, "", ""), F.Data("D00000002", "0003", "004", "1", "7654322", 30000, "", ""),
                    F.Trailer(2, 50000), F.End());
                // This screen has its own workers (A01G200E02/E03) but reads with the same
                // messages.
                Read(view, file, "eventProcessWorker_A01G200E02", InfoMessgaes.I0006, InfoMessgaes.I0007);
                Assert.Equal(InfoMessgaes.I0007, texts.Last());
                // On this screen the data records fill the rows' debtor numbers.
                Assert.Equal(new[] { "D00000001", "D00000002" }, view.ViewData.SaikenJohoList.Select(row => row.SaimushaRiyoshaNo));

                // none.csv is never written, so the read ends with W0001 instead of the completion
                // message.
                Read(view, Path.Combine(fixture.Output, "none.csv"), "eventProcessWorker_A01G200E03", InfoMessgaes.I0008, InfoMessgaes.I0009);
                Assert.Equal(WarnMessages.W0001, texts.Last());
                // CSV header kind "52"; this row carries flag 1 and a reference, unlike the debtor
                // screen's CSV.
                string csv = WriteCsv(Path.Combine(fixture.Output, "saiken.csv"), "52," + DateTime.Today.ToString("yyyyMMdd") + ",R00000004,ｻｲｹﾝｼｬ,0001,002,1,1234567",
                    "D00000003,債務者,0003,004,1,7654321,40000," + DateTime.Today.AddDays(40).ToString("yyyyMMdd") + ",1,REF");
                Read(view, csv, "eventProcessWorker_A01G200E03", InfoMessgaes.I0008, InfoMessgaes.I0009);
                Assert.Equal("R00000004", view.ViewData.SaikenshaRiyoshaNo);

                // The same own-account list fills the creditor side here.
                SelectFirst(view, "formForwarder_B01_G210View", "saikenshaYobidashiButton");
                Assert.Equal("0005", view.ViewData.SaikenshaBankCd);

                texts.Clear();
                F.Get<Button>(view, "ikkatsuSeikyuFileButton").PerformClick();
                // As on the debtor screen, the bank check refuses creation.
                Assert.Contains(WarnMessages.W0003, texts[1]);

                var input = new A01G200E07InputDto
                {
                    HasseiKirokuDate = view.ViewData.HasseiKirokuDate, SaikenshaRiyoshaNo = view.ViewData.SaikenshaRiyoshaNo,
                    SaikenshaNameKana = view.ViewData.SaikenshaNameKana, SaikenshaBankCd = view.ViewData.SaikenshaBankCd,
                    SaikenshaBranchCd = view.ViewData.SaikenshaBranchCd, SaikenshaKozaSbtCd = view.ViewData.SaikenshaKozaSbtCd,
                    SaikenshaKozaNo = view.ViewData.SaikenshaKozaNo
                };
                foreach (var row in view.ViewData.SaikenJohoList)
                {
                    input.SaikenJohoList.Add(new SaikenJoho { SaimushaRiyoshaNo = row.SaimushaRiyoshaNo, SaimushaName = row.SaimushaName, SaimushaBankCd = row.SaimushaBankCd,
                        SaimushaBranchCd = row.SaimushaBranchCd, SaimushaKozaSbtCd = row.SaimushaKozaSbtCd, SaimushaKozaNo = row.SaimushaKozaNo,
                        SaikenKingaku = row.SaikenKingaku, ShiharaiKijitsu = row.ShiharaiKijitsu, JotoSeigenUmuFlag = row.JotoSeigenUmuFlag, IraininRefNo = row.IraininRefNo });
                }
                // Creation through the BizLogic, with input copied from ViewData as above.
                new A01G200E07BizLogic().DoWork(input);
                // The header starts with "112", and the data value comes from the CSV row read
                // last.
                AssertCreated("発生記録（債権者）請求", "112", 3, "R00000004", "D00000003");
                view.Close();
            }
        }

        [Fact]
        public void JotoReadsFilesTakesBothPartiesAndCreatesBehindTheBankCheck()
        {
            var texts = F.Answer(true);
            using (var view = new A01_G300View())
            {
                view.Show();
                string file = fixture.WriteFile("joto.txt", F.Header("20", "R00000005", "ｼﾞﾖｳﾄﾆﾝ", "0001", "002", "1", "1234567"),
                    F.Data("J00000001", "0003", "004", "1", "7654321", 10000, "K0000000000000000001", ""), F.Trailer(1, 10000), F.End());
                // This screen is read by setting TmpFileName and running the worker directly, with
                // no confirmation or size check.
                view.ViewData.TmpFileName = file;
                // Kind "20"; RunWorker reports whether the read succeeded.
                Assert.True(F.Get<EventProcessWorker>(view, "eventProcessWorker_A01G300E02").RunWorker().IsSuccess);
                // The data record's number fills the transferee number.
                Assert.Equal("J00000001", view.ViewData.JotoRiyoshaNo);
                // The 20-character field is read back as the row's record number.
                Assert.Equal("K0000000000000000001", view.ViewData.SaikenJohoList.Single().KirokuNo);

                // A header line of kind "60" that also carries the transferee, followed by one
                // row.
                view.ViewData.TmpFileName = WriteCsv(Path.Combine(fixture.Output, "joto.csv"),
                    "60," + DateTime.Today.ToString("yyyyMMdd") + ",R00000006,ｼﾞﾖｳﾄﾆﾝ,0001,002,1,1234567,J00000002,譲渡先,0003,004,1,7654321,1",
                    "K0000000000000000002,1,20000,REF");
                Assert.True(F.Get<EventProcessWorker>(view, "eventProcessWorker_A01G300E03").RunWorker().IsSuccess);
                // The CSV replaces the creditor taken from the fixed-length file.
                Assert.Equal("R00000006", view.ViewData.SaikenshaRiyoshaNo);

                // G210 fills the creditor from the own-account list.
                SelectFirst(view, "formForwarder_B01_G210View", "saikensyaYobidashiButton");
                Assert.Equal("0005", view.ViewData.SaikenshaGinkoCode);
                // G110 fills the transferee from the Torihikisaki.csv row written in the
                // constructor, replacing the one from the CSV.
                SelectFirst(view, "formForwarder_B01_G110View", "jotosakiYobidaiButton");
                Assert.Equal("T00000001", view.ViewData.JotoRiyoshaNo);
                Assert.Equal("取引先一", view.ViewData.JotosakiMei);

                texts.Clear();
                F.Get<Button>(view, "ikkatsuSeikyuFileButton").PerformClick();
                // The bank check refuses creation here too.
                Assert.Contains(WarnMessages.W0003, texts[1]);

                var input = new A01G300E07InputDto
                {
                    JotoKirokuDate = view.ViewData.JotoKirokuDate, SaikenshaRiyoshaNo = view.ViewData.SaikenshaRiyoshaNo, SaikenshaMeiKana = view.ViewData.SaikenshaMeiKana,
                    SaikenshaGinkoCode = view.ViewData.SaikenshaGinkoCode, SaikenshaShitenCode = view.ViewData.SaikenshaShitenCode, SaikenshaShubetsu = view.ViewData.SaikenshaShubetsu,
                    SaikenshaKozaBango = view.ViewData.SaikenshaKozaBango, JotoRiyoshaNo = view.ViewData.JotoRiyoshaNo, JotosakiMei = view.ViewData.JotosakiMei,
                    JotoGinkoCode = view.ViewData.JotoGinkoCode, JotoShitenCode = view.ViewData.JotoShitenCode, JotoShubetsu = view.ViewData.JotoShubetsu,
                    JotoKozaBango = view.ViewData.JotoKozaBango, HoshoZuihanUmu = view.ViewData.HoshoZuihanUmu
                };
                foreach (var row in view.ViewData.SaikenJohoList)
                {
                    // Transfer rows carry only record number, kind, amount and reference.
                    input.SaikenJohoList.Add(new SaikenJoho { KirokuNo = row.KirokuNo, JotoKubun = row.JotoKubun, JotoKingaku = row.JotoKingaku, IraininRefNo = row.IraininRefNo });
                }
                new A01G300E07BizLogic().DoWork(input);
                // Only "1" is checked at the start of the header. The transferee chosen from the
                // list must appear in the 確認表.
                AssertCreated("譲渡記録請求", "1", 3, "T00000001", "K0000000000000000002");
                view.Close();
            }
        }

        /// <summary>Reads a file the way the screen does after its file dialog (the confirmation, size check and worker).</summary>
        private static void Read(Form view, string file, string worker, string confirm, string done)
        {
            // YomikomiFile is private, so it is invoked by reflection with the file, the
            // confirmation message, a size limit, the screen's worker and the completion message.
            F.Call(view, "YomikomiFile", file, confirm, 10000000L, F.Get<EventProcessWorker>(view, worker), done);
        }

        /// <summary>Opens 取引先選択/社内口座選択 with the screen's 呼出 button and chooses its first row.</summary>
        private static void SelectFirst(Form view, string forwarder, string button)
        {
            // When the forwarded form is being loaded, a handler is attached so that, once it is
            // shown, its 選択 button is clicked and the first row is chosen.
            EventHandler<Terasoluna.Windows.Forms.FormForward.ForwardFormLoadingEventArgs> choose = (sender, e) =>
                e.ForwardForm.Shown += (s, a) => F.Get<Button>(e.ForwardForm, "sentakuButton").PerformClick();
            F.Get<FormForwarder>(view, forwarder).ForwardFormLoading += choose;
            try
            {
                // PerformClick returns only after the forwarded form closes.
                F.Get<Button>(view, button).PerformClick();
            }
            finally
            {
                // Detached in finally so a later SelectFirst on the same forwarder does not add a
                // second click.
                F.Get<FormForwarder>(view, forwarder).ForwardFormLoading -= choose;
            }
        }

        /// <summary>The request file (250-character records: header, data, trailer, end) and its 確認表 .xls.</summary>
        private void AssertCreated(string name, string headerStart, int records, string headerValue, string dataValue)
        {
            // Single fails if an earlier test left a file behind, which is why the files are
            // deleted at the end.
            string seikyu = Directory.GetFiles(fixture.Output, name + "*").Single(f => !f.EndsWith(".xls"));
            string text = File.ReadAllText(seikyu, Encoding.GetEncoding(932));
            // Counts characters, not bytes: records + 1 records of 250, e.g. 3 records plus the
            // end record give 1000.
            Assert.Equal(250 * (records + 1), text.Length);
            Assert.StartsWith(headerStart, text);
            // The end record starts right after the last counted record, e.g. at index 750 for 3
            // records.
            Assert.Equal('9', text[250 * records]);
            string xls = Directory.GetFiles(fixture.Output, name + "*_確認表.xls").Single();
            using (var stream = File.OpenRead(xls))
            {
                var sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                // Each non-null row's cells are joined with "|", so Contains checks every cell at
                // once.
                string cells = string.Join("|", Enumerable.Range(0, sheet.LastRowNum + 1).Select(sheet.GetRow).Where(r => r != null)
                    .SelectMany(r => r.Cells).Select(c => c.ToString()));
                Assert.Contains(headerValue, cells);
                Assert.Contains(dataValue, cells);
                Assert.DoesNotContain("**", cells);
            }
            foreach (string file in new[] { seikyu, xls })
            {
                // The files are reset to normal attributes, then deleted so the output folder
                // holds none of them for the next test.
                File.SetAttributes(file, FileAttributes.Normal);
                File.Delete(file);
            }
        }

        private static string WriteCsv(string path, params string[] lines)
        {
            // Creates the folder first, since the fixture removes ProgramDataDir when it starts.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // Writes each line with a line break after it, in CP932 like the request files.
            File.WriteAllLines(path, lines, Encoding.GetEncoding(932));
            return path;
        }
    }
}
