using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using VALNOLIX.ELDAREX.FR.Common.Settings;

namespace Tests.V03
{
    /// <summary>
    /// 取引先管理・社内口座管理のテストの準備と後始末: 版3のメニュー（Z01G100Session）に加えて、%ProgramData% の
    /// 取引先・社内口座・取引先CSVフォーマットのファイルを退避して終わりに戻し、CSV を CP932 で書く。
    /// </summary>
    internal sealed class B01Session : IDisposable
    {
        internal readonly Z01G100Session Menu = new Z01G100Session();
        private readonly List<string> files = new List<string>();

        internal B01Session()
        {
            AppSettingsData app = AppSettingsAdapter.GetInstance().Data;
            foreach (string name in new[] { app.TorihikisakiCsvFileName, app.ShanaikouzaCsvFileName_Ver3 })
            {
                files.Add(DataFile(name));
                files.Add(DataFile(name) + "_backup");
            }
            files.Add(DataFile(app.TorihikisakiCsvFormatFileName));
            foreach (string path in files.Where(File.Exists))
            {
                File.Move(path, path + ".b01test");
            }
        }

        internal List<string> Messages
        {
            get { return Menu.Messages; }
        }

        internal string DataFile(string name)
        {
            return Path.Combine(Menu.DataDir, name);
        }

        /// <summary>CSV を CP932 で書いてそのパスを返す（name が絶対パスでなければ出力先の一時フォルダに）。</summary>
        internal string Csv(string name, params string[] lines)
        {
            string path = Path.IsPathRooted(name) ? name : Path.Combine(Menu.Dir, name);
            File.WriteAllText(path, string.Join("\r\n", lines) + "\r\n", Encoding.GetEncoding(932));
            return path;
        }

        internal static string[] Lines(string path)
        {
            return File.ReadAllLines(path, Encoding.GetEncoding(932));
        }

        /// <summary>メニューのボタンで画面を開く。</summary>
        internal T OpenFromMenu<T>(string button) where T : Form
        {
            Menu.Messages.Clear();
            Z01G100Session.Field<Button>(Menu.Menu ?? Menu.Open(), button).PerformClick();
            return Application.OpenForms.OfType<T>().Single();
        }

        /// <summary>次に開くモーダル画面（ファイル選択、設定画面）が開いたら action を行う。</summary>
        internal static void OnNextModal(Action<Form> action)
        {
            HashSet<Form> known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Timer timer = new Timer { Interval = 20 };
            timer.Tick += delegate
            {
                Form modal = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && !known.Contains(f));
                if (modal == null)
                {
                    return;
                }
                timer.Stop();
                timer.Dispose();
                action(modal);
            };
            timer.Start();
        }

        /// <summary>次に開くファイル選択ダイアログで path を選んで「開く」を押す。</summary>
        internal static void ChooseOnNextDialog(Form form, string path)
        {
            Z01G100Session.Field<FileDialog>(form, "openFileDialog1").FileName = path;
            OnNextModal(dialog => ((Button)dialog.AcceptButton).PerformClick());
        }

        public void Dispose()
        {
            Menu.Dispose();
            foreach (string path in files)
            {
                File.Delete(path);
                if (File.Exists(path + ".b01test"))
                {
                    File.Move(path + ".b01test", path);
                }
            }
        }
    }
}
