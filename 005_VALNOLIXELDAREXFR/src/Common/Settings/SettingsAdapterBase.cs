/*
 * Maps a key=value settings file in code page 932 onto the public properties of a TData object,
 * with a template file supplying keys the target file lacks. Derived classes give both paths
 * through two abstract methods that the constructor calls once. LoadFile merges the target with
 * the template, fills Data, and rewrites the file when template keys were added. SaveFile writes
 * Data back and then reloads it from disk. CreateProcess builds a new file from the template
 * alone, and these entry points share one per-instance lock.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text;
using System.Reflection;

namespace VALNOLIX.ELDAREX.FR.Common.Settings
{
    /// <summary>
    /// 設定ファイルアダプタのベースクラス
    /// </summary>
    /// <typeparam name="TData">設定値の格納先クラス</typeparam>
    public abstract class SettingsAdapterBase<TData> where TData : class, new()
    {

        #region 定数
        /// <summary>
        /// One key=value pair per line, # at the start of a line marks a comment, and List
        /// properties hold comma-separated items.
        /// </summary>
        private const string TEXT_EQUAL   = "=";
        private const string TEXT_COMMENT = "#";
        private const string LIST_DELIMITER = ",";
        #endregion

        #region 継承先で実装
        /// <summary>
        /// ファイルパスを返します
        /// </summary>
        /// <returns>
        /// ファイルパス
        /// </returns>
        protected abstract string SetFilePath();

        /// <summary>
        /// テンプレートファイルパスを返します
        /// </summary>
        /// <returns>
        /// テンプレートファイルパス
        /// </returns>
        protected abstract string SetTempleteFilePath();
        #endregion

        #region フィールド
        /// <summary>
        /// Monitor locks are reentrant, which lets SaveFile and LoadFile call each other while the
        /// same thread holds this lock.
        /// </summary>
        private object _lock = new object();
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        protected SettingsAdapterBase()
        {
            // These abstract calls run before any derived constructor body, so overrides must not
            // depend on fields the derived constructor sets.
            this.FilePath = SetFilePath();
            this.TemplateFilePath = SetTempleteFilePath();
        }
        #endregion

        #region 継承先で実装
        /// <summary>
        /// ファイルが初めて作成されたイベント時に処理されます
        /// </summary>
        protected virtual void OnFileCreated()
        {
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// アダプタで保持しているデータを取得します
        /// </summary>
        public TData Data { get; private set; }

        /// <summary>
        /// 処理対象のファイルパス
        /// </summary>
        protected string FilePath { get; private set; }

        /// <summary>
        /// テンプレートファイルパス
        /// </summary>
        protected string TemplateFilePath { get; private set; }
        #endregion

        #region メソッド
        /// <summary>
        /// 作成処理を行います
        /// </summary>
        /// <param name="initAction">データ初期化処理</param>
        protected virtual void CreateProcess(Action initAction)
        {
            // Data is rebuilt from the template only; initAction can then adjust Data before
            // SaveFile writes it out and reloads it.
            lock (_lock)
            {
                //   ２．ファイルのテンプレートををもとにデータ初期化
                //   3．保存
                var values = GetFileData(this.TemplateFilePath);
                LoadData(values);
                if (initAction != null) initAction();
                SaveFile();
            }
        }

        /// <summary>
        /// 保存処理を行います
        /// </summary>
        /// <returns>
        /// ファイルが新規作成された場合にtrue
        /// それ以外の場合はfalse
        /// </returns>
        protected virtual bool SaveProcess()
        {
            // Returns true only when the target file did not exist before writing; with no
            // template path nothing is written and false is returned.
            lock (_lock)
            {
                return SaveFile();
            }
        }

        /// <summary>
        /// ファイルを読み込みます
        /// </summary>
        protected virtual void LoadFile()
        {
            // The target file must already exist, or GetFileData throws FileNotFoundException.
            lock (_lock)
            {
                //   １．ファイルから取得したデータをもとにデータを初期化
                //   固定項目はnull以外で初期化
                //   ターゲットファイルにない項目をテンプレートから取得しデータに設定
                var values = GetFileData(this.FilePath);
                //\\2012/09/27 ファイルが存在しない場合への対応
                if (!string.IsNullOrEmpty(TemplateFilePath))
                {
                    foreach(var pair in GetFileData(this.TemplateFilePath))
                    {
                        // Keys already in the target keep the target's value, so the file's edits
                        // win over template defaults.
                        if (!values.ContainsKey(pair.Key))
                        {
                            pair.Value.IsAdd = true;
                            values.Add(pair.Key, pair.Value);
                        }
                    }
                }
                //   テンプレートファイルで新規項目が追加された場合に
                //   ファイルを更新する
                if(LoadData(values))
                {
                    // Saving puts the missing keys into the file, and SaveFile then calls LoadFile
                    // again. On that pass every key that maps to a property is present, so
                    // LoadData returns false and the cycle stops. Template keys with no matching
                    // property stay flagged, but LoadData ignores them.
                    SaveFile();
                }
            }
        }

        /// <summary>
        /// Returns true when at least one template-added key matched a TData property; keys with no
        /// matching property are ignored.
        /// </summary>
        private bool LoadData(Dictionary<string, FileDataInfo> values)
        {
            bool isAdd = false;
            //次で作るTDataによって初期値を設定できればよし
            this.Data = new TData();
            foreach (var pair in values)
            {
                var property = this.Data.GetType().GetProperty(pair.Key);
                if (property != null)
                {
                    if (property.PropertyType.IsGenericType
                        && property.PropertyType.GetGenericTypeDefinition().Equals(typeof(List<>)))
                    {
                        var genericType = property.PropertyType.GetGenericArguments().First();
                        // The list comes from the fresh TData, so TData's constructor must create
                        // every List property. Items are appended after any defaults it already
                        // holds.
                        var list = property.GetValue(this.Data, null);

                        if (!string.IsNullOrEmpty(pair.Value.Value))
                        {
                            // For example, "1,2,3" for a List<int> adds 1, 2 and 3 via
                            // Convert.ChangeType, while an empty value leaves the list as
                            // constructed.
                            foreach (var item in pair.Value.Value.Split(LIST_DELIMITER.ToCharArray()))
                            {
                                list.GetType().GetMethod("Add").Invoke(list, new object[] { Convert.ChangeType(item, genericType) });
                            }
                        }
                    }
                    else
                    {
                        // The raw text must parse as the property type: "10" sets an int to 10,
                        // but an empty string for an int throws FormatException.
                        property.SetValue(this.Data, Convert.ChangeType(pair.Value.Value, property.PropertyType), null);
                    }
                    if (!isAdd && pair.Value.IsAdd)
                    {
                        isAdd = true;
                    }
                }
            }
            return isAdd;
        }

        /// <summary>
        /// Returns whether the target file was newly created; the finally block reloads Data even
        /// when an exception occurs.
        /// </summary>
        private bool SaveFile()
        {
            //\\2012/09/27 ファイルが存在しない場合への対応
            //             ファイル新規作成を行う場合において、他の設定ファイル初期化中に、
            //             当該対象の設定ファイルによって設定値を参照してしまうことを防ぐ
            bool isCreate = false;
            // テンプレートを持たないものについてはファイル出力処理は行わない
            if (string.IsNullOrEmpty(TemplateFilePath))
            {
                return isCreate;
            }
            try
            {
                var values = new Dictionary<string, string>();
                // Every public property is written in GetProperties order, so comments and keys
                // with no matching property do not survive a rewrite.
                foreach (var property in this.Data.GetType().GetProperties())
                {
                    string value = null;
                    if (property.PropertyType.IsGenericType
                        && property.PropertyType.GetGenericTypeDefinition().Equals(typeof(List<>)))
                    {

                        // Null items are dropped before joining, so a list of a, null and b is
                        // written as "a,b".
                        var list = property.GetValue(this.Data, null) as IList;
                        var items = list.Cast<object>().Where(item => item != null)
                                                       .Select(item => item.ToString());
                        value = string.Join(LIST_DELIMITER, items.ToArray());
                    }
                    else
                    {
                        var presentValue = property.GetValue(this.Data, null);
                        value = presentValue != null ? presentValue.ToString() : string.Empty;
                    }

                    values.Add(
                        property.Name,
                        value);
                }

                var strings = values.Select(pair => string.Format("{0}{1}{2}", pair.Key, TEXT_EQUAL, pair.Value));

                Directory.CreateDirectory(Path.GetDirectoryName(this.FilePath));
                // Existence is checked before writing, so isCreate reflects the state before this
                // save.
                isCreate = !File.Exists(this.FilePath);
                File.WriteAllLines(this.FilePath, strings.ToArray(), Encoding.GetEncoding(932));
                if (isCreate)
                {
                    //基本ファイル項目を初期化する必要がある場合は、
                    //ここで初期化を行うが、ファイル保存後に行わないとﾌｧｲﾙ保存が
                    //不完全な状態で参照処理が飛んでしまうので注意
                    this.OnFileCreated();
                }
            }
            finally
            {
                // Reloading makes Data match the parsed file text and ends the LoadFile–SaveFile
                // cycle.
                this.LoadFile();
            }
            return isCreate;
        }
        #endregion

        #region メソッド(privete)
        private Dictionary<string, FileDataInfo> GetFileData(string filePath)
        {
            if (!File.Exists(filePath))
            {
                throw new FileNotFoundException(null, filePath);
            }
            var map = new Dictionary<string, FileDataInfo>();
            var lines = File.ReadAllLines(filePath, Encoding.GetEncoding(932));
            foreach (string line in lines)
            {
                if (line.StartsWith(TEXT_COMMENT, StringComparison.CurrentCulture))
                {
                    continue;
                }
                int idx = line.IndexOf(TEXT_EQUAL, StringComparison.CurrentCulture);
                if (idx < 0)
                {
                    continue;
                }

                var key = line.Substring(0, idx).Trim();
                var value = line.Substring(idx + 1);

                // A key that appears twice in one file makes Dictionary.Add throw
                // ArgumentException.
                map.Add(key, new FileDataInfo(value));
            }
            return map;
        }
        #endregion

        #region 内部(入れ子)クラス定義
        /// <summary>
        /// IsAdd marks entries copied from the template because the target file lacked them.
        /// </summary>
        private class FileDataInfo
        {
            public FileDataInfo(string value)
            {
                this.Value = value;
                this.IsAdd = false;
            }
            public string Value { get; private set; }
            public bool IsAdd { get; set; }
        }
        #endregion

    }
}
