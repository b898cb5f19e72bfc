/*
 * Builds 300-character fixed-width result files from the widths in Header and Data. It runs the
 * version 1 result screen on them and reads the resulting .xls with NPOI. Run picks the file
 * through sansyouButton and starts reading with yomikomiZikkouButton. The tests check the cells
 * filled from one data record, and that a header bank code of 0001 stops at W0003 with no sheet.
 * They also check that an error record with code 012 is written to a different row.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using V01.ELDAREX.FR.A01.View;
using V03.ELDAREX.FR.Common.Messages;
using Xunit;

namespace Tests.V01
{
    /// <summary>版1の一括請求結果確認: 300バイト固定長の一括請求結果ファイルから結果確認表 .xls を作る</summary>
    public class ResultTests
    {
        /// <summary>
        /// Header field widths, 13 fields adding up to 300.
        /// </summary>
        private static readonly int[] Header = { 1, 2, 1, 8, 9, 30, 4, 15, 3, 15, 1, 7, 204 };
        /// <summary>
        /// Data field widths, 30 fields also adding up to 300; the 24th, one wide, is the error
        /// field.
        /// </summary>
        private static readonly int[] Data = { 1, 2, 30, 4, 15, 3, 15, 1, 7, 30, 4, 15, 3, 15, 1, 7, 10, 8, 1, 20, 40, 8, 1, 1, 10, 3, 10, 3, 4, 28 };

        /// <summary>項目ごとに幅いっぱいまで空白で埋めた1レコード（値は半角）。</summary>
        private static string Record(int[] widths, params string[] values)
        {
            // Missing trailing values become blanks; a value longer than its width is not cut, so
            // it would lengthen the record.
            return string.Concat(widths.Select((w, i) => (i < values.Length ? values[i] : "").PadRight(w)));
        }

        /// <summary>ヘッダ（通知先の金融機関コード bank）、データ1件（エラー区分 error）、トレーラ、エンドの結果ファイル。</summary>
        private static string ResultFile(V01Session session, string bank, string error)
        {
            // bank fills the seventh header field, four wide, so an empty bank becomes four
            // spaces.
            string text = Record(Header, "1", "80", "0", "20300110", "ABC123456", "ﾂｳﾁｻｷ", bank)
                + Record(Data, "2", "10", "ｻｲﾑｼｬ", "0001", "", "001", "", "1", "1234567", "ｻｲｹﾝｼｬ", "0005", "", "123", "", "2", "7654321",
                    "0000012345", "20300210", "0", "KIROKU00000000000001", "REF1", "20300110", "", error, "E001", "012")
                + Record(new[] { 1, 6, 12, 281 }, "8", "000001", "000000012345") + Record(new[] { 1, 299 }, "9");
            return session.Write("kekka.dat", text);
        }

        private static void Run(V01Session session, A01_G400View view, string file)
        {
            ModalCheck choose = V01Session.ChooseFile(view, "openFileDialog1", file);
            V01Session.Field<Button>(view, "sansyouButton").PerformClick();
            choose.Verify();
            V01Session.Field<Button>(view, "yomikomiZikkouButton").PerformClick();
        }

        [Fact]
        public void ResultFileBecomesTheResultSheet()
        {
            using (V01Session session = new V01Session())
            {
                A01_G400View view = V01Session.Show<A01_G400View>();
                Run(session, view, ResultFile(session, "", " "));

                // Exactly these two messages, in this order, and no others.
                Assert.Equal(new[] { InfoMessgaes.I0001, InfoMessgaes.I0004 }, session.Messages.ToArray());
                string sheet = Directory.GetFiles(session.Dir, "一括請求結果確認表_*.xls").Single();
                using (FileStream stream = File.OpenRead(sheet))
                {
                    NPOI.SS.UserModel.ISheet first = new HSSFWorkbook(stream).GetSheetAt(0);
                    // NPOI rows and cells count from zero: row 12, cell 2 holds the record number,
                    // and row 13, cell 11 holds 7654321.
                    Assert.Equal("KIROKU00000000000001", first.GetRow(12).GetCell(2).StringCellValue);
                    Assert.Equal("7654321", first.GetRow(13).GetCell(11).StringCellValue);
                }
            }
        }

        [Fact]
        public void FileChosenWithSansyouShowsInTheBoxAtOnce()
        {
            using (V01Session session = new V01Session())
            {
                A01_G400View view = V01Session.Show<A01_G400View>();
                foreach (string file in new[] { session.Write("a.dat", "a"), session.Write("b.dat", "b") })
                {
                    ModalCheck choose = V01Session.ChooseFile(view, "openFileDialog1", file);
                    V01Session.Field<Button>(view, "sansyouButton").PerformClick();
                    choose.Verify();
                    // Each pick replaces the box text at once, before any run.
                    Assert.Equal(file, V01Session.Field<TextBox>(view, "filePathText").Text);
                }
            }
        }

        [Fact]
        public void HeaderBankMustBeLicensedAndErrorRecordsUseTheErrorSheet()
        {
            using (V01Session session = new V01Session())
            {
                A01_G400View view = V01Session.Show<A01_G400View>();
                // Header bank 0001 is refused with W0003, and no sheet is written.
                Run(session, view, ResultFile(session, "0001", " "));
                Assert.Equal(WarnMessages.W0003, session.Messages.Last().Trim());
                Assert.Empty(Directory.GetFiles(session.Dir, "*.xls"));

                // Error field 1 with code 012 puts the code at the start of row 16, cell 2.
                Run(session, view, ResultFile(session, "", "1"));
                string sheet = Directory.GetFiles(session.Dir, "一括請求結果確認表_*.xls").Single();
                using (FileStream stream = File.OpenRead(sheet))
                {
                    NPOI.SS.UserModel.ISheet first = new HSSFWorkbook(stream).GetSheetAt(0);
                    Assert.StartsWith("012", first.GetRow(16).GetCell(2).StringCellValue);
                }
            }
        }
    }
}
