/*
 * Drives the version 3 license registration dialog and the registered-license list through a menu
 * session, reading controls by field name and the stored licenses from the master settings
 * adapter. The first test fills all four key parts, expects only W0014 and an unchanged license
 * count, then empties the first part and expects one message naming that key part while the dialog
 * stays open. The second test expects an empty bank code list when no license is stored.
 */
using System.Linq;
using System.Windows.Forms;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Z01.View;
using Xunit;

namespace Tests.V03
{
    /// <summary>版3のライセンス登録（V03_Z01_G400View）と登録済ライセンス情報確認（V03_Z01_G410View）</summary>
    public class Z01G400ViewTests
    {
        [Fact]
        public void AWrongKeyAnswersW0014AndAnEmptyPartIsRequiredAndNothingIsRegistered()
        {
            using (Z01G100Session session = new Z01G100Session())
            {
                var menu = session.Open();
                var sonota = Z01G100Session.Field<ToolStripMenuItem>(menu, "SonotaToolStripMenuItem2");
                sonota.DropDownItems["licenseToolStripMenuItem"].PerformClick();
                var view = Application.OpenForms.OfType<Z01_G400View>().Single();
                // The count before any attempt, so both failed registrations can be checked as
                // adding nothing.
                int registered = MasterSettingsAdapter.GetInstance().Data.Licenses.Count;
                foreach (string box in new[] { "license1TextBox", "license2TextBox", "license3TextBox", "license4TextBox" })
                {
                    Z01G100Session.Field<TextBox>(view, box).Text = "1234";
                    // Validation runs after each assignment so the form's validating handlers see
                    // each typed part before registering.
                    view.ValidateChildren();
                }
                // Drops messages raised while opening and typing, so only those from the register
                // click are compared.
                session.Messages.Clear();

                Z01G100Session.Field<Button>(view, "tourokuButton").PerformClick();

                // Trailing newlines are trimmed so the shown text can equal the bare message
                // constant.
                Assert.Equal(new[] { WarnMessages.W0014 }, session.Messages.Select(text => text.TrimEnd('\n')));
                Assert.Equal(registered, MasterSettingsAdapter.GetInstance().Data.Licenses.Count);

                Z01G100Session.Field<TextBox>(view, "license1TextBox").Text = "";
                view.ValidateChildren();
                session.Messages.Clear();
                Z01G100Session.Field<Button>(view, "tourokuButton").PerformClick();

                Assert.Contains("ライセンスキー1", session.Messages.Single());
                Assert.False(view.IsDisposed);
                Assert.Equal(registered, MasterSettingsAdapter.GetInstance().Data.Licenses.Count);
            }
        }

        [Fact]
        public void RegisteredLicencesListsNoBankCodeWithoutAKey()
        {
            using (Z01G100Session session = new Z01G100Session())
            {
                Z01G100Session.Field<ToolStripMenuItem>(session.Open(), "LicenseListToolStripMenuItem").PerformClick();
                var view = Application.OpenForms.OfType<Z01_G410View>().Single();

                // Precondition for the list check: with no license stored there is nothing to
                // list.
                Assert.Empty(MasterSettingsAdapter.GetInstance().Data.Licenses);
                Assert.Empty(Z01G100Session.Field<ListBox>(view, "bankCodeListBox").Items);
            }
        }
    }
}
