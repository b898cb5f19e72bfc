/*
 * Covers the result-confirmation screen, which reads a 300-character result file and writes 結果確認表
 * .xls. It also covers the two account-list screens that load, import, save and export their CSVs.
 * ResultFile builds the input records, and Cells flattens a written sheet for string checks. Every
 * output file a test creates is deleted with Delete so the next Single() lookup in the shared
 * output folder finds one file.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ELDAREX.FR.A01.View;
using ELDAREX.FR.B01.View;
using ELDAREX.FR.Common.Messages;
using NPOI.HSSF.UserModel;
using Terasoluna.Windows.Forms.Controls;
using Xunit;
using F = Tests.Eldarex.EldarexFixture;

namespace Tests.Eldarex
{
    /// <summary>Job 3: 一括請求結果確認 (300-byte result file → 結果確認表 .xls); job 4: 取引先管理 / 社内口座管理.</summary>
    [Collection("Eldarex")]
    public class ResultAndAccountTests
    {
        private readonly F fixture;

        public ResultAndAccountTests(F fixture)
        {
            // The same collection-wide fixture as the other test classes, used for its output
            // folder.
            this.fixture = fixture;
        }

        [Fact]
        public void ResultFileBecomesResultXls()
        {
            var texts = F.Answer(true);
            using (var view = new A01_G400View())
            {
                view.Show();
                // A blank bank code keeps the header from naming a bank, so the read runs to the
                // .xls.
                view.ViewData.FilePathText = ResultFile("kekka.txt", "    ", " ");
                F.Get<Button>(view, "yomikomiZikkouButton").PerformClick();
                // Exactly a confirmation and a completion message, with no warning between them.
                Assert.Equal(new[] { InfoMessgaes.I0001, InfoMessgaes.I0004 }, texts);
                string xls = Directory.GetFiles(fixture.Output, "一括請求結果確認表_*.xls").Single();
                string cells = Cells(xls);
                // The header's kana and the data's record number must both reach the sheet.
                Assert.Contains("ﾂｳﾁｻｷ", cells);
                Assert.Contains("K0000000000000000001", cells);
                // Removed so the next read's Single() finds only its own .xls.
                Delete(xls);

                // a result file whose header names a bank: the bank check answers W0003 while no licence carries it
                texts.Clear();
                // Same file but with bank "0001" in the header.
                view.ViewData.FilePathText = ResultFile("kekka2.txt", "0001", " ");
                F.Get<Button>(view, "yomikomiZikkouButton").PerformClick();
                // The read stops after the confirmation; the messages are trimmed before
                // comparing.
                Assert.Equal(new[] { InfoMessgaes.I0001, WarnMessages.W0003 }, texts.Select(t => t.Trim()));
                view.Close();
            }
        }

        [Fact]
        public void ResultFileWithErrorsUsesTheErrorTemplateAndUnknownItemsSayW0032()
        {
            // Runs the BizLogic directly, without a screen; any prompt is answered no.
            F.Answer(false);
            // Error division "1" is set on the data record.
            new App.Claims.BizLogic.A01G400E04BizLogic().DoWork(new ELDAREX.FR.IkkatsuSeikyu.Dto.A01G400E04InputDto { FilePathText = ResultFile("kekka3.txt", "    ", "1") });
            string xls = Directory.GetFiles(fixture.Output, "一括請求結果確認表_*.xls").Single();
            // The code "123" written after the error number in the data record must appear with
            // W0032.
            Assert.Contains("123:" + WarnMessages.W0032, Cells(xls));
            Delete(xls);
        }

        [Fact]
        public void TorihikisakiAreLoadedImportedUpdatedAndExported()
        {
            string csv = Path.Combine(F.ProgramDataDir, "Torihikisaki.csv");
            Directory.CreateDirectory(F.ProgramDataDir);
            // Written before the view opens so its load shows this one row.
            File.WriteAllLines(csv, new[] { "71,,,,,", "T00000001,取引先一,0009,002,1,1111111" }, Encoding.GetEncoding(932));
            var texts = F.Answer(true);
            using (var view = new B01_G100View())
            {
                view.Show();
                // The screen loads Torihikisaki.csv when it is shown.
                Assert.Equal("T00000001", view.ViewData.DataList.Single().RiyoushaBangou);

                // CSV読込 (after its file dialog): a file of the same layout
                string import = Path.Combine(fixture.Output, "torihikisaki.csv");
                // Header "71" and two rows, written in the same layout as Torihikisaki.csv.
                File.WriteAllLines(import, new[] { "71,,,,,", "T00000002,取引先二,0009,002,2,2222222", "T00000003,取引先三,0009,003,1,3333333" }, Encoding.GetEncoding(932));
                view.ViewData.FilePathText = import;
                // The import replaces the list instead of appending to it, so two rows remain, not
                // three.
                Assert.True(F.Get<EventProcessWorker>(view, "b01_G100_E02EventProcessWorker").RunWorker().IsSuccess);
                Assert.Equal(2, view.ViewData.DataList.Count);
                // Cell [0, 1] is the number column of the second row.
                Assert.Equal("T00000003", F.Get<DataGridView>(view, "dataGridView1")[0, 1].FormattedValue);

                F.Get<Button>(view, "koushinButton").PerformClick();
                Assert.Equal(InfoMessgaes.I0012, texts.Last());
                // 更新 writes the list back to Torihikisaki.csv.
                Assert.Contains("T00000003", File.ReadAllText(csv, Encoding.GetEncoding(932)));

                F.Get<Button>(view, "csvShutsuryokuButton").PerformClick();
                Assert.Equal(InfoMessgaes.I0011, texts.Last());
                string exported = Directory.GetFiles(fixture.Output, "取引先情報_*.csv").Single();
                // The export equals the saved file, read the same way on both sides.
                Assert.Equal(File.ReadAllText(csv), File.ReadAllText(exported));
                File.Delete(exported);

                // a header other than "71" is refused
                File.WriteAllLines(import, new[] { "72,,,,,", "T00000002,取引先二,0009,002,2,2222222" }, Encoding.GetEncoding(932));
                texts.Clear();
                // Header "72" belongs to the other list, so the import fails.
                Assert.False(F.Get<EventProcessWorker>(view, "b01_G100_E02EventProcessWorker").RunWorker().IsSuccess);
                Assert.Equal(string.Format(WarnMessages.W0002, "種別コード", 1), texts.Single().Trim());
                view.Close();
            }
        }

        [Fact]
        public void ShanaiKouzaAreLoadedImportedUpdatedAndExported()
        {
            string csv = Path.Combine(F.ProgramDataDir, "Shanaikouza.csv");
            Directory.CreateDirectory(F.ProgramDataDir);
            // Written before the view opens so its load shows this one account.
            File.WriteAllLines(csv, new[] { "72,,,,,", "自社,ｼﾞｼﾔ,0005,001,1,7654321" }, Encoding.GetEncoding(932));
            var texts = F.Answer(true);
            using (var view = new B01_G200View())
            {
                view.Show();
                Assert.Equal("0005", view.ViewData.DataList.Single().BankCode);

                string import = Path.Combine(fixture.Output, "shanai.csv");
                File.WriteAllLines(import, new[] { "72,,,,,", "本社,ﾎﾝｼﾔ,0006,001,1,1234567" }, Encoding.GetEncoding(932));
                view.ViewData.FilePathText = import;
                // Two steps are separate here: the import succeeds, and the save is refused at the
                // next step.
                Assert.True(F.Get<EventProcessWorker>(view, "b01_G200_E02EventProcessWorker").RunWorker().IsSuccess);

                // 更新 checks each bank code against the licences: none is registered, so W0003 and the file stays
                F.Get<Button>(view, "koushinButton").PerformClick();
                // Only the last two messages are compared, since earlier ones come from loading
                // and importing.
                Assert.Equal(new[] { InfoMessgaes.I0023, WarnMessages.W0003 }, texts.Skip(texts.Count - 2).Select(t => t.Trim()));
                // The imported row never reaches Shanaikouza.csv.
                Assert.DoesNotContain("ﾎﾝｼﾔ", File.ReadAllText(csv, Encoding.GetEncoding(932)));

                F.Get<Button>(view, "csvShutsuryokuButton").PerformClick();
                Assert.Equal(InfoMessgaes.I0011, texts.Last());
                // The export still works after the refused save, and its file is removed at once.
                File.Delete(Directory.GetFiles(fixture.Output, "社内口座情報_*.csv").Single());
                view.Close();
            }
        }

        /// <summary>A result file: header (bank code as given), one data record (error division as given), trailer, end.</summary>
        private string ResultFile(string name, string bankCode, string errorKubun)
        {
            // 4+8+9+30+4+15+3+15+1+7+204 = 300 characters, given a 4-character bank code such as "
            // " or "0001".
            string header = "1800" + DateTime.Today.ToString("yyyyMMdd") + "R00000001" + "ﾂｳﾁｻｷ".PadRight(30) + bankCode + new string(' ', 15) + "001"
                + new string(' ', 15) + "1" + "1234567" + new string(' ', 204);
            // Lengths add up to 300: 3+30+4+15+3+15+1+7, then 30+4+15+3+15+1+7+10+8+1+20+40+8,
            // then 1+1+10+3+10+3+4+28, with errorKubun one character.
            string data = "211" + "ｻｲﾑｼｬ".PadRight(30) + "0001" + new string(' ', 15) + "001" + new string(' ', 15) + "1" + "1234567"
                + "ｻｲｹﾝｼｬ".PadRight(30) + "0002" + new string(' ', 15) + "002" + new string(' ', 15) + "1" + "7654321" + "0000010000"
                + DateTime.Today.AddDays(40).ToString("yyyyMMdd") + "0" + "K0000000000000000001" + new string(' ', 40) + DateTime.Today.ToString("yyyyMMdd")
                + " " + errorKubun + "E000000001" + "123" + new string(' ', 10) + "   " + "    " + new string(' ', 28);
            // Count 1 and total 10000 match the single data record's amount; 1+6+12+281 = 300.
            string trailer = "8" + "000001" + "000000010000" + new string(' ', 281);
            // Uses WriteFile, so the records are joined with no line breaks.
            return fixture.WriteFile(name, header, data, trailer, "9" + new string(' ', 299));
        }

        private static string Cells(string xls)
        {
            using (var stream = File.OpenRead(xls))
            {
                var sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                // Skips missing rows and joins every cell's text with "|".
                return string.Join("|", Enumerable.Range(0, sheet.LastRowNum + 1).Select(sheet.GetRow).Where(r => r != null)
                    .SelectMany(r => r.Cells).Select(c => c.ToString()));
            }
        }

        private static void Delete(string file)
        {
            // Clears read-only or other attributes before deleting.
            File.SetAttributes(file, FileAttributes.Normal);
            File.Delete(file);
        }
    }
}
