/*
 * Tests the bank-selection launcher by constructing and showing it directly, with
 * MessageNotifier.Respond recording every message and answering true. Master settings files in the
 * common application data folder are rewritten for each test and put back in finally blocks. The
 * first test writes two invalid keys into the master file of each of the three versions and
 * expects a successful load with no bank codes, no licensed version, a hidden launcher, no menu
 * form and no messages. The second deletes the version 2 master file and expects construction
 * alone to recreate it with an empty license line and report I0021.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Terasoluna.Windows.Forms.MessageNotification;
using V03.ELDAREX.FR.Common.Messages;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using VALNOLIX.ELDAREX.FR.K01.View;
using Xunit;

namespace Tests.Valnolix
{
    /// <summary>起動画面（金融機関選択 K01_G100View）: ライセンスの登録がなければどの版のメニューも開かない</summary>
    public class K01G100ViewTests
    {
        /// <summary>
        /// Common application data folder joined with the directory name from the application
        /// settings; these tests place the master files here.
        /// </summary>
        private static readonly string DataDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
            AppSettingsAdapter.GetInstance().Data.DirName);

        [Fact]
        public void WithNoValidLicenceTheLauncherOpensNoMenu()
        {
            AppSettingsData app = AppSettingsAdapter.GetInstance().Data;
            // Original bytes per path, or null when the file did not exist, so the finally block
            // can either put each file back or delete it.
            var saved = new Dictionary<string, byte[]>();
            var messages = new List<string>();
            // Records each message and answers true, so no message box waits for a user; the first
            // test expects nothing recorded.
            MessageNotifier.Respond = text => { messages.Add(text); return true; };
            try
            {
                // 各版のマスタ設定ファイルに、チェックを通らないキーを登録しておく
                foreach (string masterFileName in new[] { app.MasterFileName, app.MasterFileName_Ver2, app.MasterFileName_Ver3 })
                {
                    // The three file names come from the application settings, one for each
                    // version.
                    string path = Path.Combine(DataDir, masterFileName);
                    saved[path] = File.Exists(path) ? File.ReadAllBytes(path) : null;
                    Directory.CreateDirectory(DataDir);
                    // Both keys are written in CP932 as a single CRLF-terminated Licenses line.
                    File.WriteAllText(path, "Licenses=ABCD-EFGH-JKLM-NPQR,1111-2222-3333-4444\r\n", Encoding.GetEncoding(932));
                }

                using (K01_G100View launcher = new K01_G100View())
                {
                    launcher.Show();

                    // Loading succeeds even though every key is rejected.
                    Assert.True(launcher.result.IsSuccess);
                    Assert.Empty(launcher.ViewData.ver1BankCdList.Concat(launcher.ViewData.ver2BankCdList).Concat(launcher.ViewData.ver3BankCdList));
                    VersionSettingsAdapter versions = VersionSettingsAdapter.GetInstance();
                    Assert.False(versions.IsVer1Licensed || versions.Isver2Licensed || versions.Isver3Licensed);
                    Assert.False(launcher.Visible);
                    // The menu form is found by its type name only.
                    Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.GetType().Name == "Z01_G100View");
                    // Rejected keys are dropped without any message being shown.
                    Assert.Empty(messages);
                    launcher.Close();
                }
            }
            finally
            {
                MessageNotifier.Respond = null;
                foreach (KeyValuePair<string, byte[]> file in saved)
                {
                    if (file.Value == null)
                    {
                        File.Delete(file.Key);
                    }
                    else
                    {
                        File.WriteAllBytes(file.Key, file.Value);
                    }
                }
            }
        }

        [Fact]
        public void AMissingMasterFileIsCreatedAndReportedWithI0021()
        {
            // Only the version 2 master file is removed for this test.
            string path = Path.Combine(DataDir, AppSettingsAdapter.GetInstance().Data.MasterFileName_Ver2);
            byte[] before = File.Exists(path) ? File.ReadAllBytes(path) : null;
            var messages = new List<string>();
            MessageNotifier.Respond = text => { messages.Add(text); return true; };
            try
            {
                // Deleting a path that is absent does not throw, so the test also runs when the
                // file never existed.
                File.Delete(path);

                using (K01_G100View launcher = new K01_G100View())
                {
                    // Constructing the launcher alone is enough to recreate the file and set the
                    // created flag.
                    Assert.Equal("True", launcher.ViewData.SetteiFileSakuseiFlag);
                    Assert.Equal(new[] { InfoMessgaes.I0021 }, messages);
                    // The recreated file holds only an empty license entry.
                    Assert.Equal(new[] { "Licenses=" }, File.ReadAllLines(path));
                }
            }
            finally
            {
                MessageNotifier.Respond = null;
                // Restores the file to its state before the test: deleted if it was absent,
                // otherwise rewritten with its old bytes.
                if (before == null)
                {
                    File.Delete(path);
                }
                else
                {
                    File.WriteAllBytes(path, before);
                }
            }
        }
    }
}
