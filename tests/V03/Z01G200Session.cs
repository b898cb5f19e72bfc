/*
 * Wraps Z01G100Session and adds snapshots taken at construction: every writable user setting
 * except the output folder, and the format numbers listed in both CSV format name tables. Tests
 * open the system settings screen and create input or output formats through the business logic
 * directly; Dispose first disposes the menu fixture, then writes the settings back and removes any
 * format whose number was not in the snapshot.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CsvFormat.BizLogic;
using V03.ELDAREX.FR.Z01.Dto;
using V03.ELDAREX.FR.Z01.View;
using VALNOLIX.ELDAREX.FR.Common.Settings;

namespace Tests.V03
{
    /// <summary>
    /// システム設定・CSVフォーマットのテストの準備と後始末: 版3のメニュー（Z01G100Session）に加えて、利用者設定の値を
    /// 終わりに戻し、テストが作ったCSVフォーマット（名称テーブルの行とフォルダ）を消す。
    /// </summary>
    internal sealed class Z01G200Session : IDisposable
    {
        /// <summary>
        /// Field initialisers run before the constructor body, so this menu fixture has already
        /// pointed FileShutsuryokuSaki at its temp folder when the settings are captured.
        /// </summary>
        internal readonly Z01G100Session Menu = new Z01G100Session();
        private readonly Dictionary<PropertyInfo, object> settingsBefore = new Dictionary<PropertyInfo, object>();
        private readonly string[] nameTablesBefore;

        internal Z01G200Session()
        {
            SettingsData data = SettingsAdapter.GetInstance().Data;
            // ファイル出力先は Z01G100Session が戻す
            foreach (PropertyInfo property in data.GetType().GetProperties().Where(p => p.CanWrite && p.Name != "FileShutsuryokuSaki"))
            {
                // Reflection covers every public writable property, whatever SettingsData holds.
                settingsBefore[property] = property.GetValue(data, null);
            }
            // 初回起動ならメニューの起動処理が既定の CSV フォーマットを置く（Z01G100Session が消す）
            new CsvFormat.BizLogic.Z01G100E01BizLogic().Execute();
            // The snapshot is taken after the default formats exist, so their rows count as
            // earlier ones and survive Dispose. Each entry is in: or out: plus the first CSV field
            // without quotes, e.g. a line starting "001" in the input table gives in:001.
            nameTablesBefore = new[] { FormatDir(true), FormatDir(false) }.Select(NameTableNumbers).SelectMany(n => n).ToArray();
        }

        internal List<string> Messages
        {
            get { return Menu.Messages; }
        }

        internal static AppSettingsData App
        {
            get { return AppSettingsAdapter.GetInstance().Data; }
        }

        /// <summary>%ProgramData%\{DirName}\{読込|出力CSVフォーマットのフォルダ}</summary>
        internal static string FormatDir(bool yomikomi)
        {
            return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), App.DirName),
                yomikomi ? App.CSVYomikomiFormatDirName : App.CSVShutsuryokuFormatDirName);
        }

        /// <summary>名称テーブルのフォーマット番号（読込/出力を区別する接頭辞つき）</summary>
        private static IEnumerable<string> NameTableNumbers(string formatDir)
        {
            // The prefix keeps equal numbers in the two tables apart.
            string prefix = formatDir == FormatDir(true) ? "in:" : "out:";
            string path = Path.Combine(formatDir, App.CSVFormatNameTableFileName);
            // A missing name table yields no numbers.
            return File.Exists(path) ? File.ReadAllLines(path).Select(line => prefix + line.Split(',')[0].Trim('"')) : new string[0];
        }

        /// <summary>メニューの「システム設定」で画面を開く。</summary>
        internal Z01_G200View OpenSystemSettings()
        {
            // The menu is opened first if this fixture has not opened it; Single throws unless
            // exactly one settings screen is open.
            Z01G100Session.Field<ToolStripMenuItem>(Menu.Menu ?? Menu.Open(), "SystemToolStripMenuItem").PerformClick();
            return Application.OpenForms.OfType<Z01_G200View>().Single();
        }

        /// <summary>読込CSVフォーマットを作る（新規作成画面の処理）。</summary>
        internal static string AddInputFormat(string name, bool headerRecord)
        {
            // The flag goes in as the text True or False from bool.ToString.
            return new NameTableFormatAddBizLogic().DoWork(new NameTableFormatAddInputDto { FormatName = name, HeaderRecordUmu = headerRecord.ToString() }).NewFormatBango;
        }

        /// <summary>出力CSVフォーマットを作る（新規作成画面の処理）。</summary>
        internal static string AddOutputFormat(string name, bool headerRecord)
        {
            return new Z01G600E03BizLogic().DoWork(new Z01G600E03InputDto { FormatName = name, HeaderRecordUmu = headerRecord.ToString() }).NewFormatBango;
        }

        internal static T Field<T>(object form, string name)
        {
            return Z01G100Session.Field<T>(form, name);
        }

        public void Dispose()
        {
            // The menu fixture goes first, closing forms, restoring the output folder and saving;
            // the loop below then writes the other captured values and saves again.
            Menu.Dispose();
            SettingsData data = SettingsAdapter.GetInstance().Data;
            foreach (KeyValuePair<PropertyInfo, object> pair in settingsBefore)
            {
                pair.Key.SetValue(data, pair.Value, null);
            }
            SettingsAdapter.GetInstance().Save();
            // このテストが作ったフォーマットを消す
            foreach (bool yomikomi in new[] { true, false })
            {
                string formatDir = FormatDir(yomikomi);
                string nameTable = Path.Combine(formatDir, App.CSVFormatNameTableFileName);
                // The name table may be gone because the menu fixture deletes format folders it
                // created on a first start.
                if (!File.Exists(nameTable))
                {
                    continue;
                }
                string prefix = yomikomi ? "in:" : "out:";
                // Read and rewritten in code page 932.
                string[] lines = File.ReadAllLines(nameTable, System.Text.Encoding.GetEncoding(932));
                List<string> kept = new List<string>();
                foreach (string line in lines)
                {
                    string number = line.Split(',')[0].Trim('"');
                    // Rows whose prefixed number was in the snapshot stay; any other row is
                    // dropped and its format folder deleted recursively. With a snapshot of in:001
                    // and rows 001 and 005, only 001 is kept and folder 005 goes.
                    if (nameTablesBefore.Contains(prefix + number))
                    {
                        kept.Add(line);
                    }
                    else if (Directory.Exists(Path.Combine(formatDir, number)))
                    {
                        Directory.Delete(Path.Combine(formatDir, number), true);
                    }
                }
                File.WriteAllLines(nameTable, kept.ToArray(), System.Text.Encoding.GetEncoding(932));
            }
        }
    }
}
