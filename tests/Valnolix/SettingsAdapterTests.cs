/*
 * Checks that user settings and the master license list survive a save and a reload through their
 * singleton adapters. Each test first saves or reloads, falling back to Create(null) when the file
 * is missing, then changes values, asserts, and restores the originals in a finally block.
 */
using System.IO;
using System.Text;
using V03.ELDAREX.FR.Common.Settings;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using Xunit;

namespace Tests.Valnolix
{
    /// <summary>設定ファイル（application.ini を雛形とする key=value、CP932）の書込と読込</summary>
    public class SettingsAdapterTests
    {
        [Fact]
        public void UserSettingsAreWrittenAndReadBack()
        {
            // The user settings path below is built from this directory name, so the test stops
            // early if the name differs.
            Assert.Equal("VALNOLIX", AppSettingsAdapter.GetInstance().Data.DirName);
            SettingsAdapter adapter;
            // When saving finds no file, Create(null) makes one so the later saves have a target.
            try { adapter = SettingsAdapter.GetInstance(); adapter.Save(); }
            catch (FileNotFoundException) { adapter = SettingsAdapter.GetInstance(); adapter.Create(null); }
            // User settings file in the roaming application data folder.
            string file = Path.Combine(Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "VALNOLIX"), "settings.ini");

            string bangou = adapter.Data.SeikyuShaBangou;
            bool csv = adapter.Data.SeikyuFileCsvShutsuryoku;
            try
            {
                adapter.Data.SeikyuShaBangou = "ﾃｽﾄ123";
                adapter.Data.SeikyuFileCsvShutsuryoku = !csv;
                adapter.Save();

                // Checked in the file read as CP932, not only in memory, so the half-width
                // katakana must be written in that encoding.
                Assert.Contains("SeikyuShaBangou=ﾃｽﾄ123", File.ReadAllLines(file, Encoding.GetEncoding(932)));
                Assert.Equal("ﾃｽﾄ123", adapter.Data.SeikyuShaBangou);
                Assert.Equal(!csv, adapter.Data.SeikyuFileCsvShutsuryoku);
            }
            finally
            {
                adapter.Data.SeikyuShaBangou = bangou;
                adapter.Data.SeikyuFileCsvShutsuryoku = csv;
                adapter.Save();
            }
        }

        [Fact]
        public void MasterLicencesAreWrittenAndReadBack()
        {
            MasterSettingsAdapter master;
            try { master = MasterSettingsAdapter.GetInstance(); master.ReloadFile(); }
            catch (FileNotFoundException) { master = MasterSettingsAdapter.GetInstance(); master.Create(null); }
            // A copy, because the license list is changed in place and must be rebuilt from it
            // afterwards.
            var before = master.Data.Licenses.ToArray();
            try
            {
                master.Data.Licenses.Add("not-a-key");
                master.Save();
                // Reloading proves the key came back from the file rather than from the in-memory
                // list.
                master.ReloadFile();
                Assert.Contains("not-a-key", master.Data.Licenses);
            }
            finally
            {
                // Clear and AddRange restore the exact original list before saving it back.
                master.Data.Licenses.Clear();
                master.Data.Licenses.AddRange(before);
                master.Save();
            }
            // After the restore the test key is no longer in the list held by the adapter.
            Assert.DoesNotContain("not-a-key", master.Data.Licenses);
        }
    }
}
