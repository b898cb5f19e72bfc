/*
 * Checks the 一括請求結果確認 screen A01_G400View reading a result file of 300-byte fixed-width records.
 * Rec, Header, Data, Trailer and End build those records in code page 932. Write joins them into
 * one file in session.Dir. Run then clears messages, picks the file through sansyouButton's dialog
 * and presses yomikomiZikkouButton. The tests check the result sheet and the optional result CSV
 * for a clean file, the separate layout for error rows, and the warnings for malformed, oversized
 * or unlicensed files.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using V03.ELDAREX.FR.A01.View;
using V03.ELDAREX.FR.Common.Messages;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using Xunit;
using static Tests.V03.A01Screens;

namespace Tests.V03
{
    /// <summary>一括請求結果確認（V03_A01_G400View と A01G400E04BizLogic）: 300バイトの結果ファイルから確認表と結果CSV</summary>
    public class A01G400ViewTests
    {
        /// <summary>
        /// Code page 932 stores half-width katakana such as ｻｲｹﾝｼｬ in one byte each, so PadRight
        /// lengths equal byte lengths in these records.
        /// </summary>
        private static readonly Encoding Cp932 = Encoding.GetEncoding(932);

        private static T Field<T>(object form, string name)
        {
            return Z01G100Session.Field<T>(form, name);
        }

        /// <summary>
        /// Every builder passes through Rec, so a field of the wrong width fails the test here
        /// instead of shifting later fields in the file.
        /// </summary>
        private static string Rec(params string[] parts)
        {
            string record = string.Concat(parts);
            Assert.Equal(300, Cp932.GetByteCount(record));
            return record;
        }

        /// <summary>ヘッダレコード（通知先の金融機関コードは空白か4桁）</summary>
        private static string Header(string bank)
        {
            // Widths total 300 (1+2+1+8+9+30+4+15+3+15+1+7+204), so bank must be exactly 4
            // characters, such as four blanks or 0001.
            return Rec("1", "80", "0", "20261220", "000000002", "ｻｲｹﾝｼｬ".PadRight(30), bank, "ﾃｽﾄｷﾞﾝｺｳ".PadRight(15), "001", "ﾎﾝﾃﾝ".PadRight(15), "1", "2345678", new string(' ', 204));
        }

        /// <summary>データレコード（エラー区分 " "：なし、"1"：エラー）</summary>
        private static string Data(string kirokuNo, long kingaku, string errorKubun, string errorCode1)
        {
            // Widths total 300. The amount is zero-padded to 10 digits (120000 becomes
            // 0000120000), the record number is padded to 20 and errorKubun takes one byte. A
            // non-empty errorCode1 also fills the following three bytes with 001, which the error
            // sheet shows.
            return Rec("2", "03", "ｻｲﾑｼｬ".PadRight(30), "0005", new string(' ', 15), "201", new string(' ', 15), "1", "7654321",
                "ｻｲｹﾝｼｬ".PadRight(30), "0001", new string(' ', 15), "001", new string(' ', 15), "1", "2345678",
                kingaku.ToString().PadLeft(10, '0'), "20270131", "0", kirokuNo.PadRight(20), "REF".PadRight(40), "20261215", " ", errorKubun,
                errorCode1.PadRight(10), (errorCode1.Length > 0 ? "001" : "   "), new string(' ', 10), "   ", new string(' ', 4), new string(' ', 28));
        }

        private static string Trailer(int count, long amount)
        {
            // Trailer(2, 200000) gives 8, 000002, 000000200000 and 281 blanks.
            return Rec("8", count.ToString().PadLeft(6, '0'), amount.ToString().PadLeft(12, '0'), new string(' ', 281));
        }

        private static string End()
        {
            return Rec("9", new string(' ', 299));
        }

        private static string Write(Z01G100Session session, string name, params string[] records)
        {
            string path = Path.Combine(session.Dir, name);
            // Records are joined with no separator between them, each exactly 300 bytes.
            File.WriteAllText(path, string.Concat(records), Cp932);
            return path;
        }

        /// <summary>画面で結果ファイルを選んで「読込実行」を押す（確認はすべて「はい」）。</summary>
        private static void Run(Z01G100Session session, A01_G400View screen, string file)
        {
            session.Messages.Clear();
            // The answer is queued before sansyouButton opens the dialog; yomikomiZikkouButton
            // then reads the chosen file.
            ChooseFileOnNextDialog(Field<FileDialog>(screen, "openFileDialog1"), file);
            Field<Button>(screen, "sansyouButton").PerformClick();
            Field<Button>(screen, "yomikomiZikkouButton").PerformClick();
        }

        [Fact]
        public void ResultFileGivesTheKakuninhyoAndTheCsvOfTheChosenFormat()
        {
            // DataFile places the output CSV format in a folder named 001 under the format
            // directory, and ShutsuryokuCSVFormatName is set to 001 below so the result CSV uses
            // it.
            using (Z01G100Session session = new Z01G100Session())
            using (DataFile(Path.Combine(Path.Combine(Path.Combine(session.DataDir, AppSettingsAdapter.GetInstance().Data.CSVShutsuryokuFormatDirName), "001"),
                AppSettingsAdapter.GetInstance().Data.CSVFormatSeikyuKekkaFileName), "75,0,0,4,0",
                "1,7501,種別コード,1,", "1,7512,合計件数（件）,2,", "1,7513,合計金額（円）,3,", "1,7502,通知作成日,,",
                "2,7534,記録番号,1,", "2,7531,債権金額（円）,2,", "2,7537,エラー区分,3,", "2,9999,任意項目,4,固定値"))
            {
                // Both settings are saved here and restored in finally, so later code sees their
                // previous values.
                SettingsData settings = SettingsAdapter.GetInstance().Data;
                bool csvBefore = settings.SeikyuKekkaCsvShutsuryoku;
                string formatBefore = settings.ShutsuryokuCSVFormatName;
                settings.SeikyuKekkaCsvShutsuryoku = true;
                settings.ShutsuryokuCSVFormatName = "001";
                try
                {
                    session.Open();
                    A01_G400View screen = Open<A01_G400View>(session, "errorTorikomiButton");
                    // A clean file: blank bank code in the header, two error-free records, trailer
                    // 2 and 200000.
                    Run(session, screen, Write(session, "kekka.txt", Header("    "), Data("KIROKU00000000000001", 120000, " ", ""),
                        Data("KIROKU00000000000002", 80000, " ", ""), Trailer(2, 200000), End()));
                }
                finally
                {
                    settings.SeikyuKekkaCsvShutsuryoku = csvBefore;
                    settings.ShutsuryokuCSVFormatName = formatBefore;
                }

                // The run yields exactly two messages: I0061 formatted with the format name, then
                // I0004.
                Assert.Equal(new[] { string.Format(InfoMessgaes.I0061, "アシスト－出力形式"), InfoMessgaes.I0004 }, session.Messages);
                // Row 6 holds kind 80 with its label and the header date 20261220 as 2026/12/20;
                // row 10 gives the trailer's 2 and 200,000.
                var cell = ReadSheet(Single(session.Dir, CommonItem.FILENAME_IKKATU_KEKKA_NAME + "_*.xls"));
                Assert.Equal(new[] { "読込ファイル：kekka.txt", "80:" + CommonCodeUtils.GetSyubetsuCode("80"), "2026/12/20", "000000002" },
                    new[] { cell(3, 1), cell(6, 1), cell(6, 3), cell(8, 1) });
                Assert.Equal(new[] { "2", "200,000" }, new[] { cell(10, 2), cell(10, 4) });
                // Each data record takes two sheet rows, row 13 with the debtor name and row 14
                // with the creditor name, so the second record starts on row 15.
                Assert.Equal(new[] { "1", "KIROKU00000000000001", "2026/12/15", "120,000", "2027/01/31" },
                    new[] { cell(13, 1), cell(13, 3), cell(13, 4), cell(13, 13), cell(13, 14) });
                Assert.Equal(new[] { "ｻｲﾑｼｬ", "ｻｲｹﾝｼｬ" }, new[] { cell(13, 6).TrimEnd(), cell(14, 6).TrimEnd() });
                Assert.Equal(new[] { "2", "KIROKU00000000000002", "80,000" }, new[] { cell(15, 1), cell(15, 3), cell(15, 13) });

                string[] csv = File.ReadAllLines(Single(session.Dir, CommonItem.FILENAME_IKKATU_SEIKYU_NAME + "_*" + CommonItem.FILENAME_CSV_NAME + ".csv"), Cp932);
                // Header line: kind 80, count 2 and total 200000 in columns 1 to 3, with column 4
                // empty because 通知作成日 has no column number. Data lines: record number, amount, the
                // blank error kubun as empty, and 固定値 for item 9999 in column 4.
                Assert.Equal(new[] { "\"80\",\"2\",\"200000\",\"\"", "\"KIROKU00000000000001\",\"120000\",\"\",\"固定値\"", "\"KIROKU00000000000002\",\"80000\",\"\",\"固定値\"" }, csv);
                MakeWritable(session.Dir);

                // 最後のレコードが連鎖エラー（区分 2）でも、出力するエラー行の CSV には自分のエラー区分（1）が出る
                foreach (string output in Directory.GetFiles(session.Dir, CommonItem.FILENAME_IKKATU_SEIKYU_NAME + "*"))
                {
                    // Earlier outputs are removed so that Single below finds only the files of the
                    // second run.
                    File.Delete(output);
                }
                settings.SeikyuKekkaCsvShutsuryoku = true;
                settings.ShutsuryokuCSVFormatName = "001";
                try
                {
                    // The screen is still open from the first run and is found again through
                    // Application.OpenForms; record 03 has error kubun 1 and record 04 kubun 2,
                    // both with code E001.
                    Run(session, Application.OpenForms.OfType<A01_G400View>().Single(), Write(session, "rensa.txt", Header("    "), Data("KIROKU00000000000003", 50000, "1", "E001"),
                        Data("KIROKU00000000000004", 70000, "2", "E001"), Trailer(2, 120000), End()));
                }
                finally
                {
                    settings.SeikyuKekkaCsvShutsuryoku = csvBefore;
                    settings.ShutsuryokuCSVFormatName = formatBefore;
                }
                Assert.Equal(InfoMessgaes.I0004, session.Messages.Last());
                csv = File.ReadAllLines(Single(session.Dir, CommonItem.FILENAME_IKKATU_SEIKYU_NAME + "_*" + CommonItem.FILENAME_CSV_NAME + ".csv"), Cp932);
                // Matching a single KIROKU line also shows that the kubun 2 record gets no CSV
                // line.
                Assert.Equal("\"KIROKU00000000000003\",\"50000\",\"1\",\"固定値\"", csv.Single(line => line.Contains("KIROKU")));
                MakeWritable(session.Dir);
            }
        }

        [Fact]
        public void ErrorRowsUseTheNgTemplateWithTheirErrorCells()
        {
            using (Z01G100Session session = new Z01G100Session())
            {
                session.Open();
                A01_G400View screen = Open<A01_G400View>(session, "errorTorikomiButton");
                // One error record with kubun 1 and code E001, the only record in the file.
                Run(session, screen, Write(session, "ng.txt", Header("    "), Data("KIROKU00000000000001", 120000, "1", "E001"), Trailer(1, 120000), End()));

                Assert.Equal(InfoMessgaes.I0004, session.Messages.Last());
                // The detail lands on row 15 and its error cells on row 17, where 001 is the three
                // bytes Data adds and E001 the error code.
                var cell = ReadSheet(Single(session.Dir, "*.xls"));
                Assert.Equal(new[] { "1", "KIROKU00000000000001" }, new[] { cell(15, 1), cell(15, 3) });
                Assert.StartsWith("001", cell(17, 3));
                Assert.StartsWith("E001", cell(17, 5));
                // With the CSV setting not switched on here, no CSV file is expected.
                Assert.Empty(Directory.GetFiles(session.Dir, "*.csv"));
                MakeWritable(session.Dir);
            }
        }

        [Fact]
        public void MalformedTooLargeOrUnlicensedFilesAreRefused()
        {
            using (Z01G100Session session = new Z01G100Session())
            {
                session.Open();
                A01_G400View screen = Open<A01_G400View>(session, "errorTorikomiButton");
                string data = Data("KIROKU00000000000001", 120000, " ", "");

                // 種別コードが通知でない（2バイト目）
                Run(session, screen, Write(session, "sbt.txt", "111" + Header("    ").Substring(3), data, Trailer(1, 120000), End()));
                // The first three bytes 180 become 111, so the kind code 80 reads as 11; W0015
                // names the item and position 2, and each warning in this test ends with a
                // newline.
                Assert.Equal(string.Format(WarnMessages.W0015, "種別コード", 2) + "\n", session.Messages.Last());

                // エラーありとなしが混在、エンドレコードの後のデータ
                Run(session, screen, Write(session, "mix.txt", Header("    "), data, Data("KIROKU00000000000002", 1, "1", "E001"), Trailer(2, 120001), End()));
                // The error record's amount 1 keeps the trailer total 120001 consistent, so W0012
                // follows from mixing rows with and without errors rather than from the totals.
                Assert.Equal(WarnMessages.W0012 + "\n", session.Messages.Last());
                // A data record after the end record is refused with the same W0012.
                Run(session, screen, Write(session, "tail.txt", Header("    "), data, Trailer(1, 120000), End(), data));
                Assert.Equal(WarnMessages.W0012 + "\n", session.Messages.Last());

                // 上限を超える大きさ
                AppSettingsData app = AppSettingsAdapter.GetInstance().Data;
                int maxSize = app.SeikyuKekkaFileMaxSize;
                // 1000 bytes is below the four 300-byte records (1200 bytes), so the size check
                // refuses this file.
                app.SeikyuKekkaFileMaxSize = 1000;
                try
                {
                    Run(session, screen, Write(session, "large.txt", Header("    "), data, Trailer(1, 120000), End()));
                    Assert.Equal(WarnMessages.W0012 + "\n", session.Messages.Last());
                }
                finally
                {
                    app.SeikyuKekkaFileMaxSize = maxSize;
                }

                // 通知先の金融機関コードを持つ登録済ライセンスが無い: W0003（チェックは有効なまま）
                Run(session, screen, Write(session, "bank.txt", Header("0001"), data, Trailer(1, 120000), End()));
                Assert.Equal(WarnMessages.W0003 + "\n", session.Messages.Last());
                // No .xls exists after any of these runs, so none of the refused files produced a
                // sheet.
                Assert.Empty(Directory.GetFiles(session.Dir, "*.xls"));
            }
        }
    }
}
