/*
 * Builds a disposable fixture around the version-3 menu. The constructor hooks the message
 * notifier and runs the bank-selection startup logic, Open shows the menu, and Dispose undoes it
 * all. Tests read Messages and swap Answer between steps, since every notifier call goes through
 * both.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Terasoluna.Windows.Forms.MessageNotification;
using V03.ELDAREX.FR.Z01.View;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using VALNOLIX.ELDAREX.FR.K01.BizLogic;

namespace Tests.V03
{
    /// <summary>
    /// 版3のメニューを動かすテストの準備と後始末: ライセンスチェックの後ろ（SetVersion3 の後）でメニューを作って表示し、
    /// メッセージを記録して答え（既定は「はい」）、出力先を一時フォルダにし、終わりに画面を閉じて設定を戻す。
    /// </summary>
    internal sealed class Z01G100Session : IDisposable
    {
        /// <summary>
        /// Every message text in the order it was shown; tests clear it before the step they check.
        /// </summary>
        internal readonly List<string> Messages = new List<string>();
        internal Func<string, bool> Answer = text => true;
        /// <summary>
        /// A fresh temp folder per fixture, used as the file output destination and deleted
        /// recursively in Dispose.
        /// </summary>
        internal readonly string Dir = Path.Combine(Path.GetTempPath(), "z01g100test_" + Guid.NewGuid().ToString("N"));
        internal readonly string DataDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
            AppSettingsAdapter.GetInstance().Data.DirName);
        internal Z01_G100View Menu;
        private readonly string outputBefore;
        private readonly List<string> createdHere = new List<string>();

        internal Z01G100Session()
        {
            MessageNotifier.Respond = text => { Messages.Add(text); return Answer(text); };
            Directory.CreateDirectory(Dir);
            AppSettingsData app = AppSettingsAdapter.GetInstance().Data;
            foreach (string name in new[] { app.MasterFileName, app.MasterFileName_Ver2, app.MasterFileName_Ver3,
                app.CSVYomikomiFormatDirName, app.CSVShutsuryokuFormatDirName })
            {
                string path = Path.Combine(DataDir, name);
                // Only paths missing before the startup logic runs are remembered, so Dispose
                // removes what this run created and leaves data that existed before.
                if (!File.Exists(path) && !Directory.Exists(path))
                {
                    createdHere.Add(path);
                }
            }
            // 起動時の設定ファイル作成は金融機関選択の初期処理が行う
            new K01G100E01BizLogic().DoWork();
            // The previous output folder is kept before being replaced with Dir, and Dispose
            // writes it back and saves the settings.
            outputBefore = SettingsAdapter.GetInstance().Data.FileShutsuryokuSaki;
            SettingsAdapter.GetInstance().Data.FileShutsuryokuSaki = Dir;
        }

        /// <summary>ライセンスチェックの後ろからメニューを開く。</summary>
        internal Z01_G100View Open()
        {
            ChangeContainer.SetVersion3();
            Menu = new Z01_G100View();
            Menu.Show();
            return Menu;
        }

        /// <summary>画面の部品（private フィールド）。</summary>
        internal static T Field<T>(object form, string name)
        {
            // A wrong name makes GetField return null, and the call then throws
            // NullReferenceException.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>次に開く設定ファイル選択ダイアログで path を選んで「開く」を押す。</summary>
        internal void ChooseSettingFileOnNextDialog(string path)
        {
            Field<FileDialog>(Menu, "openFileDialog_settingFile").FileName = path;
            // Forms already open are remembered so the poll below picks only the dialog that
            // appears later.
            HashSet<Form> known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // Call this before the click that opens the dialog: the modal dialog blocks
            // PerformClick, and the 20 ms Windows Forms timer keeps ticking inside its message
            // loop.
            Timer timer = new Timer { Interval = 20 };
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && !known.Contains(f));
                if (dialog == null)
                {
                    return;
                }
                // The timer is stopped and disposed before the click so it acts only once.
                timer.Stop();
                timer.Dispose();
                ((Button)dialog.AcceptButton).PerformClick();
            };
            timer.Start();
        }

        public void Dispose()
        {
            // Answer is reset so any prompt raised while forms close gets yes.
            Answer = text => true;
            // ToList copies the open forms because closing one removes it from
            // Application.OpenForms during the loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Close();
                form.Dispose();
            }
            SettingsAdapter.GetInstance().Data.FileShutsuryokuSaki = outputBefore;
            SettingsAdapter.GetInstance().Save();
            Directory.Delete(Dir, true);
            // 初回起動としてこのテストが作ったファイルを消す
            foreach (string path in createdHere)
            {
                if (Directory.Exists(path))
                {
                    Directory.Delete(path, true);
                }
                File.Delete(path);
            }
            MessageNotifier.Respond = null;
        }
    }
}
