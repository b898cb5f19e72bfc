/*
 * Prepares a shared environment for the ELDAREX screen tests and gives them helpers to drive it.
 * The constructor points the application settings at test folders and clears any leftovers there.
 * It resets the Unity framework container's extensions and runs the program's start-up logic. It
 * then routes file output to a per-process temporary folder. Dispose reverses this, and the static
 * helpers answer message boxes, reach private form members by reflection, and build the
 * 250-character records of a request file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using ELDAREX.FR.Common.Settings;
using ELDAREX.FR.SystemSettings.BizLogic;
using ELDAREX.FR.ViewModel.Validation;
using ELDAREX.FR.ViewModel.Validation.DataCopy;
using ELDAREX.FR.ViewModel.Validation.Events;
using Microsoft.Practices.Unity;
using Terasoluna.Unity;
using Terasoluna.Windows.Forms.MessageNotification;
using Xunit;

namespace Tests.Eldarex
{
    /// <summary>
    /// The ELDAREX tests share the test folder's application.ini with VALNOLIX (same keys and values but DirName):
    /// this fixture points ELDAREX's settings at a folder of its own ("ELDAREX.Tests" under %APPDATA% and
    /// %ProgramData%), at ELDAREX's templates (Eldarex/Template/) and at a temporary output folder, and removes them.
    /// </summary>
    public class EldarexFixture : IDisposable
    {
        /// <summary>
        /// Serves both as the DirName setting and as the folder name under %APPDATA% and
        /// %ProgramData%, so Cleanup deletes exactly the folders the program writes to.
        /// </summary>
        public const string TestDirName = "ELDAREX.Tests";

        public EldarexFixture()
        {
            // The settings object is a singleton edited in place, so every later reader in the
            // process sees these test values.
            AppSettingsData app = AppSettingsAdapter.GetInstance().Data;
            app.DirName = TestDirName;
            // Each prefix is added once per fixture; the fixture is created once per collection,
            // so the paths never gain a second "Eldarex/".
            app.HasseiSaimushaSeikyuKakuninhyoTmpSaveFolder = "Eldarex/" + app.HasseiSaimushaSeikyuKakuninhyoTmpSaveFolder;
            app.HasseiSaikenshaSeikyuKakuninhyoTmpSaveFolder = "Eldarex/" + app.HasseiSaikenshaSeikyuKakuninhyoTmpSaveFolder;
            app.JyotoSeikyuKakuninhyoTmpSaveFolder = "Eldarex/" + app.JyotoSeikyuKakuninhyoTmpSaveFolder;
            app.SeikyuKekkaKakuninhyoOKTmpSaveFolder = "Eldarex/" + app.SeikyuKekkaKakuninhyoOKTmpSaveFolder;
            app.SeikyuKekkaKakuninhyoNGTmpSaveFolder = "Eldarex/" + app.SeikyuKekkaKakuninhyoNGTmpSaveFolder;
            app.KoumokuNumberMasterFileSaveFolder = "Eldarex/" + app.KoumokuNumberMasterFileSaveFolder;
            app.MessageMasterFileSaveFolder = "Eldarex/" + app.MessageMasterFileSaveFolder;
            // Runs after DirName is changed, so it removes leftovers of an earlier run from the
            // test folders rather than from a real installation.
            Cleanup();

            // the framework container as ELDAREX's TerasolunaFramework.config sets it up (other tests may have swapped it)
            IUnityContainer container = UnityManager.GetFrameworkContainer();
            // Removing every extension first keeps an extension added by another test from being
            // registered a second time.
            container.RemoveAllExtensions();
            container.AddNewExtension<PAssistValidatableDataCopyExtension>();
            container.AddNewExtension<PAssistValidatableViewDataExtension>();
            container.AddNewExtension<PAssistEventProcessExtension>();

            // the program's start-up: creates settings.ini and master.ini from application.ini
            Assert.True(new Z01G100E01BizLogic().Execute().IsSettingsLoadSuccess);
            // The process id keeps two test runs in parallel processes from sharing or deleting
            // each other's output, e.g. "eldarex-tests-4312" under the temp path.
            Output = Path.Combine(Path.GetTempPath(), "eldarex-tests-" + System.Diagnostics.Process.GetCurrentProcess().Id);
            Directory.CreateDirectory(Output);
            // Set only after start-up has run, on the settings instance it leaves behind.
            SettingsAdapter.GetInstance().Data.FileShutsuryokuSaki = Output;
        }

        /// <summary>FileShutsuryokuSaki of the tests: request files and .xls land here.</summary>
        public string Output { get; private set; }

        public static string ProgramDataDir
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), TestDirName); }
        }

        public static string AppDataDir
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), TestDirName); }
        }

        public void Dispose()
        {
            // Clears the message-box responder so a lambda that records into a test's list does
            // not outlive the collection.
            MessageNotifier.Respond = null;
            Cleanup();
            Delete(Output);
        }

        private static void Cleanup()
        {
            Delete(ProgramDataDir);
            Delete(AppDataDir);
        }

        private static void Delete(string dir)
        {
            // A null or already removed folder is a no-op, so Dispose can run even if the
            // constructor failed before Output was set.
            if (dir == null || !Directory.Exists(dir))
            {
                return;
            }
            foreach (string file in Directory.GetFiles(dir, "*", SearchOption.AllDirectories))
            {
                // Directory.Delete throws on read-only files, so every file is reset to normal
                // attributes first.
                File.SetAttributes(file, FileAttributes.Normal);
            }
            Directory.Delete(dir, true);
        }

        /// <summary>Answers every message box with <paramref name="answer"/> and records its text.</summary>
        public static List<string> Answer(bool answer)
        {
            var texts = new List<string>();
            // Each call replaces the responder, so a list returned by an earlier call stops
            // growing once Answer is called again.
            MessageNotifier.Respond = text => { texts.Add(text); return answer; };
            return texts;
        }

        /// <summary>A private member (field or method) of a form, as its handlers use it.</summary>
        public static T Get<T>(object target, string name)
        {
            // GetField finds only instance fields with that exact name on the runtime type; a
            // missing name yields null and so a NullReferenceException here.
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        public static object Call(object target, string name, params object[] args)
        {
            // GetMethod looks up by name alone, so the arguments must match the single non-public
            // instance method of that name.
            return target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        /// <summary>Writes a request file of 250-character records (CP932).</summary>
        public string WriteFile(string name, params string[] records)
        {
            string path = Path.Combine(Output, name);
            // The records are joined with no line breaks, so the file is one run of 250-character
            // records.
            File.WriteAllText(path, string.Concat(records), Encoding.GetEncoding(932));
            return path;
        }

        public static string Header(string sbtCd, string riyoshaNo, string kana, string bank, string branch, string shubetsu, string koza)
        {
            // Lengths add up to 250: 1+2+1+8+9+30+4+15+3+15+1+7+154, given a 2-character kind,
            // 4-digit bank, 3-digit branch, 1-character account kind and 7-digit account.
            return "1" + sbtCd + "0" + DateTime.Today.ToString("yyyyMMdd") + riyoshaNo.PadRight(9) + kana.PadRight(30) + bank + new string(' ', 15)
                + branch + new string(' ', 15) + shubetsu + koza + new string(' ', 154);
        }

        public static string Data(string riyoshaNo, string bank, string branch, string shubetsu, string koza, long kingaku, string kirokuNo, string refNo)
        {
            // Lengths add up to 250: 1+9+4+15+3+15+1+7+10+8+1+20+1+40+115; the payment date is
            // always 40 days after today and the amount is zero-padded, e.g. 1000000 becomes
            // "0001000000".
            return "2" + riyoshaNo.PadRight(9) + bank + new string(' ', 15) + branch + new string(' ', 15) + shubetsu + koza
                + kingaku.ToString("D10") + DateTime.Today.AddDays(40).ToString("yyyyMMdd") + "0" + kirokuNo.PadRight(20) + "1" + refNo.PadRight(40)
                + new string(' ', 115);
        }

        public static string Trailer(int count, long total)
        {
            // 1+6+12+231 = 250; e.g. Trailer(2, 300) gives "8000002000000000300" followed by
            // spaces.
            return "8" + count.ToString("D6") + total.ToString("D12") + new string(' ', 231);
        }

        public static string End()
        {
            return "9" + new string(' ', 249);
        }
    }

    /// <summary>
    /// xUnit creates one EldarexFixture for every class marked [Collection("Eldarex")], disposes it
    /// after the last of them, and does not run those classes in parallel with each other.
    /// </summary>
    [CollectionDefinition("Eldarex")]
    public class EldarexCollection : ICollectionFixture<EldarexFixture>
    {
    }
}
