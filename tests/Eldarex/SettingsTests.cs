/*
 * Drives the Eldarex settings, version and licence screens through their views and checks what
 * they store. Values saved from Z01_G200View land in settings.ini under F.AppDataDir and come back
 * in a new view. Licence registration is refused with W0014 or W0013. An unreadable settings.ini
 * is rewritten and reported with I0021 when the menu is built. The tests share the Eldarex
 * collection fixture and the process-wide settings singletons, so each test puts back what it
 * changes: by direct reset, by removal in finally, or by restoring the saved instance and file
 * lines.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ELDAREX.FR.Common.Messages;
using ELDAREX.FR.Common.Settings;
using ELDAREX.FR.Z01.View;
using ELDAREX.FR.Z99.Common;
using Xunit;
using F = Tests.Eldarex.EldarexFixture;

namespace Tests.Eldarex
{
    /// <summary>Job 5: システム設定, バージョン情報, ライセンス登録; and the start-up's handling of unreadable settings.</summary>
    [Collection("Eldarex")]
    public class SettingsTests
    {
        private readonly F fixture;

        public SettingsTests(F fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public void SystemSettingsAreSavedAndShownAgain()
        {
            // F.Answer(true) gives back the list that the assertions below read the shown message
            // texts from, so it is set up before the view opens.
            var texts = F.Answer(true);
            using (var view = new Z01_G200View())
            {
                view.Show();
                // A fresh view first shows the output folder the fixture set up, before anything
                // is changed.
                Assert.Equal(fixture.Output, view.ViewData.FileShutsuryokuSaki);
                view.ViewData.SeikyuShaBangou = "S12345678";
                view.ViewData.KouzaShubetsuKubun = bool.TrueString;
                F.Get<Button>(view, "hozonButton").PerformClick();
                Assert.Equal(new[] { InfoMessgaes.I0015 }, texts);
                // After saving, the form may be either disposed or only hidden; either passes.
                Assert.True(view.IsDisposed || !view.Visible);
            }
            // The file is read after the first view is gone, and it must hold the value as one
            // key=value line.
            Assert.Contains("SeikyuShaBangou=S12345678", File.ReadAllLines(Path.Combine(F.AppDataDir, "settings.ini")));
            using (var again = new Z01_G200View())
            {
                again.Show();
                Assert.Equal("S12345678", again.ViewData.SeikyuShaBangou);
                Assert.Equal(bool.TrueString, again.ViewData.KouzaShubetsuKubun);
                // The TrueString value in ViewData must also drive the check box shown for it.
                Assert.True(F.Get<CheckBox>(again, "kouzaShubetsuKubun").Checked);
                again.Close();
            }
            // The saved values stay in the shared SettingsAdapter singleton, so they are set back
            // to empty and false here for the other tests in the collection.
            SettingsAdapter.GetInstance().Data.SeikyuShaBangou = string.Empty;
            SettingsAdapter.GetInstance().Data.KouzaShubetsuKubun = false;
        }

        [Fact]
        public void VersionIsShown()
        {
            using (var view = new Z01_G300View())
            {
                view.Show();
                Assert.Equal("バージョン 1.0.0", F.Get<Label>(view, "versionLabel").Text);
                view.Close();
            }
        }

        [Fact]
        public void LicenceRegistrationRefusesWrongAndAlreadyRegisteredKeys()
        {
            var texts = F.Answer(true);
            // licences is the live list inside the master settings singleton, so adding to it
            // below changes what registration checks against.
            var licences = MasterSettingsAdapter.GetInstance().Data.Licenses;
            using (var view = new Z01_G400View())
            {
                view.Show();
                view.ViewData.LicenseKey1 = "ABCD";
                view.ViewData.LicenseKey2 = "EFGH";
                view.ViewData.LicenseKey3 = "IJKL";
                view.ViewData.LicenseKey4 = "MNOP";
                F.Get<Button>(view, "tourokuButton").PerformClick();
                // The four boxes make one 16-letter key that is refused with exactly one W0014
                // message; Trim ignores whitespace around the shown text.
                Assert.Equal(WarnMessages.W0014, texts.Single().Trim());

                // W0013 comes before the key's own checks: an entry already in the master file (here one put there
                // by hand, not a valid key) is refused as registered
                licences.Add("ABCDEFGHIJKLMNOP");
                try
                {
                    texts.Clear();
                    F.Get<Button>(view, "tourokuButton").PerformClick();
                    Assert.Equal(WarnMessages.W0013, texts.Single().Trim());
                }
                finally
                {
                    // Removal in finally keeps the shared master list empty even when the
                    // assertion above fails.
                    licences.Remove("ABCDEFGHIJKLMNOP");
                }
                view.Close();
            }
            Assert.Empty(licences);
            // With no licence in the list, bank code 0001 is not accepted.
            Assert.False(Z99001Util.KinyuuKikanCheck("0001"));
        }

        [Fact]
        public void UnreadableSettingsAreRewrittenFromTheTemplateAndTheMenuSaysI0021()
        {
            // This private static field holds the loaded SettingsAdapter instance; it is kept in
            // loaded so the finally block can put it back.
            FieldInfo singleton = typeof(SettingsAdapter).GetField("adapter", BindingFlags.NonPublic | BindingFlags.Static);
            object loaded = singleton.GetValue(null);
            string file = Path.Combine(F.AppDataDir, "settings.ini");
            string[] before = File.ReadAllLines(file);
            try
            {
                // maybe is not a boolean, so this content cannot be read as settings.
                File.WriteAllText(file, "KouzaShubetsuKubun=maybe\r\n");
                // Clearing the field makes the menu built below load settings.ini again instead of
                // reusing the instance already loaded.
                singleton.SetValue(null, null);
                var texts = F.Answer(true);
                // Only constructing the menu, without showing it, is enough for I0021 to be the
                // one message.
                using (var menu = new Z01_G100View())
                {
                    Assert.Equal(new[] { InfoMessgaes.I0021 }, texts);
                }
                // The rewritten file holds False for the key whose value could not be read.
                Assert.Contains("KouzaShubetsuKubun=False", File.ReadAllLines(file));
            }
            finally
            {
                // Restoring both the instance and the original lines gives the other tests the
                // settings they started with.
                singleton.SetValue(null, loaded);
                File.WriteAllLines(file, before);
            }
        }
    }
}
