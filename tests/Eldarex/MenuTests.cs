using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ELDAREX.FR.Common.Messages;
using ELDAREX.FR.Common.Settings;
using ELDAREX.FR.Z01.View;
using ELDAREX.FR.ViewModel.Validation;
using Terasoluna.Windows.ViewModel.Validation;
using Xunit;

namespace Tests.Eldarex
{
    /// <summary>Job 1: the main menu (start-up, the screens it opens, 終了).</summary>
    [Collection("Eldarex")]
    public class MenuTests
    {
        /// <summary>
        /// The program builds ViewData with ELDAREX.FR's builder (TerasolunaFramework.config), which takes string and
        /// nested properties only: every ELDAREX ViewData must be buildable by it.
        /// </summary>
        [Fact]
        public void EveryViewDataIsBuiltByTheProgramsBuilder()
        {
            IValidatableViewDataBuilder builder = new PAssistValidatableViewDataWithNestedBuilder();
            // Only types that derive from ValidatableRootViewData are checked. Nested ViewData is
            // built through them.
            foreach (Type type in typeof(Z01_G100View).Assembly.GetTypes().Where(t => typeof(ValidatableRootViewData).IsAssignableFrom(t)))
            {
                Assert.IsAssignableFrom(type, builder.CreateViewData(type));
            }
        }

        [Fact]
        public void MenuOpensItsScreensAndAsksBeforeClosing()
        {
            var texts = EldarexFixture.Answer(true);
            using (var menu = new Z01_G100View())
            {
                menu.Show();
                Assert.Empty(texts);    // settings loaded: no I0021

                // the modeless screens of the menu, each found by its ScreenId
                foreach (string button in new[] { "hasseiKirokuSaimuButton", "hasseiKirokuSaikenButton", "jyoutoKirokuButton", "errorTorikomiButton", "torihikiKanriButton", "syanaiKanriButton" })
                {
                    EldarexFixture.Get<Button>(menu, button).PerformClick();
                    // Single throws if any form other than the menu is left open, for example one
                    // that an earlier iteration failed to close.
                    Form opened = Application.OpenForms.Cast<Form>().Single(form => form != menu);
                    Assert.False(menu.Visible);
                    opened.Close();
                    Assert.True(menu.Visible);
                }

                // Declining the close prompt must leave the menu open. The list returned by this
                // call is not needed.
                EldarexFixture.Answer(false);
                EldarexFixture.Get<ToolStripMenuItem>(menu, "CloseToolStripMenuItem").PerformClick();
                Assert.True(menu.Visible);
                // The list is replaced, so only the prompt from the second close is compared.
                texts = EldarexFixture.Answer(true);
                EldarexFixture.Get<ToolStripMenuItem>(menu, "CloseToolStripMenuItem").PerformClick();
                Assert.Equal(new[] { InfoMessgaes.I0017 }, texts);
                // Both a disposed menu and a merely hidden menu count as closed.
                Assert.True(menu.IsDisposed || !menu.Visible);
            }
        }
    }
}
