/*
 * Drives the disclosure result check from the menu button through to the generated .xls and CSV.
 * The first test uses the screen's own buttons, where every readable file stops at the header bank
 * check. The other tests call the logic's non-public steps in DoWork's order through
 * RunPastBankCheck, which injects the header print data the skipped part would supply. Test files
 * are built from 300-byte CP932 records by Record and its helpers. Settings these tests change on
 * the shared singletons are restored in finally blocks or by CsvSetting.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Windows.Forms;
using Kaiji.KekkaKakunin.BizLogic;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using Terasoluna.BizLogic;
using Terasoluna.ExceptionHandling;
using V03.ELDAREX.FR.C01.Dto;
using V03.ELDAREX.FR.C01.PrintData;
using V03.ELDAREX.FR.C01.View;
using V03.ELDAREX.FR.Common.Messages;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using Xunit;

namespace Tests.V03
{
    /// <summary>
    /// 版3の開示結果確認（V03_C01_G100View、KaijiKekkaKakuninLogic）。キーが登録されていないので、ヘッダの
    /// 金融機関チェックは W0003 を答える（ライセンスチェックはそのまま）。その後ろの処理（データレコード、
    /// 確認表 .xls と CSV）は、同じロジックのインスタンスで DoWork の手順をヘッダの後から行って確かめる。
    /// </summary>
    public class C01G100ViewTests
    {
        /// <summary>
        /// Each is 20 characters and fills the 20-byte record number field in Saiken; the sheet and
        /// CSV assertions identify rows by these numbers.
        /// </summary>
        private const string Rec1 = "K0000000000000000001";
        private const string Rec2 = "K0000000000000000002";
        private const string Rec3 = "K0000000000000000003";
        private const string Rec4 = "K0000000000000000004";

        /// <summary>
        /// Process-wide singleton; any test that changes a value on it must restore that value
        /// afterwards.
        /// </summary>
        private static SettingsData Settings
        {
            get { return SettingsAdapter.GetInstance().Data; }
        }

        private static AppSettingsData App
        {
            get { return AppSettingsAdapter.GetInstance().Data; }
        }

        [Fact]
        public void MenuOpensTheScreenAndReadingAnswersTheBankCheckOrTheFileErrors()
        {
            // As used here, session.Dir holds the test files and receives the generated output,
            // and session.Messages collects the message texts shown during the run.
            using (Z01G100Session session = new Z01G100Session())
            {
                var menu = session.Open();
                // メニューの「開示結果確認」ボタンはデザイナで非表示・無効のため、そのハンドラを呼ぶ
                menu.GetType().GetMethod("kaijiKekkaKakuninButton_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(menu, new object[] { menu, EventArgs.Empty });
                // Single also asserts that exactly one check screen was opened.
                C01_G100View screen = Application.OpenForms.OfType<C01_G100View>().Single();
                var combo = Z01G100Session.Field<ComboBox>(screen, "sakuseiTaishouComboBox");
                // Five target kinds are offered, and the screen starts on "not specified".
                Assert.Equal(5, combo.Items.Count);
                Assert.Equal(CommonCode.KAIJIKEKKAKAKUNINTAISYOUKBN_SHITEINASHI, screen.ViewData.SakuseiTaishou);

                string ok = Write(session.Dir, "ok.txt", Header("01"), Saiken(Rec1, "20260228", 100000, "0"), Trailer(), End());
                // The dialog is modal and blocks PerformClick, so the auto-accept has to be armed
                // before the click.
                ChooseOnNextDialog(screen, ok);
                Z01G100Session.Field<Button>(screen, "sansyouButton").PerformClick();
                Assert.Equal(ok, Z01G100Session.Field<TextBox>(screen, "filePathText").Text);
                combo.SelectedIndex = 1;
                // ValidateChildren is what carries the new combo selection into ViewData before
                // the assertion.
                screen.ValidateChildren();
                Assert.Equal(CommonCode.KAIJIKEKKAKAKUNINTAISYOUKBN_MIKESSAI_SAIKEN, screen.ViewData.SakuseiTaishou);

                // The header begins with record kind "1" followed by kind code "90", so this
                // replacement changes the kind code to 91; it is reported at column 2.
                string wrongKind = Write(session.Dir, "kind.txt", Header("01").Replace("190", "191"), Trailer(), End());
                // A standpoint code of "02" is refused on this screen with W0044.
                string saimusha = Write(session.Dir, "saimu.txt", Header("02"), Trailer(), End());
                // Four records make 1,200 bytes, which is over the 1,000-byte limit set below.
                string big = Write(session.Dir, "big.txt", Header("01"), Saiken(Rec1, "20260228", 1, "0"), Trailer(), End());
                int maxSize = App.KaijiKekkaFileMaxSize;
                try
                {
                    var reading = Z01G100Session.Field<Button>(screen, "yomikomiZikkouButton");
                    // Each run must show exactly one message. The valid file still gets W0003
                    // because no key is registered, the missing path gets W0001, the wrong kind
                    // gets W0015 and the "02" standpoint gets W0044.
                    foreach (var run in new[] {
                        new { Path = ok, Answer = WarnMessages.W0003 },
                        new { Path = Path.Combine(session.Dir, "none.txt"), Answer = WarnMessages.W0001 },
                        new { Path = wrongKind, Answer = string.Format(WarnMessages.W0015, "種別コード", 2) },
                        new { Path = saimusha, Answer = WarnMessages.W0044 } })
                    {
                        screen.ViewData.FilePathText = run.Path;
                        session.Messages.Clear();
                        reading.PerformClick();
                        Assert.Equal(new[] { run.Answer }, session.Messages.Select(text => text.TrimEnd()));
                    }
                    // W0043 shows the limit as "0.001", which is 1,000 divided by 1,000,000.
                    App.KaijiKekkaFileMaxSize = 1000;
                    screen.ViewData.FilePathText = big;
                    session.Messages.Clear();
                    reading.PerformClick();
                    Assert.Equal(new[] { string.Format(WarnMessages.W0043, "0.001") }, session.Messages.Select(text => text.TrimEnd()));
                }
                finally
                {
                    App.KaijiKekkaFileMaxSize = maxSize;
                }
                // 確認表も CSV も作られていない
                Assert.Empty(Directory.GetFiles(session.Dir, "開示結果*"));
            }
        }

        [Fact]
        public void PastTheBankCheckTheSheetAndCsvHoldTheRecordsWithGuarantorsAndSubtotals()
        {
            using (Z01G100Session session = new Z01G100Session())
            using (new CsvSetting(CommonCode.HOSYOUNINJYOUHOUSYUTURYOKUUMU_ARI_HOSYOUNIN_ARI))
            {
                // Rec1 has one guarantor record. Rec2 has 50,000 unsettled, costs of 300 and the
                // enforcement flag set. Rec3 has payment flag 2 and a non-payment code. Rec4 has
                // state 9, which the sheet leaves out as cancelled.
                string path = Write(session.Dir, "kaiji.txt", Header("01"),
                    Saiken(Rec1, "20260228", 100000, "0"), Hosyou("01"),
                    Saiken(Rec2, "20260228", 250000, "1", 50000, 300, kyosei: "1"),
                    Saiken(Rec3, "20260331", 80000, "2", 0, 0, funou: "12"),
                    Saiken(Rec4, "20260331", 70000, "0", jotai: "9"),
                    Trailer(), End());

                // True means CheckEndRecord accepted the file and the sheet, CSV and file move
                // steps ran.
                Assert.True(RunPastBankCheck(path, CommonCode.KAIJIKEKKAKAKUNINTAISYOUKBN_SHITEINASHI));

                using (FileStream xls = File.OpenRead(Directory.GetFiles(session.Dir, "開示結果*_確認表.xls").Single()))
                {
                    ISheet sheet = new HSSFWorkbook(xls).GetSheetAt(0);
                    Func<string, string> cell = address => Text(sheet, address);
                    Assert.Equal("対象ファイル：kaiji.txt", cell("A2"));
                    Assert.Equal("指定しない", cell("K4"));
                    // Cancelled Rec4 is left out of the totals, so there are 3 records. Amount:
                    // 100,000 + 250,000 + 80,000 = 430,000. Unsettled: Rec1 defaults to its full
                    // 100,000, plus 50,000 and 0, giving 150,000. Costs: 300.
                    Assert.Equal(new[] { "3", "430,000", "150,000", "300" }, new[] { cell("K14"), cell("AF14"), cell("BE14"), cell("CD14") });
                    // 支払期日・記録番号順、取消済（記録番号4）は出力しない; 期日ごとに小計
                    Assert.Equal(new[] { "1", Rec1, "2026/02/28", "100,000", "1" }, new[] { cell("A19"), cell("D19"), cell("BG19"), cell("BM19"), cell("DE19") });
                    Assert.Equal(new[] { "2", Rec2, "250,000", "50,000", "300", "強制執行中" },
                        new[] { cell("A21"), cell("D21"), cell("BM21"), cell("BX21"), cell("CI21"), cell("CT22") });
                    // The first due date's subtotal: 2 records, 100,000 + 250,000 and 100,000 +
                    // 50,000 unsettled.
                    Assert.Equal(new[] { "2", "350,000", "150,000", "300" }, new[] { cell("BG23"), cell("BM23"), cell("BX23"), cell("CI23") });
                    Assert.Equal(new[] { "3", Rec3, "2:" + CommonCodeUtils.GetShiharaitouKirokuUmuFlg("2"), "支払不能（1号）" },
                        new[] { cell("A25"), cell("D25"), cell("CT25"), cell("CT26") });
                    Assert.Equal(new[] { "1", "80,000", "0", "0" }, new[] { cell("BG27"), cell("BM27"), cell("BX27"), cell("CI27") });
                    // Nothing follows the second subtotal, because Rec4 is not printed.
                    Assert.Equal("", cell("A29"));
                }
                string[] csv = File.ReadAllLines(Directory.GetFiles(session.Dir, "開示結果*_CSV.csv").Single(), Encoding.GetEncoding(932));
                // The lines are the totals line ("91"), Rec1, Rec1's guarantor ("02"), Rec2 and
                // Rec3. Rec4 is absent, and the guarantor line comes right after its claim because
                // of the CsvSetting above.
                Assert.Equal(new[] { "\"91\"", "\"01\"", "\"02\"", "\"01\"", "\"01\"" }, csv.Select(line => line.Split(',')[0]));
                // Unlike the sheet, the CSV writes amounts with no separators.
                Assert.EndsWith("\"3\",\"430000\",\"150000\",\"300\"", csv[0]);
                Assert.StartsWith("\"01\",\"" + Rec1 + "\",\"20260110\",\"100000\"", csv[1]);
                // "0007" is the bank code that Hosyou writes.
                Assert.Contains("\"ﾎｼｮｳﾆﾝ1\",\"0007\"", csv[2]);
            }
        }

        [Fact]
        public void EachKindTakesItsRecordsAndCancelledOnesOnlyWhenSet()
        {
            using (Z01G100Session session = new Z01G100Session())
            using (new CsvSetting(CommonCode.HOSYOUNINJYOUHOUSYUTURYOKUUMU_ARI_HOSYOUNIN_NASHI))
            {
                string path = Write(session.Dir, "kaiji.txt", Header("01"),
                    Saiken(Rec1, "20260228", 100000, "0"), Saiken(Rec2, "20260228", 250000, "1"),
                    Saiken(Rec3, "20260331", 80000, "2"), Saiken(Rec4, "20260331", 70000, "0", jotai: "9"),
                    Trailer(), End());
                bool torikeshi = Settings.SaikenJyotaiTorikeshiShutsuryoku;
                try
                {
                    // Under the unsettled kind only Rec1 and Rec2 appear. Under the settled kind
                    // only Rec3, the one record with payment flag 2, appears. With cancelled
                    // output switched on, "not specified" also takes Rec4.
                    foreach (var kind in new[] {
                        new { Kind = CommonCode.KAIJIKEKKAKAKUNINTAISYOUKBN_MIKESSAI_SAIKEN, Torikeshi = false, Records = new[] { Rec1, Rec2 } },
                        new { Kind = CommonCode.KAIJIKEKKAKAKUNINTAISYOUKBN_KESSAI_KANRYO_SAIKEN, Torikeshi = false, Records = new[] { Rec3 } },
                        new { Kind = CommonCode.KAIJIKEKKAKAKUNINTAISYOUKBN_SHITEINASHI, Torikeshi = true, Records = new[] { Rec1, Rec2, Rec3, Rec4 } } })
                    {
                        Settings.SaikenJyotaiTorikeshiShutsuryoku = kind.Torikeshi;
                        Assert.True(RunPastBankCheck(path, kind.Kind));
                        string csvPath = Directory.GetFiles(session.Dir, "開示結果*_CSV.csv").Single();
                        // Skip(1) drops the totals line, and field 1 of each remaining line is the
                        // record number.
                        Assert.Equal(kind.Records, File.ReadAllLines(csvPath, Encoding.GetEncoding(932)).Skip(1).Select(line => line.Split(',')[1].Trim('"')));
                        // Deleting the output lets the next pass's Single find exactly one CSV
                        // again.
                        foreach (string file in Directory.GetFiles(session.Dir, "開示結果*"))
                        {
                            File.Delete(file);
                        }
                    }
                    // 債権者の立場で債務の一覧は作れない
                    Assert.Equal(WarnMessages.W0044, Answer(Assert.Throws<BizLogicException>(() =>
                        new KaijiKekkaKakuninLogic().DoWork(new C01G100E04InputDto
                        { FilePathText = path, SakuseiTaishou = CommonCode.KAIJIKEKKAKAKUNINTAISYOUKBN_MIKESSAI_SAIMU }))));
                }
                finally
                {
                    Settings.SaikenJyotaiTorikeshiShutsuryoku = torikeshi;
                }
            }
        }

        [Fact]
        public void MalformedDataRecordsEmptyFilesAndTooManyRowsAnswerTheirMessages()
        {
            using (Z01G100Session session = new Z01G100Session())
            using (new CsvSetting(CommonCode.HOSYOUNINJYOUHOUSYUTURYOKUUMU_NASHI))
            {
                string mikessai = CommonCode.KAIJIKEKKAKAKUNINTAISYOUKBN_MIKESSAI_SAIKEN;
                string shitei = CommonCode.KAIJIKEKKAKAKUNINTAISYOUKBN_SHITEINASHI;
                string rec1 = Saiken(Rec1, "20260228", 100000, "0");
                string[] tail = { Trailer(), End() };
                // Each case is a malformed body placed after a valid header: a duplicated record
                // number, a non-digit amount, 31 February, payment flag 5, data kind "03", a
                // guarantor with no claim before it, a missing end record, no data records, and no
                // records of the chosen kind.
                foreach (var bad in new[] {
                    new { Records = new[] { rec1, rec1 }.Concat(tail), Kind = shitei, Answer = WarnMessages.W0045 },
                    new { Records = new[] { rec1.Substring(0, 31) + "12345X7890" + rec1.Substring(41) }.Concat(tail), Kind = shitei, Answer = string.Format(WarnMessages.W0015, "債権金額", 332) },
                    new { Records = new[] { Saiken(Rec1, "20260231", 1, "0") }.Concat(tail), Kind = shitei, Answer = string.Format(WarnMessages.W0015, "支払期日", 342) },
                    new { Records = new[] { Saiken(Rec1, "20260228", 1, "5") }.Concat(tail), Kind = shitei, Answer = string.Format(WarnMessages.W0015, "支払等記録有無", 393) },
                    new { Records = new[] { rec1, "203" + rec1.Substring(3) }.Concat(tail), Kind = shitei, Answer = string.Format(WarnMessages.W0015, "データレコード区分", 602) },
                    new { Records = new[] { Hosyou("01") }.Concat(tail), Kind = shitei, Answer = WarnMessages.W0012 },
                    new { Records = new[] { rec1, Trailer() }.AsEnumerable(), Kind = shitei, Answer = WarnMessages.W0012 },
                    new { Records = tail.AsEnumerable(), Kind = shitei, Answer = InfoMessgaes.I0033 },
                    new { Records = new[] { Saiken(Rec3, "20260331", 1, "2") }.Concat(tail), Kind = mikessai, Answer = InfoMessgaes.I0032 } })
                {
                    string path = Write(session.Dir, "bad.txt", new[] { Header("01") }.Concat(bad.Records).ToArray());
                    session.Messages.Clear();
                    try
                    {
                        // A case may either return false after showing one message or throw; both
                        // paths must yield the expected text.
                        Assert.False(RunPastBankCheck(path, bad.Kind));
                        Assert.Equal(new[] { bad.Answer }, session.Messages);
                    }
                    catch (BizLogicException ex)
                    {
                        Assert.Equal(bad.Answer, Answer(ex));
                    }
                }

                // 出力件数（債権と期日ごとの小計）が KaijiKekkaSaikenMaxRow を超える
                int maxRow = App.KaijiKekkaSaikenMaxRow;
                // The row count includes each date's subtotal row. Three claims on one date make 4
                // rows and two make 3, so both exceed a limit of 2.
                App.KaijiKekkaSaikenMaxRow = 2;
                try
                {
                    string over = string.Format(WarnMessages.W0046, "2");
                    string three = Write(session.Dir, "three.txt", Header("01"), rec1, Saiken(Rec2, "20260228", 1, "0"), Saiken(Rec3, "20260228", 1, "0"), Trailer(), End());
                    Assert.Equal(over, Answer(Assert.Throws<BizLogicException>(() => RunPastBankCheck(three, shitei))));
                    string two = Write(session.Dir, "two.txt", Header("01"), rec1, Saiken(Rec2, "20260228", 1, "0"), Trailer(), End());
                    Assert.Equal(over, Answer(Assert.Throws<BizLogicException>(() => RunPastBankCheck(two, shitei))));
                    // An over-limit refusal leaves no output, including no file matching C01T1000.
                    Assert.Empty(Directory.GetFiles(session.Dir, "開示結果*").Concat(Directory.GetFiles(session.Dir, "*C01T1000*")));
                }
                finally
                {
                    App.KaijiKekkaSaikenMaxRow = maxRow;
                }
            }
        }

        /// <summary>
        /// DoWork の手順を、ヘッダの金融機関チェック（キー未登録では W0003）の後ろから同じロジックのインスタンスで行う。
        /// ヘッダの印字データはテストファイルのヘッダ（Header）の値。
        /// </summary>
        private static bool RunPastBankCheck(string path, string sakuseiTaishou)
        {
            // The steps run in DoWork's order on one instance, because they share that instance's
            // state, such as the output paths from CreateFilePath.
            KaijiKekkaKakuninLogic logic = new KaijiKekkaKakuninLogic();
            Call(logic, "CheckFileExists", path);
            Call(logic, "TemplateFileCheck");
            Call(logic, "CreateFilePath");
            Call(logic, "CheckFileSize", path);
            bool result;
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                // Starting at byte 300 skips the 300-byte header record, so SetDataRecord begins
                // with the first data record.
                fs.Seek(300, SeekOrigin.Begin);
                // These values mirror the ones Header writes, so the sheet's header section
                // matches the test file.
                typeof(KaijiKekkaKakuninLogic).GetField("headerPrintData", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(logic,
                    new C01_T100HeaderPrintData
                    {
                        SyuturyokuNichiji = DateTime.Now, TaisyouFile = "対象ファイル：" + Path.GetFileName(path), SyubetsuCode = "90", MojiCodeKubun = "0",
                        TsuuchiSakuseiBi = "20260105", SeikyuusyaRiyousyaBangou = "123456789", SeikyuusyaMei = "ｶ)ﾃｽﾄ".PadRight(30),
                        SeikyuusyaKinyuukikanCode = "0001", SeikyuusyaKinyuukikanMei = "ﾃｽﾄ".PadRight(15), SeikyuusyaShitenCode = "001",
                        SeikyuusyaShitenMei = "ﾎﾝﾃﾝ".PadRight(15), SeikyuusyaKouzaSyubetsu = "1", SeikyuusyaKouzaBangou = "1234567",
                        KaijiSyubetsuCode = "1", TachibaCode = "01"
                    });
                Call(logic, "SetDataRecord", fs, sakuseiTaishou);
                // A false result skips all output, which is how the malformed cases leave no
                // files.
                result = (bool)Call(logic, "CheckEndRecord", fs);
            }
            if (result)
            {
                Call(logic, "CreateExcel", sakuseiTaishou);
                Call(logic, "CreateCsv");
                Call(logic, "MoveFile");
            }
            return result;
        }

        private static object Call(object target, string method, params object[] args)
        {
            try
            {
                // GetMethod finds only non-public instance methods; a name that does not exist
                // gives null and fails with NullReferenceException.
                return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
            }
            catch (TargetInvocationException ex)
            {
                // Rethrowing the inner exception with its original stack lets
                // Assert.Throws<BizLogicException> and the catch blocks see the logic's own
                // exception rather than the reflection wrapper.
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }

        /// <summary>BizLogicException の（ひとつの）エラーメッセージ。</summary>
        private static string Answer(BizLogicException ex)
        {
            // Errors is non-public, hence reflection; Single fails unless exactly one error is
            // present.
            var errors = (IList<ErrorInfo>)typeof(BizLogicException).GetProperty("Errors", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ex, null);
            return errors.Single().Message;
        }

        private static string Text(ISheet sheet, string address)
        {
            CellReference reference = new CellReference(address);
            IRow row = sheet.GetRow(reference.Row);
            // A missing row or cell reads as an empty string, which is how A29 is shown to be
            // blank. Cells that are present are read as text, so even amounts are compared in
            // their formatted form, such as "430,000".
            ICell cell = row == null ? null : row.GetCell(reference.Col);
            return cell == null ? "" : cell.StringCellValue.Trim();
        }

        /// <summary>次に開くファイル選択ダイアログで path を選んで「開く」を押す。</summary>
        private static void ChooseOnNextDialog(Form screen, string path)
        {
            // The file name is preset, and a 20 ms UI-thread timer waits for a modal form other
            // than the screen. It then stops itself before clicking that form's accept button, so
            // it fires only once.
            Z01G100Session.Field<FileDialog>(screen, "openFileDialog1").FileName = path;
            Timer timer = new Timer { Interval = 20 };
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f != screen);
                if (dialog != null)
                {
                    timer.Stop();
                    timer.Dispose();
                    ((Button)dialog.AcceptButton).PerformClick();
                }
            };
            timer.Start();
        }

        #region 開示結果ファイル（300バイト固定長、CP932）

        private static string Write(string dir, string name, params string[] records)
        {
            string path = Path.Combine(dir, name);
            // Records are written back to back with no line breaks.
            File.WriteAllText(path, string.Concat(records), Encoding.GetEncoding(932));
            return path;
        }

        /// <summary>項目を CP932 のバイト数で空白詰めし、レコードを300バイトにする。</summary>
        private static string Record(params object[] fieldsAndBytes)
        {
            // Arguments come in pairs of text and byte width. Each field is padded by its CP932
            // byte count, so one half-width katakana counts as one byte, and the record is then
            // padded to 300 bytes. For example, Trailer gives "8" followed by 299 spaces, and a
            // field longer than its width makes Append throw.
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < fieldsAndBytes.Length; i += 2)
            {
                string field = (string)fieldsAndBytes[i];
                sb.Append(field).Append(' ', (int)fieldsAndBytes[i + 1] - Encoding.GetEncoding(932).GetByteCount(field));
            }
            return sb.Append(' ', 300 - Encoding.GetEncoding(932).GetByteCount(sb.ToString())).ToString();
        }

        private static string Header(string tachiba)
        {
            // The fields take 99 bytes ending with the 2-byte standpoint code; the rest of the 300
            // is blank.
            return Record("1", 1, "90", 2, "0", 1, "20260105", 8, "123456789", 9, "ｶ)ﾃｽﾄ", 30, "0001", 4, "ﾃｽﾄ", 15, "001", 3, "ﾎﾝﾃﾝ", 15,
                "1", 1, "1234567", 7, "1", 1, tachiba, 2);
        }

        /// <summary>
        /// The unsettled amount defaults to the claim amount, amounts are zero-padded to 10 digits,
        /// and the non-payment code defaults to the two characters "0 ".
        /// </summary>
        private static string Saiken(string kirokuBangou, string kijitsu, long kingaku, string shiharaitou, long? mikessai = null,
            long hiyou = 0, string jotai = "0", string kyosei = "0", string funou = "0 ")
        {
            return Record("2", 1, "01", 2, kirokuBangou, 20, "20260110", 8, kingaku.ToString("D10"), 10, kijitsu, 8, "REF", 40,
                jotai, 1, "0", 1, kyosei, 1, shiharaitou, 1, "0", 1, "0", 1, "", 8, (mikessai ?? kingaku).ToString("D10"), 10,
                hiyou.ToString("D10"), 10, funou, 2,
                "ｻｲﾑｼｬ", 30, "0005", 4, "ｷﾞﾝｺｳ", 15, "101", 3, "ｼﾃﾝ", 15, "1", 1, "7654321", 7,
                "ｻｲｹﾝｼｬ", 30, "0009", 4, "ｷﾞﾝｺｳ", 15, "102", 3, "ｼﾃﾝ", 15, "2", 1, "7654322", 7);
        }

        private static string Hosyou(string koumokusuu)
        {
            // A guarantor record has data kind "02". The bank code "0007" is what the CSV
            // assertion looks for.
            return Record("2", 1, "02", 2, "", 8, koumokusuu, 2, "ﾎｼｮｳﾆﾝ1", 30, "0007", 4, "ｷﾞﾝｺｳ", 15, "202", 3, "ｼﾃﾝ", 15, "2", 1,
                "1111111", 7, "20260115", 8);
        }

        private static string Trailer()
        {
            return Record("8", 1);
        }

        private static string End()
        {
            return Record("9", 1);
        }

        #endregion

        /// <summary>KaijiKekkaCsvShutsuryoku（CSV出力と保証人情報）をテストの間だけ変える。</summary>
        private sealed class CsvSetting : IDisposable
        {
            /// <summary>
            /// The field initializer runs before the constructor body, so the old value is captured
            /// before it is overwritten.
            /// </summary>
            private readonly string before = Settings.KaijiKekkaCsvShutsuryoku;

            internal CsvSetting(string value)
            {
                Settings.KaijiKekkaCsvShutsuryoku = value;
            }

            public void Dispose()
            {
                Settings.KaijiKekkaCsvShutsuryoku = before;
            }
        }
    }
}
