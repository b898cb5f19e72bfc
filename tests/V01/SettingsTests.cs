/*
 * Drives the version-1 settings, version and licence screens through a V01Session and checks the
 * messages the session recorded. Buttons are pressed and private controls are reached by
 * reflection. The settings test saves through the screen, reads settings.ini back in code page 932
 * and reopens the screen, then writes the changed values back onto the shared settings object in
 * finally. The licence tests feed keys that fail the check and confirm that neither the licence
 * count nor the bank list grows. Every test runs inside a using block, so the session's Dispose
 * closes the forms and restores the files it remembered.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using App.Setup.BizLogic;
using Terasoluna.BizLogic;
using V01.ELDAREX.FR.Common.Settings;
using V01.ELDAREX.FR.Z01.View;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Z01.Dto;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using Xunit;

namespace Tests.V01
{
    /// <summary>版1のシステム設定・バージョン情報・ライセンス登録・登録済ライセンス情報確認</summary>
    public class SettingsTests
    {
        [Fact]
        public void SystemSettingsAreSavedAndShownAgain()
        {
            using (V01Session session = new V01Session())
            {
                // Snapshot of the two values this test changes, taken before any screen is opened,
                // so finally can put them back.
                SettingsData data = SettingsAdapter.GetInstance().Data;
                string bangou = data.SeikyuShaBangou;
                bool kubun = data.KouzaShubetsuKubun;
                try
                {
                    // Show runs Load, and the output folder already equals session.Dir because the
                    // session constructor wrote it into the settings.
                    Z01_G200View view = V01Session.Show<Z01_G200View>();
                    Assert.Equal(session.Dir, view.ViewData.FileShutsuryokuSaki);
                    // A short value such as "ABC" is not a valid number, so save must refuse it
                    // and report a message that names the field.
                    view.ViewData.SeikyuShaBangou = "ABC";
                    // ResetBindings makes the bound controls show the new ViewData value before
                    // the save button reads the screen.
                    V01Session.Field<BindingSource>(view, "z01G200ViewDataBindingSource").ResetBindings(false);
                    V01Session.Field<Button>(view, "saveButton").PerformClick();
                    Assert.Contains("請求者利用者番号", session.Messages.Last());

                    view.ViewData.SeikyuShaBangou = "XYZ000001";
                    V01Session.Field<BindingSource>(view, "z01G200ViewDataBindingSource").ResetBindings(false);
                    // Checks the button opposite to the stored kind, so the saved value always
                    // differs; with kubun true the Else button is checked and false is expected in
                    // the file.
                    V01Session.Field<RadioButton>(view, kubun ? "kouzaShubetsuKubunElseRadioButton" : "kouzaShubetsuKubunRadioButton").Checked = true;
                    V01Session.Field<Button>(view, "saveButton").PerformClick();
                    // A successful save reports I0015 and disposes the screen, which is why a
                    // fresh one is opened further down.
                    Assert.Equal(InfoMessgaes.I0015, session.Messages.Last());
                    Assert.True(view.IsDisposed);
                    string file = Path.Combine(Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "VALNOLIX"), "settings.ini");
                    // Whole lines are compared, so the bool must appear in .NET's casing, e.g.
                    // "KouzaShubetsuKubun=False" when kubun was true.
                    string[] lines = File.ReadAllLines(file, Encoding.GetEncoding(932));
                    Assert.Contains("SeikyuShaBangou=XYZ000001", lines);
                    Assert.Contains("KouzaShubetsuKubun=" + !kubun, lines);

                    // Reopening reads the saved settings again; the plain radio button being
                    // checked stands for true.
                    view = V01Session.Show<Z01_G200View>();
                    Assert.Equal("XYZ000001", view.ViewData.SeikyuShaBangou);
                    Assert.Equal(!kubun, V01Session.Field<RadioButton>(view, "kouzaShubetsuKubunRadioButton").Checked);
                }
                finally
                {
                    // 保存で読み直した設定（Data は新しいもの）を元に戻す
                    data = SettingsAdapter.GetInstance().Data;
                    // These are set on the newly fetched Data object; Dispose then puts the
                    // pre-session output folder back on this same object and rewrites the
                    // remembered settings file.
                    data.SeikyuShaBangou = bangou;
                    data.KouzaShubetsuKubun = kubun;
                    data.FileShutsuryokuSaki = session.Dir;
                }
            }
        }

        [Fact]
        public void VersionIsShown()
        {
            using (new V01Session())
            {
                Z01_G300View view = V01Session.Show<Z01_G300View>();
                // The label must show the app settings Version text exactly.
                Assert.Equal(AppSettingsAdapter.GetInstance().Data.Version, V01Session.Field<Label>(view, "versionLabel").Text);
            }
        }

        [Fact]
        public void WrongLicenceKeyIsRefusedAndNoBankIsListed()
        {
            using (V01Session session = new V01Session())
            {
                // Count taken before the attempt so the refusal can be shown to add no licence.
                int before = MasterSettingsAdapter.GetInstance().Data.Licenses.Count;
                Z01_G400View view = V01Session.Show<Z01_G400View>();
                view.ViewData.LicenseKey1 = "ABCD";
                view.ViewData.LicenseKey2 = "EFGH";
                view.ViewData.LicenseKey3 = "JKLM";
                view.ViewData.LicenseKey4 = "NPQR";
                V01Session.Field<BindingSource>(view, "z01G400ViewDataBindingSource").ResetBindings(false);
                V01Session.Field<Button>(view, "tourokuButton").PerformClick();
                // Trim lets the message carry surrounding whitespace and still match.
                Assert.Equal(WarnMessages.W0014, session.Messages.Last().Trim());
                // A refused key leaves the registration screen open for another try.
                Assert.False(view.IsDisposed);
                Assert.Equal(before, MasterSettingsAdapter.GetInstance().Data.Licenses.Count);

                Z01_G410View list = V01Session.Show<Z01_G410View>();
                // The bank list has one entry per registered licence, so an unchanged count means
                // no bank was added.
                Assert.Equal(before, V01Session.Field<ListBox>(list, "bankCodeListBox").Items.Count);
            }
        }

        [Fact]
        public void LicenceKeyChecks()
        {
            using (V01Session session = new V01Session())
            {
                // 34進・16進・10進の文字種、検算（19931 との差、金融機関コード、検査数字）のどれかが外れれば W0014
                foreach (string key in new[] { "1111", "ZZZZ", "0000" })
                {
                    // Each key gets a newly shown screen; earlier ones stay open until Dispose
                    // closes every open form.
                    Z01_G400View view = V01Session.Show<Z01_G400View>();
                    // The chained assignment puts the same four characters in all four parts, e.g.
                    // "1111" four times.
                    view.ViewData.LicenseKey1 = view.ViewData.LicenseKey2 = view.ViewData.LicenseKey3 = view.ViewData.LicenseKey4 = key;
                    V01Session.Field<BindingSource>(view, "z01G400ViewDataBindingSource").ResetBindings(false);
                    V01Session.Field<Button>(view, "tourokuButton").PerformClick();
                    Assert.Equal(WarnMessages.W0014, session.Messages.Last().Trim());
                }
                // 4文字ずつでなければ登録しない
                Assert.Throws<BizLogicException>(() => new LicenseRegistrationBizLogic().Execute(new Z01G400E03InputDto {
                    LicenseKey1 = "ABC", LicenseKey2 = "DEFG", LicenseKey3 = "HJKL", LicenseKey4 = "MNPQ" }));
                // 金融機関コードは登録済ライセンスから取り出したものだけ
                Assert.False(global::V01.ELDAREX.FR.Z99.Common.Z99001Util.KinyuuKikanCheck("0001"));
            }
        }
    }
}
