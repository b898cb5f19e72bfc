/*
 * Tests the version 3 input CSV format screens by driving the system settings form of a
 * Z01G200Session, answering each nested dialog with a handler registered through
 * B01Session.OnNextModal, and checking both the messages collected by the session and the CP932
 * files written under the format folder. Each handler is registered before the click that opens
 * its dialog, and handlers registered inside a handler answer the dialogs opened from that dialog.
 * Shown, Lines and Select are shared with the output-format tests. The last test calls the
 * business logic directly to check number reuse and the loading of the name table.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CsvFormat.BizLogic;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Controls;
using V03.ELDAREX.FR.Z01.Dto;
using V03.ELDAREX.FR.Z01.View;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using Xunit;

namespace Tests.V03
{
    /// <summary>
    /// 版3の読込CSVフォーマット: 新規作成（V03_Z01_G500View）、メイン設定（V03_Z01_G510View）、
    /// 詳細設定（ヘッダ有 V03_Z01_G520View、ヘッダ無 V03_Z01_G530View）、名称テーブルの規則
    /// </summary>
    public class Z01G500ViewTests
    {
        /// <summary>
        /// Shared application settings; tests that change a value here put it back in a finally
        /// block so later tests see the original.
        /// </summary>
        private static AppSettingsData App
        {
            get { return AppSettingsAdapter.GetInstance().Data; }
        }

        /// <summary>
        /// Short form of the session's lookup of a form field by name.
        /// </summary>
        private static T Field<T>(object form, string name)
        {
            return Z01G100Session.Field<T>(form, name);
        }

        /// <summary>
        /// Each collected message with trailing newlines removed, e.g. a shown "text\n" becomes
        /// "text", so it compares equal to the message constant.
        /// </summary>
        internal static string[] Shown(Z01G200Session session)
        {
            return session.Messages.Select(text => text.TrimEnd('\n')).ToArray();
        }

        /// <summary>
        /// Reads a saved format file as code page 932 (Shift-JIS), so the Japanese item names in it
        /// compare correctly.
        /// </summary>
        internal static string[] Lines(string path)
        {
            return File.ReadAllLines(path, Encoding.GetEncoding(932));
        }

        /// <summary>システム設定の一覧でフォーマットを選ぶ。</summary>
        internal static void Select(Z01_G200View view, string comboBox, string formatNo)
        {
            // The combo's items carry the format number in Value; the index of the matching item
            // becomes the selection.
            PAssistComboBox combo = Field<PAssistComboBox>(view, comboBox);
            // If no item has that number, IndexOf gives -1, which clears the selection instead of
            // failing here.
            combo.SelectedIndex = combo.Items.Cast<PAssistComboItem>().Select(item => item.Value).ToList().IndexOf(formatNo);
        }

        [Fact]
        public void CreateAddsTheFormatToTheListAndTheFolderWithI0039AndW0060StopsAtTheMaximum()
        {
            using (Z01G200Session session = new Z01G200Session())
            {
                var view = session.OpenSystemSettings();
                var combo = Field<PAssistComboBox>(view, "YomikomiCSVFormatComboBox");
                // Answers the creation dialog opened by the create button: enters a name, picks
                // the header-else radio, then creates.
                B01Session.OnNextModal(form =>
                {
                    Field<TextBox>(form, "formatNameTextBox").Text = "新しい読込";
                    form.ValidateChildren();
                    Field<RadioButton>(form, "headerRecordElseRadioButton").PerformClick();
                    Field<Button>(form, "createButton").PerformClick();
                });
                // Clears messages raised while opening the settings form, leaving only those from
                // the create click.
                session.Messages.Clear();

                Field<Button>(view, "createInputFormatButton").PerformClick();

                Assert.Equal(new[] { InfoMessgaes.I0039 }, Shown(session));
                // The new format is left selected after creation, so the combo's value is the
                // number it was given.
                string formatNo = (string)combo.ValueDataSource;
                Assert.Equal("新しい読込", combo.Text);
                // The format's settings file is expected to hold exactly one quoted CSV line.
                Assert.Equal(new[] { "\"1\",\"1\",\"0\",\"\",\"\"" },
                    Lines(Path.Combine(Path.Combine(Z01G200Session.FormatDir(true), formatNo), App.CSVFormatSettingsFileName)));

                // 同じ名前でも別の番号で作られる
                string second = Z01G200Session.AddInputFormat("新しい読込", true);
                // Equal names still get distinct numbers, so the name is not what identifies a
                // format.
                Assert.NotEqual(formatNo, second);

                // 最大保持数に達していると W0060
                int max = App.CsvFormatMaxHojisuu;
                // Setting the limit to the current item count makes the next create exceed it;
                // e.g. with 5 formats listed the limit becomes 5 and W0060 is formatted with 5.
                App.CsvFormatMaxHojisuu = combo.Items.Count;
                // The limit is restored in finally so a failed assertion does not leave the
                // lowered value for other tests.
                try
                {
                    session.Messages.Clear();
                    Field<Button>(view, "createInputFormatButton").PerformClick();
                    Assert.Equal(new[] { string.Format(WarnMessages.W0060, combo.Items.Count) }, Shown(session));
                }
                finally
                {
                    App.CsvFormatMaxHojisuu = max;
                }
            }
        }

        [Fact]
        public void RenameAndTheColumnsWithAHeaderRowAreSavedAndReadBackAndNoNumberAnswersW0066()
        {
            using (Z01G200Session session = new Z01G200Session())
            {
                // Created with a header row, so the detail buttons of the main screen open the
                // header-type screen G520.
                string formatNo = Z01G200Session.AddInputFormat("名前変更前", true);
                var view = session.OpenSystemSettings();
                Select(view, "YomikomiCSVFormatComboBox", formatNo);
                // Set inside the nested handlers so the detail data can be read after each detail
                // screen has closed.
                Z01_G520View detail = null;
                B01Session.OnNextModal(main =>
                {
                    Assert.Equal("名前変更前", Field<TextBox>(main, "formatNameTextBox").Text);
                    Field<TextBox>(main, "formatNameTextBox").Text = "名前変更後";
                    main.ValidateChildren();
                    // Applies the new name before any detail screen is opened.
                    Field<Button>(main, "KoushinButtun").PerformClick();

                    // 発生記録（債務者）: 項番を付けて保存
                    B01Session.OnNextModal(form =>
                    {
                        detail = (Z01_G520View)form;
                        // The first row of each of the two lists gets a number, which is what
                        // makes this save succeed, unlike the transfer save below.
                        detail.ViewData.FormatJohoList1[0].komokuBango = "1";
                        detail.ViewData.FormatJohoList2[0].komokuBango = "2";
                        Field<Button>(form, "saveButton").PerformClick();
                    });
                    Field<Button>(main, "HasseilSaimushaSettingbutton").PerformClick();
                    // Once the debtor detail is saved, its not-set label is hidden.
                    Assert.False(Field<Label>(main, "HasseilSaimushaMisetteilabel").Visible);

                    // 開き直すと保存したとおり
                    B01Session.OnNextModal(form =>
                    {
                        detail = (Z01_G520View)form;
                        // Cancel closes without saving, so the values checked next are what the
                        // reopened screen loaded from the earlier save.
                        Field<Button>(form, "cancelButton").PerformClick();
                    });
                    Field<Button>(main, "HasseilSaimushaSettingbutton").PerformClick();
                    Assert.Equal("1", detail.ViewData.FormatJohoList1[0].komokuBango);
                    Assert.Equal("2", detail.ViewData.FormatJohoList2[0].komokuBango);

                    // 譲渡記録: 項番がないと W0066
                    B01Session.OnNextModal(form =>
                    {
                        Field<Button>(form, "saveButton").PerformClick();
                        Field<Button>(form, "cancelButton").PerformClick();
                    });
                    Field<Button>(main, "JotoSettingbutton").PerformClick();
                    // Closing the main screen ends the outer handler and returns control to the
                    // edit click below.
                    main.Close();
                });
                session.Messages.Clear();

                // Opens the main setting screen, which the handler registered above answers.
                Field<Button>(view, "editInputFormatButton").PerformClick();

                // Checked as an ordered list, so any missing or extra prompt from any nested
                // dialog fails the test.
                Assert.Equal(new[] { InfoMessgaes.I0040, InfoMessgaes.I0015, InfoMessgaes.I0045, WarnMessages.W0066, InfoMessgaes.I0045, InfoMessgaes.I0046 },
                    Shown(session));
                Assert.Equal("名前変更後", Field<PAssistComboBox>(view, "YomikomiCSVFormatComboBox").Text);
                string[] saved = Lines(Path.Combine(Path.Combine(Z01G200Session.FormatDir(true), formatNo), App.CSVFormatHasseiSaimushaFileName));
                // The first line of the debtor file is expected to be a fixed header line,
                // followed by the 5501 item with the number 1 that was set.
                Assert.Equal("\"55\",\"0\",\"0\",\"\",\"0\"", saved[0]);
                Assert.Equal("\"1\",\"5501\",\"種別コード\",\"1\",\"\"", saved[1]);
                // Contains is used because only the presence of the 5510 line with number 2 is
                // checked, not its position.
                Assert.Contains("\"2\",\"5510\",\"債権者情報_利用者番号\",\"2\",\"\"", saved);
            }
        }

        [Fact]
        public void WithoutAHeaderRowTheColumnsGoToTheDetailScreenWithoutHeader()
        {
            using (Z01G200Session session = new Z01G200Session())
            {
                // Created without a header row, so the transfer button must open G530 rather than
                // G520.
                string formatNo = Z01G200Session.AddInputFormat("ヘッダ無", false);
                var view = session.OpenSystemSettings();
                Select(view, "YomikomiCSVFormatComboBox", formatNo);
                B01Session.OnNextModal(main =>
                {
                    B01Session.OnNextModal(form =>
                    {
                        Assert.IsType<Z01_G530View>(form);
                        ((Z01_G530View)form).ViewData.FormatJohoList1[0].komokuBango = "3";
                        // Only the first row is numbered before saving; the saved file is then
                        // searched for a line ending in that number.
                        Field<Button>(form, "saveButton").PerformClick();
                    });
                    Field<Button>(main, "JotoSettingbutton").PerformClick();
                    main.Close();
                });
                session.Messages.Clear();

                Field<Button>(view, "editInputFormatButton").PerformClick();

                // No rename and no failed save happen in this test, so the expected list is
                // shorter than in the header test.
                Assert.Equal(new[] { InfoMessgaes.I0015, InfoMessgaes.I0046 }, Shown(session));
                string[] saved = Lines(Path.Combine(Path.Combine(Z01G200Session.FormatDir(true), formatNo), App.CSVFormatJyotoFileName));
                // The transfer file begins with a header line whose first field is 65.
                Assert.StartsWith("\"65\",", saved[0]);
                Assert.Contains(saved, line => line.EndsWith(",\"3\",\"\""));
            }
        }

        [Fact]
        public void NameTableRulesNextNumberIsTheSmallestFreeAndAMissingTableIsReported()
        {
            using (Z01G200Session session = new Z01G200Session())
            {
                string first = Z01G200Session.AddInputFormat("一番目", true);
                string second = Z01G200Session.AddInputFormat("二番目", true);
                // With no gap in the numbers, the next one is one above the previous, e.g. first 3
                // gives second 4.
                Assert.Equal(int.Parse(first) + 1, int.Parse(second));
                // Runs E07 with the read kind for the first number; the add below getting that
                // same number back shows it was freed.
                new Z01G200E07BizLogic().Execute(new Z01G200E07InputDto { FormatNo = first, CsvFormatYomikomiShuturyokuKubun = CommonCode.CSVFORMATYOMIKOMISHUTURYOKUKBN_YOMIKOMI });

                // 空いた番号から使い、名称テーブルに読み書きされる
                Assert.Equal(first, Z01G200Session.AddInputFormat("三番目", true));
                // E12 loads the format name lists, where koumokuMei holds the format number and
                // koumokuChi its name.
                Z01G200E12OutputDto lists = new Z01G200E12BizLogic().Execute();
                Assert.True(lists.IsSettingsLoadSuccess);
                // The reused number now carries the new name, while the second format keeps its
                // own.
                Assert.Equal("三番目", lists.YomikomiCSVFormatName.Single(row => row.koumokuMei == first).koumokuChi);
                Assert.Equal("二番目", lists.YomikomiCSVFormatName.Single(row => row.koumokuMei == second).koumokuChi);

                // 名称テーブルが読めない（無い）と読込失敗
                string dirName = App.CSVYomikomiFormatDirName;
                // Pointing the folder name at a folder that does not exist makes the name table
                // unreadable.
                App.CSVYomikomiFormatDirName = "Z01G500NoSuchFolder";
                try
                {
                    // A missing table is reported through IsSettingsLoadSuccess rather than by an
                    // exception escaping Execute.
                    Assert.False(new Z01G200E12BizLogic().Execute().IsSettingsLoadSuccess);
                }
                finally
                {
                    App.CSVYomikomiFormatDirName = dirName;
                }
            }
        }
    }
}
