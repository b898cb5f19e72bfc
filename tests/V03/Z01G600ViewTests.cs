/*
 * Tests the version 3 output CSV format screens in the same way as the input tests, reusing their
 * Shown, Lines and Select helpers. Unlike those tests, the detail screens are opened from inside
 * the main-screen handler with OpenDetail and operated directly instead of through another
 * registered handler. One test creates a format, sets its date and amount radios and the
 * header-type result columns, then checks the screen and the files; one does the same for the
 * no-header notice screen including the title-row choice and a W0066 on an empty save; one checks
 * that a save without a CSV column count keeps the detail screen open.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Controls;
using V03.ELDAREX.FR.Z01.View;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using Xunit;

namespace Tests.V03
{
    /// <summary>
    /// 版3の出力CSVフォーマット: 新規作成（V03_Z01_G600View）、登録（V03_Z01_G610View）、
    /// 詳細設定（ヘッダ有 V03_Z01_G620View、ヘッダ無 V03_Z01_G630View）
    /// </summary>
    public class Z01G600ViewTests
    {
        private static AppSettingsData App
        {
            get { return AppSettingsAdapter.GetInstance().Data; }
        }

        private static T Field<T>(object form, string name)
        {
            return Z01G100Session.Field<T>(form, name);
        }

        /// <summary>出力CSVフォーマット登録画面から詳細設定画面を開く。</summary>
        private static T OpenDetail<T>(Form main, string button) where T : Form
        {
            // The detail screen is looked up among open forms after the click returns, so the
            // click must leave it open; Single fails if none or more than one is open.
            Field<Button>(main, button).PerformClick();
            return Application.OpenForms.OfType<T>().Single();
        }

        [Fact]
        public void CreateThenSetTheDateAmountAndTheResultColumnsWithAHeaderRowAndReadThemBack()
        {
            using (Z01G200Session session = new Z01G200Session())
            {
                var view = session.OpenSystemSettings();
                var combo = Field<PAssistComboBox>(view, "ShutsuryokuCSVFormatComboBox");
                B01Session.OnNextModal(form =>
                {
                    Field<TextBox>(form, "formatNameTextBox").Text = "新しい出力";
                    form.ValidateChildren();
                    Field<Button>(form, "createButton").PerformClick();
                });
                session.Messages.Clear();
                Field<Button>(view, "createOutputFormatButton").PerformClick();
                Assert.Equal(new[] { InfoMessgaes.I0039 }, Z01G500ViewTests.Shown(session));
                string formatNo = (string)combo.ValueDataSource;
                // Folder of the new format under the output-format directory, where both files
                // checked at the end are read.
                string folder = Path.Combine(Z01G200Session.FormatDir(false), formatNo);

                B01Session.OnNextModal(main =>
                {
                    // The date and amount radios only take effect after the update button, which
                    // later yields I0040.
                    Field<RadioButton>(main, "CsvFormatDateKeishiki_YYYY_MM_DD_RadioButton").PerformClick();
                    Field<RadioButton>(main, "CsvFormatKingakuKeishikiRadioButton").PerformClick();
                    Field<Button>(main, "KoushinBottun").PerformClick();

                    // 一括請求結果の列（ヘッダ有）
                    var detail = OpenDetail<Z01_G620View>(main, "IkkatsuSeikyuuKekkaSettingbutton");
                    // The column count 3 is stored as the fourth field of the result file's header
                    // line, "75","0","0","3","0".
                    Field<TextBox>(detail, "csvKoumokusuuTextBox").Text = "3";
                    detail.ValidateChildren();
                    detail.ViewData.FormatJohoList1[0].komokuBango = "1";
                    detail.ViewData.FormatJohoList3[0].komokuBango = "2";
                    Field<Button>(detail, "saveButton").PerformClick();
                    // A successful save closes and disposes the detail screen, and the main screen
                    // then hides its not-set label.
                    Assert.True(detail.IsDisposed);
                    Assert.False(Field<Label>(main, "IkkatsuSeikyuuKekkaMisetteilabel").Visible);

                    // Reopening loads the saved column count and numbers from disk, which is what
                    // the next asserts check.
                    detail = OpenDetail<Z01_G620View>(main, "IkkatsuSeikyuuKekkaSettingbutton");
                    Assert.Equal("3", detail.ViewData.CSVKoumokusuu);
                    Assert.Equal("1", detail.ViewData.FormatJohoList1[0].komokuBango);
                    Assert.Equal("2", detail.ViewData.FormatJohoList3[0].komokuBango);
                    // Cancel leaves the saved data as it is.
                    Field<Button>(detail, "cancelButton").PerformClick();
                    main.Close();
                });
                session.Messages.Clear();

                Field<Button>(view, "editOutputFormatButton").PerformClick();

                // Ordered check of every message from the edit session: update, save prompt, save
                // notice, close.
                Assert.Equal(new[] { InfoMessgaes.I0040, InfoMessgaes.I0015, InfoMessgaes.I0045, InfoMessgaes.I0046 }, Z01G500ViewTests.Shown(session));
                // After the two radios and the update, each of the five fields in the settings
                // line is 1.
                Assert.Equal(new[] { "\"1\",\"1\",\"1\",\"1\",\"1\"" }, Z01G500ViewTests.Lines(Path.Combine(folder, App.CSVFormatSettingsFileName)));
                string[] saved = Z01G500ViewTests.Lines(Path.Combine(folder, App.CSVFormatSeikyuKekkaFileName));
                // Header line of the result file: its first field is 75 and its fourth is the
                // column count 3.
                Assert.Equal("\"75\",\"0\",\"0\",\"3\",\"0\"", saved[0]);
                Assert.Contains("\"1\",\"7501\",\"種別コード\",\"1\",\"\"", saved);
                Assert.Contains("\"2\",\"7514\",\"データレコード区分\",\"2\",\"\"", saved);
            }
        }

        [Fact]
        public void WithoutAHeaderRowTheNoticeColumnsAndTheTitleRowAreSavedAndReadBackAndNoNumberAnswersW0066()
        {
            using (Z01G200Session session = new Z01G200Session())
            {
                // Created without a header row, so the notice button opens the no-header screen
                // G630.
                string formatNo = Z01G200Session.AddOutputFormat("ヘッダ無の出力", false);
                var view = session.OpenSystemSettings();
                Z01G500ViewTests.Select(view, "ShutsuryokuCSVFormatComboBox", formatNo);
                B01Session.OnNextModal(main =>
                {
                    var detail = OpenDetail<Z01_G630View>(main, "TsuuchiKakuninSettingbutton");
                    // Saving before any number is set gives W0066, first in the expected list; the
                    // screen stays open, so the edits below go to the same form.
                    Field<Button>(detail, "saveButton").PerformClick();
                    Field<TextBox>(detail, "csvKoumokusuuTextBox").Text = "2";
                    detail.ValidateChildren();
                    // The second row of the list is numbered while the first is not, so the 8501
                    // line checked below has an empty fourth field.
                    detail.ViewData.FormatJohoList1[1].komokuBango = "2";
                    // The title-row choice is expected to show in the fifth field of the saved
                    // header line.
                    Field<RadioButton>(detail, "titleGyouUmuRadioButton").PerformClick();
                    Field<Button>(detail, "saveButton").PerformClick();

                    detail = OpenDetail<Z01_G630View>(main, "TsuuchiKakuninSettingbutton");
                    Assert.Equal("2", detail.ViewData.CSVKoumokusuu);
                    Assert.Equal("2", detail.ViewData.FormatJohoList1[1].komokuBango);
                    Assert.True(Field<RadioButton>(detail, "titleGyouUmuRadioButton").Checked);
                    detail.Close();
                    main.Close();
                });
                session.Messages.Clear();

                Field<Button>(view, "editOutputFormatButton").PerformClick();

                Assert.Equal(new[] { WarnMessages.W0066, InfoMessgaes.I0015, InfoMessgaes.I0045, InfoMessgaes.I0046 }, Z01G500ViewTests.Shown(session));
                string[] saved = Z01G500ViewTests.Lines(Path.Combine(Path.Combine(Z01G200Session.FormatDir(false), formatNo), App.CSVFormatTsuuchiFileName));
                // Header line: column count 2 in the fourth field and 1 in the fifth after the
                // title-row radio.
                Assert.Equal("\"85\",\"0\",\"0\",\"2\",\"1\"", saved[0]);
                Assert.Equal("\"2\",\"8501\",\"種別コード\",\"\",\"\"", saved[1]);
            }
        }

        [Fact]
        public void SaveWithANumberButNoCsvColumnCountAnswersTheValidationMessagesAndStaysOpen()
        {
            using (Z01G200Session session = new Z01G200Session())
            {
                string formatNo = Z01G200Session.AddOutputFormat("項目数無の出力", true);
                var view = session.OpenSystemSettings();
                Z01G500ViewTests.Select(view, "ShutsuryokuCSVFormatComboBox", formatNo);
                // The handler runs inside the edit click, so its results are kept in these locals
                // and asserted only after the click returns.
                string[] shown = null;
                bool stayedOpen = false;
                B01Session.OnNextModal(main =>
                {
                    var detail = OpenDetail<Z01_G620View>(main, "IkkatsuSeikyuuKekkaSettingbutton");
                    // A row is numbered but the CSV column count is left empty.
                    detail.ViewData.FormatJohoList3[0].komokuBango = "1";
                    session.Messages.Clear();
                    Field<Button>(detail, "saveButton").PerformClick();
                    shown = Z01G500ViewTests.Shown(session);
                    stayedOpen = !detail.IsDisposed;
                    detail.Close();
                    main.Close();
                });

                Field<Button>(view, "editOutputFormatButton").PerformClick();

                // The single message can hold several validation lines, so it is split on CR and
                // LF and one of them must be the column-count message.
                Assert.Contains("CSV項目数を入力してください。", shown.Single().Split(new[] { '\r', '\n' }));
                Assert.True(stayedOpen);
            }
        }
    }
}
