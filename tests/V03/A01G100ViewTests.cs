/*
 * Version-3 tests for the request screen A01_G100View, opened from a Z01G100Session menu, and for
 * its edit dialog A01_G110 and bulk-transfer read dialog A01_G120. Tests build fixed-width and CSV
 * input files in the session folder, choose them by scripting the next file dialog, press buttons
 * and check the recorded messages, ViewData and grid. Nested dialogs are driven by OnNextModal
 * handlers, each registered before the button or handler that shows its dialog is run. Creation is
 * tested by calling A01G100E07BizLogic directly, and the written records and confirmation sheet
 * are read back. The using blocks for Torihikisaki, ShanaiKoza and InputFormat are disposed before
 * the session, because using blocks unwind inner-first.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using App.Furikomi.BizLogic;
using Eldarex.Fr.ClaimAssignment.Dto;
using Terasoluna.BizLogic;
using V03.ELDAREX.FR.A01.View;
using V03.ELDAREX.FR.Common.Messages;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using Xunit;
using static Tests.V03.A01Screens;

namespace Tests.V03
{
    /// <summary>発生記録（債務者）請求作成（V03_A01_G100View）と明細編集（A01_G110）、総合振込データ読込（A01_G120）</summary>
    public class A01G100ViewTests
    {
        /// <summary>
        /// Two detail records shared by the tests; Row1 is also compared against the written file,
        /// and Row2 is replaced in some tests. Their amounts, 120000 and 80000, add up to the
        /// 200000 in the trailer.
        /// </summary>
        internal static readonly string Row1 = Data("000000101", "0005", "201", "1", "7654321", 120000, "20270131", "0", "", " ", "REF-001");
        internal static readonly string Row2 = Data("000000102", "0009", "302", "2", "1111111", 80000, "20270228", "1", "", " ", "REF-002");

        private static T Field<T>(object form, string name)
        {
            return Z01G100Session.Field<T>(form, name);
        }

        /// <summary>
        /// Header, Row1, the given second row, a trailer with count 2 and total 200000, and an end
        /// record, written under session.Dir with the given name.
        /// </summary>
        private static string RequestFile(Z01G100Session session, string name, string row2)
        {
            return WriteFile(Path.Combine(session.Dir, name),
                Header("11", "20261215", "000000001", "ｻﾝﾌﾟﾙｼｮｳｼﾞ", "0001", "001", "1", "1234567"), Row1, row2, Trailer(2, 200000), End());
        }

        [Fact]
        public void RequestFileIsReadIntoTheScreen()
        {
            using (Z01G100Session session = new Z01G100Session())
            using (Torihikisaki(session))
            {
                session.Open();
                A01_G100View screen = Open<A01_G100View>(session, "hasseiKirokuSaimuButton");
                // Cleared after opening, so only the messages raised by the read are compared.
                session.Messages.Clear();

                // The dialog is scripted before the click that shows it, because the click blocks
                // until the dialog closes.
                ChooseFileOnNextDialog(Field<FileDialog>(screen, "openFileDialog_fixedWidthFile"), RequestFile(session, "saimu.txt", Row2));
                Field<Button>(screen, "IkkatsuSeikyuFileLoadButton").PerformClick();

                // I0006 is the question answered through Answer before reading, and I0007 follows
                // a successful read.
                Assert.Equal(new[] { InfoMessgaes.I0006, InfoMessgaes.I0007 }, session.Messages);
                // The header's eight-digit date comes back slash-separated, and amounts come back
                // with thousands separators, e.g. 120000 becomes "120,000".
                Assert.Equal("2026/12/15", screen.ViewData.HasseiKirokuDate);
                Assert.Equal("ｻﾝﾌﾟﾙｼｮｳｼﾞ", screen.ViewData.SaimushaNameKana);
                Assert.Equal(new[] { "000000101", "000000102" }, screen.ViewData.SaikenJohoList.Select(r => r.SaikenshaRiyoshaNo));
                Assert.Equal(new[] { "120,000", "80,000" }, screen.ViewData.SaikenJohoList.Select(r => r.SaikenKingaku));
                Assert.Equal("2027/02/28", screen.ViewData.SaikenJohoList[1].ShiharaiKijitsu);
                // The grid shows exactly the two detail records.
                Assert.Equal(2, Field<DataGridView>(screen, "dataGridView1").Rows.Count);
            }
        }

        [Fact]
        public void AccountKindChosenInTheGridIsKeptAsItsCode()
        {
            using (Z01G100Session session = new Z01G100Session())
            {
                session.Open();
                A01_G100View screen = Open<A01_G100View>(session, "hasseiKirokuSaimuButton");
                DataGridView grid = Field<DataGridView>(screen, "dataGridView1");
                // Making the combo cell current and calling BeginEdit creates the ComboBox editor
                // whose value is then set.
                grid.CurrentCell = grid["saikenshaKozaSbtCdDataGridViewComboColumn", 0];
                Assert.True(grid.BeginEdit(true));
                ((ComboBox)grid.EditingControl).SelectedValue = "2";
                // Marking the cell dirty makes EndEdit commit the value to the bound row; the row
                // must then hold the code "2".
                grid.NotifyCurrentCellDirty(true);
                Assert.True(grid.EndEdit());
                Assert.Equal("2", screen.ViewData.SaikenJohoList[0].SaikenshaKozaSbtCd);
            }
        }

        [Fact]
        public void RequestFileReadRefusesAMissingATooLargeAndABrokenFile()
        {
            using (Z01G100Session session = new Z01G100Session())
            using (Torihikisaki(session))
            {
                session.Open();
                A01_G100View screen = Open<A01_G100View>(session, "hasseiKirokuSaimuButton");
                FileDialog dialog = Field<FileDialog>(screen, "openFileDialog_fixedWidthFile");
                Button read = Field<Button>(screen, "IkkatsuSeikyuFileLoadButton");

                // 確認の間に無くなったファイル
                string gone = RequestFile(session, "gone.txt", Row2);
                session.Messages.Clear();
                // The file exists when chosen but is deleted while the question is answered, so
                // the read itself fails with W0001.
                session.Answer = text => { File.Delete(gone); return true; };
                ChooseFileOnNextDialog(dialog, gone);
                read.PerformClick();
                Assert.Equal(new[] { InfoMessgaes.I0006, WarnMessages.W0001 }, session.Messages);
                // Reset so later confirmations go ahead normally.
                session.Answer = text => true;

                // 上限を超える大きさ
                AppSettingsData app = AppSettingsAdapter.GetInstance().Data;
                int maxSize = app.SeikyuFileMaxSize;
                // Lowered to 1000 bytes; two records alone already reach 500 bytes, as the offset
                // checked below shows, so the five-record file is over the limit.
                app.SeikyuFileMaxSize = 1000;
                try
                {
                    session.Messages.Clear();
                    ChooseFileOnNextDialog(dialog, RequestFile(session, "large.txt", Row2));
                    read.PerformClick();
                    Assert.Equal(new[] { InfoMessgaes.I0006, WarnMessages.W0012 }, session.Messages);
                }
                finally
                {
                    // Restored in finally because the app settings object is shared by every test.
                    app.SeikyuFileMaxSize = maxSize;
                }

                // 2件目のデータ区分が「3」: 3レコード目の先頭（501バイト目）
                session.Messages.Clear();
                // Only the first character of Row2 is replaced, so the record keeps its length and
                // later offsets stay the same.
                ChooseFileOnNextDialog(dialog, RequestFile(session, "broken.txt", "3" + Row2.Substring(1)));
                read.PerformClick();
                // The message is formatted with the field name and a 1-based byte offset, and its
                // trailing newline is part of the exact comparison.
                Assert.Equal(new[] { InfoMessgaes.I0006, string.Format(WarnMessages.W0015, "データ区分", 501) + "\n" }, session.Messages);
                // A failed read leaves no filled detail row; blank rows with a null number are
                // allowed.
                Assert.Empty(screen.ViewData.SaikenJohoList.Where(r => r.SaikenshaRiyoshaNo != null));
            }
        }

        [Fact]
        public void RequestCsvIsReadThroughTheChosenFormat()
        {
            using (Z01G100Session session = new Z01G100Session())
            using (Torihikisaki(session))
            using (InputFormat(session, AppSettingsAdapter.GetInstance().Data.CSVFormatHasseiSaimushaFileName, SaimuFormat))
            {
                session.Open();
                A01_G100View screen = Open<A01_G100View>(session, "hasseiKirokuSaimuButton");
                string csv = Path.Combine(session.Dir, "saimu.csv");
                // One header row with kind 51 and two detail rows; unlike the fixed-width file,
                // the CSV carries the creditor names.
                File.WriteAllText(csv, "51,20261215,000000001,ｻﾝﾌﾟﾙｼｮｳｼﾞ,0001,001,1,1234567\r\n"
                    + "000000101,取引先一,0005,201,1,7654321,120000,20270131,0,REF-001\r\n"
                    + "000000102,取引先二,0009,302,2,1111111,80000,20270228,1,REF-002\r\n", Encoding.GetEncoding(932));
                session.Messages.Clear();

                ChooseFileOnNextDialog(Field<FileDialog>(screen, "openFileDialog_csvFile"), csv);
                Field<Button>(screen, "CsvLoadButton").PerformClick();

                // The CSV read uses its own pair of messages, I0008 and I0009.
                Assert.Equal(new[] { InfoMessgaes.I0008, InfoMessgaes.I0009 }, session.Messages);
                Assert.Equal("000000001", screen.ViewData.SaimushaRiyoshaNo);
                Assert.Equal(new[] { "取引先一", "取引先二" }, screen.ViewData.SaikenJohoList.Select(r => r.SaikenshaName));
                Assert.Equal("80,000", screen.ViewData.SaikenJohoList[1].SaikenKingaku);
            }
        }

        /// <summary>アシストのCSV（見出し行なし、ヘッダ1行＋データ行）を読む発生記録（債務者）の読込CSVフォーマット</summary>
        internal static readonly string[] SaimuFormat =
        {
            "55,0,0,10,0",
            "1,5501,種別コード,1,", "1,5502,発生記録（予定）日,2,", "1,5503,利用者番号,3,", "1,5504,債務者名ｶﾅ,4,", "1,5505,金融機関コード,5,",
            "1,5506,支店コード,6,", "1,5507,口座種別,7,", "1,5508,口座番号,8,", "1,5509,利用者ID,,",
            "2,5510,利用者番号,1,", "2,5511,債権者名,2,", "2,5512,金融機関コード,3,", "2,5513,支店コード,4,", "2,5514,口座種別,5,",
            "2,5515,口座番号,6,", "2,5516,利用者ID,,", "2,5517,債権金額,7,", "2,5518,支払期日,8,", "2,5519,譲渡制限有無,9,0", "2,5520,依頼人Ref.No.,10,"
        };

        [Fact]
        public void SogoFurikomiFileIsReadThroughA01G120()
        {
            using (Z01G100Session session = new Z01G100Session())
            using (Torihikisaki(session))
            {
                session.Open();
                A01_G100View screen = Open<A01_G100View>(session, "hasseiKirokuSaimuButton");
                string sogo = Path.Combine(session.Dir, "sogo.txt");
                // Each record is 120 characters with no separators: header "1", kind "21" and
                // padded fields; one data record for bank "0005", account "7654321", amount
                // 0000050000; trailer "8" with count 000001 and total 000000050000; end "9" plus
                // 119 spaces.
                File.WriteAllText(sogo, string.Concat(
                    "1", "21", "0", "0000000001", "ｿｳｺﾞｳﾌﾘｺﾐ".PadRight(40), "1220", "0001", new string(' ', 15), "001", new string(' ', 15), "1", "1234567", new string(' ', 17),
                    "2", "0005", new string(' ', 15), "201", new string(' ', 15), "    ", "1", "7654321", "ｳｹﾄﾘﾆﾝ".PadRight(30), "0000050000", "0", new string(' ', 20), " ", " ", new string(' ', 7),
                    "8", "000001", "000000050000", new string(' ', 101),
                    "9", new string(' ', 119)), Encoding.GetEncoding(932));
                session.Messages.Clear();

                // Registered before SogoFurikomiLoadButton is clicked; inside it, the nested file
                // dialog opened by sansyouButton is scripted in the same way.
                OnNextModal(form =>
                {
                    A01_G120View g120 = (A01_G120View)form;
                    ChooseFileOnNextDialog(Field<FileDialog>(g120, "openFileDialog_sogoFurikomiDataFile"), sogo);
                    Field<Button>(g120, "sansyouButton").PerformClick();
                    ComboBox joto = Field<ComboBox>(g120, "jotoSeigenUmuComboBox");
                    // Picks the item whose Value is the no-restriction code; Single throws unless
                    // exactly one item matches.
                    joto.SelectedItem = joto.Items.Cast<global::V03.ELDAREX.FR.Controls.PAssistComboItem>().Single(i => i.Value == CommonCode.JYOTOSEIGENUMUFLG_NASHI);
                    // ValidateChildren pushes the control values into the dialog's data before the
                    // next step.
                    g120.ValidateChildren();
                    // The payment date chosen here becomes the row's ShiharaiKijitsu.
                    Field<DateTimePicker>(g120, "shiharaiHasseiDateTimePicker").Value = new DateTime(2027, 1, 20);
                    g120.ValidateChildren();
                    Field<Button>(g120, "yomikomiZikkouButton").PerformClick();
                });
                Field<Button>(screen, "SogoFurikomiLoadButton").PerformClick();

                Assert.Equal(new[] { InfoMessgaes.I0042 }, session.Messages);
                Assert.Equal("0001", screen.ViewData.SaimushaBankCd);
                Assert.Equal("1234567", screen.ViewData.SaimushaKozaNo);
                // The amount 0000050000 comes back as "50,000" on the single row.
                A01_G100ViewNestedDataAssert(screen, "0005", "7654321", "50,000", "2027/01/20");

                // 種別コードが総合振込（21）でないファイルは読み込まない
                File.WriteAllText(sogo, "1" + "11" + File.ReadAllText(sogo, Encoding.GetEncoding(932)).Substring(3), Encoding.GetEncoding(932));
                session.Messages.Clear();
                OnNextModal(form =>
                {
                    ChooseFileOnNextDialog(Field<FileDialog>(form, "openFileDialog_sogoFurikomiDataFile"), sogo);
                    Field<Button>(form, "sansyouButton").PerformClick();
                    Field<Button>(form, "yomikomiZikkouButton").PerformClick();
                    // Closed here after the refused read; OnNextModal then skips its own close
                    // because the dialog is no longer visible.
                    form.Close();
                });
                Field<Button>(screen, "SogoFurikomiLoadButton").PerformClick();
                // TrimEnd drops the trailing newline; the offset 2 is the 1-based position of the
                // kind code.
                Assert.Equal(string.Format(WarnMessages.W0015, "種別コード", 2), session.Messages.Last().TrimEnd());
            }
        }

        private static void A01_G100ViewNestedDataAssert(A01_G100View screen, string bank, string koza, string kingaku, string kijitsu)
        {
            // Single also asserts that exactly one row was read.
            var row = screen.ViewData.SaikenJohoList.Single();
            Assert.Equal(new[] { bank, koza, kingaku, kijitsu, CommonCode.JYOTOSEIGENUMUFLG_NASHI },
                new[] { row.SaikenshaBankCd, row.SaikenshaKozaNo, row.SaikenKingaku, row.ShiharaiKijitsu, row.JotoSeigenUmuFlag });
        }

        [Fact]
        public void RowIsEditedInA01G110WithATorihikisakiPickedInB01G110()
        {
            using (Z01G100Session session = new Z01G100Session())
            using (Torihikisaki(session))
            {
                session.Open();
                A01_G100View screen = Open<A01_G100View>(session, "hasseiKirokuSaimuButton");
                ChooseFileOnNextDialog(Field<FileDialog>(screen, "openFileDialog_fixedWidthFile"), RequestFile(session, "saimu.txt", Row2));
                Field<Button>(screen, "IkkatsuSeikyuFileLoadButton").PerformClick();
                DataGridView grid = Field<DataGridView>(screen, "dataGridView1");

                OnNextModal(form =>
                {
                    A01_G110View g110 = (A01_G110View)form;
                    // The dialog opens prefilled for the second row: line number "2", Row2's
                    // number and amount, and the header's date.
                    Assert.Equal(new[] { "2", "000000102", "80,000", "2026/12/15" },
                        new[] { g110.ViewData.LineNo, g110.ViewData.SaikenshaRiyoshaNo, g110.ViewData.SaikenKingaku, g110.ViewData.HasseiKirokuDate });
                    // Registered inside the G110 handler before button1 is pressed, so the picker
                    // opened by that button takes the first row.
                    OnNextModal(SelectFirstRow);
                    Field<Button>(g110, "button1").PerformClick();
                    // The amount is replaced, 80,000 becoming 90,000.
                    Field<TextBox>(g110, "saikenKingakuTextBox").Text = "90,000";
                    // 金額欄に打った英小文字は入らない（入ると数値でなくなり欄が空になる）
                    TextBox kingaku = Field<TextBox>(g110, "saikenKingakuTextBox");
                    KeyPressEventArgs letter = new KeyPressEventArgs('a');
                    var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                    // The protected key handlers are invoked by reflection to simulate typing 'a';
                    // Handled being true shows the letter was swallowed.
                    typeof(Control).GetMethod("OnPreviewKeyDown", flags).Invoke(kingaku, new object[] { new PreviewKeyDownEventArgs(Keys.A) });
                    typeof(TextBox).GetMethod("OnKeyPress", flags).Invoke(kingaku, new object[] { letter });
                    Assert.True(letter.Handled);
                    // Validation pushes the typed amount into the dialog's data before
                    // ExecutionButton runs.
                    g110.ValidateChildren();
                    Field<Button>(g110, "ExecutionButton").PerformClick();
                });
                // The grid click handler is invoked directly for column 0, row 1, which shows G110
                // for the second row while the handler registered above runs.
                typeof(A01_G100View).GetMethod("dataGridView1_CellContentClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(screen, new object[] { grid, new DataGridViewCellEventArgs(0, 1) });

                var row = screen.ViewData.SaikenJohoList[1];
                // Number, name, bank, branch, kind and account come from the picked partner, the
                // amount from the edit, and the Ref.No. stays the one from Row2.
                Assert.Equal(new[] { "000000201", "選択した取引先", "0033", "555", "1", "3333333", "90,000", "REF-002" },
                    new[] { row.SaikenshaRiyoshaNo, row.SaikenshaName, row.SaikenshaBankCd, row.SaikenshaBranchCd, row.SaikenshaKozaSbtCd, row.SaikenshaKozaNo, row.SaikenKingaku, row.IraininRefNo });
            }
        }

        [Fact]
        public void AccountIsCalledFromTheShanaiKozaSelection()
        {
            using (Z01G100Session session = new Z01G100Session())
            using (Torihikisaki(session))
            using (ShanaiKoza(session))
            {
                session.Open();
                A01_G100View screen = Open<A01_G100View>(session, "hasseiKirokuSaimuButton");

                // Registered before the button, so the company-account selection dialog takes its
                // first row.
                OnNextModal(SelectFirstRow);
                Field<Button>(screen, "CompanyBankAccountJohoCallButton").PerformClick();

                // All five debtor fields are filled from that first account row.
                Assert.Equal(new[] { "ｼｬﾅｲｺｳｻﾞ", "0044", "666", "2", "4444444" }, new[] { screen.ViewData.SaimushaNameKana,
                    screen.ViewData.SaimushaBankCd, screen.ViewData.SaimushaBranchCd, screen.ViewData.SaimushaKozaSbtCd, screen.ViewData.SaimushaKozaNo });
            }
        }

        [Fact]
        public void CreateAsksI0002AndTheBankCodeOfNoRegisteredKeyAnswersW0003()
        {
            using (Z01G100Session session = new Z01G100Session())
            using (Torihikisaki(session))
            {
                session.Open();
                A01_G100View screen = Open<A01_G100View>(session, "hasseiKirokuSaimuButton");
                ChooseFileOnNextDialog(Field<FileDialog>(screen, "openFileDialog_fixedWidthFile"), RequestFile(session, "saimu.txt", Row2));
                Field<Button>(screen, "IkkatsuSeikyuFileLoadButton").PerformClick();
                session.Messages.Clear();

                Field<Button>(screen, "IkkatsuSeikyuFileCreateButton").PerformClick();

                // I0002 is asked first; W0003 is the second message and is matched with Contains,
                // since more text may surround it.
                Assert.Equal(InfoMessgaes.I0002, session.Messages[0]);
                Assert.Contains(WarnMessages.W0003, session.Messages[1]);
                // The refusal writes no request file into the output folder.
                Assert.Empty(Directory.GetFiles(session.Dir, CommonItem.FILENAME_HASSEI_SAIMU_NAME + "*"));
            }
        }

        [Fact]
        public void CreationWritesTheRequestFileAndItsKakuninhyo()
        {
            using (Z01G100Session session = new Z01G100Session())
            using (Torihikisaki(session))
            {
                // Dates may carry a time part, as here and on the second row, while the first row
                // has none; both forms must write the same eight-digit date.
                A01G100E07InputDto input = new A01G100E07InputDto
                {
                    HasseiKirokuDate = "2026/12/15 0:00:00", SaimushaRiyoshaNo = "000000001", SaimushaNameKana = "ｻﾝﾌﾟﾙｼｮｳｼﾞ",
                    SaimushaBankCd = "0001", SaimushaBranchCd = "001", SaimushaKozaSbtCd = "1", SaimushaKozaNo = "1234567"
                };
                input.SaikenJohoList.Add(new SaikenJoho { SaikenshaRiyoshaNo = "000000101", SaikenshaName = "取引先一", SaikenshaBankCd = "0005",
                    SaikenshaBranchCd = "201", SaikenshaKozaSbtCd = "1", SaikenshaKozaNo = "7654321", SaikenKingaku = "120,000",
                    ShiharaiKijitsu = "2027/01/31", JotoSeigenUmuFlag = "0", IraininRefNo = "REF-001" });
                // The second row has no name and an empty Ref.No., which the sheet checks below
                // show as blank.
                input.SaikenJohoList.Add(new SaikenJoho { SaikenshaRiyoshaNo = "000000102", SaikenshaBankCd = "0009",
                    SaikenshaBranchCd = "302", SaikenshaKozaSbtCd = "2", SaikenshaKozaNo = "1111111", SaikenKingaku = "80,000",
                    ShiharaiKijitsu = "2027/02/28 0:00:00", JotoSeigenUmuFlag = "1", IraininRefNo = "" });

                // DoWork reports the output folder the session set.
                Assert.Equal(session.Dir, new A01G100E07BizLogic().DoWork(input).FileSyutsuryokuSaki);

                // The pattern matches the file-name prefix followed by exactly fourteen
                // characters.
                var records = ReadRecords(Single(session.Dir, CommonItem.FILENAME_HASSEI_SAIMU_NAME + "??????????????"));
                // Header, two data records, trailer, end.
                Assert.Equal(new[] { "1", "2", "2", "8", "9" }, records.Select(r => r.Substring(0, 1)));
                // 4 characters for kind and flags, 8 for the date, 9 for the number, 30 for the
                // padded kana name and 4 for the bank code give 55.
                Assert.Equal("1110" + "20261215" + "000000001" + "ｻﾝﾌﾟﾙｼｮｳｼﾞ".PadRight(30) + "0001", records[0].Substring(0, 55));
                // The first 135 characters of the written record must equal Row1, so the writer
                // and the Data helper agree on that layout.
                Assert.Equal(Row1.Substring(0, 135), records[1].Substring(0, 135));
                // "8", a six-digit count 000002 and a twelve-digit total 000000200000 give 19
                // characters.
                Assert.Equal("8000002000000200000", records[3].Substring(0, 19));
                // Creation writes no CSV file.
                Assert.Empty(Directory.GetFiles(session.Dir, "*.csv"));

                var cell = ReadSheet(Single(session.Dir, "*" + CommonItem.FILENAME_KAKUNIN_NAME + ".xls"));
                Assert.Equal("2026/12/15", cell(5, 2));
                // The account kind code "1" is shown with its label, as "1:普通".
                Assert.Equal(new[] { "000000001", "ｻﾝﾌﾟﾙｼｮｳｼﾞ", "0001", "001", "1:普通", "1234567" }, Enumerable.Range(1, 6).Select(c => cell(8, c)));
                // The summary row shows the record count and the total 200,000.
                Assert.Equal(new[] { "2", "200,000" }, new[] { cell(10, 2), cell(10, 4) });
                Assert.Equal(new[] { "1", "000000101", "取引先一", "0005", "201", "1:普通", "7654321", "120,000", "2027/01/31", "0:無", "REF-001" },
                    Enumerable.Range(1, 11).Select(c => cell(14, c)));
                // The restriction flag "1" is shown as "1:有", and the missing name as an empty
                // cell.
                Assert.Equal(new[] { "2", "000000102", "", "80,000", "1:有" }, new[] { cell(15, 1), cell(15, 2), cell(15, 3), cell(15, 8), cell(15, 10) });
                MakeWritable(session.Dir);
            }
        }

        [Fact]
        public void BackAsksI0018AndNoKeepsTheScreen()
        {
            using (Z01G100Session session = new Z01G100Session())
            using (Torihikisaki(session))
            {
                session.Open();
                A01_G100View screen = Open<A01_G100View>(session, "hasseiKirokuSaimuButton");
                session.Messages.Clear();
                // Answering no to the I0018 question must keep the screen open.
                session.Answer = text => false;

                Field<Button>(screen, "BackButton").PerformClick();

                Assert.Equal(new[] { InfoMessgaes.I0018 }, session.Messages);
                Assert.False(screen.IsDisposed);
                // Reset so the forms closed by Dispose get yes.
                session.Answer = text => true;
            }
        }
    }
}
