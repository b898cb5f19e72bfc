/*
 * Backs a Windows Forms screen that shows, edits and saves in-house account information in a grid
 * bound to a view-data list. On load it finds the CSV under the common application data folder,
 * falling back to a "_backup" copy, checks its size and runs the E01 read worker. The CSV load
 * button runs the E02 worker on a user-chosen file, and the update button runs the E09 worker. The
 * output button copies the stored CSV to the output folder under a timestamped name. The grid
 * handlers keep alternating row colours, at least one row, and the IME mode per column.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using ELDAREX.FR.B01.BizLogic;
using ELDAREX.FR.B01.Common;
using ELDAREX.FR.B01.ViewData;
using ELDAREX.FR.Common.Code;
using ELDAREX.FR.Common.Messages;
using ELDAREX.FR.Common.Settings;
using ELDAREX.FR.Controls;
using ELDAREX.FR.Controls.Utils;

using Terasoluna.Windows.Forms.Controls;
using Terasoluna.Windows.Forms.Events;
using Terasoluna.Windows.Forms.FormForward;
using Terasoluna.Windows.Forms.MessageNotification;
using Terasoluna.Windows.ViewModel.Validation;


namespace ELDAREX.FR.B01.View {
    /// <summary>
    /// 社内口座情報画面
    /// </summary>
    [ScreenId("B01_G200View")]
    public partial class B01_G200View : PAssistForm {

        /// <summary>
        /// Singleton settings accessors shared by every instance; all paths, size limits and the
        /// combo choice are read from them at the moment of use.
        /// </summary>
        private static SettingsAdapter _settingsAdapter = SettingsAdapter.GetInstance();
        private static AppSettingsAdapter _appSettingsAdapter = AppSettingsAdapter.GetInstance();

        public B01_G200ViewData ViewData {
            get;
            set;
        }

        /// <summary>
        /// Built with the grid and the E09 update worker, so selection state is tied to the same
        /// worker that the update button runs.
        /// </summary>
        private PAssistDataGridViewSelStateManager SelStateManager { get; set; }

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public B01_G200View() {
            // Must run before the lines below, which use the designer-created grid, column and
            // workers.
            InitializeComponent();

            // ViewModelをインスタンス化
            this.ViewData = ValidatableViewDataManager.CreateViewData<B01_G200ViewData>();

            // 選択状態管理インスタンス生成
            this.SelStateManager = new PAssistDataGridViewSelStateManager(this, this.dataGridView1, new EventProcessWorker[] { this.b01_G200_E09EventProcessWorker });

            // 右クリックメニューをDefaultのままとする
            ControlUtils.ClearControlContextMenu(this);

            this.Icon = global::ELDAREX.FR.Properties.Resources.PackageAssist;
        }

        // ビュー入口からの起動時ハンドラ
        private void B01_G200View_Load(object sender, EventArgs e) {
            // 画面表示可能行数を取得
            this.dataGridView1.MaxRowCount = _appSettingsAdapter.Data.ShanaikouzaCsvFileMaxRow;

            // オートジェネレートカラム："off"
            this.dataGridView1.AutoGenerateColumns = false;

            // 口座種別コンボボックスのコンボアイテムをセットする
            // "1":普通 、"2":当座 {, "3":別段 }
            if (_settingsAdapter.Data.KouzaShubetsuKubun) {
                // With KouzaShubetsuKubun on, the account type column offers three items;
                // otherwise it offers only the first two.
                this.kouzaShubetsuDataGridViewComboColumn.SetComboItems(new PAssistComboItem[] { B01Util.COMBO_FUTSUU, B01Util.COMBO_TOUZA,B01Util.COMBO_BETSUDAN });
            }
            else {
                this.kouzaShubetsuDataGridViewComboColumn.SetComboItems(new PAssistComboItem[] { B01Util.COMBO_FUTSUU, B01Util.COMBO_TOUZA });
            }


            // ビューデータをバインドする
            this.b01G200ViewDataBindingSource.DataSource = this.ViewData;
            // Under Mono, the list binding source is pointed straight at DataList and the grid is
            // rebound, rather than reaching the list through DataMember on the parent source.
            if (System.Type.GetType("Mono.Runtime") != null) { this.dataListBindingSource.DataMember = string.Empty; this.dataListBindingSource.DataSource = this.ViewData.DataList; this.dataGridView1.DataSource = null; this.dataGridView1.DataSource = this.dataListBindingSource; } // Mono: DataMember を親の BindingSource 越しにたどらない
            // Adds a blank row first, so the grid still has one row when the method returns early
            // because no file exists.
            this.ViewData.DataList.AddNew();

            // ファイル読込
            Cursor = Cursors.WaitCursor;
            // The finally block restores the cursor on every exit path, including the early
            // returns inside this try.
            try {
                //--------------------------
                // ファイル読込
                //--------------------------
                /// 1.社内口座情報ファイルの存在チェック

                string dirName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), _appSettingsAdapter.Data.DirName);
                // The path is CommonApplicationData, then the configured DirName, then the
                // configured CSV file name.
                string filePath = Path.Combine(dirName, _appSettingsAdapter.Data.ShanaikouzaCsvFileName);

                // If the main file is missing but "<path>_backup" exists, the backup is renamed
                // into place and loaded. If neither exists, the screen opens with only the blank
                // row.
                if (!File.Exists(filePath)) {
                    string backupFilePath = string.Format("{0}_backup", filePath);
                    if(!File.Exists(backupFilePath)) {
                        return;
                    }

                    File.Move(backupFilePath, filePath);
                }

                // ファイルサイズチェック
                if (_appSettingsAdapter.Data.ShanaikouzaCsvFileMaxSize < new FileInfo(filePath).Length) {
                    MessageNotifier.ShowErrorMessage(WarnMessages.W0029);
                    return;
                }

                /// 2.画面のファイルパスにセット
                this.ViewData.FilePathText = filePath;

                // 3.B01_G200_E01.読み込みイベントを実行
                using (this.dataGridView1.GetUsableListChanged()) {
                    // The read worker runs inside the scope returned by GetUsableListChanged,
                    // which is disposed when the worker returns or throws.
                    this.b01_G200_E01EventProcessWorker.RunWorker();
                }
            }
            finally {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 「ＣＳＶ読込」ボタンクリック時に実行されるハンドラメソッドです
        /// </summary>
        /// <remarks>
        /// イベント名 : csvYomikomiButton_Click
        /// </remarks>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void csvYomikomiButton_Click( object sender, EventArgs e ) {

            // 初期フォルダは、出力先フォルダ
            openFileDialog1.InitialDirectory = _settingsAdapter.Data.FileShutsuryokuSaki;

            // ファイル選択ダイアログを表示
            if (DialogResult.OK != this.openFileDialog1.ShowDialog()) {
                // Cancelling the file dialog or declining the confirmation leaves the grid and
                // FilePathText unchanged.
                return;
            }

            // 確認メッセージ表示
            if (!MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0008)) {
                return;
            }

            // ★ファイル存在チェック
            string filePath = this.openFileDialog1.FileName;
            if (!File.Exists(filePath)) {
                MessageNotifier.ShowErrorMessage(WarnMessages.W0001);
                return;
            }

            // サイズチェック
            long fileInfo = new System.IO.FileInfo(this.openFileDialog1.FileName).Length;
            // Uses the same size limit and the same strict comparison as the startup load, but
            // reports W0012 instead of W0029.
            if (fileInfo > _appSettingsAdapter.Data.ShanaikouzaCsvFileMaxSize) {
                MessageNotifier.ShowErrorMessage(WarnMessages.W0012);
                return;
            }

            // 1．CSV取込処理
            try {
                // カーソルを砂時計にする
                Cursor = Cursors.WaitCursor;

                // FilePathText is set before the worker runs, so the E02 worker sees the chosen
                // path through the bound view data.
                this.ViewData.FilePathText = filePath;

                // B01_G200_E02.CSV読込イベントを実行
                EventProcessResult result = null;
                using (this.dataGridView1.GetUsableListChanged()) {
                    result = this.b01_G200_E02EventProcessWorker.RunWorker();
                }

                // The completion message appears only for a non-null, successful result. Failures
                // show no message here.
                if(result != null && result.IsSuccess) {
                    MessageNotifier.ShowInformationMessage(InfoMessgaes.I0009);
                }
            }
            finally {
                // カーソルを元に戻す
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 「ＣＳＶ出力」ボタンクリック時に実行されるハンドラメソッドです
        /// </summary>
        /// <remarks>
        /// イベント名 : csvShutsuryokuButton_Click
        /// </remarks>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void csvShutsuryokuButton_Click( object sender, EventArgs e ) {
            //--------------------------
            // 入力チェック：処理
            //--------------------------
            // 確認メッセージ表示
            if (!MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0022)) {
                return;
            }

            //--------------------------
            // 複写チェック：処理
            //--------------------------
            /// 1.社内口座情報Csvファイルのファイルパスを取得する
            // 1-1.入力CSVファイルパスオブジェクトの作成
            string dirName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), _appSettingsAdapter.Data.DirName);
            // The source is the same stored CSV that the startup load reads. Output never writes
            // the grid contents; it copies that file as it is on disk.
            string filePath = Path.Combine(dirName, _appSettingsAdapter.Data.ShanaikouzaCsvFileName);

            /// 2.社内口座情報Csvファイルが存在していない場合、処理終了
            if (!File.Exists(filePath)) {
                MessageNotifier.ShowInformationMessage(InfoMessgaes.I0014);
                return;
            }

            /// 3.出力先ファイルパスを取得する
            /// 3-1.出力先CSVファイルパスを作成
            string sysDate = DateTime.Now.ToString(B01Util.YYYYMMDDHHMMSS);
            string strDirName = _settingsAdapter.Data.FileShutsuryokuSaki;
            // A missing output folder is created. An IOException shows W0038 and an access denial
            // shows W0037, and either one stops the export before anything is copied.
            if (!Directory.Exists(strDirName)) {
                try {
                    Directory.CreateDirectory(strDirName);
                } catch(IOException) {
                    MessageNotifier.ShowErrorMessage(WarnMessages.W0038);
                    return;
                } catch(UnauthorizedAccessException) {
                    MessageNotifier.ShowErrorMessage(WarnMessages.W0037);
                    return;
                }
            }

            DirectoryInfo di = null;

            // GetFiles acts as a read-access probe on the folder. Assigning Attributes replaces
            // all of the folder's attributes with Directory alone. Any exception from these steps
            // shows W0037 and stops.
            try {
                di = new DirectoryInfo(strDirName);
                FileInfo[] arrFi = di.GetFiles();
                di.Attributes = FileAttributes.Directory;
            }
            catch (Exception) {
                MessageNotifier.ShowErrorMessage(WarnMessages.W0037);
                return;
            }

            // The name is the constant prefix, an underscore and the current time formatted with
            // B01Util.YYYYMMDDHHMMSS, plus ".csv".
            string strFileName = string.Format("{0}_{1}.csv", CommonItem.FILENAME_SHANAIKOZA_JYOHO_NAME, sysDate);
            // B01Util.GetDir turns the folder into the prefix that the file name is appended to.
            string strFileNameFull = new StringBuilder(B01Util.GetDir(strDirName)).Append(strFileName).ToString();

            /// 4.社内口座情報CSVファイルをコピーする
            File.Copy(filePath, strFileNameFull, true);

            /// 5.【I0011】メッセージを表示

            // 出力完了メッセージ表示
            if (MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0011)) {
                // Declining the completion dialog does nothing more. Accepting opens the output
                // folder through Process.Start, except under Mono, where it returns.
                if (System.Type.GetType("Mono.Runtime") != null) return; // Mono ではフォルダを開けない
                System.Diagnostics.Process.Start(Path.GetDirectoryName(strFileNameFull));
            }
        }

        /// <summary>
        /// 「戻る」ボタンクリック時に実行されるハンドラメソッドです
        /// </summary>
        /// <remarks>
        /// イベント名 : modoruButton_Click
        /// </remarks>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void modoruButton_Click( object sender, EventArgs e ) {
            // Close raises FormClosing, so the exit confirmation below also applies to this
            // button.
            this.Close();
        }

        /// <summary>
        /// 「更新」ボタンクリック時に実行されるハンドラメソッドです
        /// </summary>
        /// <remarks>
        /// イベント名 : koushinButton_Click
        /// </remarks>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void koushinButton_Click( object sender, EventArgs e ) {
            //--------------------------
            // 入力チェック：処理
            //--------------------------
            // 確認メッセージ表示
            if (!MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0023)) {
                return;
            }

            // 更新アクションを実行
            try {
                // カーソルを砂時計にする
                Cursor = Cursors.WaitCursor;
                // The update worker is the one registered with SelStateManager in the constructor.
                EventProcessResult res = this.b01_G200_E09EventProcessWorker.RunWorker();

                if (res.IsSuccess) {
                    MessageNotifier.ShowInformationMessage(InfoMessgaes.I0024);
                }
            } finally {
                // カーソルを元に戻す
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// データ行　追加時に行う行背景色の再設定処理
        /// </summary>
        /// <param name="sender">DataGridView</param>
        /// <param name="e">行追加時の追加データ</param>
        private void dataGridView1_RowsAdded( object sender, DataGridViewRowsAddedEventArgs e ) {
            // Every row is repainted on each add, so colours stay correct whatever position rows
            // were inserted at. Zero-based odd indices get light cyan, so with rows 0, 1, 2, 3,
            // rows 1 and 3 (the second and fourth shown) are coloured and rows 0 and 2 are white.
            for (int i = 0; i < this.dataGridView1.RowCount; i++) {
                if (i % 2 != 0) {                                                   //偶数行判定
                    for (int j = 0; j < this.dataGridView1.ColumnCount; j++) {
                        this.dataGridView1[j, i].Style.BackColor = Color.FromArgb(192, 255, 255);
                    }
                }
                else {
                    for (int j = 0; j < this.dataGridView1.ColumnCount; j++) {
                        this.dataGridView1[j, i].Style.BackColor = Color.FromArgb(255, 255, 255);
                    }
                }
            }
        }

        /// <summary>
        /// データ行　削除時に行う行背景色の再設定処理
        /// </summary>
        /// <param name="sender">DataGridView</param>
        /// <param name="e">行削除時の削除データ</param>
        private void dataGridView1_RowsRemoved( object sender, DataGridViewRowsRemovedEventArgs e ) {

            // Reuses the add handler with null arguments, which is possible because that handler
            // reads neither argument and always repaints from the grid itself.
            this.dataGridView1_RowsAdded( null, null );
        }

        /// <summary>
        /// 画面が閉じられたときに呼び出されます
        /// 「×」ボタンでも呼ばれる。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void B01_G200_formClosing( object sender, FormClosingEventArgs e ) {
            if (!MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0020)) {
                // Declining the confirmation cancels the close, whether it came from the back
                // button or the window's close button.
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// データ行削除ボタンクリック時に行うリストの再生成処理
        /// </summary>
        /// <param name="sender">DataGridView</param>
        /// <param name="e">イベント引数</param>
        private void dataGridView1_DeletedRowsByContextMenu(object sender, EventArgs e) {
            // Keeps at least one row after a context-menu delete. EndNew(0) commits the item just
            // added at index 0, so it becomes a completed row instead of a pending new one.
            if (this.ViewData.DataList.Count == 0) {
                // 0行の時は、新規行追加して入力完了に
                this.ViewData.DataList.AddNew();
                this.ViewData.DataList.EndNew(0);
            }
        }

        /// <summary>
        /// 社内口座情報グリッドでセルがEnter状態になったら発生します。
        ///
        /// 利用者名ｶﾅのカラムの時に半角カタカナIMEモードに変更する。
        /// 利用者名のカラムの時にひらがなIMEモードに変更する。
        /// それ以外のカラムではIME無効化する。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The cell's ColumnIndex is compared with each column's DisplayIndex, so matching
            // follows the on-screen position. The kana column gets half-width katakana, the name
            // column gets hiragana, and every other column disables the IME.
            if(e.ColumnIndex == this.riyoushaKanaDataGridViewTextBoxColumn.DisplayIndex)
            {
                this.dataGridView1.ImeMode = ImeMode.KatakanaHalf;
                return;
            }
            if(e.ColumnIndex == this.riyoushaMeiDataGridViewTextBoxColumn.DisplayIndex)
            {
                this.dataGridView1.ImeMode = ImeMode.Hiragana;
                return;
            }
            this.dataGridView1.ImeMode = ImeMode.Disable;
        }
    }
}
