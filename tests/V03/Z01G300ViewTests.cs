/*
 * Opens the version dialog from the main menu of a session, checks that its label shows the
 * version 3 value from the application settings, and checks that pressing OK disposes it.
 */
using System.Linq;
using System.Windows.Forms;
using V03.ELDAREX.FR.Z01.View;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using Xunit;

namespace Tests.V03
{
    /// <summary>版3のバージョン情報（V03_Z01_G300View）</summary>
    public class Z01G300ViewTests
    {
        [Fact]
        public void VersionShowsTheVersionOfApplicationIni()
        {
            using (Z01G100Session session = new Z01G100Session())
            {
                Z01G100Session.Field<ToolStripMenuItem>(session.Open(), "VersionToolStripMenuItem").PerformClick();
                // Single fails the test if the menu click opened no version dialog or more than
                // one.
                var view = Application.OpenForms.OfType<Z01_G300View>().Single();

                Assert.Equal(AppSettingsAdapter.GetInstance().Data.Version_Ver3, Z01G100Session.Field<Label>(view, "versionLabel").Text);
                Z01G100Session.Field<Button>(view, "okButton").PerformClick();
                Assert.True(view.IsDisposed);
            }
        }
    }
}
