/*
 * This form maintains a grid of counterparty records, each with a user number, name, bank code,
 * branch code, account type and account number. On load it binds the grid to ViewData.DataList and
 * adds one blank row. It then finds the working CSV under the common application data folder,
 * restores it from a "_backup" copy if the CSV is missing, and runs the E01 worker to fill the
 * grid unless the file exceeds the configured size. The import button runs the E02 worker on a
 * user-chosen file, the update button runs the E09 worker with rule set "RS01", and the export
 * button copies the working CSV to the output folder under a timestamped name.
 * ViewData.FilePathText is set just before E01 or E02 runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ELDAREX.FR.B01.Common;
using ELDAREX.FR.B01.ViewData;
using ELDAREX.FR.Common.Code;
using ELDAREX.FR.Common.Messages;
using ELDAREX.FR.Common.Settings;
using ELDAREX.FR.Controls;
using ELDAREX.FR.Controls.Utils;
using Terasoluna.BizLogic;
using Terasoluna.Windows.Forms.Controls;
using Terasoluna.Windows.Forms.Events;
using Terasoluna.Windows.Forms.FormForward;
using Terasoluna.Windows.Forms.MessageNotification;
using Terasoluna.Windows.ViewModel.Validation;

namespace ELDAREX.FR.B01.View
{
    /// <summary>
    /// 取引先情報メンテナンス画面
    /// </summary>
    [ScreenId("B01_G100View")]
    public class B01_G100View : PAssistForm
    {
        #region [ フィールド・プロパティ ]
        /// <summary>
        /// 画面DTO
        /// ここにインプット／アウトプットに設定するデータを格納する
        /// </summary>
        public B01_G100ViewData ViewData { get; set; }

        /// <summary>
        /// 設定ファイル管理
        /// </summary>
	    private static SettingsAdapter _settingsAdapter = SettingsAdapter.GetInstance();

        /// <summary>
        /// アプリケーション設定ファイル管理
        /// </summary>
        private static AppSettingsAdapter _appSettingsAdapter = AppSettingsAdapter.GetInstance();

        /// <summary>
        /// DataGridView選択状態管理
        /// </summary>
        private PAssistDataGridViewSelStateManager SelStateManager { get; set; }
        #endregion

        #region [ コンストラクタ ]
        /// <summary>
        /// 取引先情報メンテナンス画面コンストラクタ
        /// </summary>
        public B01_G100View()
        {
            // Windowsフォーム デザイナ サポートに必要です。
            InitializeComponent();

            // ViewDataの初期化
            this.ViewData = ValidatableViewDataManager.CreateViewData<B01_G100ViewData>();

            // 画面DataGridView選択状態管理
            this.SelStateManager = new PAssistDataGridViewSelStateManager(
                this, this.dataGridView1, new EventProcessWorker[] { this.b01_G100_E09EventProcessWorker });

            // 右クリックメニュー設定
            ControlUtils.ClearControlContextMenu(this);

            // アイコン
            this.Icon = ELDAREX.FR.Properties.Resources.PackageAssist;
        }
        #endregion

        #region [ イベント ]
        /// <summary>
        /// 画面ロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void B01_G100View_Load(object sender, EventArgs e)
        {
            // グリッドの表示行数を設定
            this.dataGridView1.MaxRowCount
                = AppSettingsAdapter.GetInstance().Data.TorihikisakiCsvFileMaxRow;

            // With this false, only the six designer columns appear; otherwise every public
            // property of the DataList items could add an extra column.
            this.dataGridView1.AutoGenerateColumns = false;

            // コンボアイテムの登録
            if (_settingsAdapter.Data.KouzaShubetsuKubun)
            {
                // 口座種別が表示の場合
                kouzaShubetsuDataGridViewComboBoxColumn.SetComboItems(
                    B01Util.COMBO_FUTSUU,
                    B01Util.COMBO_TOUZA,
                    B01Util.COMBO_BETSUDAN);
            }
            else
            {
                // 口座種別が非表示の場合
                kouzaShubetsuDataGridViewComboBoxColumn.SetComboItems(B01Util.COMBO_FUTSUU,
                                                                      B01Util.COMBO_TOUZA);
            }

            // 画面項目とビューデータをデータバインドする
            this.b01_G100ViewDataBindingSource.DataSource = this.ViewData;
            // Setting DataSource to null first makes the grid drop the designer's binding through
            // the parent source before it takes the directly bound list.
            if (System.Type.GetType("Mono.Runtime") != null) { this.dataListBindingSource.DataMember = string.Empty; this.dataListBindingSource.DataSource = this.ViewData.DataList; this.dataGridView1.DataSource = null; this.dataGridView1.DataSource = this.dataListBindingSource; } // Mono: DataMember を親の BindingSource 越しにたどらない

            // 画面表示時に取引先情報を1件表示させる
            this.ViewData.DataList.AddNew();

            // 処理中はマウスカーソルを砂時計にしておく
            this.Cursor = Cursors.WaitCursor;

            // The finally block resets the cursor on every exit, including the early returns below
            // and any exception from File.Move or the worker.
            try
            {
                // ファイル配置先チェック
                string dir = Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                    AppSettingsAdapter.GetInstance().Data.DirName);

                // パフォーマンス対応 CSVファイルのフルパスにファイル名を追加して設定
                string filePathAndFileName
                    = Path.Combine(dir,
                                   AppSettingsAdapter.GetInstance().Data.TorihikisakiCsvFileName);

                // For example, if CommonApplicationData is C:\ProgramData and DirName is "App",
                // the path is C:\ProgramData\App\<TorihikisakiCsvFileName>.
                if (!File.Exists(filePathAndFileName))
                {
                    // The backup name is the full file name plus a suffix, so "list.csv" becomes
                    // "list.csv_backup", not "list_backup.csv".
                    string errFilePath = string.Format("{0}_backup", filePathAndFileName);

                    if (!File.Exists(errFilePath))
                    {
                        // With neither file present, the grid keeps only the blank row,
                        // FilePathText stays unset and no message is shown.
                        return;
                    }

                    // 取引先ファイルを復元する
                    File.Move(errFilePath, filePathAndFileName);
                }

                // 設定ファイル.取引先CSVファイル最大容量と取引先情報CSVファイルのサイズの比較
                if (AppSettingsAdapter.GetInstance().Data.TorihikisakiCsvFileMaxSize
                    < new FileInfo(filePathAndFileName).Length)
                {
                    // The check is a strict less-than, so with a 1000-byte limit a 1000-byte file
                    // loads and a 1001-byte file is refused. A backup restored above still stays
                    // in place.
                    MessageNotifier.ShowErrorMessage(WarnMessages.W0029);
                    // When the file is refused, the E01 worker never runs and the grid keeps its
                    // single blank row.
                    return;
                }

                // パラメータ.CSVファイルパスを取得
                this.ViewData.FilePathText = filePathAndFileName;

                // 画面情報CSV変換処理
                using (this.dataGridView1.GetUsableListChanged())
                {
                    // 起動時CSV読込はアラートを出さない
                    this.b01_G100_E01EventProcessWorker.RunWorker();
                }
            }
            finally
            {
                // マウスカーソルを戻す
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 取引先情報ＣＳＶ変換ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void csvYomikomiButton_Click(object sender, EventArgs e)
        {
            // The dialog opens in the configured output folder, the same folder that the export
            // writes to.
            this.openFileDialog1.InitialDirectory =
                _settingsAdapter.Data.FileShutsuryokuSaki;

            // Cancelling the dialog ends the import before any confirmation is asked.
            if (DialogResult.OK != openFileDialog1.ShowDialog())
            {
                return;
            }

            // ファイル書き込みますか。
            if (!MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0008))
            {
                return;
            }

            // The file is checked again after the confirm prompt, because it could have been
            // removed while the prompt was open.
            if (File.Exists(openFileDialog1.FileName) == false)
            {
                MessageNotifier.ShowErrorMessage(WarnMessages.W0001);
                return;
            }

            string filePathRead = openFileDialog1.FileName;
            // FileInfo.Length is read here, so a file deleted between the check above and this
            // line would throw outside the try block.
            long fileSize = new FileInfo(openFileDialog1.FileName).Length;


            // A file exactly at the limit is accepted here, matching the strict comparison used at
            // load.
            if (fileSize > AppSettingsAdapter.GetInstance().Data.TorihikisakiCsvFileMaxSize)
            {
                MessageNotifier.ShowErrorMessage(WarnMessages.W0012);
                return;
            }

            try
            {
                // 処理中はマウスカーソルを砂時計にしておく
                this.Cursor = Cursors.WaitCursor;

                // CSVファイルパスを取得
                this.ViewData.FilePathText = filePathRead;


                // Starting from null, the check below shows the completion message only when the
                // worker returned a result and reported success. On failure this handler shows
                // nothing.
                Terasoluna.Windows.Forms.Events.EventProcessResult eventResult = null;

                // The worker runs inside the scope that GetUsableListChanged returns, and that
                // scope is disposed as soon as the run ends, even on an exception.
                using (dataGridView1.GetUsableListChanged())
                {
                    // 画面情報CSV変換処理
                    eventResult = this.b01_G100_E02EventProcessWorker.RunWorker();
                }

                if (eventResult != null && eventResult.IsSuccess)
                {
                    // This message is the only feedback from this handler on a successful import.
                    MessageNotifier.ShowInformationMessage(InfoMessgaes.I0009);
                }
            }
            finally
            {
                // マウスカーソルを戻す
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 取引先情報ＣＳＶ出力ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void csvShutsuryokuButton_Click(object sender, EventArgs e)
        {
            // ＣＳＶ出力の確認を行う
            if (!MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0022))
            {
                return;
            }

            // 配置場所にファイルが存在するかチェック
            string dir =
                System.IO.Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                    AppSettingsAdapter.GetInstance().Data.DirName);
            // パフォーマンス対応 CSVファイルのフルパスにファイル名を追加して設定
            string filePath = Path.Combine(dir,
                                            AppSettingsAdapter.GetInstance().Data.TorihikisakiCsvFileName);

            // Export copies only the working CSV. If it has never been created, the user gets an
            // information message instead of an empty file.
            if (!File.Exists(filePath))
            {
                // No output folder is created or checked when this path is taken.
                MessageNotifier.ShowInformationMessage(InfoMessgaes.I0013);
                return;
            }

            // 出力ファイル名用の日時
            string strDateTime = DateTime.Now.ToString(B01Util.YYYYMMDDHHMMSS);

            // チェック
            string fileSaveDirectory
                = _settingsAdapter.Data.FileShutsuryokuSaki;
            // A missing output folder is created. An IOException and an
            // UnauthorizedAccessException each map to their own warning, and both stop the export.
            if (!Directory.Exists(fileSaveDirectory))
            {
                // 出力先ディレクトリが存在しなかったら作成する
                try
                {
                    Directory.CreateDirectory(fileSaveDirectory);
                }
                catch (IOException)
                {
                    MessageNotifier.ShowErrorMessage(WarnMessages.W0038);
                    return;
                }
                catch (UnauthorizedAccessException)
                {
                    MessageNotifier.ShowErrorMessage(WarnMessages.W0037);
                    return;
                }
            }

            // 指定したディレクトリのアクセス権をチェック
            try
            {
                // This probe must pass before any file is copied, so a failure here leaves the
                // output folder unchanged.
                DirectoryInfo directoryInfo
                    = new DirectoryInfo(fileSaveDirectory);
                // Listing the files throws if the folder can't be read.
                directoryInfo.GetFiles();
                // Writing the attributes throws if they can't be changed. Together with the
                // listing above, any exception here is reported as W0037.
                directoryInfo.Attributes = FileAttributes.Directory;
            }
            catch (Exception)
            {
                MessageNotifier.ShowErrorMessage(WarnMessages.W0037);
                return;
            }

            // The output name is CommonItem.FILENAME_TORIHIKISAKI_JYOHO_NAME, an underscore, the
            // timestamp formatted with B01Util.YYYYMMDDHHMMSS, and then ".csv".
            string fileName = string.Format(
                "{0}_{1}.csv", CommonItem.FILENAME_TORIHIKISAKI_JYOHO_NAME, strDateTime);

            // 出力先ディレクトリ
            string outDir
                = new StringBuilder(B01Util.GetDir(fileSaveDirectory))
                    .Append(fileName)
                    .ToString();

            // Overwrite is true, so two exports that get the same timestamp write to the same
            // file, and the later export replaces the earlier one.
            File.Copy(filePath, outDir, true);

            // フォルダーを開いてし出力確認
            if (MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0011))
            {
                // On Mono the export still completes, but the folder is not opened after the user
                // confirms.
                if (System.Type.GetType("Mono.Runtime") != null) return; // Mono ではフォルダを開けない
                // This passes the folder containing the copied file to the shell, so it opens in
                // the system file browser.
                System.Diagnostics.Process.Start(Path.GetDirectoryName(@outDir));
            }
        }

        /// <summary>
        /// 戻るボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void modoruButton_Click(object sender, EventArgs e)
        {
            // 画面を閉じる
            this.Close();
        }

        /// <summary>
        /// 更新ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void koushinButton_Click(object sender, EventArgs e)
        {
            // 更新の確認を行う
            if (!MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0010))
            {
                return;
            }

            // The cursor is reset in the finally block, even if the worker throws.
            try
            {
                // 処理中はマウスカーソルを砂時計にしておく
                this.Cursor = Cursors.WaitCursor;

                // 更新処理
                EventProcessResult result = this.b01_G100_E09EventProcessWorker.RunWorker();

                // 更新後チェック・再表示されたデータが正常な場合のみ処理を続行する
                if (result.IsSuccess)
                {
                    // Only a successful run shows this message. Any failure is left to the worker
                    // and its validation to report.
                    MessageNotifier.ShowInformationMessage(InfoMessgaes.I0012);
                }
            }
            finally
            {
                // マウスカーソルを戻す
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// dataGridView1_RowsAdded
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Every row is repainted, not just the added ones, because the event args are never
            // read. The cost therefore grows with rows times columns on each add.
            for (int row = 0; row < this.dataGridView1.RowCount; row++)
            {
                // Rows with even indexes get white and odd ones get (192,255,255). For example,
                // row 3 gives 3 % 2 = 1, so it is coloured light cyan.
                if (row % 2 == 0)
                {
                    for (int col = 0; col < this.dataGridView1.ColumnCount; col++)
                    {
                        this.dataGridView1[col, row].Style.BackColor = Color.FromArgb(255, 255, 255);
                    }
                }
                else
                {
                    for (int col = 0; col < this.dataGridView1.ColumnCount; col++)
                    {
                        this.dataGridView1[col, row].Style.BackColor = Color.FromArgb(192, 255, 255);
                    }
                }
            }
        }

        /// <summary>
        /// dataGridView1_RowsRemoved
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Removing a row shifts the index parity of all rows after it, so the whole grid is
            // recoloured. Passing nulls works because the handler ignores both arguments.
            this.dataGridView1_RowsAdded(null, null);
        }

        /// <summary>
        /// B01_G100_formClosing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void B01_G100_formClosing(object sender, FormClosingEventArgs e)
        {
            // 終了の確認を行う
            if (!MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0020))
            {
                // Cancelling keeps the form open. This prompt runs on every close, including the
                // one triggered by the back button.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 右クリックメニューで行削除を行った場合のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_DeletedRowsByContextMenu(object sender, EventArgs e)
        {
            // After a context-menu delete, the list always keeps at least one row, matching the
            // single blank row shown on load.
            if (this.ViewData.DataList.Count == 0)
            {
                this.ViewData.DataList.AddNew();
                // EndNew commits the item at index 0, so it becomes a normal row instead of a
                // pending new row that a later cancel could discard.
                this.ViewData.DataList.EndNew(0);
            }
        }

        /// <summary>
        /// セルフォーカス時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // 取引先名の場合以外はImeモード制御
            if (e.ColumnIndex == this.torihikisakiMeiDataGridViewTextBoxColumn.DisplayIndex)
            {
                // The comparison uses DisplayIndex, so it matches the name column only while that
                // column's display position equals its column index.
                this.dataGridView1.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            }
            else
            {
                // Every column except the name column gets IME disabled, since all the other
                // columns hold codes, numbers or a combo choice.
                this.dataGridView1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            }
        }
        #endregion

        #region デザイナ
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // The container holds the grid, the binding sources and the three workers, so
            // disposing it releases them all together.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Visual Studio のデザイナ サポートに必要なメソッドです。
        /// このメソッドの内容を編集しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pAssistDataGridViewErrorJumper1 = new ELDAREX.FR.Controls.PAssistDataGridViewErrorJumper();
            this.dataGridView1 = new ELDAREX.FR.Controls.PAssistDataGridView(this.components);
            this.riyoushaBangouDataGridViewTextBoxColumn = new ELDAREX.FR.Controls.PAssistDataGridViewTextColumn();
            this.torihikisakiMeiDataGridViewTextBoxColumn = new ELDAREX.FR.Controls.PAssistDataGridViewTextColumn();
            this.bankCodeDataGridViewTextBoxColumn = new ELDAREX.FR.Controls.PAssistDataGridViewTextColumn();
            this.shitenCodeDataGridViewTextBoxColumn = new ELDAREX.FR.Controls.PAssistDataGridViewTextColumn();
            this.kouzaShubetsuDataGridViewComboBoxColumn = new ELDAREX.FR.Controls.PAssistDataGridViewComboColumn();
            this.kouzaBangouDataGridViewTextBoxColumn = new ELDAREX.FR.Controls.PAssistDataGridViewTextColumn();
            this.dataListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.b01_G100ViewDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pAssistDataGridViewTextSearcher1 = new ELDAREX.FR.Controls.PAssistDataGridViewTextSearcher();
            this.pAssistDataGridViewRowJumper1 = new ELDAREX.FR.Controls.PAssistDataGridViewRowJumper();
            this.koushinButton = new System.Windows.Forms.Button();
            this.csvYomikomiButton = new System.Windows.Forms.Button();
            this.csvShutsuryokuButton = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.b01_G100_E02EventProcessWorker = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.b01_G100_E09EventProcessWorker = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.b01_G100_E01EventProcessWorker = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.Label_Hissu = new System.Windows.Forms.Label();
            this.modoruButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.b01_G100ViewDataBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.DataSource = this.b01_G100ViewDataBindingSource;
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.pAssistDataGridViewErrorJumper1);
            this.groupBox1.Controls.Add(this.dataGridView1);
            this.groupBox1.Controls.Add(this.pAssistDataGridViewTextSearcher1);
            this.groupBox1.Controls.Add(this.pAssistDataGridViewRowJumper1);
            this.groupBox1.Location = new System.Drawing.Point(15, 46);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(780, 306);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "取引先情報";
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
            this.riyoushaBangouDataGridViewTextBoxColumn,
            this.torihikisakiMeiDataGridViewTextBoxColumn,
            this.bankCodeDataGridViewTextBoxColumn,
            this.shitenCodeDataGridViewTextBoxColumn,
            this.kouzaShubetsuDataGridViewComboBoxColumn,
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
            this.dataGridView1.Size = new System.Drawing.Size(749, 232);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridView1_RowsAdded);
            this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            this.dataGridView1.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridView1_RowsRemoved);
            this.dataGridView1.DeletedRowsByContextMenu += new System.EventHandler(this.dataGridView1_DeletedRowsByContextMenu);
            // 
            // riyoushaBangouDataGridViewTextBoxColumn
            // 
            this.riyoushaBangouDataGridViewTextBoxColumn.DataPropertyName = "RiyoushaBangou";
            this.riyoushaBangouDataGridViewTextBoxColumn.HeaderText = "利用者番号*";
            this.riyoushaBangouDataGridViewTextBoxColumn.MaxInputLength = 9;
            this.riyoushaBangouDataGridViewTextBoxColumn.Name = "riyoushaBangouDataGridViewTextBoxColumn";
            this.riyoushaBangouDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.riyoushaBangouDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // torihikisakiMeiDataGridViewTextBoxColumn
            // 
            this.torihikisakiMeiDataGridViewTextBoxColumn.DataPropertyName = "TorihikisakiMei";
            this.torihikisakiMeiDataGridViewTextBoxColumn.HeaderText = "取引先名*";
            this.torihikisakiMeiDataGridViewTextBoxColumn.MaxInputLength = 15;
            this.torihikisakiMeiDataGridViewTextBoxColumn.Name = "torihikisakiMeiDataGridViewTextBoxColumn";
            this.torihikisakiMeiDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.torihikisakiMeiDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.torihikisakiMeiDataGridViewTextBoxColumn.Width = 200;
            // 
            // bankCodeDataGridViewTextBoxColumn
            // 
            this.bankCodeDataGridViewTextBoxColumn.DataPropertyName = "BankCode";
            this.bankCodeDataGridViewTextBoxColumn.HeaderText = "金融機関コード*";
            this.bankCodeDataGridViewTextBoxColumn.MaxInputLength = 4;
            this.bankCodeDataGridViewTextBoxColumn.Name = "bankCodeDataGridViewTextBoxColumn";
            this.bankCodeDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.bankCodeDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.bankCodeDataGridViewTextBoxColumn.Width = 110;
            // 
            // shitenCodeDataGridViewTextBoxColumn
            // 
            this.shitenCodeDataGridViewTextBoxColumn.DataPropertyName = "ShitenCode";
            this.shitenCodeDataGridViewTextBoxColumn.HeaderText = "支店コード*";
            this.shitenCodeDataGridViewTextBoxColumn.MaxInputLength = 3;
            this.shitenCodeDataGridViewTextBoxColumn.Name = "shitenCodeDataGridViewTextBoxColumn";
            this.shitenCodeDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.shitenCodeDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.shitenCodeDataGridViewTextBoxColumn.Width = 80;
            // 
            // kouzaShubetsuDataGridViewComboBoxColumn
            // 
            this.kouzaShubetsuDataGridViewComboBoxColumn.DataPropertyName = "KouzaShubetsu";
            this.kouzaShubetsuDataGridViewComboBoxColumn.HeaderText = "口座種別*";
            this.kouzaShubetsuDataGridViewComboBoxColumn.Name = "kouzaShubetsuDataGridViewComboBoxColumn";
            this.kouzaShubetsuDataGridViewComboBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.kouzaShubetsuDataGridViewComboBoxColumn.Width = 80;
            // 
            // kouzaBangouDataGridViewTextBoxColumn
            // 
            this.kouzaBangouDataGridViewTextBoxColumn.DataPropertyName = "KouzaBangou";
            this.kouzaBangouDataGridViewTextBoxColumn.HeaderText = "口座番号*";
            this.kouzaBangouDataGridViewTextBoxColumn.MaxInputLength = 7;
            this.kouzaBangouDataGridViewTextBoxColumn.Name = "kouzaBangouDataGridViewTextBoxColumn";
            this.kouzaBangouDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.kouzaBangouDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataListBindingSource
            // 
            this.dataListBindingSource.DataMember = "DataList";
            this.dataListBindingSource.DataSource = this.b01_G100ViewDataBindingSource;
            // 
            // b01_G100ViewDataBindingSource
            // 
            this.b01_G100ViewDataBindingSource.DataSource = typeof(ELDAREX.FR.B01.ViewData.B01_G100ViewData);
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
            // koushinButton
            //
            this.koushinButton.Location = new System.Drawing.Point(682, 378);
            this.koushinButton.Name = "koushinButton";
            this.koushinButton.Size = new System.Drawing.Size(110, 25);
            this.koushinButton.TabIndex = 4;
            this.koushinButton.Text = "更新";
            this.koushinButton.UseVisualStyleBackColor = true;
            this.koushinButton.Click += new System.EventHandler(this.koushinButton_Click);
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
            this.csvShutsuryokuButton.Location = new System.Drawing.Point(138, 15);
            this.csvShutsuryokuButton.Name = "csvShutsuryokuButton";
            this.csvShutsuryokuButton.Size = new System.Drawing.Size(110, 25);
            this.csvShutsuryokuButton.TabIndex = 1;
            this.csvShutsuryokuButton.Text = "ＣＳＶ出力";
            this.csvShutsuryokuButton.UseVisualStyleBackColor = true;
            this.csvShutsuryokuButton.Click += new System.EventHandler(this.csvShutsuryokuButton_Click);
            //
            // openFileDialog1
            //
            this.openFileDialog1.Filter = "CSVファイル(*.csv)|*.csv";
            //
            // b01_G100_E02EventProcessWorker
            //
            this.b01_G100_E02EventProcessWorker.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(ELDAREX.FR.B01.BizLogic.B01G100E02BizLogic), "", "DoWork"));
            this.b01_G100_E02EventProcessWorker.LockControls = null;
            this.b01_G100_E02EventProcessWorker.RequestDataBuild = null;
            this.b01_G100_E02EventProcessWorker.ResponseDataReflection = null;
            this.b01_G100_E02EventProcessWorker.TargetControl = this;
            this.b01_G100_E02EventProcessWorker.ViewDataValidation = null;
            //
            // b01_G100_E09EventProcessWorker
            //
            this.b01_G100_E09EventProcessWorker.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(ELDAREX.FR.B01.BizLogic.B01G100E09BizLogic), "", "DoWork"));
            this.b01_G100_E09EventProcessWorker.LockControls = null;
            this.b01_G100_E09EventProcessWorker.RequestDataBuild = null;
            this.b01_G100_E09EventProcessWorker.ResponseDataReflection = null;
            this.b01_G100_E09EventProcessWorker.TargetControl = this;
            this.b01_G100_E09EventProcessWorker.ViewDataValidation = new Terasoluna.Windows.Forms.Events.ViewDataValidationInfo("RS01");
            //
            // b01_G100_E01EventProcessWorker
            //
            this.b01_G100_E01EventProcessWorker.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(ELDAREX.FR.B01.BizLogic.B01G100E01BizLogic), "", "DoWork"));
            this.b01_G100_E01EventProcessWorker.LockControls = null;
            this.b01_G100_E01EventProcessWorker.RequestDataBuild = null;
            this.b01_G100_E01EventProcessWorker.ResponseDataReflection = null;
            this.b01_G100_E01EventProcessWorker.TargetControl = this;
            this.b01_G100_E01EventProcessWorker.ViewDataValidation = null;
            //
            // Label_Hissu
            //
            this.Label_Hissu.AutoSize = true;
            this.Label_Hissu.BackColor = System.Drawing.Color.Transparent;
            this.Label_Hissu.ForeColor = System.Drawing.Color.Black;
            this.Label_Hissu.Location = new System.Drawing.Point(13, 363);
            this.Label_Hissu.Name = "Label_Hissu";
            this.Label_Hissu.Size = new System.Drawing.Size(59, 12);
            this.Label_Hissu.TabIndex = 10;
            this.Label_Hissu.Text = "*必須項目";
            //
            // modoruButton
            //
            this.modoruButton.Location = new System.Drawing.Point(12, 378);
            this.modoruButton.Name = "modoruButton";
            this.modoruButton.Size = new System.Drawing.Size(110, 25);
            this.modoruButton.TabIndex = 3;
            this.modoruButton.Text = "戻る";
            this.modoruButton.UseVisualStyleBackColor = true;
            this.modoruButton.Click += new System.EventHandler(this.modoruButton_Click);
            //
            // B01_G100View
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(809, 418);
            this.Controls.Add(this.Label_Hissu);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.koushinButton);
            this.Controls.Add(this.modoruButton);
            this.Controls.Add(this.csvYomikomiButton);
            this.Controls.Add(this.csvShutsuryokuButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "B01_G100View";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "取引先管理";
            this.Load += new System.EventHandler(this.B01_G100View_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.B01_G100_formClosing);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.b01_G100ViewDataBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region デザイナ にのみ作成されるアイテム
        /// <summary>
        /// The designer creates these fields, and Dispose frees them through this container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button koushinButton;
        private System.Windows.Forms.Button csvYomikomiButton;
        private System.Windows.Forms.Button csvShutsuryokuButton;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private EventProcessWorker b01_G100_E02EventProcessWorker;
        /// <summary>
        /// This source is bound to ViewData on load and also serves as the error provider's data
        /// source.
        /// </summary>
        private System.Windows.Forms.BindingSource b01_G100ViewDataBindingSource;
        /// <summary>
        /// This worker runs B01G100E09BizLogic.DoWork after validation with rule set "RS01". It is
        /// also handed to SelStateManager in the constructor.
        /// </summary>
        private EventProcessWorker b01_G100_E09EventProcessWorker;
        /// <summary>
        /// MaxRowCount is set from TorihikisakiCsvFileMaxRow on load.
        /// </summary>
        private PAssistDataGridView dataGridView1;
        private PAssistDataGridViewErrorJumper pAssistDataGridViewErrorJumper1;
        private PAssistDataGridViewTextSearcher pAssistDataGridViewTextSearcher1;
        private PAssistDataGridViewRowJumper pAssistDataGridViewRowJumper1;
        /// <summary>
        /// Here DataMember "DataList" reaches the list through the parent source. On Mono it is
        /// rebound straight to ViewData.DataList instead.
        /// </summary>
        private System.Windows.Forms.BindingSource dataListBindingSource;
        /// <summary>
        /// This worker runs B01G100E01BizLogic.DoWork only from the load handler, without view data
        /// validation.
        /// </summary>
        private EventProcessWorker b01_G100_E01EventProcessWorker;
        private Label Label_Hissu;
        private ELDAREX.FR.Controls.PAssistDataGridViewTextColumn riyoushaBangouDataGridViewTextBoxColumn;
        private ELDAREX.FR.Controls.PAssistDataGridViewTextColumn torihikisakiMeiDataGridViewTextBoxColumn;
        private ELDAREX.FR.Controls.PAssistDataGridViewTextColumn bankCodeDataGridViewTextBoxColumn;
        private ELDAREX.FR.Controls.PAssistDataGridViewTextColumn shitenCodeDataGridViewTextBoxColumn;
        /// <summary>
        /// The combo items are set on load. Three choices are added when KouzaShubetsuKubun is
        /// true, and only the first two otherwise.
        /// </summary>
        private ELDAREX.FR.Controls.PAssistDataGridViewComboColumn kouzaShubetsuDataGridViewComboBoxColumn;
        private ELDAREX.FR.Controls.PAssistDataGridViewTextColumn kouzaBangouDataGridViewTextBoxColumn;
        private System.Windows.Forms.Button modoruButton;
        #endregion
    }
}
