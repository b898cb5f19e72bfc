/*
 * Maps a text file of Key=Value lines onto the public properties of a settings class by
 * reflection, and writes those properties back in the same form. LoadFile reads the settings file,
 * adds any keys it lacks from a template file, builds a fresh Data through LoadData, and saves
 * again if template keys were added. SaveFile writes every property of Data and then reloads
 * through LoadFile, so Data ends up as read back from disk. C# locks are reentrant, so the nested
 * LoadFile and SaveFile calls on one thread do not block each other.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace ELDAREX.FR.Common.Settings{
    /// <summary>
    /// 設定ファイル情報クラスのスキーマを提供します。
    /// </summary>
    /// <typeparam name="TData">設定情報クラス</typeparam>
    public abstract class SettingsAdapterBase<TData> where TData : class, new(){
        #region アプリケーション固定文字列
        /// <summary>セパレータ</summary>
        private const string TEXT_EQUAL = "=";
        /// <summary>コメント文字</summary>
        private const string TEXT_COMMENT = "#";
        /// <summary>リストデリミタ</summary>
        private const string LIST_DELIMITER = ",";
        #endregion

        /// <summary>
        /// 設定ファイル情報クラスのファイル情報を格納するクラスです。
        /// </summary>
        private class FileDataInfo{
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="value">値</param>
            public FileDataInfo(string value){
                Value = value;
                IsAdd = false;
            }

            /// <summary>
            /// 値プロパティソース
            /// </summary>
            public string Value{ get; private set; }

            /// <summary>
            /// 追加/更新フラグプロパティソース
            /// </summary>
            public bool IsAdd{ get; set; }
        }

        /// <summary>
        /// インスタンス作成のロックオブジェクト
        /// </summary>
        private object _lock = new object();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        protected SettingsAdapterBase(){
            FilePath = SetFilePath();
            TemplateFilePath = SetTempleteFilePath();
        }

        /// <summary>
        /// ファイル情報クラスの作成プロパティ
        /// </summary>
        public TData Data { get; private set; }

        /// <summary>
        /// ファイルパスプロパティソース
        /// </summary>
        protected string FilePath { get; private set; }

        /// <summary>
        /// テンプレートファイルパスプロパティソース
        /// </summary>
        protected string TemplateFilePath { get; private set; }

        /// <summary>
        /// ファイルパスを設定します。継承先の具象クラスで必ず実装します。
        /// </summary>
        /// <returns></returns>
        protected abstract string SetFilePath();

        /// <summary>
        /// テンプレートファイルのパスを設定します。継承先の具象クラスで必ず実装します。
        /// </summary>
        /// <returns></returns>
        protected abstract string SetTempleteFilePath();

        /// <summary>
        /// ファイルが新規に作成された場合の処理。
        /// ※特に処理は不要だが、Fortifyの警告が出てきてしまうので、定義しています。 
        /// </summary>
        protected virtual void OnFileCreated(){ }

        /// <summary>
        /// アダプタクラスの作成、ファイルの作成を行う。
        /// アダプタクラスのファイル情報作成プロパティまで作成した後、初期処理がある場合は初期処理を実行し、ファイルを作成する内部処理。
        /// </summary>
        /// <param name="initAction">初期処理用のアクション</param>
        protected virtual void CreateProcess(Action initAction){
            // アダプタクラスのインスタンス作成ロックを行う。
            lock (_lock){
                // テンプレートファイルから情報を取得し読み込む。
                var fileDataInfos = GetFileData(TemplateFilePath);
                // Data is built from the template alone here, so initAction can adjust those
                // defaults before SaveFile writes them as the first version of the settings file.
                LoadData(fileDataInfos);

                // 初期処理を実行する。
                if (initAction != null){ initAction(); }

                // ファイルを作成する。
                SaveFile();
            }
        }

        /// <summary>
        /// ファイルの更新を行う。
        /// </summary>
        /// <returns></returns>
        protected virtual bool SaveProcess(){
            var isSave = false;

            // アダプタクラスのインスタンス作成ロックを行う。
            lock (_lock){
                // ファイルを作成する。
                isSave = SaveFile();
            }

            return isSave;
        }

        /// <summary>
        /// ファイルの内容を読み込む。
        /// </summary>
        protected virtual void LoadFile(){
            // アダプタクラスのインスタンス作成ロックを行う。
            lock (_lock){
                // ファイルから情報を取得する。
                var fileDataInfos = GetFileData(FilePath);

                // テンプレートファイルが存在する場合は、テンプレートファイルから項目を追加する。
                if (!String.IsNullOrEmpty(TemplateFilePath)){
                    // Values already in the settings file win; a template key is added only when
                    // the file lacks it, and it is marked IsAdd so LoadData reports a change.
                    foreach (var data in GetFileData(TemplateFilePath)){
                        if (!fileDataInfos.ContainsKey(data.Key)){
                            data.Value.IsAdd = true;
                            fileDataInfos.Add(data.Key, data.Value);
                        }
                    }
                }

                // ファイルとテンプレートファイルから情報を読み込み、変更があった場合は、更新処理を行う。
                if (LoadData(fileDataInfos)){
                    // Saving writes the added keys into the file; SaveFile then calls LoadFile
                    // again, and keys that match properties are no longer missing, so no further
                    // save follows.
                    SaveFile();
                }
            }
        }

        #region ファイル入出力
        /// <summary>
        /// ファイルの情報を読み込み、ファイル情報クラスの対応するプロパティに値を格納します。
        /// </summary>
        /// <param name="values">ファイルの情報</param>
        private bool LoadData(Dictionary<string, FileDataInfo> values){
            // isChange becomes true only for an entry that matches a property and was added from
            // the template in LoadFile; entries read by GetFileData alone have IsAdd false.
            var isChange = false;

            // 設定情報クラスをインスタンス化する。
            Data = new TData();

            // 設定ファイルの情報から、設定値を作成する。
            foreach (var pair in values){
                // Keys with no public property of that name on TData are skipped.
                var info = Data.GetType().GetProperty(pair.Key);
                if (info != null){
                    // 設定値の型がlistの場合は、リストに値を追加する
                    if (info.PropertyType.IsGenericType && info.PropertyType.GetGenericTypeDefinition().Equals(typeof (List<>))){
                        // For a List property the value is split on commas, and each part is
                        // converted to the element type and added to the list the property already
                        // holds; for example "a,b" adds "a" and "b" to Licenses. An empty value
                        // leaves the list as the TData constructor made it.
                        var genericType = info.PropertyType.GetGenericArguments().First();

                        var infoData = info.GetValue(Data, null);
                        if (!String.IsNullOrEmpty(pair.Value.Value)){
                            foreach (var data in pair.Value.Value.Split(LIST_DELIMITER.ToCharArray())){
                                infoData.GetType().GetMethod("Add").Invoke(infoData, new []{ Convert.ChangeType(data, genericType) });
                            }
                        }
                    }
                        // それ以外の場合は、値を設定する
                    else{
                        // Other properties get the whole value converted to their type, so "3"
                        // becomes 3 for an int property; text that cannot be converted makes
                        // Convert.ChangeType throw.
                        info.SetValue(Data, Convert.ChangeType(pair.Value.Value, info.PropertyType), null);
                    }

                    // ファイル更新フラグがOFFの場合は、ONにする
                    if (!isChange && pair.Value.IsAdd){ isChange = true; }
                }
            }

            return isChange;
        }

        /// <summary>
        /// 設定情報クラスから値を取り出し、設定ファイルを作成する。
        /// </summary>
        private bool SaveFile(){
            var isCreate = false;

            // テンプレートファイルが存在しない場合は、処理を中止する
            if (String.IsNullOrEmpty(TemplateFilePath)){
                // Without a template path nothing is written or reloaded, and false is returned.
                return isCreate;
            }

            // The finally block reloads Data from the file even when writing throws, so Data
            // reflects what is on disk.
            try{
                // 設定情報クラスの情報から、情報ファイルの情報を作成する
                var infos = new Dictionary<string, string>();
                // Each public property of Data becomes one line named after it; List values are
                // joined with commas after dropping null items, and a null non-list value is
                // written as an empty string.
                foreach (var info in Data.GetType().GetProperties()){
                    string propValue = null;
                    // 設定情報クラスがリスト型の場合は、カンマ区切りで文字列を作成する
                    if (info.PropertyType.IsGenericType && info.PropertyType.GetGenericTypeDefinition().Equals(typeof (List<>))){
                        var propList = (info.GetValue(Data, null) as System.Collections.IList).Cast<object>().Where(item => item != null).Select(item => item.ToString());
                        propValue = string.Join(LIST_DELIMITER, propList.ToArray());
                    }
                    else{
                        // 設定情報クラスから値を取得し文字列に変換する
                        var value = info.GetValue(Data, null);
                        propValue = value != null ? value.ToString() : String.Empty;
                    }
                    infos.Add(info.Name, propValue);
                }

                // Keyに=を付加し、Key=Value形式の行を作成する
                var outputInfos = infos.Select(pair => String.Format("{0}{1}{2}", pair.Key, TEXT_EQUAL, pair.Value));
                // ファイルの保存先を指定し、エンコード指定したファイルを作成する
                Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
                // isCreate records whether the file was missing before the write, so the method
                // returns true and OnFileCreated runs only when a new file was made.
                isCreate = !File.Exists(FilePath);
                // The whole file is rewritten, so comment lines and keys that match no property
                // are not kept.
                File.WriteAllLines(FilePath, outputInfos.ToArray(), Encoding.UTF8);

                if(isCreate) OnFileCreated();
            }
            finally{
                // ファイルから情報を取得する
                LoadFile();
            }

            return isCreate;
        }
        #endregion

        /// <summary>
        /// 指定されたファイルから情報を取得する。
        /// </summary>
        /// <param name="filePath">ファイルパス</param>
        /// <returns></returns>
        private Dictionary<string, FileDataInfo> GetFileData(string filePath){
            // ファイルが存在しない場合は、例外をスローする
            if (!File.Exists(filePath)){
                // A missing file throws for both the settings and the template path, so LoadFile
                // and CreateProcess fail when the file they read does not exist.
                throw new FileNotFoundException(null, filePath);
            }

            var fileDatas = new Dictionary<string, FileDataInfo>();

            // ファイルの情報を取得する
            foreach (var line in File.ReadAllLines(filePath, Encoding.UTF8)){
                // テキストがコメントの場合は、分析対象にしない
                if (line.StartsWith(TEXT_COMMENT, StringComparison.CurrentCulture)){ continue; }

                // =の位置を取得する
                var separate = line.IndexOf(TEXT_EQUAL, StringComparison.CurrentCulture);
                // Lines without "=" are ignored; the key is trimmed but the value keeps its
                // spaces, so " Licenses = a" gives key "Licenses" and value " a".
                if (separate >= 0){
                    var key = line.Substring(0, separate).Trim();
                    var value = line.Substring(separate + 1);

                    // A key that appears twice in one file makes Dictionary.Add throw.
                    fileDatas.Add(key, new FileDataInfo(value));
                }
            }

            return fileDatas;
        }
    }
}
