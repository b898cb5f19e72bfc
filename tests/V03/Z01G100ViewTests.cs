/*
 * Drives the version-3 menu through Z01G100Session: each test opens the menu, clears the recorded
 * messages before the action under test, clicks a private button or menu item fetched by
 * reflection, and asserts the exact message sequence plus the files, folders and forms left
 * behind. Answer is switched to steer confirmation prompts, and try/finally blocks undo settings
 * or folders a test changes before the session's Dispose runs.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Ionic.Zip;
using Terasoluna.Windows.Forms.Controls;
using V03.ELDAREX.FR.Common.Messages;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using Xunit;

namespace Tests.V03
{
    /// <summary>版3の業務メニュー（V03_Z01_G100View）: 起動、設定情報の出力と読込、マニュアル、終了、各画面への遷移</summary>
    public class Z01G100ViewTests
    {
        /// <summary>
        /// Shorthand for the application-wide settings that hold file and folder names.
        /// </summary>
        private static AppSettingsData App
        {
            get { return AppSettingsAdapter.GetInstance().Data; }
        }

        [Fact]
        public void MenuOpensWithItsButtonsBannerAndSettingsFiles()
        {
            using (Z01G100Session session = new Z01G100Session())
            {
                var menu = session.Open();

                Assert.Equal("一括請求Assist Ver.3", menu.Text);
                // The banner panel, the torihikiKanri button and the hidden kaijiKekkaKakunin
                // button are fixed, while the hasseiKirokuSaiken button follows the
                // HasseiKirokuSaikenHyouji setting.
                Assert.True(Z01G100Session.Field<Panel>(menu, "headerTaiyoPanel").Visible);
                Assert.Equal(SettingsAdapter.GetInstance().Data.HasseiKirokuSaikenHyouji,
                    Z01G100Session.Field<Button>(menu, "hasseiKirokuSaikenButton").Visible);
                Assert.True(Z01G100Session.Field<Button>(menu, "torihikiKanriButton").Visible);
                Assert.False(Z01G100Session.Field<Button>(menu, "kaijiKekkaKakuninButton").Visible);
                // Top-level menu strip items are compared in order.
                Assert.Equal(new[] { "ファイル(&F)", "その他(&Z)", "マニュアル(&M)" },
                    Z01G100Session.Field<MenuStrip>(menu, "menuStrip").Items.Cast<ToolStripItem>().Select(i => i.Text));
                // Opening the menu leaves the version-3 master file, the input format name table
                // and the default output format folder 001 under DataDir.
                Assert.True(File.Exists(Path.Combine(session.DataDir, App.MasterFileName_Ver3)));
                Assert.True(File.Exists(Path.Combine(Path.Combine(session.DataDir, App.CSVYomikomiFormatDirName), App.CSVFormatNameTableFileName)));
                Assert.True(Directory.Exists(Path.Combine(Path.Combine(session.DataDir, App.CSVShutsuryokuFormatDirName), "001")));
            }
        }

        [Fact]
        public void MissingSelectedFormatIsResetToTheDefaultWithW0064()
        {
            using (Z01G100Session session = new Z01G100Session())
            {
                string before = SettingsAdapter.GetInstance().Data.YomikomiCSVFormatName;
                // The selected input format is set to a number with no format folder before the
                // menu opens, so the startup check has something to correct.
                SettingsAdapter.GetInstance().Data.YomikomiCSVFormatName = "9T9";
                try
                {
                    session.Open();

                    // The startup check warns with W0064 and puts 001 back into the setting.
                    Assert.Contains(WarnMessages.W0064, session.Messages);
                    Assert.Equal("001", SettingsAdapter.GetInstance().Data.YomikomiCSVFormatName);
                }
                finally
                {
                    // Restored in finally, before the session's Dispose saves the settings, so the
                    // saved file keeps the original value.
                    SettingsAdapter.GetInstance().Data.YomikomiCSVFormatName = before;
                }
            }
        }

        [Fact]
        public void SettingInfoOutputWritesThePasswordZip()
        {
            using (Z01G100Session session = new Z01G100Session())
            {
                var menu = session.Open();
                // Clearing after Open leaves only the messages raised by the output command.
                session.Messages.Clear();

                Z01G100Session.Field<ToolStripMenuItem>(menu, "SettingInfoOutputToolStripMenuItem").PerformClick();

                Assert.Equal(new[] { InfoMessgaes.I0069, InfoMessgaes.I0070 }, session.Messages);
                // Single fails the test unless exactly one archive matching the name pattern was
                // written to Dir.
                string zipPath = Directory.GetFiles(session.Dir, "設定情報管理_*.ast").Single();
                // Code page 932 is given so Japanese entry names in the archive are read
                // correctly.
                using (ZipFile zip = new ZipFile(zipPath, Encoding.GetEncoding(932)))
                {
                    Assert.True(zip.ContainsEntry(App.KakusyuSetteiJyouhouKanriFileName));
                    Assert.True(zip.ContainsEntry(App.MasterFileName_Ver3));
                    Assert.True(zip.ContainsEntry(App.CSVYomikomiFormatDirName + "/" + App.CSVFormatNameTableFileName));
                    // The master file entry is stored encrypted, which is what makes this the
                    // password zip.
                    Assert.True(zip[App.MasterFileName_Ver3].UsesEncryption);
                }
                // No tmp folder is left in Dir after the output.
                Assert.False(Directory.Exists(Path.Combine(session.Dir, "tmp")));
            }
        }

        [Fact]
        public void SettingInfoInputRestoresTheZipAndRefusesAVanishedFile()
        {
            using (Z01G100Session session = new Z01G100Session())
            {
                var menu = session.Open();
                // Running this event worker directly writes the settings archive into Dir without
                // a menu click, giving a file to restore from.
                Assert.True(Z01G100Session.Field<EventProcessWorker>(menu, "event_Z01G100E20").RunWorker().IsSuccess);
                string zipPath = Directory.GetFiles(session.Dir, "*.ast").Single();
                // A format folder absent from the archive is added after the export, with a
                // settings file and a sub-folder, to show that restoring removes it entirely.
                string addedFormat = Path.Combine(Path.Combine(session.DataDir, App.CSVYomikomiFormatDirName), "9T3");
                Directory.CreateDirectory(addedFormat);
                File.WriteAllText(Path.Combine(addedFormat, App.CSVFormatSettingsFileName), "");
                // フォーマットフォルダの中のフォルダも消える
                Directory.CreateDirectory(Path.Combine(addedFormat, "sub"));
                var input = Z01G100Session.Field<ToolStripMenuItem>(menu, "SettingInfoInputToolStripMenuItem");
                try
                {
                    session.Messages.Clear();
                    // Armed first, since the click blocks until the dialog closes.
                    session.ChooseSettingFileOnNextDialog(zipPath);
                    input.PerformClick();

                    // A successful restore shows I0071 and then I0072; the added format is deleted
                    // and the default 001 is back.
                    Assert.Equal(new[] { InfoMessgaes.I0071, InfoMessgaes.I0072 }, session.Messages);
                    Assert.False(Directory.Exists(addedFormat));
                    Assert.True(Directory.Exists(Path.Combine(Path.Combine(session.DataDir, App.CSVYomikomiFormatDirName), "001")));

                    // 選んだファイルが確認の間に無くなった場合
                    session.Messages.Clear();
                    // The answer to the I0071 prompt deletes the archive, so it vanishes between
                    // choice and restore and W0001 follows instead of I0072.
                    session.Answer = text => { File.Delete(zipPath); return true; };
                    session.ChooseSettingFileOnNextDialog(zipPath);
                    input.PerformClick();

                    Assert.Equal(new[] { InfoMessgaes.I0071, WarnMessages.W0001 }, session.Messages);
                }
                finally
                {
                    // Cleanup for when the restore did not remove the added folder.
                    if (Directory.Exists(addedFormat))
                    {
                        Directory.Delete(addedFormat, true);
                    }
                }
            }
        }

        [Fact]
        public void ManualAndSampleFoldersAnswerE0002WhenAbsent()
        {
            using (Z01G100Session session = new Z01G100Session())
            {
                var menu = session.Open();
                // Each pair is a private menu item field name and the DataDir sub-folder checked
                // for it.
                foreach (string[] pair in new[] {
                    new[] { "OperatingManualToolStripMenuItem", App.AllUsersManualFolderName_Ver3 },
                    new[] { "SampleDataToolStripMenuItem", App.AllUsersSampleFolderName_Ver3 } })
                {
                    var item = Z01G100Session.Field<ToolStripMenuItem>(menu, pair[0]);
                    string folder = Path.Combine(session.DataDir, pair[1]);
                    // The folder must be absent at first, so the click answers E0002.
                    Assert.False(Directory.Exists(folder));
                    session.Messages.Clear();
                    item.PerformClick();
                    Assert.Equal(new[] { ErrorMessages.E0002 }, session.Messages);

                    Directory.CreateDirectory(folder);
                    try
                    {
                        session.Messages.Clear();
                        item.PerformClick();
                        // With the folder present the click raises no message.
                        Assert.Empty(session.Messages);
                    }
                    finally
                    {
                        // Non-recursive delete, so it removes only the empty folder made above.
                        Directory.Delete(folder);
                    }
                }
            }
        }

        [Fact]
        public void EndAsksI0017AndNoKeepsTheMenu()
        {
            using (Z01G100Session session = new Z01G100Session())
            {
                var menu = session.Open();
                var end = Z01G100Session.Field<Button>(menu, "endButton");
                session.Messages.Clear();

                // With No to the I0017 prompt the menu stays open; with Yes it is closed and
                // disposed.
                session.Answer = text => false;
                end.PerformClick();
                Assert.Equal(new[] { InfoMessgaes.I0017 }, session.Messages);
                Assert.False(menu.IsDisposed);

                session.Answer = text => true;
                end.PerformClick();
                Assert.True(menu.IsDisposed);
            }
        }

        [Fact]
        public void EachButtonAndMenuItemForwardsToItsScreen()
        {
            using (Z01G100Session session = new Z01G100Session())
            {
                var menu = session.Open();
                var sonota = Z01G100Session.Field<ToolStripMenuItem>(menu, "SonotaToolStripMenuItem2").DropDownItems;
                // Each entry pairs a button or Sonota drop-down click with the screen id it should
                // lead to; drop-down items are taken by index 0 to 2.
                var clicks = new[] {
                    new { Click = (System.Action)Z01G100Session.Field<Button>(menu, "hasseiKirokuSaimuButton").PerformClick, ScreenId = "V03_A01_G100View" },
                    new { Click = (System.Action)Z01G100Session.Field<Button>(menu, "hasseiKirokuSaikenButton").PerformClick, ScreenId = "V03_A01_G200View" },
                    new { Click = (System.Action)Z01G100Session.Field<Button>(menu, "jyoutoKirokuButton").PerformClick, ScreenId = "V03_A01_G300View" },
                    new { Click = (System.Action)Z01G100Session.Field<Button>(menu, "hukusuJyoutoKirokuButton").PerformClick, ScreenId = "V03_A01_G500View" },
                    new { Click = (System.Action)Z01G100Session.Field<Button>(menu, "errorTorikomiButton").PerformClick, ScreenId = "V03_A01_G400View" },
                    new { Click = (System.Action)Z01G100Session.Field<Button>(menu, "torihikiKanriButton").PerformClick, ScreenId = "V03_B01_G100View" },
                    new { Click = (System.Action)Z01G100Session.Field<Button>(menu, "syanaiKanriButton").PerformClick, ScreenId = "V03_B01_G200View" },
                    new { Click = (System.Action)Z01G100Session.Field<Button>(menu, "tsuuchiKakuninButton").PerformClick, ScreenId = "V03_C01_G200View" },
                    new { Click = (System.Action)sonota[0].PerformClick, ScreenId = "V03_Z01_G200View" },
                    new { Click = (System.Action)sonota[1].PerformClick, ScreenId = "V03_Z01_G300View" },
                    new { Click = (System.Action)sonota[2].PerformClick, ScreenId = "V03_Z01_G410View" } };
                foreach (var click in clicks)
                {
                    session.Messages.Clear();
                    click.Click();
                    // 遷移先の画面があれば開いて閉じる、まだなければスタンドインが画面IDを知らせる
                    Form screen = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != menu && "V03_" + f.GetType().Name == click.ScreenId);
                    if (screen != null)
                    {
                        // The reached screen is closed so the next click starts from the menu
                        // alone.
                        screen.Close();
                    }
                    else
                    {
                        // Without a new form, exactly one message must have been shown, and it
                        // names the expected screen id.
                        Assert.Contains(click.ScreenId, session.Messages.Single());
                    }
                }
            }
        }
    }
}
