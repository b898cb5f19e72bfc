/*
 * Exercises the version-3 system settings screen through Z01G200Session: saving settings to the
 * user settings file, confirming cancel, deleting CSV formats, and exporting and loading format
 * archives. Tests pick private controls by reflection, select formats in the combo boxes by
 * number, press buttons and compare the exact message sequence, then check the settings file,
 * combo contents and format folders on disk. Modal dialogs are answered by handlers registered
 * with B01Session.OnNextModal before the click that opens them.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Terasoluna.Windows.Forms.Controls;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Controls;
using V03.ELDAREX.FR.Z01.View;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using Xunit;

namespace Tests.V03
{
    /// <summary>版3のシステム設定（V03_Z01_G200View）: 設定の保存、フォーマットの削除・出力・読込</summary>
    public class Z01G200ViewTests
    {
        private static AppSettingsData App
        {
            get { return AppSettingsAdapter.GetInstance().Data; }
        }

        private static T Field<T>(object form, string name)
        {
            return Z01G100Session.Field<T>(form, name);
        }

        private static string[] SettingsFileLines()
        {
            // The user settings file lives under the roaming ApplicationData folder and is read in
            // code page 932, one key=value per line.
            return File.ReadAllLines(Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                App.DirName), App.SettingsFileName), Encoding.GetEncoding(932));
        }

        /// <summary>表示したメッセージ（ビジネスロジックのエラーは完了ハンドラが改行を付ける）</summary>
        private static string[] Shown(Z01G200Session session)
        {
            return session.Messages.Select(text => text.TrimEnd('\n')).ToArray();
        }

        private static string[] Formats(PAssistComboBox comboBox)
        {
            // Each item's Value is a format number, which is what the tests compare.
            return comboBox.Items.Cast<PAssistComboItem>().Select(item => item.Value).ToArray();
        }

        /// <summary>コンボボックスでフォーマットを選ぶ。</summary>
        private static void Select(PAssistComboBox comboBox, string formatNo)
        {
            // A number not in the list gives IndexOf -1, which clears the selection.
            comboBox.SelectedIndex = Array.IndexOf(Formats(comboBox), formatNo);
        }

        [Fact]
        public void SaveWritesTheChangedSettingsWithI0015AndTheScreenReopensWithThem()
        {
            using (Z01G200Session session = new Z01G200Session())
            {
                var view = session.OpenSystemSettings();
                // The default format 001 is offered in both combo boxes.
                Assert.Contains("001", Formats(Field<PAssistComboBox>(view, "YomikomiCSVFormatComboBox")));
                Assert.Contains("001", Formats(Field<PAssistComboBox>(view, "ShutsuryokuCSVFormatComboBox")));
                // Starting from the other choice makes the next press switch the source, which is
                // when I0064 appears.
                Field<RadioButton>(view, "seikyuShaBangouSanshouMotoElseRadioButton").PerformClick();
                session.Messages.Clear();

                // 請求者番号の参照元をシステム設定に変え、番号を入れる（9桁に0埋め）
                Field<RadioButton>(view, "seikyuShaBangouSanshouMotoRadioButton").PerformClick();
                Assert.Equal(new[] { InfoMessgaes.I0064 }, Shown(session));
                Assert.True(Field<Panel>(view, "seikyuShaBangouPanel").Visible);
                Field<TextBox>(view, "seikyuShaBangouTextBox").Text = "12345";
                // ValidateChildren makes the screen take the typed text before saving.
                view.ValidateChildren();
                // 出力先はフォルダ選択で（220文字を超えるフォルダは W0036）
                string longFolder = Path.Combine(session.Menu.Dir, new string('a', 120), new string('b', 120));
                Directory.CreateDirectory(longFolder);
                view.ViewData.FileShutsuryokuSaki = longFolder;
                // The handler presses the accept button of the next modal dialog, which the folder
                // button opens.
                B01Session.OnNextModal(dialog => ((Button)dialog.AcceptButton).PerformClick());
                session.Messages.Clear();
                Field<Button>(view, "fileShutsuryokuSakiButton").PerformClick();
                Assert.Equal(new[] { WarnMessages.W0036 }, Shown(session));
                // Pointing back at Dir leaves a usable output folder that the saved file is
                // checked for.
                view.ViewData.FileShutsuryokuSaki = session.Menu.Dir;
                B01Session.OnNextModal(dialog => ((Button)dialog.AcceptButton).PerformClick());
                Field<Button>(view, "fileShutsuryokuSakiButton").PerformClick();
                Field<RadioButton>(view, "hasseiKirokuHyoujiElseRadioButton").PerformClick();
                Field<RadioButton>(view, "kaijiKekkaCsvShutsuryokuOutputElseRadioButton").PerformClick();
                session.Messages.Clear();

                // A successful save shows I0015 and closes the screen.
                Field<Button>(view, "saveButton").PerformClick();

                Assert.Equal(new[] { InfoMessgaes.I0015 }, Shown(session));
                Assert.True(view.IsDisposed);
                string[] lines = SettingsFileLines();
                // Each changed value appears as its own key=value line.
                Assert.Contains("SeikyushaRiyoshaNoSanshoMoto=True", lines);
                Assert.Contains("SeikyuShaBangou=000012345", lines);
                Assert.Contains("FileShutsuryokuSaki=" + session.Menu.Dir, lines);
                Assert.Contains("HasseiKirokuSaikenHyouji=False", lines);
                Assert.Contains("KaijiKekkaCsvShutsuryoku=1", lines);

                // Reopening reads the saved values back into the controls.
                var reopened = session.OpenSystemSettings();
                Assert.Equal("000012345", Field<TextBox>(reopened, "seikyuShaBangouTextBox").Text);
                Assert.True(Field<RadioButton>(reopened, "hasseiKirokuHyoujiElseRadioButton").Checked);
                Assert.True(Field<RadioButton>(reopened, "kaijiKekkaCsvShutsuryokuOutputElseRadioButton").Checked);
            }
        }

        [Fact]
        public void SaveNamesTheScreensWhereIdsHoldFullWidthCharactersWithI0076()
        {
            using (B01Session files = new B01Session())
            using (Z01G200Session session = new Z01G200Session())
            {
                // The version-3 in-house account CSV gets two quoted rows; the second has
                // full-width characters in its last field.
                files.Csv(files.DataFile(App.ShanaikouzaCsvFileName_Ver3), "\"72\",\"\",\"\",\"\",\"\",\"\",\"\",\"\"",
                    "\"000000001\",\"山田\",\"ﾔﾏﾀﾞ\",\"0001\",\"001\",\"1\",\"1234567\",\"ＩＤ１\"");
                var view = session.OpenSystemSettings();
                session.Messages.Clear();

                Field<Button>(view, "saveButton").PerformClick();

                // I0076 is formatted with the field name and the screen list and comes before
                // I0015, so the save still completes.
                Assert.Equal(new[] { string.Format(InfoMessgaes.I0076, "社内口座ID", "・社内口座管理画面（Ver.3）"), InfoMessgaes.I0015 }, Shown(session));
            }
        }

        [Fact]
        public void SaveAnswersE0002IntoAnUnwritableFolderAndI0025WhenItCreatesTheFileAndCancelAsksI0045()
        {
            using (Z01G200Session session = new Z01G200Session())
            {
                var view = session.OpenSystemSettings();
                // FilePath is a non-public property on SettingsAdapter's base class, reached by
                // reflection to redirect where Save writes.
                PropertyInfo filePath = typeof(SettingsAdapter).BaseType.GetProperty("FilePath", BindingFlags.Instance | BindingFlags.NonPublic);
                object before = filePath.GetValue(SettingsAdapter.GetInstance(), null);
                string created = Path.Combine(session.Menu.Dir, "settings.ini");
                try
                {
                    // A folder under /proc cannot be created, so the save fails with E0002 and the
                    // screen stays open.
                    filePath.SetValue(SettingsAdapter.GetInstance(), "/proc/z01g200test/settings.ini", null);
                    session.Messages.Clear();
                    Field<Button>(view, "saveButton").PerformClick();
                    Assert.Equal(new[] { ErrorMessages.E0002 }, Shown(session));
                    Assert.False(view.IsDisposed);

                    // 設定ファイルが無ければ作成して I0025
                    filePath.SetValue(SettingsAdapter.GetInstance(), created, null);
                    session.Messages.Clear();
                    Field<Button>(view, "saveButton").PerformClick();
                    Assert.Equal(new[] { InfoMessgaes.I0025 }, Shown(session));
                    // The save creates the missing file inside Dir, which the session deletes
                    // along with Dir.
                    Assert.True(File.Exists(created));
                }
                finally
                {
                    // The real path is restored even if an assertion fails, so later saves go to
                    // the user file.
                    filePath.SetValue(SettingsAdapter.GetInstance(), before, null);
                }

                view = session.OpenSystemSettings();
                session.Messages.Clear();
                // Cancel asks I0045; No keeps the screen and Yes closes it.
                session.Menu.Answer = text => false;
                Field<Button>(view, "cancelButton").PerformClick();
                Assert.Equal(new[] { InfoMessgaes.I0045 }, Shown(session));
                Assert.False(view.IsDisposed);
                session.Menu.Answer = text => true;
                Field<Button>(view, "cancelButton").PerformClick();
                Assert.True(view.IsDisposed);
            }
        }

        [Fact]
        public void DeleteRemovesTheFormatFromTheListAndTheFolderWithI0041OrI0044()
        {
            using (Z01G200Session session = new Z01G200Session())
            {
                string input = Z01G200Session.AddInputFormat("削除する読込", true);
                string output = Z01G200Session.AddOutputFormat("削除する出力", false);
                // Selecting the new output format in the settings before opening makes it the
                // combo's initial value.
                SettingsAdapter.GetInstance().Data.ShutsuryokuCSVFormatName = output;
                var view = session.OpenSystemSettings();
                var inputCombo = Field<PAssistComboBox>(view, "YomikomiCSVFormatComboBox");
                var outputCombo = Field<PAssistComboBox>(view, "ShutsuryokuCSVFormatComboBox");
                Assert.Equal(output, outputCombo.ValueDataSource);

                Select(inputCombo, input);
                session.Messages.Clear();
                Field<Button>(view, "deleteInputFormatButton").PerformClick();

                // Deleting asks I0038 first; a format not chosen in the settings ends with I0041.
                Assert.Equal(new[] { InfoMessgaes.I0038, InfoMessgaes.I0041 }, Shown(session));
                Assert.DoesNotContain(input, Formats(inputCombo));
                Assert.False(Directory.Exists(Path.Combine(Z01G200Session.FormatDir(true), input)));

                // 設定で選択中のフォーマットを消すと初期値に戻る
                session.Messages.Clear();
                // No Select call: the output combo still shows the selected format.
                Field<Button>(view, "deleteOutputFormatButton").PerformClick();

                Assert.Equal(new[] { InfoMessgaes.I0038, InfoMessgaes.I0044 }, Shown(session));
                Assert.DoesNotContain(output, Formats(outputCombo));
                Assert.False(Directory.Exists(Path.Combine(Z01G200Session.FormatDir(false), output)));
                // Removing the format chosen in the settings gives I0044 and resets both the combo
                // and the setting to 001.
                Assert.Equal("001", outputCombo.ValueDataSource);
                Assert.Equal("001", SettingsAdapter.GetInstance().Data.ShutsuryokuCSVFormatName);
            }
        }

        [Fact]
        public void DeleteRefusesTheStandardFormatAndAFolderThatCannotBeRemoved()
        {
            using (Z01G200Session session = new Z01G200Session())
            {
                string input = Z01G200Session.AddInputFormat("消せない読込", true);
                var view = session.OpenSystemSettings();
                var inputCombo = Field<PAssistComboBox>(view, "YomikomiCSVFormatComboBox");

                // 標準フォーマットは削除可否フラグが不可
                Select(inputCombo, "001");
                session.Messages.Clear();
                Field<Button>(view, "deleteInputFormatButton").PerformClick();
                // The default 001 is refused with W0061 after the I0038 prompt and stays listed.
                Assert.Equal(new[] { InfoMessgaes.I0038, WarnMessages.W0061 }, Shown(session));
                Assert.Contains("001", Formats(inputCombo));

                // 使用中で消せないフォルダ（Linux では変更不可属性で代える）は E0002 で、名称テーブルに残る
                string folder = Path.Combine(Z01G200Session.FormatDir(true), input);
                Select(inputCombo, input);
                // +i makes the folder immutable so it cannot be removed; -i in finally lets the
                // session's cleanup delete it.
                Chattr("+i", folder);
                try
                {
                    session.Messages.Clear();
                    Field<Button>(view, "deleteInputFormatButton").PerformClick();
                    Assert.Equal(new[] { InfoMessgaes.I0038, ErrorMessages.E0002 }, Shown(session));
                }
                finally
                {
                    Chattr("-i", folder);
                }
                // The failed delete leaves the format's row in the name table.
                Assert.Contains(input, File.ReadAllText(Path.Combine(Z01G200Session.FormatDir(true), App.CSVFormatNameTableFileName)));
            }
        }

        private static void Chattr(string flag, string path)
        {
            // Starts chattr with the flag and path and waits for it to finish before the test goes
            // on.
            using (var process = System.Diagnostics.Process.Start("chattr", flag + " " + path))
            {
                process.WaitForExit();
            }
        }

        [Fact]
        public void ExportWritesTheFormatZipAndLoadingItBackAddsANewFormat()
        {
            using (Z01G200Session session = new Z01G200Session())
            {
                string input = Z01G200Session.AddInputFormat("移行する読込", true);
                // A CSVFormatJyotoFileName file is written into the new format's folder so the
                // round trip can be checked for it.
                File.WriteAllText(Path.Combine(Path.Combine(Z01G200Session.FormatDir(true), input), App.CSVFormatJyotoFileName),
                    "\"65\",\"0\",\"0\",\"\",\"0\"\r\n", Encoding.GetEncoding(932));
                var view = session.OpenSystemSettings();
                var inputCombo = Field<PAssistComboBox>(view, "YomikomiCSVFormatComboBox");
                Select(inputCombo, input);
                session.Messages.Clear();

                Field<Button>(view, "inputFormatFileShutsuryokuButton").PerformClick();

                Assert.Equal(new[] { InfoMessgaes.I0049, InfoMessgaes.I0052 }, Shown(session));
                // The archive name starts with the format name, and exactly one must exist in Dir.
                string zip = Directory.GetFiles(session.Menu.Dir, "移行する読込_読*.ast").Single();

                // 出力用として読み込むと W0071
                Field<FileDialog>(view, "openFileDialog_csvTransitionZipFile").FileName = zip;
                B01Session.OnNextModal(dialog => ((Button)dialog.AcceptButton).PerformClick());
                session.Messages.Clear();
                Field<Button>(view, "outputFormatFileYomikomiButton").PerformClick();
                // Loading an input-format archive with the output button is refused with W0071
                // naming the other kind.
                Assert.Equal(new[] { InfoMessgaes.I0050, string.Format(WarnMessages.W0071, "読込") }, Shown(session));

                B01Session.OnNextModal(dialog => ((Button)dialog.AcceptButton).PerformClick());
                session.Messages.Clear();
                Field<Button>(view, "inputFormatFileYomikomiButton").PerformClick();

                Assert.Equal(new[] { InfoMessgaes.I0050, InfoMessgaes.I0051 }, Shown(session));
                // The load adds a format under a new number but with the original name.
                string loaded = (string)inputCombo.ValueDataSource;
                Assert.NotEqual(input, loaded);
                Assert.Equal("移行する読込", inputCombo.Text);
                string loadedFolder = Path.Combine(Z01G200Session.FormatDir(true), loaded);
                // The loaded folder holds the two exported files and no
                // CSVTransitionSettingsFileName file.
                Assert.True(File.Exists(Path.Combine(loadedFolder, App.CSVFormatJyotoFileName)));
                Assert.True(File.Exists(Path.Combine(loadedFolder, App.CSVFormatSettingsFileName)));
                Assert.False(File.Exists(Path.Combine(loadedFolder, App.CSVTransitionSettingsFileName)));
            }
        }

        [Fact]
        public void LoadingAFileThatIsNoFormatFileAnswersW0070AndAddsNoFormat()
        {
            using (Z01G200Session session = new Z01G200Session())
            {
                string text = Path.Combine(session.Menu.Dir, "メモ.txt");
                // A plain text file, not an archive, is offered to the input load.
                File.WriteAllText(text, "フォーマットファイルではない\r\n", Encoding.GetEncoding(932));
                var view = session.OpenSystemSettings();
                var inputCombo = Field<PAssistComboBox>(view, "YomikomiCSVFormatComboBox");
                string[] before = Formats(inputCombo);
                Field<FileDialog>(view, "openFileDialog_csvTransitionZipFile").FileName = text;
                B01Session.OnNextModal(dialog => ((Button)dialog.AcceptButton).PerformClick());
                session.Messages.Clear();

                Field<Button>(view, "inputFormatFileYomikomiButton").PerformClick();

                Assert.Equal(new[] { InfoMessgaes.I0050, WarnMessages.W0070 }, Shown(session));
                // The list of input formats is unchanged.
                Assert.Equal(before, Formats(inputCombo));
            }
        }
    }
}
