/*
 * Shows in-house account rows in an editable grid bound to ViewData.DataList, and moves them
 * between CSV files. On load it looks for the shared CSV under the common application data folder.
 * If that file is missing it restores a "_backup" copy, then checks the size and runs the E01
 * worker to fill the grid. The read button runs the E02 worker on a file the user picks, and the
 * update button runs the E09 worker. The output button copies the shared CSV to the configured
 * output folder under a timestamped name. Grid row colours are reapplied on every add or remove,
 * and closing the form asks for confirmation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

using Terasoluna.BizLogic;
using Terasoluna.Windows.Forms;
using Terasoluna.Windows.Forms.Controls;
using Terasoluna.Windows.Forms.Events;
using Terasoluna.Windows.Forms.FormForward;
using Terasoluna.Windows.Forms.MessageNotification;
using Terasoluna.Windows.ViewModel.Validation;

using AccountImport.BizLogic;
using VALNOLIX.ELDAREX.FR.Common.Code;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V01.ELDAREX.FR.B01.Common;
using V01.ELDAREX.FR.B01.ViewData;
using V03.ELDAREX.FR.Common.Messages;
using V01.ELDAREX.FR.Controls;
using V03.ELDAREX.FR.Controls;
using PAssistForm = V01.ELDAREX.FR.Controls.PAssistForm;
using PAssistDataGridViewComboColumn = ELDAREX.FR.Controls.PAssistDataGridViewComboColumn;
using V01.ELDAREX.FR.Controls.Utils;
using V01.ELDAREX.FR.Properties;

namespace V01.ELDAREX.FR.B01.View
{
    /// <summary>
    /// 社内口座管理画面クラス。
    /// </summary>
    /// <remarks>
    /// 社内口座情報の管理を行います。
    /// </remarks>
    [ScreenId("V01_B01_G200View")]
    public class B01_G200View : PAssistForm
    {
        /// <summary>
        /// 画面情報
        /// </summary>
        public B01_G200ViewData ViewData { get; set; }

        /// <summary>
        /// DataGridView選択状態管理
        /// </summary>
        private PAssistDataGridViewSelStateManager SelStateManager { get; set; }

        /// <summary>
        /// 設定情報操作クラスのインスタンス
        /// </summary>
        private static SettingsAdapter _settingsAdapter = SettingsAdapter.GetInstance();

        /// <summary>
        /// アプリケーション設定情報操作クラスのインスタンス
        /// </summary>
        private static AppSettingsAdapter _appSettingsAdapter = AppSettingsAdapter.GetInstance();

        #region コンストラクタ
        /// <summary>
        /// B01_G200Viewクラスのコンストラクタです。
        /// </summary>
        public B01_G200View()
        {
            // This must run first: the SelStateManager below takes dataGridView1 and the E09
            // worker, and both are only created inside InitializeComponent.
            InitializeComponent();

            // 画面の入力データを生成
            ViewData = ValidatableViewDataManager.CreateViewData<B01_G200ViewData>();

            // DataGridView選択状態管理変数
            SelStateManager = new PAssistDataGridViewSelStateManager(this, dataGridView1, b01_G200_E09EventProcessWorker);

            // コントロールが固有で持つメニューをクリアする。
            ControlUtils.ClearControlContextMenu(this);
            Icon = Resources.PackageAssist;
        }
        #endregion

        #region 画面初期化処理
        /// <summary>
        /// 画面初期化処理
        /// </summary>
        /// <param name="sender">イベントを発生させたコントロール。</param>
        /// <param name="e">イベントに関するデータを格納している EventArgs。</param>
        private void B01_G200View_Load(object sender, EventArgs e)
        {
            // 社内口座情報データの最大表示数を設定
            dataGridView1.MaxRowCount = AppSettingsAdapter.GetInstance().Data.ShanaikouzaCsvFileMaxRow;

            // 毎回DataSourceを指定するのを回避（最初の1度だけ指定すればいい）
            dataGridView1.AutoGenerateColumns = false;

            // 口座種別がコンボボックスだった場合は口座種別項目をセットする
            if (_settingsAdapter.Data.KouzaShubetsuKubun)
            {
                // 口座種別列にコンボボックスを設定する
                kouzaShubetsuDataGridViewComboColumn.SetComboItems(B01Util.COMBO_FUTSUU, B01Util.COMBO_TOUZA, B01Util.COMBO_BETSUDAN);
            }
            // 口座種別がテキストだった場合は口座種別項目をセットしない
            else
            {
                // 口座種別列にコンボボックスを設定する
                kouzaShubetsuDataGridViewComboColumn.SetComboItems(B01Util.COMBO_FUTSUU, B01Util.COMBO_TOUZA);
            }

            // BindingSourceのデータソースを設定する。
            b01G200ViewDataBindingSource.DataSource = ViewData;
            // On Mono the grid is bound straight to ViewData.DataList, replacing the designer
            // chain where dataListBindingSource reaches DataList as a member of
            // b01G200ViewDataBindingSource. Setting the grid's DataSource to null first drops the
            // old binding before the new one is attached.
            if (System.Type.GetType("Mono.Runtime") != null) { this.dataListBindingSource.DataMember = string.Empty; this.dataListBindingSource.DataSource = this.ViewData.DataList; this.dataGridView1.DataSource = null; this.dataGridView1.DataSource = this.dataListBindingSource; } // Mono: DataMember を親の BindingSource 越しにたどらない

            // 空行を表示
            ViewData.DataList.AddNew();

            // 砂時計カーソル表示
            Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // The finally block resets the cursor and activates the form on every exit from here,
            // including the early returns for a missing or oversized file.
            try
            {
                // 連絡用ファイルフォルダパス取得
                String fileDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                    AppSettingsAdapter.GetInstance().Data.DirName);

                // 社内口座情報ファイルパス取得
                String filePath = Path.Combine(fileDir, AppSettingsAdapter.GetInstance().Data.ShanaikouzaCsvFileName);

                // For a shared file named F, the fallback is F_backup. If neither exists, the
                // screen keeps only the blank row added above.
                if (!File.Exists(filePath))
                {
                    // オリジナルファイル名生成
                    String originalFileName = String.Format("{0}_backup", filePath);

                    if (!File.Exists(originalFileName))
                    {
                        // Returning here still runs the finally block, so the wait cursor is
                        // cleared.
                        return;
                    }

                    // After the move, the backup no longer exists under its own name, and the rest
                    // of the load reads it through filePath.
                    File.Move(originalFileName, filePath);
                }

                // ファイルサイズチェック
                if (AppSettingsAdapter.GetInstance().Data.ShanaikouzaCsvFileMaxSize <
                    new FileInfo(filePath).Length)
                {
                    //アラート表示
                    MessageNotifier.ShowErrorMessage(
                        WarnMessages.W0029);
                    // The check is strict: with a limit of 1000, a 1000-byte file loads and a
                    // 1001-byte file is refused. On refusal FilePathText is never set and the grid
                    // holds only the blank row.
                    return;
                }
                else
                {
                    //ビューデータにファイルパスを設定
                    ViewData.FilePathText = filePath;

                    // E01 runs inside the scope returned by dataGridView1.GetUsableListChanged(),
                    // which is disposed as soon as RunWorker returns, as for E02 in the read
                    // button. Its result is not checked here.
                    using (var cs = dataGridView1.GetUsableListChanged())
                    {
                        //CSV読込処理実行
                        b01_G200_E01EventProcessWorker.RunWorker();
                    }
                }
            }
            finally
            {
                // カーソルを元に戻す
                this.Cursor = System.Windows.Forms.Cursors.Default;

                // Activate is called on every exit path, so the form is brought forward even when
                // no file was loaded.
                Activate();
            }
        }
        #endregion

        #region イベント

        // ------------- ボタンイベント----------------
        /// <summary>
        /// B01_G200_csvYomikomiButton処理
        /// </summary>
        /// <remarks>
        /// B01_G200_csvYomikomiButton押下時イベント時の処理です。
        /// </remarks>
        /// <param name="sender">イベントを発生させたコントロール。</param>
        /// <param name="e">イベントに関するデータを格納している EventArgs。</param>
        private void csvYomikomiButton_Click(object sender, EventArgs e)
        {
            // カレントディレクトリを設定情報から取得した値を設定
            openFileDialog1.InitialDirectory = _settingsAdapter.Data.FileShutsuryokuSaki;

            //OKボタン押下
            if (DialogResult.OK != openFileDialog1.ShowDialog())
            {
                // Cancelling the dialog leaves ViewData and the grid unchanged, with no message
                // shown.
                return;
            }
            // 以下の場合はCSV読込処理を行わない。
            // ①アラート表示により、処理を続行しない選択をされた場合。
            // ②ファイルが存在しない場合。
            // ③ファイルサイズが規定値を超えている場合
            if (MessageNotifier.ShowConfirmMessage(
                  InfoMessgaes.I0008))
            {
                //選択されているファイルのパスを取得
                String filePath = openFileDialog1.FileName;

                //ファイルが存在しない場合
                if (!File.Exists(filePath))
                {
                    // Checks run in this order: confirmation I0008, then existence (W0001), then
                    // size (W0012). Any failure returns before FilePathText or the grid is
                    // touched.
                    MessageNotifier.ShowErrorMessage(WarnMessages.W0001);

                    // ファイルが取得できない場合は処理を行わない。
                    return;
                }
                //ファイルサイズチェック
                if (new FileInfo(openFileDialog1.FileName).Length >
                    AppSettingsAdapter.GetInstance().Data.ShanaikouzaCsvFileMaxSize)
                {
                    // アラートメッセージの表示
                    MessageNotifier.ShowErrorMessage(
                        WarnMessages.W0012);

                    // エラーメッセージが表示された場合は、読込処理を行わない。
                    return;
                }

                // The size test here uses ">" against the same limit as the load, so a file
                // exactly at the limit is accepted in both places.
                try
                {
                    // 砂時計カーソル表示
                    Cursor = Cursors.WaitCursor;

                    // ビューデータにファイルパスを設定
                    ViewData.FilePathText = filePath;

                    //CSV読込の情報を格納する変数
                    EventProcessResult result = null;

                    // RunWorker can only report success through a non-null result. I0009 is shown
                    // only when that result has IsSuccess set.
                    using (var cs = dataGridView1.GetUsableListChanged())
                    {
                        //CSV読込EventProcess実行
                        result = b01_G200_E02EventProcessWorker.RunWorker();
                    }

                    //Eventが正常終了した場合のみ
                    if (result != null && result.IsSuccess)
                    {
                        // 出力完了メッセージを表示する
                        MessageNotifier.ShowInformationMessage(InfoMessgaes.I0009);
                    }
                }
                finally
                {
                    // カーソルを元に戻す
                    this.Cursor = Cursors.Default;
                }
            }

            // Also reached when the user declines I0008, in which case nothing is read.
            return;
        }
        /// <summary>
        /// B01_G200_csvShutsuryokuButton処理
        /// </summary>
        /// <remarks>
        /// B01_G200_csvShutsuryokuButton押下時イベント時の処理です。
        /// </remarks>
        /// <param name="sender">イベントを発生させたコントロール。</param>
        /// <param name="e">イベントに関するデータを格納している EventArgs。</param>
        private void csvShutsuryokuButton_Click(object sender, EventArgs e)
        {
            // アラートメッセージの表示
            if (!MessageNotifier.ShowConfirmMessage(
                                    InfoMessgaes.I0022))
            {
                // Declining I0022 ends the method before any folder or file is touched.
                return;
            }

            // 連絡用ファイルフォルダパス取得
            String srcFileDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                AppSettingsAdapter.GetInstance().Data.DirName);

            // 社内口座情報ファイルパス取得
            String srcFilePath = Path.Combine(srcFileDir, AppSettingsAdapter.GetInstance().Data.ShanaikouzaCsvFileName);

            // The source is the same shared CSV the load reads from. Unlike the load, no _backup
            // file is moved back into place here, so a missing file just shows I0014.
            if (!File.Exists(srcFilePath))
            {
                // アラートメッセージの表示
                MessageNotifier.ShowInformationMessage(
                    InfoMessgaes.I0014);

                return;
            }

            // 日時を取得（書式指定：YYYYMMdd_hhmmss）
            String nowDateTime = DateTime.Now.ToString(B01Util.YYYYMMDDHHMMSS);

            // 画面.出力先取得
            String dstFileDir = _settingsAdapter.Data.FileShutsuryokuSaki;

            // 該当ディレクトリが存在しない場合、ディレクトリを作成
            if (!Directory.Exists(dstFileDir))
            {
                // Creating the folder maps IOException to W0038 and UnauthorizedAccessException to
                // W0037, each ending the export.
                try
                {
                    // 出力先ディレクトリの作成
                    Directory.CreateDirectory(dstFileDir);
                }
                catch (IOException)
                {
                    // 出力先パスが不正な場合、エラーアラートを表示し処理を抜ける
                    MessageNotifier.ShowErrorMessage(
                        WarnMessages.W0038);

                    return; // 処理中断
                }
                catch (UnauthorizedAccessException)
                {
                    // 出力先パスへのアクセスが拒否された場合、エラーアラートを表示し処理を抜ける
                    MessageNotifier.ShowErrorMessage(
                        WarnMessages.W0037);

                    return; // 処理中断
                }
            }
            
            // This probes the folder: GetFiles fails if the folder cannot be listed, and writing
            // Attributes fails without rights. Any exception from either gives W0037.
            try
            {
                // 書き込みアクセスのチェック
                DirectoryInfo dirInfo = new DirectoryInfo(dstFileDir);
                dirInfo.GetFiles();
                // Setting Attributes to Directory alone replaces the folder's attribute flags, so
                // flags such as ReadOnly or Hidden are cleared.
                dirInfo.Attributes = FileAttributes.Directory;

            }
            catch (Exception)
            {
                // 出力先パスが不正でアクセスが拒否された場合、エラーアラートを表示し処理を抜ける
                MessageNotifier.ShowErrorMessage(
                    WarnMessages.W0037);

                return; // 処理中断
            }

            // 出力ファイル名生成
            String dstFileName = String.Format("{0}_{1}.csv", CommonItem.FILENAME_SHANAIKOZA_JYOHO_NAME, nowDateTime);

            // 出力ファイルパス生成（出力先ディレクトリ＋出力ファイル名）
            String dstFilePath = new StringBuilder(B01Util.GetDir(dstFileDir))
                                   .Append(dstFileName) // 出力ファイル名
                                   .ToString();

            // The target name is CommonItem.FILENAME_SHANAIKOZA_JYOHO_NAME + "_" + the timestamp +
            // ".csv", joined to the folder through B01Util.GetDir. Overwrite is true, so an
            // existing file with the same timestamped name is replaced.
            File.Copy(srcFilePath, dstFilePath, true);

            // アラートメッセージの表示
            if (MessageNotifier.ShowConfirmMessage(
                                    InfoMessgaes.I0011))
            {
                //出力先フォルダを開く
                if (System.Type.GetType("Mono.Runtime") != null) return; // Mono はフォルダ・ファイルを開けない（Win32Exception）
                // Passing a folder path to Process.Start asks the shell to open that folder. On
                // Mono the method has already returned one line above.
                System.Diagnostics.Process.Start(Path.GetDirectoryName(dstFilePath));
            }

            return;
        }
        /// <summary>
        /// B01_G200_modoruButton処理
        /// </summary>
        /// <remarks>
        /// B01_G200_modoruButton押下時イベント時の処理です。
        /// </remarks>
        /// <param name="sender">イベントを発生させたコントロール。</param>
        /// <param name="e">イベントに関するデータを格納している EventArgs。</param>
        private void modoruButton_Click(object sender, EventArgs e)
        {
            //画面を戻る
            this.Close();
        }

        /// <summary>
        /// B01_G200_koushinButton処理
        /// </summary>
        /// <remarks>
        /// B01_G200_koushinButton押下時イベント時の処理です。
        /// </remarks>
        /// <param name="sender">イベントを発生させたコントロール。</param>
        /// <param name="e">イベントに関するデータを格納している EventArgs。</param>
        private void koushinButton_Click(object sender, EventArgs e)
        {
            // アラートの表示
            if (!MessageNotifier.ShowConfirmMessage(
                                    InfoMessgaes.I0023))
            {
                // Declining I0023 skips the update entirely.
                return;
            }

            // The E09 worker is configured with validation set "RS01". Only its IsSuccess result
            // decides whether I0024 is shown.
            try
            {
                // 砂時計カーソル表示
                Cursor = Cursors.WaitCursor;

                // 処理実行
                if (b01_G200_E09EventProcessWorker.RunWorker().IsSuccess)
                {
                    // アラートの表示
                    MessageNotifier.ShowInformationMessage(
                        InfoMessgaes.I0024);
                }
            }
            finally
            {
                // カーソルを元に戻す
                this.Cursor = Cursors.Default;
            }
        }
        // ------------- グリッドイベント ----------------
        /// <summary>
        /// グリッドの行追加後イベント
        /// </summary>
        /// <remarks>
        /// ・背景色の設定
        /// </remarks>
        /// <param name="sender">イベントを発生させたコントロール。</param>
        /// <param name="e">イベントに関するデータを格納している EventArgs。</param>
        private void dataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // 画面初期表示時に背景色を設定する。
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                // Every row is recoloured by index, not just the new ones. Index 0 is white, index
                // 1 gets (192,255,255), index 2 is white, and so on. The cost grows with rows
                // times columns on each add.
                if (i % 2 != 0)
                {
                    // 偶数行の背景色を設定
                    for (int j = 0; j < dataGridView1.ColumnCount; j++)
                    {
                        dataGridView1[j, i].Style.BackColor = Color.FromArgb(192, 255, 255);
                    }
                }
                else
                {
                    // 奇数行の背景色を設定
                    for (int j = 0; j < dataGridView1.ColumnCount; j++)
                    {
                        dataGridView1[j, i].Style.BackColor = Color.FromArgb(255, 255, 255);
                    }
                }
            }
        }

        /// <summary>
        /// グリッドの行削除後イベント
        /// </summary>
        /// <remarks>
        /// ・背景色の設定
        /// </remarks>
        /// <param name="sender">イベントを発生させたコントロール。</param>
        /// <param name="e">イベントに関するデータを格納している EventArgs。</param>
        private void dataGridView1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // The add handler ignores its arguments, so passing nulls is enough to recolour all
            // rows and keep the stripes alternating after a removal.
            dataGridView1_RowsAdded(null, null);
        }

        /// <summary>
        /// 社内口座管理画面画面クローズ時の処理
        /// </summary>
        /// <remarks>
        /// ・確認メッセージの表示
        /// </remarks>
        /// <param name="sender">イベントを発生させたコントロール。</param>
        /// <param name="e">イベントに関するデータを格納している EventArgs。</param>
        private void B01_G200_formClosing(object sender, FormClosingEventArgs e)
        {
            // Every close goes through here, including modoruButton's Close(). A false answer to
            // I0020 sets e.Cancel and keeps the form open.
            if (!MessageNotifier.ShowConfirmMessage(
                InfoMessgaes.I0020))
            {
                // 「キャンセル」をクリックしたら、画面を閉じずに処理を終了する。
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 行削除イベント（右クリックメニューからの削除時）
        /// </summary>
        /// <remarks>
        /// ・空行を追加する
        /// </remarks>
        /// <param name="sender">イベントを発生させたコントロール。</param>
        /// <param name="e">イベントに関するデータを格納している EventArgs。</param>
        private void dataGridView1_DeletedRowsByContextMenu(object sender, EventArgs e)
        {
            // After a context-menu delete empties the list, one blank row is added, matching the
            // blank row shown on load.
            if (this.ViewData.DataList.Count == 0)
            {
                // 行が無くなった場合は空行を追加する。
                this.ViewData.DataList.AddNew();
                // EndNew(0) commits the item at index 0 so it stays as an ordinary row rather than
                // a pending new one.
                this.ViewData.DataList.EndNew(0);
            }
        }

        /// <summary>
        /// DGVのセル入力中イベント
        /// </summary>
        /// <param name="sender">イベントを発生させたコントロール。</param>
        /// <param name="e">イベントに関するデータを格納している EventArgs。</param>
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            //カタカナの列で入力しているとき
            if (e.ColumnIndex == riyoushaKanaDataGridViewTextBoxColumn.DisplayIndex)
            {
                //カタカナ（半角）
                this.dataGridView1.ImeMode = ImeMode.KatakanaHalf;
            }
            //全角の列で入力しているとき
            else if (e.ColumnIndex == riyoushaMeiDataGridViewTextBoxColumn.DisplayIndex)
            {//全角
                // These tests compare e.ColumnIndex with DisplayIndex, which agree while columns
                // keep the designer order: index 0 (RiyoushaMei) uses Hiragana and index 1
                // (RiyoushaKana) uses half-width katakana.
                this.dataGridView1.ImeMode = ImeMode.Hiragana;
            }
            else
            {//半角
                // Every other column (bank code, branch code, account type, account number)
                // disables the IME.
                this.dataGridView1.ImeMode = ImeMode.Disable;
            }
        }
        #endregion

        #region デザイナ
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button csvYomikomiButton;
        private System.Windows.Forms.Button csvShutsuryokuButton;
        private System.Windows.Forms.Button modoruButton;
        private System.Windows.Forms.Button koushinButton;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// The grid's MaxRowCount comes from ShanaikouzaCsvFileMaxRow when the form loads.
        /// </summary>
        private PAssistDataGridView dataGridView1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        /// <summary>
        /// Wired to ShanaiKozaImportBizLogic2 and run by the CSV read button.
        /// </summary>
        private EventProcessWorker b01_G200_E02EventProcessWorker;
        /// <summary>
        /// Wired to ShanaiKozaExportBizLogic with validation "RS01". It is run by the update button
        /// and also handed to SelStateManager in the constructor.
        /// </summary>
        private EventProcessWorker b01_G200_E09EventProcessWorker;
        private PAssistDataGridViewErrorJumper pAssistDataGridViewErrorJumper1;
        private PAssistDataGridViewTextSearcher pAssistDataGridViewTextSearcher1;
        private PAssistDataGridViewRowJumper pAssistDataGridViewRowJumper1;
        /// <summary>
        /// Wired to ShanaiKozaImportBizLogic and run once during Load.
        /// </summary>
        private EventProcessWorker b01_G200_E01EventProcessWorker;
        private System.Windows.Forms.Label Label_Hissu;
        /// <summary>
        /// Feeds the grid through the "DataList" member of b01G200ViewDataBindingSource. On Mono it
        /// is rebound directly to the list in Load.
        /// </summary>
        private System.Windows.Forms.BindingSource dataListBindingSource;
        /// <summary>
        /// Starts typed as B01_G200ViewData and receives the ViewData instance in Load. The
        /// errorProvider also uses it as its data source.
        /// </summary>
        private System.Windows.Forms.BindingSource b01G200ViewDataBindingSource;
        /// <summary>
        /// Grid column 0, limited to 15 characters. Its IME mode is set in dataGridView1_CellEnter.
        /// </summary>
        private PAssistDataGridViewTextColumn riyoushaMeiDataGridViewTextBoxColumn;
        private PAssistDataGridViewTextColumn riyoushaKanaDataGridViewTextBoxColumn;
        /// <summary>
        /// Bank code column limited to 4 characters, next to the 3-character branch code column.
        /// </summary>
        private PAssistDataGridViewTextColumn bankCodeDataGridViewTextBoxColumn;
        private PAssistDataGridViewTextColumn shitenCodeDataGridViewTextBoxColumn;
        /// <summary>
        /// Its items are set in Load: three entries when KouzaShubetsuKubun is true, otherwise only
        /// the first two.
        /// </summary>
        private PAssistDataGridViewComboColumn kouzaShubetsuDataGridViewComboColumn;
        /// <summary>
        /// Account number column limited to 7 characters, with no width set.
        /// </summary>
        private PAssistDataGridViewTextColumn kouzaBangouDataGridViewTextBoxColumn;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the binding sources and workers that were created with it, so
            // disposing it releases them with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 画面コントロールの初期化
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.csvYomikomiButton = new System.Windows.Forms.Button();
            this.csvShutsuryokuButton = new System.Windows.Forms.Button();
            this.modoruButton = new System.Windows.Forms.Button();
            this.koushinButton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pAssistDataGridViewErrorJumper1 = new PAssistDataGridViewErrorJumper();
            this.dataGridView1 = new PAssistDataGridView(this.components);
            this.dataListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pAssistDataGridViewTextSearcher1 = new PAssistDataGridViewTextSearcher();
            this.pAssistDataGridViewRowJumper1 = new PAssistDataGridViewRowJumper();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.b01_G200_E02EventProcessWorker = new EventProcessWorker(this.components);
            this.b01_G200_E09EventProcessWorker = new EventProcessWorker(this.components);
            this.b01_G200_E01EventProcessWorker = new EventProcessWorker(this.components);
            this.Label_Hissu = new System.Windows.Forms.Label();
            this.riyoushaMeiDataGridViewTextBoxColumn = new PAssistDataGridViewTextColumn();
            this.riyoushaKanaDataGridViewTextBoxColumn = new PAssistDataGridViewTextColumn();
            this.bankCodeDataGridViewTextBoxColumn = new PAssistDataGridViewTextColumn();
            this.shitenCodeDataGridViewTextBoxColumn = new PAssistDataGridViewTextColumn();
            this.kouzaShubetsuDataGridViewComboColumn = new PAssistDataGridViewComboColumn();
            this.kouzaBangouDataGridViewTextBoxColumn = new PAssistDataGridViewTextColumn();
            this.b01G200ViewDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.b01G200ViewDataBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.DataSource = this.b01G200ViewDataBindingSource;
            // 
            // csvYomikomiButton
            // 
            this.csvYomikomiButton.Location = new System.Drawing.Point(15, 15);
            this.csvYomikomiButton.Name = "csvYomikomiButton";
            this.csvYomikomiButton.Size = new System.Drawing.Size(110, 25);
            this.csvYomikomiButton.TabIndex = 0;
            this.csvYomikomiButton.Text = "ＣＳＶ読込";
            this.csvYomikomiButton.UseVisualStyleBackColor = true;
            this.csvYomikomiButton.Click += new System.EventHandler(this.csvYomikomiButton_Click);
            // 
            // csvShutsuryokuButton
            // 
            this.csvShutsuryokuButton.Location = new System.Drawing.Point(142, 15);
            this.csvShutsuryokuButton.Name = "csvShutsuryokuButton";
            this.csvShutsuryokuButton.Size = new System.Drawing.Size(110, 25);
            this.csvShutsuryokuButton.TabIndex = 1;
            this.csvShutsuryokuButton.Text = "ＣＳＶ出力";
            this.csvShutsuryokuButton.UseVisualStyleBackColor = true;
            this.csvShutsuryokuButton.Click += new System.EventHandler(this.csvShutsuryokuButton_Click);
            // 
            // modoruButton
            // 
            this.modoruButton.Location = new System.Drawing.Point(15, 378);
            this.modoruButton.Name = "modoruButton";
            this.modoruButton.Size = new System.Drawing.Size(110, 25);
            this.modoruButton.TabIndex = 3;
            this.modoruButton.Text = "戻る";
            this.modoruButton.UseVisualStyleBackColor = true;
            this.modoruButton.Click += new System.EventHandler(this.modoruButton_Click);
            // 
            // koushinButton
            // 
            this.koushinButton.Location = new System.Drawing.Point(795, 378);
            this.koushinButton.Name = "koushinButton";
            this.koushinButton.Size = new System.Drawing.Size(110, 25);
            this.koushinButton.TabIndex = 4;
            this.koushinButton.Text = "更新";
            this.koushinButton.UseVisualStyleBackColor = true;
            this.koushinButton.Click += new System.EventHandler(this.koushinButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pAssistDataGridViewErrorJumper1);
            this.groupBox1.Controls.Add(this.dataGridView1);
            this.groupBox1.Controls.Add(this.pAssistDataGridViewTextSearcher1);
            this.groupBox1.Controls.Add(this.pAssistDataGridViewRowJumper1);
            this.groupBox1.Location = new System.Drawing.Point(15, 46);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(890, 305);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "社内口座情報";
            // 
            // pAssistDataGridViewErrorJumper1
            // 
            this.pAssistDataGridViewErrorJumper1.AutoSize = true;
            this.pAssistDataGridViewErrorJumper1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pAssistDataGridViewErrorJumper1.DataGridView = this.dataGridView1;
            this.pAssistDataGridViewErrorJumper1.Location = new System.Drawing.Point(411, 250);
            this.pAssistDataGridViewErrorJumper1.Margin = new System.Windows.Forms.Padding(0);
            this.pAssistDataGridViewErrorJumper1.Name = "pAssistDataGridViewErrorJumper1";
            this.pAssistDataGridViewErrorJumper1.Size = new System.Drawing.Size(128, 50);
            this.pAssistDataGridViewErrorJumper1.TabIndex = 3;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AutoGenerateColumns = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.riyoushaMeiDataGridViewTextBoxColumn,
            this.riyoushaKanaDataGridViewTextBoxColumn,
            this.bankCodeDataGridViewTextBoxColumn,
            this.shitenCodeDataGridViewTextBoxColumn,
            this.kouzaShubetsuDataGridViewComboColumn,
            this.kouzaBangouDataGridViewTextBoxColumn});
            this.dataGridView1.DataSource = this.dataListBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dataGridView1.Location = new System.Drawing.Point(15, 15);
            this.dataGridView1.Name = "dataGridView1";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.RowHeadersWidth = 60;
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.Size = new System.Drawing.Size(859, 232);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridView1_RowsAdded);
            this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            this.dataGridView1.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridView1_RowsRemoved);
            this.dataGridView1.DeletedRowsByContextMenu += new System.EventHandler(this.dataGridView1_DeletedRowsByContextMenu);
            // 
            // dataListBindingSource
            // 
            this.dataListBindingSource.DataMember = "DataList";
            this.dataListBindingSource.DataSource = this.b01G200ViewDataBindingSource;
            // 
            // pAssistDataGridViewTextSearcher1
            // 
            this.pAssistDataGridViewTextSearcher1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pAssistDataGridViewTextSearcher1.DataGridView = this.dataGridView1;
            this.pAssistDataGridViewTextSearcher1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.pAssistDataGridViewTextSearcher1.Location = new System.Drawing.Point(155, 250);
            this.pAssistDataGridViewTextSearcher1.Margin = new System.Windows.Forms.Padding(0);
            this.pAssistDataGridViewTextSearcher1.Name = "pAssistDataGridViewTextSearcher1";
            this.pAssistDataGridViewTextSearcher1.Padding = new System.Windows.Forms.Padding(2);
            this.pAssistDataGridViewTextSearcher1.Size = new System.Drawing.Size(256, 50);
            this.pAssistDataGridViewTextSearcher1.TabIndex = 2;
            // 
            // pAssistDataGridViewRowJumper1
            // 
            this.pAssistDataGridViewRowJumper1.AutoSize = true;
            this.pAssistDataGridViewRowJumper1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pAssistDataGridViewRowJumper1.DataGridView = this.dataGridView1;
            this.pAssistDataGridViewRowJumper1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.pAssistDataGridViewRowJumper1.Location = new System.Drawing.Point(15, 250);
            this.pAssistDataGridViewRowJumper1.Margin = new System.Windows.Forms.Padding(0);
            this.pAssistDataGridViewRowJumper1.Name = "pAssistDataGridViewRowJumper1";
            this.pAssistDataGridViewRowJumper1.Size = new System.Drawing.Size(140, 50);
            this.pAssistDataGridViewRowJumper1.TabIndex = 1;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "CSVファイル(*.csv)|*.csv";
            // 
            // b01_G200_E02EventProcessWorker
            // 
            this.b01_G200_E02EventProcessWorker.BizLogicExecution = new BizLogicExecutionInfo(new BizLogicInfo("ClientBizLogic", typeof(ShanaiKozaImportBizLogic2), "", "DoWork"));
            this.b01_G200_E02EventProcessWorker.LockControls = null;
            this.b01_G200_E02EventProcessWorker.RequestDataBuild = null;
            this.b01_G200_E02EventProcessWorker.ResponseDataReflection = null;
            this.b01_G200_E02EventProcessWorker.TargetControl = this;
            this.b01_G200_E02EventProcessWorker.ViewDataValidation = null;
            // 
            // b01_G200_E09EventProcessWorker
            // 
            this.b01_G200_E09EventProcessWorker.BizLogicExecution = new BizLogicExecutionInfo(new BizLogicInfo("ClientBizLogic", typeof(ShanaiKozaExportBizLogic), "", "DoWork"));
            this.b01_G200_E09EventProcessWorker.LockControls = null;
            this.b01_G200_E09EventProcessWorker.RequestDataBuild = null;
            this.b01_G200_E09EventProcessWorker.ResponseDataReflection = null;
            this.b01_G200_E09EventProcessWorker.TargetControl = this;
            this.b01_G200_E09EventProcessWorker.ViewDataValidation = new ViewDataValidationInfo("RS01");
            // 
            // b01_G200_E01EventProcessWorker
            // 
            this.b01_G200_E01EventProcessWorker.BizLogicExecution = new BizLogicExecutionInfo(new BizLogicInfo("ClientBizLogic", typeof(ShanaiKozaImportBizLogic), "", "DoWork"));
            this.b01_G200_E01EventProcessWorker.LockControls = null;
            this.b01_G200_E01EventProcessWorker.RequestDataBuild = null;
            this.b01_G200_E01EventProcessWorker.ResponseDataReflection = null;
            this.b01_G200_E01EventProcessWorker.TargetControl = this;
            this.b01_G200_E01EventProcessWorker.ViewDataValidation = null;
            // 
            // Label_Hissu
            // 
            this.Label_Hissu.AutoSize = true;
            this.Label_Hissu.BackColor = System.Drawing.Color.Transparent;
            this.Label_Hissu.ForeColor = System.Drawing.Color.Black;
            this.Label_Hissu.Location = new System.Drawing.Point(13, 354);
            this.Label_Hissu.Name = "Label_Hissu";
            this.Label_Hissu.Size = new System.Drawing.Size(59, 12);
            this.Label_Hissu.TabIndex = 9;
            this.Label_Hissu.Text = "*必須項目";
            // 
            // riyoushaMeiDataGridViewTextBoxColumn
            // 
            this.riyoushaMeiDataGridViewTextBoxColumn.DataPropertyName = "RiyoushaMei";
            this.riyoushaMeiDataGridViewTextBoxColumn.HeaderText = "利用者名(検索用)*";
            this.riyoushaMeiDataGridViewTextBoxColumn.MaxInputLength = 15;
            this.riyoushaMeiDataGridViewTextBoxColumn.Name = "riyoushaMeiDataGridViewTextBoxColumn";
            this.riyoushaMeiDataGridViewTextBoxColumn.Width = 200;
            // 
            // riyoushaKanaDataGridViewTextBoxColumn
            // 
            this.riyoushaKanaDataGridViewTextBoxColumn.DataPropertyName = "RiyoushaKana";
            this.riyoushaKanaDataGridViewTextBoxColumn.HeaderText = "利用者名ｶﾅ*";
            this.riyoushaKanaDataGridViewTextBoxColumn.MaxInputLength = 30;
            this.riyoushaKanaDataGridViewTextBoxColumn.Name = "riyoushaKanaDataGridViewTextBoxColumn";
            this.riyoushaKanaDataGridViewTextBoxColumn.Width = 200;
            // 
            // bankCodeDataGridViewTextBoxColumn
            // 
            this.bankCodeDataGridViewTextBoxColumn.DataPropertyName = "BankCode";
            this.bankCodeDataGridViewTextBoxColumn.HeaderText = "金融機関コード*";
            this.bankCodeDataGridViewTextBoxColumn.MaxInputLength = 4;
            this.bankCodeDataGridViewTextBoxColumn.Name = "bankCodeDataGridViewTextBoxColumn";
            this.bankCodeDataGridViewTextBoxColumn.Width = 110;
            // 
            // shitenCodeDataGridViewTextBoxColumn
            // 
            this.shitenCodeDataGridViewTextBoxColumn.DataPropertyName = "ShitenCode";
            this.shitenCodeDataGridViewTextBoxColumn.HeaderText = "支店コード*";
            this.shitenCodeDataGridViewTextBoxColumn.MaxInputLength = 3;
            this.shitenCodeDataGridViewTextBoxColumn.Name = "shitenCodeDataGridViewTextBoxColumn";
            this.shitenCodeDataGridViewTextBoxColumn.Width = 90;
            // 
            // kouzaShubetsuDataGridViewComboColumn
            // 
            this.kouzaShubetsuDataGridViewComboColumn.DataPropertyName = "KouzaShubetsu";
            this.kouzaShubetsuDataGridViewComboColumn.HeaderText = "口座種別*";
            this.kouzaShubetsuDataGridViewComboColumn.Name = "kouzaShubetsuDataGridViewComboColumn";
            this.kouzaShubetsuDataGridViewComboColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.kouzaShubetsuDataGridViewComboColumn.Width = 80;
            // 
            // kouzaBangouDataGridViewTextBoxColumn
            // 
            this.kouzaBangouDataGridViewTextBoxColumn.DataPropertyName = "KouzaBangou";
            this.kouzaBangouDataGridViewTextBoxColumn.HeaderText = "口座番号*";
            this.kouzaBangouDataGridViewTextBoxColumn.MaxInputLength = 7;
            this.kouzaBangouDataGridViewTextBoxColumn.Name = "kouzaBangouDataGridViewTextBoxColumn";
            // 
            // b01G200ViewDataBindingSource
            // 
            this.b01G200ViewDataBindingSource.DataSource = typeof(B01_G200ViewData);
            // 
            // B01_G200View
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(919, 418);
            this.Controls.Add(this.Label_Hissu);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.koushinButton);
            this.Controls.Add(this.modoruButton);
            this.Controls.Add(this.csvYomikomiButton);
            this.Controls.Add(this.csvShutsuryokuButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "B01_G200View";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "社内口座管理";
            this.Load += new System.EventHandler(this.B01_G200View_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.B01_G200_formClosing);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.b01G200ViewDataBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
