/*
 * Opens the version 1 main menu and checks three things. Each of six buttons opens its screen
 * while the menu hides. Each of four drop-down items opens its screen modally. Exit asks I0017 and
 * closes the menu only when the answer is yes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using V01.ELDAREX.FR.Z01.View;
using V03.ELDAREX.FR.Common.Messages;
using Xunit;

namespace Tests.V01
{
    /// <summary>版1のメインメニュー: ボタンとメニューが各画面を開き、終了は I0017 で確かめる</summary>
    public class MenuTests
    {
        [Fact]
        public void EachButtonAndItemOpensItsScreenAndExitAsks()
        {
            using (V01Session session = new V01Session())
            {
                Z01_G100View menu = V01Session.Show<Z01_G100View>();

                foreach (string[] pair in new[] {
                    new[] { "hasseiKirokuSaimuButton", "A01_G100View" }, new[] { "hasseiKirokuSaikenButton", "A01_G200View" },
                    new[] { "jyoutoKirokuButton", "A01_G300View" }, new[] { "errorTorikomiButton", "A01_G400View" },
                    new[] { "torihikiKanriButton", "B01_G100View" }, new[] { "syanaiKanriButton", "B01_G200View" } })
                {
                    V01Session.Field<Button>(menu, pair[0]).PerformClick();
                    // Button screens open modelessly, so the screen is found as the one open form
                    // that is not the menu; Single fails if there is none or more than one.
                    Form screen = Application.OpenForms.Cast<Form>().Single(f => f != menu);
                    Assert.Equal(pair[1], screen.GetType().Name);
                    Assert.False(menu.Visible);
                    screen.Close();
                    // Closing the screen must bring the menu back before the next button is tried.
                    Assert.True(menu.Visible);
                }

                ToolStripMenuItem sonota = V01Session.Field<ToolStripMenuItem>(menu, "SonotaToolStripMenuItem2");
                foreach (string[] pair in new[] {
                    new[] { "システム設定(&S)", "Z01_G200View" }, new[] { "バージョン情報(&A)", "Z01_G300View" },
                    new[] { "登録済ライセンス情報確認(&L)", "Z01_G410View" }, new[] { "ライセンス登録(&R)", "Z01_G400View" } })
                {
                    // The drop-down items open modal screens, so a do-nothing handler is armed
                    // first; Verify returns the form type whose Name is compared.
                    ModalCheck modal = V01Session.OnNextModal(f => { });
                    // Items are found by their exact Text, accelerator marks included.
                    sonota.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == pair[0]).PerformClick();
                    Assert.Equal(pair[1], modal.Verify().Name);
                }

                ToolStripMenuItem exit = V01Session.Field<ToolStripMenuItem>(menu, "CloseToolStripMenuItem");
                // Answering no keeps the menu alive after I0017; answering yes on the second try
                // disposes it.
                session.Answer = text => false;
                exit.PerformClick();
                Assert.Equal(InfoMessgaes.I0017, session.Messages.Last());
                Assert.False(menu.IsDisposed);
                session.Answer = text => true;
                exit.PerformClick();
                Assert.True(menu.IsDisposed);
            }
        }
    }
}
