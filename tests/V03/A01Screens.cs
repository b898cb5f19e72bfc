using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using VALNOLIX.ELDAREX.FR.Common.Settings;

namespace Tests.V03
{
    /// <summary>
    /// 版3の請求作成画面（A01）を動かすテストの道具: メニューから画面を開く、次に開くダイアログ・モーダル画面を操作する、
    /// 一括請求ファイル（250桁固定長, CP932）を作る・読む、確認表（.xls）のセルを読む、読込CSVフォーマットを置く。
    /// </summary>
    internal static class A01Screens
    {
        private static readonly Encoding Cp932 = Encoding.GetEncoding(932);

        /// <summary>メニューのボタンを押して開いた画面。</summary>
        internal static T Open<T>(Z01G100Session session, string menuButton) where T : Form
        {
            Z01G100Session.Field<Button>(session.Menu, menuButton).PerformClick();
            return Application.OpenForms.OfType<T>().Single();
        }

        /// <summary>次に開くモーダル画面（ダイアログ）が出たら act を行う。</summary>
        internal static void OnNextModal(Action<Form> act)
        {
            HashSet<Form> known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Timer timer = new Timer { Interval = 20 };
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && !known.Contains(f) && f.Visible);
                if (dialog == null)
                {
                    return;
                }
                timer.Stop();
                timer.Dispose();
                try
                {
                    act(dialog);
                }
                finally
                {
                    // 閉じなかった画面（検証エラーなど）は閉じてテストを先へ進める
                    if (!dialog.IsDisposed && dialog.DialogResult == DialogResult.None)
                    {
                        dialog.DialogResult = DialogResult.Cancel;
                        dialog.Close();
                    }
                }
            };
            timer.Start();
        }

        /// <summary>次に開くファイル選択ダイアログで path を選んで「開く」を押す。</summary>
        internal static void ChooseFileOnNextDialog(FileDialog dialog, string path)
        {
            dialog.FileName = path;
            OnNextModal(form => ((Button)form.AcceptButton).PerformClick());
        }

        /// <summary>一括請求ファイルのヘッダレコード。</summary>
        internal static string Header(string sbtCd, string date, string riyoshaNo, string kana, string bank, string branch, string yokin, string koza)
        {
            return Record("1", sbtCd, "0", date, riyoshaNo, kana.PadRight(30), bank, new string(' ', 15), branch, new string(' ', 15), yokin, koza, new string(' ', 154));
        }

        /// <summary>一括請求ファイルのデータレコード。</summary>
        internal static string Data(string riyoshaNo, string bank, string branch, string yokin, string koza, long kingaku, string kijitsu,
            string jotoSeigen, string kirokuNo, string hosho, string refNo)
        {
            return Record("2", riyoshaNo, bank, new string(' ', 15), branch, new string(' ', 15), yokin, koza, kingaku.ToString().PadLeft(10, '0'),
                kijitsu, jotoSeigen, kirokuNo.PadRight(20), hosho, refNo.PadRight(40), new string(' ', 115));
        }

        /// <summary>一括請求ファイルのトレーラレコード。</summary>
        internal static string Trailer(int count, long amount)
        {
            return Record("8", count.ToString().PadLeft(6, '0'), amount.ToString().PadLeft(12, '0'), new string(' ', 231));
        }

        /// <summary>一括請求ファイルのエンドレコード。</summary>
        internal static string End()
        {
            return Record("9", new string(' ', 249));
        }

        private static string Record(params string[] parts)
        {
            string record = string.Concat(parts);
            if (record.Length != 250)
            {
                throw new ArgumentException("250桁でない: " + record.Length);
            }
            return record;
        }

        /// <summary>レコードを改行で区切って CP932 で書く。</summary>
        internal static string WriteFile(string path, params string[] records)
        {
            File.WriteAllText(path, string.Join("\r\n", records) + "\r\n", Cp932);
            return path;
        }

        /// <summary>出力先にできた、名前が prefix で始まる1つのファイル。</summary>
        internal static string Single(string dir, string pattern)
        {
            return Directory.GetFiles(dir, pattern).Single();
        }

        /// <summary>一括請求ファイルを CP932 で読み、250桁ずつのレコードにする（改行なし）。</summary>
        internal static List<string> ReadRecords(string path)
        {
            string text = File.ReadAllText(path, Cp932);
            Assert(text.Length % 250 == 0, "250桁の倍数でない: " + text.Length);
            List<string> records = new List<string>();
            for (int i = 0; i < text.Length; i += 250)
            {
                records.Add(text.Substring(i, 250));
            }
            return records;
        }

        /// <summary>確認表（.xls）の1枚目のシートのセルの文字列（行・列は1始まり）。</summary>
        internal static Func<int, int, string> ReadSheet(string path)
        {
            File.SetAttributes(path, FileAttributes.Normal);
            ISheet sheet;
            using (FileStream stream = File.OpenRead(path))
            {
                sheet = new HSSFWorkbook(stream).GetSheetAt(0);
            }
            return (row, column) =>
            {
                IRow line = sheet.GetRow(row - 1);
                ICell cell = line == null ? null : line.GetCell(column - 1);
                if (cell == null)
                {
                    return null;
                }
                return cell.CellType == CellType.Numeric ? cell.NumericCellValue.ToString() : cell.StringCellValue;
            };
        }

        /// <summary>
        /// 読込CSVフォーマット（選択中の書式番号）に種別ごとのフォーマットファイルを置く。Dispose で元に戻す。
        /// </summary>
        internal static IDisposable InputFormat(Z01G100Session session, string fileName, params string[] lines)
        {
            return DataFile(Path.Combine(Path.Combine(Path.Combine(session.DataDir, AppSettingsAdapter.GetInstance().Data.CSVYomikomiFormatDirName),
                SettingsAdapter.GetInstance().Data.YomikomiCSVFormatName), fileName), lines);
        }

        /// <summary>%ProgramData% のデータファイル（取引先・社内口座など）を置く。Dispose で元に戻す。</summary>
        internal static IDisposable DataFile(string path, params string[] lines)
        {
            if (!Directory.Exists(Path.GetDirectoryName(path)))
            {
                // 初回起動のメニューが既定の CSV フォーマットを置く（Dispose で消える）
                new CsvFormat.BizLogic.Z01G100E01BizLogic().Execute();
            }
            string before = File.Exists(path) ? File.ReadAllText(path, Cp932) : null;
            File.WriteAllText(path, string.Join("\r\n", lines) + "\r\n", Cp932);
            return new Restore(() =>
            {
                if (before == null)
                {
                    File.Delete(path);
                }
                else
                {
                    File.WriteAllText(path, before, Cp932);
                }
            });
        }

        /// <summary>取引先情報（1件）を置く。</summary>
        internal static IDisposable Torihikisaki(Z01G100Session session)
        {
            return DataFile(Path.Combine(session.DataDir, AppSettingsAdapter.GetInstance().Data.TorihikisakiCsvFileName),
                "71,,,,,,", "000000201,選択した取引先,0033,555,1,3333333,T01");
        }

        /// <summary>社内口座情報（1件）を置く。</summary>
        internal static IDisposable ShanaiKoza(Z01G100Session session)
        {
            return DataFile(Path.Combine(session.DataDir, AppSettingsAdapter.GetInstance().Data.ShanaikouzaCsvFileName_Ver3),
                "72,,,,,,,", "000000009,社内口座,ｼｬﾅｲｺｳｻﾞ,0044,666,2,4444444,S01");
        }

        /// <summary>メニューの「発生記録（債権者）請求作成」を出す設定にする（システム設定は共有なので元に戻す）。</summary>
        internal static IDisposable SaikenButtonShown()
        {
            SettingsData settings = SettingsAdapter.GetInstance().Data;
            bool before = settings.HasseiKirokuSaikenHyouji;
            settings.HasseiKirokuSaikenHyouji = true;
            return new Restore(() => settings.HasseiKirokuSaikenHyouji = before);
        }

        /// <summary>選択画面（取引先・社内口座）の一覧の1行目を選んで「選択」を押す。</summary>
        internal static void SelectFirstRow(Form selection)
        {
            DataGridView grid = (DataGridView)selection.Controls.Find("dataGridView1", true).Single();
            grid.CurrentCell = grid.Rows[0].Cells[0];
            ((Button)selection.Controls.Find("selectButton", true).Single()).PerformClick();
        }

        /// <summary>読み取り専用で書かれた出力を消せるように戻してから消す。</summary>
        internal static void MakeWritable(string dir)
        {
            foreach (string file in Directory.GetFiles(dir))
            {
                File.SetAttributes(file, FileAttributes.Normal);
            }
        }

        private static void Assert(bool condition, string message)
        {
            if (!condition)
            {
                throw new Xunit.Sdk.XunitException(message);
            }
        }

        private sealed class Restore : IDisposable
        {
            private readonly Action action;

            internal Restore(Action action)
            {
                this.action = action;
            }

            public void Dispose()
            {
                action();
            }
        }
    }
}
