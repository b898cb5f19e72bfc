using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Terasoluna.Windows.Forms.Controls;
using V03.ELDAREX.FR.B01.View;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Z99.Common;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using Xunit;

namespace Tests.V03
{
    /// <summary>版3の取引先管理（B01_G100・G120）、取引先選択（B01_G110）、社内口座管理（B01_G200）と金融機関コードのライセンスチェック</summary>
    public class B01ViewTests
    {
        private const string Header71 = "71,,,,,,";
        private const string Yamada = "\"000000001\",\"山田商事\",\"0001\",\"001\",\"1\",\"1234567\",\"ID-001\"";
        private const string Suzuki = "\"00000000A\",\"鈴木工業\",\"0005\",\"123\",\"2\",\"7654321\",\"\"";

        private static AppSettingsData App
        {
            get { return AppSettingsAdapter.GetInstance().Data; }
        }

        private static T Field<T>(object form, string name)
        {
            return Z01G100Session.Field<T>(form, name);
        }

        /// <summary>業務ロジックのエラーはエラー毎に1行で知らされる。</summary>
        private static string Err(string message)
        {
            return message + Environment.NewLine;
        }

        private static string[] Rows(B01_G100View view)
        {
            return view.ViewData.DataList.Select(d => string.Join("|", d.RiyoushaBangou, d.TorihikisakiMei, d.BankCode,
                d.ShitenCode, d.KouzaShubetsu, d.KouzaBangou, d.TorihikisakiId)).ToArray();
        }

        [Fact]
        public void TorihikisakiKanriOpensWithTheSavedRowsRestoredFromTheBackup()
        {
            using (B01Session session = new B01Session())
            {
                string file = session.DataFile(App.TorihikisakiCsvFileName);
                session.Csv(file + "_backup", Header71, Yamada, Suzuki);

                B01_G100View view = session.OpenFromMenu<B01_G100View>("torihikiKanriButton");

                Assert.Empty(session.Messages);
                Assert.Equal(new[] { "000000001|山田商事|0001|001|1|1234567|ID-001", "00000000A|鈴木工業|0005|123|2|7654321|" }, Rows(view));
                Assert.Equal(2, Field<DataGridView>(view, "dataGridView1").RowCount);
                Assert.True(File.Exists(file));
                Assert.False(File.Exists(file + "_backup"));
            }
        }

        [Fact]
        public void TorihikisakiKanriAnswersW0029ForAMalformedOrTooLargeFile()
        {
            using (B01Session session = new B01Session())
            {
                session.Csv(session.DataFile(App.TorihikisakiCsvFileName), Header71, Yamada + ",\"8列目\"");
                session.OpenFromMenu<B01_G100View>("torihikiKanriButton").Close();
                Assert.Equal(new[] { Err(WarnMessages.W0029), InfoMessgaes.I0020 }, session.Messages);

                int maxSize = App.TorihikisakiCsvFileMaxSize;
                App.TorihikisakiCsvFileMaxSize = 10;
                try
                {
                    B01_G100View view = session.OpenFromMenu<B01_G100View>("torihikiKanriButton");
                    Assert.Equal(new[] { WarnMessages.W0029 }, session.Messages);
                    Assert.Null(view.ViewData.FilePathText);
                }
                finally
                {
                    App.TorihikisakiCsvFileMaxSize = maxSize;
                }
            }
        }

        [Fact]
        public void CsvReadShowsTheRowsZeroPaddedAndAnswersW0002W0012W0001()
        {
            using (B01Session session = new B01Session())
            {
                B01_G100View view = session.OpenFromMenu<B01_G100View>("torihikiKanriButton");
                Button read = Field<Button>(view, "csvYomikomiButton");
                string ok = session.Csv("ok.csv", Header71, "\"1\",\"佐藤物産\",\"1\",\"1\",\"1\",\"1\",\"S-1\"", "abc,田中商店,0009,012,2,0000123");

                B01Session.ChooseOnNextDialog(view, ok);
                read.PerformClick();
                Assert.Equal(new[] { InfoMessgaes.I0008, InfoMessgaes.I0009 }, session.Messages);
                string[] rows = { "000000001|佐藤物産|0001|001|1|0000001|S-1", "000000ABC|田中商店|0009|012|2|0000123|" };
                Assert.Equal(rows, Rows(view));

                string bad = session.Csv("bad.csv", Header71, "1,佐藤物産,1,1,1,1", "2,不正銀行,12A4,001,1,1");
                session.Messages.Clear();
                B01Session.ChooseOnNextDialog(view, bad);
                read.PerformClick();
                Assert.Equal(new[] { InfoMessgaes.I0008, Err(string.Format(WarnMessages.W0002, "金融機関コード", "3")) }, session.Messages);
                Assert.Equal(rows, Rows(view));

                int maxSize = App.TorihikisakiCsvFileMaxSize;
                App.TorihikisakiCsvFileMaxSize = 10;
                try
                {
                    session.Messages.Clear();
                    B01Session.ChooseOnNextDialog(view, ok);
                    read.PerformClick();
                    Assert.Equal(new[] { InfoMessgaes.I0008, WarnMessages.W0012 }, session.Messages);
                }
                finally
                {
                    App.TorihikisakiCsvFileMaxSize = maxSize;
                }

                // 選んだファイルが確認の間に無くなった場合
                session.Messages.Clear();
                session.Menu.Answer = text => { File.Delete(ok); return true; };
                B01Session.ChooseOnNextDialog(view, ok);
                read.PerformClick();
                Assert.Equal(new[] { InfoMessgaes.I0008, WarnMessages.W0001 }, session.Messages);
            }
        }

        [Fact]
        public void OptionalFormatReadAppendsTheMappedColumnsAndNotesTheCutOffs()
        {
            using (B01Session session = new B01Session())
            {
                session.Csv(session.DataFile(App.TorihikisakiCsvFileName), Header71, Yamada);
                string nini = session.Csv("nini.csv", "取引先一覧,2026年12月", "ID,名称,銀行,支店,種別,口座,利用者",
                    "LONG-ID-0123456789012345678,株式会社とても長い名前の取引先でございます,1,2,1,345,12",
                    "X2,短い名前,0100,200,2,7654321,ABC", "合計,2件");
                B01_G100View view = session.OpenFromMenu<B01_G100View>("torihikiKanriButton");
                string loadedOutputType = null;
                B01Session.OnNextModal(form =>
                {
                    var settings = ((B01_G120View)form).ViewData;
                    loadedOutputType = settings.OutputType;
                    B01Session.ChooseOnNextDialog(form, nini);
                    Field<Button>(form, "sansyouButton").PerformClick();
                    // 入力欄に打ち込んで（フォーカス移動で ViewData に反映）、追加を選ぶ
                    foreach (string[] input in new[] { new[] { "skipLineNoStart", "2" }, new[] { "skipLineNoEnd", "1" },
                        new[] { "torihikisakiId", "1" }, new[] { "torihikisakiName", "2" }, new[] { "bankCd", "3" }, new[] { "branchCd", "4" },
                        new[] { "kouzaShubetsu", "5" }, new[] { "kouzaBangou", "6" }, new[] { "riyoushaNo", "7" } })
                    {
                        Field<TextBox>(form, input[0] + "TextBox").Text = input[1];
                        form.ValidateChildren();
                    }
                    Field<RadioButton>(form, "tsuikiRadioButton").Checked = true;
                    Field<Button>(form, "yomikomiButton").PerformClick();
                });

                Field<Button>(view, "csvYomikomiButton_optionalFormat").PerformClick();

                Assert.Equal("2", loadedOutputType);
                Assert.Equal(new[] {
                    string.Format(InfoMessgaes.I0073, "2") + "\r\n"
                    + string.Format(InfoMessgaes.I0074, "取引先名", "15", "16") + "\r\n"
                    + string.Format(InfoMessgaes.I0074, "取引先ID", "24", "25") + "\r\n" }, session.Messages);
                Assert.Equal(new[] { "000000001|山田商事|0001|001|1|1234567|ID-001",
                    "000000012|株式会社とても長い名前の取引先|0001|002|1|0000345|LONG-ID-0123456789012345",
                    "000000ABC|短い名前|0100|200|2|7654321|X2" }, Rows(view));
                Assert.Equal(new[] { "\"0001\",\"任意フォーマット\",\"7\",\"2\",\"3\",\"4\",\"5\",\"6\",\"1\",\"1\",\"2\",\"1\"" },
                    B01Session.Lines(session.DataFile(App.TorihikisakiCsvFormatFileName)));
            }
        }

        [Fact]
        public void UpdateRewritesTheFileWithI0010AndI0012AndABadBankCodeSavesNothing()
        {
            using (B01Session session = new B01Session())
            {
                string file = session.DataFile(App.TorihikisakiCsvFileName);
                session.Csv(file, Header71, Yamada, Suzuki);
                B01_G100View view = session.OpenFromMenu<B01_G100View>("torihikiKanriButton");
                Button update = Field<Button>(view, "koushinButton");

                view.ViewData.DataList[1].BankCode = "9A9";
                update.PerformClick();
                Assert.Equal(InfoMessgaes.I0010, session.Messages[0]);
                Assert.Contains("金融機関コードは半角数字で入力してください。", session.Messages[1]);
                Assert.Equal(2, session.Messages.Count);
                Assert.Equal(new[] { Header71, Yamada, Suzuki }, B01Session.Lines(file));

                view.ViewData.DataList[1].BankCode = "0033";
                view.ViewData.DataList[1].TorihikisakiMei = "鈴木工業（株）";
                session.Messages.Clear();
                update.PerformClick();
                Assert.Equal(new[] { InfoMessgaes.I0010, InfoMessgaes.I0012 }, session.Messages);
                Assert.Equal(new[] { "71", Yamada, "\"00000000A\",\"鈴木工業（株）\",\"0033\",\"123\",\"2\",\"7654321\",\"\"" }, B01Session.Lines(file));
                Assert.False(File.Exists(file + "_backup"));
            }
        }

        [Fact]
        public void CsvOutputWritesTheDatedCp932FileAndAnswersI0013WithoutAFile()
        {
            using (B01Session session = new B01Session())
            {
                string file = session.DataFile(App.TorihikisakiCsvFileName);
                session.Csv(file, Header71, Yamada, Suzuki);
                B01_G100View view = session.OpenFromMenu<B01_G100View>("torihikiKanriButton");
                Button output = Field<Button>(view, "csvShutsuryokuButton");

                output.PerformClick();
                Assert.Equal(new[] { InfoMessgaes.I0022, InfoMessgaes.I0011 }, session.Messages);
                string written = Directory.GetFiles(session.Menu.Dir, "取引先情報_*.csv").Single();
                Assert.Matches(@"取引先情報_\d{14}\.csv$", written);
                Assert.Equal(new[] { "71", Yamada, Suzuki }, B01Session.Lines(written));

                File.Delete(file);
                session.Messages.Clear();
                output.PerformClick();
                Assert.Equal(new[] { InfoMessgaes.I0022, InfoMessgaes.I0013 }, session.Messages);
            }
        }

        [Fact]
        public void ModoruAsksI0020AndNoKeepsTheScreen()
        {
            using (B01Session session = new B01Session())
            {
                foreach (Func<Form> open in new Func<Form>[] {
                    () => session.OpenFromMenu<B01_G100View>("torihikiKanriButton"), () => session.OpenFromMenu<B01_G200View>("syanaiKanriButton") })
                {
                    Form view = open();
                    Button modoru = Field<Button>(view, "modoruButton");

                    session.Menu.Answer = text => false;
                    modoru.PerformClick();
                    Assert.Equal(new[] { InfoMessgaes.I0020 }, session.Messages);
                    Assert.False(view.IsDisposed);

                    session.Menu.Answer = text => true;
                    modoru.PerformClick();
                    Assert.True(view.IsDisposed);
                    Assert.True(session.Menu.Menu.Visible);
                }
            }
        }

        [Fact]
        public void TorihikisakiSelectionReturnsTheChosenRow()
        {
            using (B01Session session = new B01Session())
            {
                session.Csv(session.DataFile(App.TorihikisakiCsvFileName), Header71, Yamada, Suzuki);
                session.Menu.Open();
                using (B01_G110View view = new B01_G110View())
                {
                    view.Show();
                    DataGridView grid = Field<DataGridView>(view, "dataGridView1");
                    Assert.Equal(2, grid.RowCount);

                    grid.CurrentCell = grid.Rows[1].Cells[0];
                    Field<Button>(view, "selectButton").PerformClick();

                    Assert.Equal(DialogResult.OK, view.DialogResult);
                    Assert.Equal(new[] { "00000000A", "鈴木工業", "0005", "123", "2", "7654321" }, new[] { view.ViewData.RiyoushaBangou,
                        view.ViewData.TorihikisakiMei, view.ViewData.BankCode, view.ViewData.ShitenCode, view.ViewData.KouzaShubetsu, view.ViewData.KouzaBangou });
                }
            }
        }

        [Fact]
        public void ShanaiKouzaKanriReadsItsFilesAndRefusesBankCodesNoLicenceCarries()
        {
            using (B01Session session = new B01Session())
            {
                string file = session.DataFile(App.ShanaikouzaCsvFileName_Ver3);
                string saved = "\"000000001\",\"山田太郎\",\"ﾔﾏﾀﾞﾀﾛｳ\",\"0001\",\"001\",\"1\",\"1234567\",\"K-1\"";
                session.Csv(file, "72,,,,,,,", saved);
                B01_G200View view = session.OpenFromMenu<B01_G200View>("syanaiKanriButton");
                Assert.Equal("ﾔﾏﾀﾞﾀﾛｳ", view.ViewData.DataList[0].RiyoushaKana);

                string csv = session.Csv("shanai.csv", "76,,,,,,,", "2,鈴木花子,ｽｽﾞｷﾊﾅｺ,5,12,2,345,K-2");
                B01Session.ChooseOnNextDialog(view, csv);
                Field<Button>(view, "csvYomikomiButton").PerformClick();
                Assert.Equal(new[] { InfoMessgaes.I0008, InfoMessgaes.I0009 }, session.Messages);
                var row = view.ViewData.DataList.Single();
                Assert.Equal("000000002|0005|012|0000345", string.Join("|", row.RiyoushaBangou, row.BankCode, row.ShitenCode, row.KouzaBangou));

                // ライセンスキーが登録されていなければどの金融機関コードも W0003（ライセンスチェック）
                session.Messages.Clear();
                Field<Button>(view, "koushinButton").PerformClick();
                Assert.Equal(new[] { InfoMessgaes.I0023, WarnMessages.W0003 }, session.Messages);
                Assert.Equal(new[] { "72,,,,,,,", saved }, B01Session.Lines(file));
            }
        }

        [Fact]
        public void ShanaiKouzaSavePastTheLicenceCheckRewritesTheFile()
        {
            using (B01Session session = new B01Session())
            {
                string file = session.DataFile(App.ShanaikouzaCsvFileName_Ver3);
                session.Csv(file, "72,,,,,,,", "\"000000001\",\"山田太郎\",\"ﾔﾏﾀﾞﾀﾛｳ\",\"0001\",\"001\",\"1\",\"1234567\",\"K-1\"");
                B01_G200View view = session.OpenFromMenu<B01_G200View>("syanaiKanriButton");
                view.ViewData.DataList[0].RiyoushaMei = "山田花子";

                // 更新の業務ロジック（InternalAccountExportLogic）を入力チェックなしで動かす
                EventProcessWorker save = Field<EventProcessWorker>(view, "b01_G200_E09EventProcessWorker");
                save.ViewDataValidation = null;
                Assert.True(save.RunWorker().IsSuccess);

                Assert.Equal(new[] { "72", "\"000000001\",\"山田花子\",\"ﾔﾏﾀﾞﾀﾛｳ\",\"0001\",\"001\",\"1\",\"1234567\",\"K-1\"" }, B01Session.Lines(file));
                Assert.False(File.Exists(file + "_backup"));
            }
        }

        [Theory]
        [InlineData(false, "社内口座情報（利用者番号含む）_*.csv", "76", "\"000000001\",\"山田太郎\",\"ﾔﾏﾀﾞﾀﾛｳ\",\"0001\",\"001\",\"1\",\"1234567\",\"K-1\"")]
        [InlineData(true, "社内口座情報_*.csv", "72", "\"山田太郎\",\"ﾔﾏﾀﾞﾀﾛｳ\",\"0001\",\"001\",\"1\",\"1234567\",\"K-1\"")]
        public void ShanaiKouzaCsvOutputHasTheRiyoushaBangouAsTheSettingSays(bool sanshoMotoSystem, string pattern, string header, string row)
        {
            using (B01Session session = new B01Session())
            {
                SettingsData settings = SettingsAdapter.GetInstance().Data;
                bool before = settings.SeikyushaRiyoshaNoSanshoMoto;
                settings.SeikyushaRiyoshaNoSanshoMoto = sanshoMotoSystem;
                try
                {
                    session.Csv(session.DataFile(App.ShanaikouzaCsvFileName_Ver3), "72,,,,,,,",
                        "\"000000001\",\"山田太郎\",\"ﾔﾏﾀﾞﾀﾛｳ\",\"0001\",\"001\",\"1\",\"1234567\",\"K-1\"");
                    B01_G200View view = session.OpenFromMenu<B01_G200View>("syanaiKanriButton");
                    Field<Button>(view, "csvShutsuryokuButton").PerformClick();

                    Assert.Equal(new[] { InfoMessgaes.I0022, InfoMessgaes.I0011 }, session.Messages);
                    Assert.Equal(new[] { header, row }, B01Session.Lines(Directory.GetFiles(session.Menu.Dir, pattern).Single()));
                }
                finally
                {
                    settings.SeikyushaRiyoshaNoSanshoMoto = before;
                }
            }
        }

        /// <summary>取引先の CSV 読込（E02）、起動時読込（E01）、任意形式読込（E17）が行・項目ごとに答えるメッセージ。</summary>
        [Theory]
        [InlineData("E02", "72,,,,,,", "1,a,0001,001,1,1", "W0002", "種別コード", "1")]
        [InlineData("E02", "71,x,,,,,", "1,a,0001,001,1,1", "W0002", "項目数", "1")]
        [InlineData("E02", Header71, "1,a,0001,001,1", "W0002", "項目数", "2")]
        [InlineData("E02", Header71, "1-2,a,0001,001,1,1", "W0002", "利用者番号", "2")]
        [InlineData("E02", Header71, "1,あいうえおかきくけこさしすせそた,0001,001,1,1", "W0002", "取引先名", "2")]
        [InlineData("E02", Header71, "1,a,00001,001,1,1", "W0002", "金融機関コード", "2")]
        [InlineData("E02", Header71, "1,a,0001,001,1,1234567,あいうえおかきくけこさしすせそたちつてとなにぬねの", "W0002", "取引先ID", "2")]
        [InlineData("E02", Header71, null, "W0024", null, null)]
        [InlineData("E01", Header71, "1,a,0001,001,1,1", "W0029", null, null)]
        [InlineData("E01", Header71, "1,a,0001,001,3,1,", "W0029", null, null)]
        [InlineData("E01", "71,,,,,,x", "1,a,0001,001,1,1,", "W0029", null, null)]
        [InlineData("E17", null, "1,a,12A,001,1,1,ID", "W0002", "金融機関コード", "1")]
        [InlineData("E17", null, "1,a,0001,001,1,12345678,ID", "W0002", "口座番号", "1")]
        public void TorihikisakiCsvRulesAnswerTheirMessages(string worker, string header, string row, string id, string item, string line)
        {
            using (B01Session session = new B01Session())
            {
                B01_G100View view = session.OpenFromMenu<B01_G100View>("torihikiKanriButton");
                string path = session.Csv("rule.csv", new[] { header, row }.Where(l => l != null).ToArray());
                var viewData = view.ViewData;
                viewData.FilePathText = viewData.YomikomiFilePath = path;
                viewData.OutputType = "2";
                viewData.ItemNoRiyoushaNo = "1";
                viewData.ItemNoTorihikisakiName = "2";
                viewData.ItemNoBankCd = "3";
                viewData.ItemNoBranchCd = "4";
                viewData.ItemNoKouzaShubetsu = "5";
                viewData.ItemNoKouzaBangou = "6";
                viewData.ItemNoTorihikisakiId = "7";

                Assert.False(Field<EventProcessWorker>(view, "b01_G100_" + worker + "EventProcessWorker").RunWorker().IsSuccess);
                string message = (string)typeof(WarnMessages).GetProperty(id).GetValue(null, null);
                Assert.Equal(new[] { Err(item == null ? message : string.Format(message, item, line)) }, session.Messages);
            }
        }

        /// <summary>社内口座の CSV 読込（E02）: 利用者番号を含む（76）か否か（72）の種別コード、半角カナ、項目数。</summary>
        [Theory]
        [InlineData(false, "72,,,,,,,", "2,鈴木花子,ｽｽﾞｷﾊﾅｺ,5,12,2,345,K-2", "種別コード", "1")]
        [InlineData(true, "76,,,,,,,", "鈴木花子,ｽｽﾞｷﾊﾅｺ,5,12,2,345,K-2", "種別コード", "1")]
        [InlineData(false, "76,,,,,,,", "2,鈴木花子,すずきはなこ,5,12,2,345,K-2", "利用者名ｶﾅ", "2")]
        [InlineData(false, "76,,,,,,,", "2,鈴木花子,ｽｽﾞｷﾊﾅｺ,5,12,2", "項目数", "2")]
        [InlineData(true, "72,,,,,,,", "鈴木花子,ｽｽﾞｷﾊﾅｺ,5,12,2", "項目数", "2")]
        public void ShanaiKouzaCsvRulesAnswerW0002(bool sanshoMotoSystem, string header, string row, string item, string line)
        {
            using (B01Session session = new B01Session())
            {
                SettingsData settings = SettingsAdapter.GetInstance().Data;
                bool before = settings.SeikyushaRiyoshaNoSanshoMoto;
                settings.SeikyushaRiyoshaNoSanshoMoto = sanshoMotoSystem;
                try
                {
                    B01_G200View view = session.OpenFromMenu<B01_G200View>("syanaiKanriButton");
                    view.ViewData.FilePathText = session.Csv("rule.csv", header, row);
                    Assert.False(Field<EventProcessWorker>(view, "b01_G200_E02EventProcessWorker").RunWorker().IsSuccess);
                    Assert.Equal(new[] { Err(string.Format(WarnMessages.W0002, item, line)) }, session.Messages);
                }
                finally
                {
                    settings.SeikyushaRiyoshaNoSanshoMoto = before;
                }
            }
        }

        [Fact]
        public void KinyuuKikanCheckPassesNoCodeWithoutAKeyThatCarriesIt()
        {
            var licenses = MasterSettingsAdapter.GetInstance().Data.Licenses;
            var before = licenses.ToList();
            try
            {
                licenses.Clear();
                Assert.False(Z99001Util.KinyuuKikanCheck("0001"));
                licenses.Add("ZZZZ-ZZZZ-ZZZZ-ZZZZ");
                Assert.False(Z99001Util.KinyuuKikanCheck("0001"));
                Assert.False(Z99001Util.KinyuuKikanCheck("abc"));
            }
            finally
            {
                licenses.Clear();
                licenses.AddRange(before);
            }
        }
    }
}
