/*
 * Maps a plain-text key=value settings file onto the public properties of TData by reflection,
 * merging in keys from a template file. Loading reads the settings file, adds the template keys it
 * lacks and fills a fresh TData. If any added key matched a property, the merged result is written
 * back at once. Saving rewrites the file from the properties and then reloads it. Each instance
 * uses one lock, which the same thread re-enters when save and load call each other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Reflection;
using System.IO;

namespace V03.ELDAREX.FR.Common.Settings
{
    /// <summary>
    /// 設定ファイル用アダプタクラスの基底クラス
    /// </summary>
    /// <typeparam name="TData">読み込む設定ファイルに対応した設定保持クラスを指定</typeparam>
    public abstract class SettingsAdapterBase<TData>
        where TData : class, new()
    {
        #region インナークラス
        /// <summary>
        /// ファイル情報
        /// </summary>
        private class FileDataInfo
        {
            /// <summary>
            /// 値
            /// </summary>
            public string Value
            {
                // Holds the raw text after the first '=' on the line, without trimming.
                get;
                private set;
            }

            /// <summary>
            /// 追加フラグ
            /// </summary>
            public bool IsAdd
            {
                // Set only by LoadFile, for keys that came from the template alone.
                get;
                set;
            }

            public FileDataInfo(string value)
            {
                this.Value = value;
                this.IsAdd = false;
            }
        }
        #endregion

        #region 定数
        /// <summary>
        /// 「=」の文字列
        /// </summary>
        private const string TEXT_EQUAL = "=";

        /// <summary>
        /// 「#」の文字列
        /// </summary>
        private const string TEXT_COMMENT = "#";

        /// <summary>
        /// リストの区切り文字列
        /// </summary>
        private const string LIST_DELIMITER = ",";
        #endregion

        #region プロパティ
        /// <summary>
        /// 設定値データ
        /// </summary>
        public TData Data
        {
            get;
            private set;
        }

        /// <summary>
        /// 設定ファイルのフルパス
        /// </summary>
        protected string FilePath
        {
            get;
            private set;
        }

        /// <summary>
        /// テンプレートファイルのフルパス
        /// </summary>
        protected string TemplateFilePath
        {
            get;
            private set;
        }
        #endregion

        #region 抽象メソッド
        /// <summary>
        /// 設定ファイルパス設定
        /// </summary>
        protected abstract string SetFilePath();

        /// <summary>
        /// テンプレートファイルパス設定
        /// </summary>
        protected abstract string SetTempleteFilePath();
        #endregion

        #region フィールド
        /// <summary>
        /// ロック用オブジェクト
        /// </summary>
        private object _lock = new object();
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        protected SettingsAdapterBase()
        {
            // Both abstract methods run here, before the derived constructor body, so overrides
            // must not rely on fields that the derived class sets itself.
            this.FilePath = SetFilePath();
            this.TemplateFilePath = SetTempleteFilePath();
        }
        #endregion

        #region 仮想メソッド
        /// <summary>
        /// 設定ファイル作成イベント
        /// </summary>
        protected virtual void OnFileCreated()
        {
        }

        protected virtual void CreateProcess(Action initAction)
        {
            // Data is rebuilt from the template alone and the settings file is not read here.
            // initAction runs inside the lock and edits the object that SaveFile then writes.
            lock (_lock)
            {
                Dictionary<string, FileDataInfo> rows = GetFileData(this.TemplateFilePath);
                LoadData(rows);
                
                if (initAction != null)
                {
                    initAction();
                }

                // SaveFile ends by calling LoadFile, so Data is re-read from the written file
                // before this returns.
                SaveFile();
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        protected virtual bool SaveProcess()
        {
            lock (_lock)
            {
                return SaveFile();
            }
        }
        
        /// <summary>
        /// 設定ファイルを読み込んでプロパティに反映。
        /// </summary>
        protected virtual void LoadFile()
        {
            lock (_lock)
            {
                // Throws FileNotFoundException if the settings file is missing, and nothing is
                // merged or saved in that case.
                Dictionary<string, FileDataInfo> rows = GetFileData(this.FilePath);

                if (!string.IsNullOrEmpty(this.TemplateFilePath))
                {
                    // Keys already in the settings file take precedence. Only absent template keys
                    // are added and marked IsAdd, so file values are not replaced by template
                    // values.
                    foreach (KeyValuePair<string, FileDataInfo> pair in GetFileData(this.TemplateFilePath))
                    {
                        if (!rows.ContainsKey(pair.Key))
                        {
                            pair.Value.IsAdd = true;
                            rows.Add(pair.Key, pair.Value);
                        }
                    }
                }

                // The save writes every added key that matched a property, then reloads. The
                // second load therefore finds those keys in the file and does not save again.
                if (LoadData(rows))
                {
                    SaveFile();
                }
            }
        }
        #endregion

        #region プライベートメソッド
        /// <summary>
        /// 引数から設定値データを作成
        /// </summary>
        private bool LoadData(Dictionary<string, FileDataInfo> values)
        {
            bool isAddValue = false;

            // A new TData is made on each load, so properties with no row keep their constructor
            // defaults rather than earlier values.
            this.Data = new TData();

            foreach (KeyValuePair<string,FileDataInfo> pair in values)
            {
                // Keys with no public property of the same name, matched case-sensitively, are
                // ignored.
                PropertyInfo propertyInfo = this.Data.GetType().GetProperty(pair.Key);

                if (propertyInfo != null)
                {
                    if (propertyInfo.PropertyType.IsGenericType && propertyInfo.PropertyType.GetGenericTypeDefinition().Equals(typeof(List<>)))
                    {
                        
                        Type itemType = propertyInfo.PropertyType.GetGenericArguments().First();

                        // Items are appended to the list the TData constructor created, so that
                        // list must not be null. An empty value leaves it as constructed, and
                        // 'Licenses=A,B' adds "A" and "B".
                        object obj = propertyInfo.GetValue(this.Data, null);

                        if (!string.IsNullOrEmpty(pair.Value.Value))
                        {
                            foreach (string item in pair.Value.Value.Split(LIST_DELIMITER.ToCharArray()))
                            {
                                // Items are not trimmed, so 'A, B' gives "A" and " B".
                                // Convert.ChangeType throws on text that does not fit the element
                                // type.
                                obj.GetType().GetMethod("Add").Invoke(obj, new object[] { Convert.ChangeType(item, itemType) });
                            }
                        }
                    }
                    else
                    {
                        // The property type must be convertible from string, such as int or bool.
                        // A bad value throws and ends the whole load.
                        propertyInfo.SetValue(this.Data, Convert.ChangeType(pair.Value.Value, propertyInfo.PropertyType), null);
                    }

                    // Only keys that matched a property count as added, so template keys unknown
                    // to TData never trigger a save.
                    if (!isAddValue && pair.Value.IsAdd)
                    {
                        isAddValue = true;
                    }
                }
            }

            return isAddValue;
        }

        /// <summary>
        /// ファイルを保存
        /// </summary>
        private bool SaveFile()
        {
            bool isFileCreate = false;

            // With no template path, nothing is written and false is returned.
            if (string.IsNullOrEmpty(this.TemplateFilePath))
            {
                return isFileCreate;
            }

            try
            {
                Dictionary<string, string> values = new Dictionary<string, string>();

                // Every public property is written. Old keys with no matching property, and the
                // file's '#' lines, are dropped on rewrite.
                foreach (PropertyInfo item in this.Data.GetType().GetProperties())
                {
                    string value = null;

                    if (item.PropertyType.IsGenericType && item.PropertyType.GetGenericTypeDefinition().Equals(typeof(List<>)))
                    {
                        // Null items are skipped and the rest are joined with ',', which reverses
                        // the split in LoadData. The list property must not be null here.
                        IEnumerable<string> list = (item.GetValue(this.Data, null) as System.Collections.IList).Cast<object>()
                                                                                          .Where(item1 =>item1 != null)
                                                                                          .Select(item1 => item1.ToString());

                        value = string.Join(LIST_DELIMITER, list.ToArray());
                    }
                    else
                    {
                        object obj = item.GetValue(this.Data, null);
                        // A null scalar is written as an empty value, as in 'Name='.
                        value = obj == null ? string.Empty : obj.ToString();
                    }

                    values.Add(item.Name, value);
                }

                var settings = from pair in values
                               select string.Format("{0}{1}{2}", pair.Key, TEXT_EQUAL, pair.Value);

                {
                    //指定されたパス構成ディレクトリが存在しない場合、指定されたパス構成ディレクトリ作る。
                    Directory.CreateDirectory(Path.GetDirectoryName(this.FilePath));

                    // Checked before writing, so true means this call created the file. The flag
                    // drives OnFileCreated and the return value.
                    isFileCreate = File.Exists(this.FilePath) == false;

                    // Rewrites the whole file with code page 932, the same encoding GetFileData
                    // reads with.
                    File.WriteAllLines(this.FilePath, settings.ToArray(), Encoding.GetEncoding(932));

                    if (isFileCreate)
                    {
                        OnFileCreated();
                    }
                }
            }
            finally
            {
                // The reload runs even if writing throws and replaces Data with what is on disk.
                LoadFile();
            }

            return isFileCreate;
        }

        /// <summary>
        /// 「=」区切りで文字列を読み込む
        /// </summary>
        private Dictionary<string, FileDataInfo> GetFileData(string filePath)
        {
            // A missing file throws FileNotFoundException with the path as the file name, which
            // stops LoadFile and CreateProcess.
            if (!File.Exists(filePath))
            {
                throw new FileNotFoundException(null, filePath);
            }

            Dictionary<string, FileDataInfo> rows = new Dictionary<string, FileDataInfo>();

            foreach (string item in File.ReadAllLines(filePath,Encoding.GetEncoding(932)))
            {
                // Only lines whose first character is '#' are skipped. A line with spaces before
                // '#' is parsed normally.
                if (item.StartsWith(TEXT_COMMENT, StringComparison.CurrentCulture))
                {
                    continue;
                }

                // Only the first '=' splits the line, so ' Name = a=b' gives key 'Name' and value
                // ' a=b'. Lines without '=' are skipped.
                int value = item.IndexOf(TEXT_EQUAL, StringComparison.CurrentCulture);

                if (value >= 0)
                {
                    string propertyName = item.Substring(0, value).Trim();
                    string propertyValue = item.Substring(value + 1);

                    // A key repeated within one file makes Dictionary.Add throw ArgumentException.
                    rows.Add(propertyName, new FileDataInfo(propertyValue));
                }
            }

            return rows;
        }
        #endregion
    }
}
