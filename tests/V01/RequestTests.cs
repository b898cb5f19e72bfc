/*
 * Tests the version 1 request screens for 発生記録（債務者）, 発生記録（債権者） and 譲渡. Each test first builds an
 * input DTO and calls the business logic directly. This writes the fixed-width request file and
 * its .xls confirmation sheet into the session folder. The test then loads that file and a CSV
 * into the screen through the file dialogs. Last, it presses create, which stops at W0003 and adds
 * no file. The final test fills the parties from the selection screens and the row edit screen,
 * arming each modal screen's handler before the click that opens it.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ClaimFile.Import.BizLogic;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using V01.ELDAREX.FR.A01.View;
using V01.ELDAREX.FR.Saiken.Dto;
using V03.ELDAREX.FR.Common.Messages;
using Xunit;

namespace Tests.V01
{
    /// <summary>
    /// 版1の請求作成（発生記録（債務者）/（債権者）、譲渡）: 一括請求ファイルと CSV を読み、作成は金融機関コードの
    /// 確認（登録済ライセンスの金融機関）で W0003 に止まる。その先の作成はビジネスロジックで試す。
    /// </summary>
    public class RequestTests
    {
        private static readonly Encoding Sjis = Encoding.GetEncoding(932);

        /// <summary>作成した一括請求ファイル（拡張子なし）と確認表の値（"**Name" のあったセル）。</summary>
        private static string[] CreatedFiles(V01Session session, string prefix)
        {
            // Files are matched by name prefix and ordered by path length, so a request file and a
            // sheet sharing its name, such as X and X.xls, come back as index 0 and index 1.
            return Directory.GetFiles(session.Dir, prefix + "*").OrderBy(f => f.Length).ToArray();
        }

        /// <summary>
        /// Flattens the first sheet into one string, each cell's text followed by '|', so a
        /// Contains on "|a|b|" checks that a and b sit in neighbouring cells after some other cell.
        /// </summary>
        private static string XlsText(string path)
        {
            using (FileStream stream = File.OpenRead(path))
            {
                ISheet sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                StringBuilder text = new StringBuilder();
                // LastRowNum is the last row index, so the bound is inclusive; rows that were
                // never created come back null and are skipped.
                for (int r = 0; r <= sheet.LastRowNum; r++)
                {
                    IRow row = sheet.GetRow(r);
                    if (row != null)
                    {
                        foreach (ICell cell in row.Cells)
                        {
                            text.Append(cell.ToString()).Append('|');
                        }
                    }
                }
                return text.ToString();
            }
        }

        /// <summary>画面でファイルを選んで読込ボタンを押す。</summary>
        private static void Load(Form view, string dialog, string button, string path)
        {
            // As for a user, the dialog answer must be armed before the button that opens the
            // dialog, since the click waits on the modal dialog.
            ModalCheck choose = V01Session.ChooseFile(view, dialog, path);
            V01Session.Field<Button>(view, button).PerformClick();
            choose.Verify();
        }

        [Fact]
        public void DebtorRequestReadsFileAndCsvAndStopsAtTheBankCheck()
        {
            using (V01Session session = new V01Session())
            {
                A01G100E07InputDto input = new A01G100E07InputDto { HasseiKirokuDate = "2030/01/10", SaimushaRiyoshaNo = "ABC123456",
                    SaimushaNameKana = "ｻｲﾑｼｬ", SaimushaBankCd = "0001", SaimushaBranchCd = "001", SaimushaKozaSbtCd = "1", SaimushaKozaNo = "1234567" };
                input.SaikenJohoList.Add(new SaikenJoho { SaikenshaRiyoshaNo = "DEF987654", SaikenshaName = "取引先", SaikenshaBankCd = "0005",
                    SaikenshaBranchCd = "123", SaikenshaKozaSbtCd = "2", SaikenshaKozaNo = "7654321", SaikenKingaku = "12,345",
                    ShiharaiKijitsu = "2030/02/10", JotoSeigenUmuFlag = "0", IraininRefNo = "REF1" });
                // The business logic writes into the session folder without any screen, which
                // gives the screen checks below a real file to load.
                new A01G100E07BizLogic().DoWork(input);
                string[] files = CreatedFiles(session, "発生記録（債務者）請求");
                Assert.Equal(2, files.Length);
                // The file is cut into four 250-character records: header, one data record,
                // trailer and end.
                string[] records = Enumerable.Range(0, 4).Select(i => File.ReadAllText(files[0], Sjis).Substring(i * 250, 250)).ToArray();
                // Header: 1110, the date 2030/01/10 without slashes, then the debtor's user
                // number.
                Assert.StartsWith("1110" + "20300110" + "ABC123456", records[0]);
                // Data record: 2, then the creditor's user number and bank code right after it.
                Assert.StartsWith("2DEF9876540005", records[1]);
                // Trailer: 8, the count 000001 in six digits, then the amount 12,345 without its
                // comma, zero-padded to twelve digits as 000000012345.
                Assert.StartsWith("8000001000000012345", records[2]);
                Assert.StartsWith("9", records[3]);
                // The sheet shows the creditor's number, name, bank and branch in neighbouring
                // cells.
                Assert.Contains("|DEF987654|取引先|0005|123|", XlsText(files[1]));

                A01_G100View view = V01Session.Show<A01_G100View>();
                Load(view, "openFileDialog_fixedWidthFile", "IkkatsuSeikyuFileLoadButton", files[0]);
                // Loading the request file answers I0007 and fills the view, the amount shown
                // again with its comma.
                Assert.Equal(InfoMessgaes.I0007, session.Messages.Last());
                Assert.Equal("ABC123456", view.ViewData.SaimushaRiyoshaNo);
                Assert.Equal("12,345", view.ViewData.SaikenJohoList.Single().SaikenKingaku);

                // The CSV header starts with 51 and carries bank 0009; the two detail rows differ
                // in the last field, REF2 being present only on the second.
                string csv = session.Write("saimu.csv", "51,20300110,ABC123456,ｻｲﾑｼｬ,0009,001,1,1234567\r\n"
                    + "AAA000001,一,0005,123,1,0000001,100,20300210,0\r\nAAA000002,二,0005,123,2,0000002,200,20300210,1,REF2\r\n");
                Load(view, "openFileDialog_csvFile", "CsvLoadButton", csv);
                Assert.Equal(InfoMessgaes.I0009, session.Messages.Last());
                // Header values from the CSV replace those loaded from the file: 0009 instead of
                // 0001.
                Assert.Equal("0009", view.ViewData.SaimushaBankCd);
                Assert.Equal(2, view.ViewData.SaikenJohoList.Count);

                V01Session.Field<Button>(view, "IkkatsuSeikyuFileCreateButton").PerformClick();
                // Creating first shows I0002 as the next-to-last message, then W0003 as the last.
                Assert.Equal(InfoMessgaes.I0002, session.Messages[session.Messages.Count - 2]);
                Assert.Contains(WarnMessages.W0003, session.Messages.Last());
                // Three files: the two written by the business logic and saimu.csv; the refused
                // create added none.
                Assert.Equal(3, Directory.GetFiles(session.Dir).Length);
            }
        }

        [Fact]
        public void CreditorRequestReadsFileAndCsvAndStopsAtTheBankCheck()
        {
            using (V01Session session = new V01Session())
            {
                // Same flow for the creditor side, with header kind 1120, CSV kind 52 and an empty
                // reference number.
                DebtorRegisterInputDto input = new DebtorRegisterInputDto { HasseiKirokuDate = "2030/01/10", SaikenshaRiyoshaNo = "ABC123456",
                    SaikenshaNameKana = "ｻｲｹﾝｼｬ", SaikenshaBankCd = "0001", SaikenshaBranchCd = "001", SaikenshaKozaSbtCd = "1", SaikenshaKozaNo = "1234567" };
                input.SaikenJohoList.Add(new SaikenJoho { SaimushaRiyoshaNo = "DEF987654", SaimushaName = "取引先", SaimushaBankCd = "0005",
                    SaimushaBranchCd = "123", SaimushaKozaSbtCd = "2", SaimushaKozaNo = "7654321", SaikenKingaku = "500",
                    ShiharaiKijitsu = "2030/02/10", JotoSeigenUmuFlag = "1", IraininRefNo = "" });
                new SeikyuConfirmationFileBizLogic().DoWork(input);
                string[] files = CreatedFiles(session, "発生記録（債権者）請求");
                Assert.Equal(2, files.Length);
                Assert.StartsWith("1120" + "20300110" + "ABC123456", File.ReadAllText(files[0], Sjis));
                Assert.Contains("|DEF987654|取引先|0005|123|", XlsText(files[1]));

                A01_G200View view = V01Session.Show<A01_G200View>();
                Load(view, "openFileDialog_fixedWidthFile", "IkkatsuSeikyuFileLoadButton", files[0]);
                Assert.Equal(InfoMessgaes.I0007, session.Messages.Last());
                Assert.Equal("ABC123456", view.ViewData.SaikenshaRiyoshaNo);
                // The file's single data row carries the debtor, the other party in this request.
                Assert.Equal("DEF987654", view.ViewData.SaikenJohoList.Single().SaimushaRiyoshaNo);

                string csv = session.Write("saiken.csv", "52,20300110,ABC123456,ｻｲｹﾝｼｬ,0009,001,1,1234567\r\n"
                    + "AAA000001,一,0005,123,1,0000001,100,20300210,0\r\n");
                Load(view, "openFileDialog_csvFile", "CsvLoadButton", csv);
                Assert.Equal(InfoMessgaes.I0009, session.Messages.Last());
                // The CSV's one detail row replaces the row loaded from the file.
                Assert.Equal("AAA000001", view.ViewData.SaikenJohoList.Single().SaimushaRiyoshaNo);

                V01Session.Field<Button>(view, "IkkatsuSeikyuFileCreateButton").PerformClick();
                Assert.Contains(WarnMessages.W0003, session.Messages.Last());
                Assert.Equal(3, Directory.GetFiles(session.Dir).Length);
            }
        }

        [Fact]
        public void TransferRequestReadsFileAndCsvAndStopsAtTheBankCheck()
        {
            using (V01Session session = new V01Session())
            {
                // A transfer carries both parties in the header and only a record number, kind,
                // amount and reference per row.
                ClaimRegisterInputDto input = new ClaimRegisterInputDto { JotoKirokuDate = "2030/01/10", SaikenshaRiyoshaNo = "ABC123456",
                    SaikenshaMeiKana = "ｻｲｹﾝｼｬ", SaikenshaGinkoCode = "0001", SaikenshaShitenCode = "001", SaikenshaShubetsu = "1", SaikenshaKozaBango = "1234567",
                    JotoRiyoshaNo = "DEF987654", JotosakiMei = "譲渡先", JotoGinkoCode = "0005", JotoShitenCode = "123", JotoShubetsu = "2",
                    JotoKozaBango = "7654321", HoshoZuihanUmu = "1" };
                input.SaikenJohoList.Add(new SaikenJoho { KirokuNo = "KIROKU00000000000001", JotoKubun = "1", JotoKingaku = "1,000", IraininRefNo = "R" });
                new BillingFileBizLogic().DoWork(input);
                string[] files = CreatedFiles(session, "譲渡記録請求");
                Assert.Equal(2, files.Length);
                // Header kind 1300, then the date and the creditor's user number.
                Assert.StartsWith("1300" + "20300110" + "ABC123456", File.ReadAllText(files[0], Sjis));
                // The sheet shows the record number in a cell of its own.
                Assert.Contains("|KIROKU00000000000001|", XlsText(files[1]));

                A01_G300View view = V01Session.Show<A01_G300View>();
                Load(view, "openFileDialog_ikkatsuSeikyuFile", "ikkatsuSeikyuFileYomikomiButton", files[0]);
                Assert.Equal("DEF987654", view.ViewData.JotoRiyoshaNo);
                Assert.Equal("KIROKU00000000000001", view.ViewData.SaikenJohoList.Single().KirokuNo);

                // The CSV header starts with 60 and carries both parties; detail rows have three
                // fields plus an optional reference.
                string csv = session.Write("joto.csv", "60,20300110,ABC123456,ｻｲｹﾝｼｬ,0009,001,1,1234567,DEF987654,譲渡先,0005,123,2,7654321,1\r\n"
                    + "KIROKU1,1,100\r\nKIROKU2,2,200,REF\r\n");
                Load(view, "openFileDialog_csvFile", "csvFileYomikomiButton", csv);
                // The header from the CSV replaces the loaded one: bank 0009 instead of 0001.
                Assert.Equal("0009", view.ViewData.SaikenshaGinkoCode);
                Assert.Equal(2, view.ViewData.SaikenJohoList.Count);

                V01Session.Field<Button>(view, "ikkatsuSeikyuFileButton").PerformClick();
                Assert.Contains(WarnMessages.W0003, session.Messages.Last());
                Assert.Equal(3, Directory.GetFiles(session.Dir).Length);
            }
        }

        [Fact]
        public void PartiesComeFromTheSelectionScreensAndTheRowEditScreen()
        {
            using (V01Session session = new V01Session())
            {
                // Each master has one row, so whatever a selection screen's select button picks is
                // that row.
                session.PutShared("Shanaikouza.csv", "72\r\n\"本社\",\"ﾎﾝｼｬ\",\"0001\",\"001\",\"1\",\"1111111\"\r\n");
                session.PutShared("Torihikisaki.csv", "71\r\n\"A00000001\",\"取引先一\",\"0005\",\"123\",\"2\",\"7654321\"\r\n");
                A01_G100View view = V01Session.Show<A01_G100View>();

                // 債務者の口座は社内口座選択から
                ModalCheck account = V01Session.OnNextModal(f => V01Session.Field<Button>(f, "selectButton").PerformClick());
                V01Session.Field<Button>(view, "CompanyBankAccountJohoCallButton").PerformClick();
                Assert.Equal("B01_G210View", account.Verify().Name);
                Assert.Equal("ﾎﾝｼｬ", view.ViewData.SaimushaNameKana);
                Assert.Equal("1111111", view.ViewData.SaimushaKozaNo);

                // 明細の詳細 → 請求登録（債権者は取引先選択から）→ 登録で明細の行の値（SaikenJoho）に戻る
                ModalCheck edit = V01Session.OnNextModal(f =>
                {
                    // Inside the row edit screen, a second handler is armed for the partner
                    // selection that button1 opens.
                    ModalCheck partner = V01Session.OnNextModal(g => V01Session.Field<Button>(g, "selectButton").PerformClick());
                    V01Session.Field<Button>(f, "button1").PerformClick();
                    partner.Verify();
                    A01_G110View row = (A01_G110View)f;
                    // The edit screen opened for grid row 0 shows line number 1.
                    Assert.Equal("1", row.ViewData.LineNo);
                    row.ViewData.SaikenKingaku = "1,000";
                    // A date 30 days after today keeps the due date ahead of the day the test
                    // runs.
                    row.ViewData.ShiharaiKijitsu = DateTime.Today.AddDays(30).ToString("yyyy/MM/dd");
                    row.ViewData.JotoSeigenUmuFlag = "0";
                    // ViewData was changed directly, so the bindings are reset to show the new
                    // values before ExecutionButton is pressed.
                    V01Session.Field<BindingSource>(f, "bindingSource").ResetBindings(false);
                    V01Session.Field<Button>(f, "ExecutionButton").PerformClick();
                });
                DataGridView grid = V01Session.Field<DataGridView>(view, "dataGridView1");
                int detail = V01Session.Field<DataGridViewColumn>(view, "detailButton").Index;
                // The grid's content-click handler is private, so it is invoked by reflection with
                // the detail column and row 0, as a click on that button cell would call it.
                typeof(A01_G100View).GetMethod("dataGridView1_CellContentClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(view, new object[] { grid, new DataGridViewCellEventArgs(detail, 0) });
                Assert.Equal("A01_G110View", edit.Verify().Name);
                // Registering hands the row back through SaikenJoho: the partner chosen in
                // selection and the amount typed in the edit screen.
                Assert.Equal("A00000001", view.ViewData.SaikenJoho.SaikenshaRiyoshaNo);
                Assert.Equal("7654321", view.ViewData.SaikenJoho.SaikenshaKozaNo);
                Assert.Equal("1,000", view.ViewData.SaikenJoho.SaikenKingaku);
            }
        }
    }
}
