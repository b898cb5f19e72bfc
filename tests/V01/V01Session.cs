/*
 * Prepares and tears down the environment for version-1 screen tests. The constructor switches to
 * version 1, sends every message through Respond into Messages and the replaceable Answer,
 * snapshots the per-user settings file and the shared master file, runs a setup biz logic and then
 * points the output folder at a fresh temporary Dir. Helpers show forms, read private fields by
 * reflection and script the next modal dialog with a polling timer whose outcome ModalCheck
 * reports. Dispose undoes this in order: it closes forms, restores the output folder, writes back
 * or deletes remembered files, removes Dir and unhooks Respond.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Terasoluna.Windows.Forms.MessageNotification;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using VALNOLIX.ELDAREX.FR.K01.BizLogic;

namespace Tests.V01
{
    /// <summary>
    /// 版1の画面を動かすテストの準備と後始末: SetVersion1 の後で、メッセージを記録して答え（既定は「はい」）、出力先を一時フォルダにし、
    /// 共有の場所に置いたファイルを元に戻し、開いた画面を閉じる。
    /// </summary>
    internal sealed class V01Session : IDisposable
    {
        /// <summary>
        /// Every message text in the order it was shown; tests compare whole sequences or the last
        /// entry.
        /// </summary>
        internal readonly List<string> Messages = new List<string>();
        /// <summary>
        /// Answers each confirmation; tests swap it to say no, or to act between the question and
        /// the work that follows it, such as deleting the chosen file.
        /// </summary>
        internal Func<string, bool> Answer = text => true;
        /// <summary>
        /// The "N" format gives 32 hex digits without dashes, so every session gets its own folder.
        /// </summary>
        internal readonly string Dir = Path.Combine(Path.GetTempPath(), "v01test_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Path to its original bytes, or null when the file did not exist and must be deleted
        /// again.
        /// </summary>
        private readonly Dictionary<string, byte[]> replaced = new Dictionary<string, byte[]>();
        private readonly string outputBefore;

        internal V01Session()
        {
            // ライセンスチェックの後ろ: 版1のフレームワーク設定に切り替えてから画面を開く
            ChangeContainer.SetVersion1();
            // Hooked before any screen or setup logic runs, so every message from then on is
            // recorded and answered.
            MessageNotifier.Respond = text => { Messages.Add(text); return Answer(text); };
            Directory.CreateDirectory(Dir);
            AppSettingsData app = AppSettingsAdapter.GetInstance().Data;
            // Both files are remembered before the setup logic below runs, so whatever it writes
            // is undone by Dispose.
            Remember(Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), app.DirName), app.SettingsFileName));
            Remember(Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), app.DirName), app.MasterFileName));
            new App.Setup.BizLogic.Z01G100E01BizLogic().Execute();
            // Read after the setup logic, so Dispose restores the value that was in effect just
            // before the redirect.
            outputBefore = SettingsAdapter.GetInstance().Data.FileShutsuryokuSaki;
            SettingsAdapter.GetInstance().Data.FileShutsuryokuSaki = Dir;
        }

        /// <summary>%ProgramData%\VALNOLIX の（共有の）ファイルを CP932 の text で置き換える（null なら消す）。後で元に戻す。</summary>
        internal string PutShared(string fileName, string text)
        {
            string path = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                AppSettingsAdapter.GetInstance().Data.DirName), fileName);
            // Remembered before changing it, so the state before the first change is the one
            // restored.
            Remember(path);
            if (text == null)
            {
                // File.Delete does nothing when the file is already absent.
                File.Delete(path);
            }
            else
            {
                File.WriteAllText(path, text, Encoding.GetEncoding(932));
            }
            return path;
        }

        /// <summary>今の中身を覚えておき、後で戻す（なかったファイルは消す）。</summary>
        private void Remember(string path)
        {
            // Only the first snapshot of a path counts; a later call after tests changed the file
            // must not overwrite it.
            if (!replaced.ContainsKey(path))
            {
                replaced[path] = File.Exists(path) ? File.ReadAllBytes(path) : null;
            }
        }

        /// <summary>テスト用フォルダに CP932 のファイルを書く。</summary>
        internal string Write(string fileName, string text)
        {
            string path = Path.Combine(Dir, fileName);
            File.WriteAllText(path, text, Encoding.GetEncoding(932));
            return path;
        }

        /// <summary>画面を作って表示する（版1のメニューから開いたのと同じく Load が走る）。</summary>
        internal static T Show<T>() where T : Form, new()
        {
            T form = new T();
            form.Show();
            return form;
        }

        /// <summary>画面の部品（private フィールド）。</summary>
        internal static T Field<T>(object form, string name)
        {
            // GetField returns null for an unknown name, which ends in a NullReferenceException;
            // it also finds only fields declared on the form's own runtime type, not private
            // fields of its base classes.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>次に開くファイル選択ダイアログで path を選ぶ。</summary>
        internal static ModalCheck ChooseFile(Form view, string dialogField, string path)
        {
            // FileName is set before the dialog is shown; the modal handler then accepts whatever
            // is preselected.
            Field<FileDialog>(view, dialogField).FileName = path;
            return OnNextModal(dialog =>
            {
                // The accept button is used if the dialog has one, else the first button titled
                // "Open"; First throws when neither exists.
                Button open = dialog.AcceptButton as Button
                    ?? dialog.Controls.OfType<Button>().First(b => b.Text == "Open");
                open.PerformClick();
            });
        }

        /// <summary>次に開くモーダル画面（ShowDialog）で action を行い、閉じていなければ閉じる。</summary>
        internal static ModalCheck OnNextModal(Action<Form> action)
        {
            ModalCheck check = new ModalCheck();
            // Forms already open are excluded, so only a dialog that appears later triggers the
            // action.
            HashSet<Form> known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // A WinForms timer ticks on the UI thread, and a ShowDialog message loop keeps it
            // ticking, so the action runs while the caller's click is still blocked every 20 ms
            // until a new modal appears.
            Timer timer = new Timer { Interval = 20 };
            timer.Tick += delegate
            {
                Form modal = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && !known.Contains(f));
                if (modal == null)
                {
                    return;
                }
                // Stopped before the action, so a nested ShowDialog inside it cannot tick again
                // and act on this same modal twice.
                timer.Stop();
                timer.Dispose();
                check.Form = modal.GetType();
                try
                {
                    action(modal);
                }
                catch (Exception ex)
                {
                    // The exception is stored instead of escaping the message loop; Verify
                    // rethrows it to the test.
                    check.Error = ex;
                }
                // Closed only if the action left it open, so ShowDialog returns and the caller's
                // click finishes.
                if (!modal.IsDisposed && modal.Visible)
                {
                    modal.Close();
                }
            };
            timer.Start();
            return check;
        }

        public void Dispose()
        {
            // Reset first so any confirmation raised while closing the forms is answered yes.
            Answer = text => true;
            // ToList copies the collection, because closing forms changes OpenForms during the
            // loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Close();
                form.Dispose();
            }
            SettingsAdapter.GetInstance().Data.FileShutsuryokuSaki = outputBefore;
            foreach (KeyValuePair<string, byte[]> file in replaced)
            {
                if (file.Value == null)
                {
                    File.Delete(file.Key);
                    // The "_backup" file next to it is deleted too, so neither file is left behind
                    // when none existed before.
                    File.Delete(file.Key + "_backup");
                }
                else
                {
                    File.WriteAllBytes(file.Key, file.Value);
                }
            }
            foreach (string file in Directory.GetFiles(Dir, "*", SearchOption.AllDirectories))
            {
                // Read-only files would make the recursive Directory.Delete throw, so attributes
                // are reset first.
                File.SetAttributes(file, FileAttributes.Normal);
            }
            Directory.Delete(Dir, true);
            // Unhooked last, so later code no longer records into this disposed session.
            MessageNotifier.Respond = null;
        }
    }

    /// <summary>OnNextModal の結果: 開いた画面の型と、そこで起きた例外。</summary>
    internal sealed class ModalCheck
    {
        internal Type Form;
        internal Exception Error;

        /// <summary>画面が開き、action が失敗していないことを確かめる。</summary>
        internal Type Verify()
        {
            // The error is checked first, so a failed action is reported even though the form type
            // was already recorded.
            if (Error != null)
            {
                throw new Exception("modal action failed", Error);
            }
            if (Form == null)
            {
                throw new Exception("no modal form opened");
            }
            return Form;
        }
    }
}
