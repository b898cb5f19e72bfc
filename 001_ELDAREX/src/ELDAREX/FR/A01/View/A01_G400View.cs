/*
 * A fixed-size dialog where the user picks a file, runs one business-logic event, and can then
 * open the configured output folder. The constructor creates the ViewData instance, and Load
 * attaches it to the binding source, so the read-only path box shows FilePathText. The browse
 * handler writes the chosen path into ViewData, and the event worker runs
 * A01G400E04BizLogic.DoWork after checking ViewData against "RS01". The run handler asks for
 * confirmation first, and offers to open the folder only when the run succeeds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ELDAREX.FR.Controls;
using ELDAREX.FR.Controls.Utils;
using ELDAREX.FR.Common.Messages;
using ELDAREX.FR.Properties;
using ELDAREX.FR.Common.Settings;
using System.IO;

namespace ELDAREX.FR.A01.View {
    /// <summary>
    /// 一括請求結果確認画面
    /// </summary>
    /// \~Japanese
    /// <seealso cref="ELDAREX.FR.Controls.PAssistForm" />
    [global::Terasoluna.Windows.Forms.FormForward.ScreenIdAttribute("A01_G400View")]
    public class A01_G400View : PAssistForm {

        /// <summary>
        /// Holds the worker and binding source, so Dispose releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button modoruButton;
        private System.Windows.Forms.Button yomikomiZikkouButton;
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker event_A01G400E07;
        private System.Windows.Forms.BindingSource a01_G400ViewDataBindingSource;
        private System.Windows.Forms.Button sansyouButton;
        private System.Windows.Forms.GroupBox ikkatsuSeikyuKekkaFileGroupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label filePathLabel;
        private System.Windows.Forms.TextBox filePathText;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true</param>
        protected override void Dispose(bool disposing) {
            // Managed parts are released only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.modoruButton = new System.Windows.Forms.Button();
            this.yomikomiZikkouButton = new System.Windows.Forms.Button();
            this.event_A01G400E07 = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.a01_G400ViewDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.filePathText = new System.Windows.Forms.TextBox();
            this.sansyouButton = new System.Windows.Forms.Button();
            this.ikkatsuSeikyuKekkaFileGroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.filePathLabel = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.a01_G400ViewDataBindingSource)).BeginInit();
            this.ikkatsuSeikyuKekkaFileGroupBox.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.DataSource = this.a01_G400ViewDataBindingSource;
            // 
            // modoruButton
            // 
            this.modoruButton.Location = new System.Drawing.Point(28, 89);
            this.modoruButton.Name = "modoruButton";
            this.modoruButton.Size = new System.Drawing.Size(110, 25);
            this.modoruButton.TabIndex = 4;
            this.modoruButton.Text = "戻る";
            this.modoruButton.UseVisualStyleBackColor = true;
            this.modoruButton.Click += new System.EventHandler(this.modoruButton_Click);
            // 
            // yomikomiZikkouButton
            // 
            this.yomikomiZikkouButton.Location = new System.Drawing.Point(548, 89);
            this.yomikomiZikkouButton.Name = "yomikomiZikkouButton";
            this.yomikomiZikkouButton.Size = new System.Drawing.Size(110, 25);
            this.yomikomiZikkouButton.TabIndex = 5;
            this.yomikomiZikkouButton.Text = "読込実行";
            this.yomikomiZikkouButton.UseVisualStyleBackColor = true;
            this.yomikomiZikkouButton.Click += new System.EventHandler(this.yomikomiZikkouButton_Click);
            // 
            // event_A01G400E07
            // 
            this.event_A01G400E07.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(
                new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(App.Claims.BizLogic.A01G400E04BizLogic), "", "DoWork"));
            this.event_A01G400E07.EventProcessName = "FormLock";
            this.event_A01G400E07.LockControls = null;
            this.event_A01G400E07.RequestDataBuild = null;
            this.event_A01G400E07.ResponseDataReflection = new Terasoluna.Windows.Forms.Events.ResponseDataReflectionInfo(
                new Terasoluna.DataCopy.DesignTimeMappingInfo(null, null, null, null, null));
            this.event_A01G400E07.TargetControl = this;
            this.event_A01G400E07.ViewDataValidation = new Terasoluna.Windows.Forms.Events.ViewDataValidationInfo("RS01");
            // 
            // a01_G400ViewDataBindingSource
            // 
            this.a01_G400ViewDataBindingSource.DataSource = typeof(ELDAREX.FR.A01.ViewData.A01_G400ViewData);
            // 
            // filePathText
            // 
            this.filePathText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.a01_G400ViewDataBindingSource, "FilePathText", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.errorProvider.SetIconPadding(this.filePathText, 58);
            this.filePathText.Location = new System.Drawing.Point(92, 19);
            this.filePathText.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.filePathText.Name = "filePathText";
            this.filePathText.ReadOnly = true;
            this.filePathText.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.filePathText.Size = new System.Drawing.Size(455, 19);
            this.filePathText.TabIndex = 2;
            // 
            // sansyouButton
            // 
            this.sansyouButton.Location = new System.Drawing.Point(547, 19);
            this.sansyouButton.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.sansyouButton.Name = "sansyouButton";
            this.sansyouButton.Size = new System.Drawing.Size(58, 19);
            this.sansyouButton.TabIndex = 3;
            this.sansyouButton.Text = "参照";
            this.sansyouButton.UseVisualStyleBackColor = true;
            this.sansyouButton.Click += new System.EventHandler(this.sansyouButton_Click);
            // 
            // ikkatsuSeikyuKekkaFileGroupBox
            // 
            this.ikkatsuSeikyuKekkaFileGroupBox.Controls.Add(this.sansyouButton);
            this.ikkatsuSeikyuKekkaFileGroupBox.Controls.Add(this.filePathText);
            this.ikkatsuSeikyuKekkaFileGroupBox.Location = new System.Drawing.Point(28, 20);
            this.ikkatsuSeikyuKekkaFileGroupBox.Name = "ikkatsuSeikyuKekkaFileGroupBox";
            this.ikkatsuSeikyuKekkaFileGroupBox.Size = new System.Drawing.Size(630, 51);
            this.ikkatsuSeikyuKekkaFileGroupBox.TabIndex = 0;
            this.ikkatsuSeikyuKekkaFileGroupBox.TabStop = false;
            this.ikkatsuSeikyuKekkaFileGroupBox.Text = "一括請求結果ファイル";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.19923F));
            this.tableLayoutPanel1.Controls.Add(this.filePathLabel, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(49, 39);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(71, 19);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // filePathLabel
            // 
            this.filePathLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.filePathLabel.Location = new System.Drawing.Point(4, 1);
            this.filePathLabel.Name = "filePathLabel";
            this.filePathLabel.Size = new System.Drawing.Size(63, 17);
            this.filePathLabel.TabIndex = 1;
            this.filePathLabel.Text = "対象ファイル";
            this.filePathLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // A01_G400View
            // 
            this.AcceptButton = this.sansyouButton;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(684, 124);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ikkatsuSeikyuKekkaFileGroupBox);
            this.Controls.Add(this.modoruButton);
            this.Controls.Add(this.yomikomiZikkouButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "A01_G400View";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "一括請求結果確認";
            this.Load += new System.EventHandler(this.A01_G400View_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.a01_G400ViewDataBindingSource)).EndInit();
            this.ikkatsuSeikyuKekkaFileGroupBox.ResumeLayout(false);
            this.ikkatsuSeikyuKekkaFileGroupBox.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// 画面項目を格納するクラス
        /// </summary>
        /// \~Japanese
        public ELDAREX.FR.A01.ViewData.A01_G400ViewData ViewData {
            get;
            set;
        }

        public A01_G400View() {
            this.InitializeComponent();

            // Created before Load runs, so handlers that touch ViewData never see null once the
            // form is shown.
            this.ViewData
            = Terasoluna.Windows.ViewModel.Validation.ValidatableViewDataManager
            .CreateViewData<ELDAREX.FR.A01.ViewData.A01_G400ViewData>();
            ControlUtils.ClearControlContextMenu(this);

            this.Icon = Resources.PackageAssist;
        }

        /// <summary>
        /// A01_G400View Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// \~Japanese
        private void A01_G400View_Load(object sender, EventArgs e) {
            // Until this point the binding source holds only the ViewData type from the designer;
            // swapping in the instance binds the text box and errorProvider to real values.
            this.a01_G400ViewDataBindingSource.DataSource = this.ViewData;
        }

        #region 戻るボタン
        /// <summary>
        /// 戻るボタン処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// \~Japanese
        private void modoruButton_Click(object sender, EventArgs e) {
            this.Close();
        }
        #endregion
        #region 参照ボタン
        /// <summary>
        /// 参照ボタン処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// \~Japanese
        private void sansyouButton_Click(object sender, EventArgs e) {
            // Any file type is accepted; this form does no check on the file's kind.
            openFileDialog1.Filter  = "すべてのファイル(*.*)|*.*";
            SettingsData settingsData = SettingsAdapter.GetInstance().Data;
            
            // Starts browsing in the same settings folder that the run handler later opens.
            openFileDialog1.InitialDirectory = settingsData.FileShutsuryokuSaki;

            if (DialogResult.OK == openFileDialog1.ShowDialog()) {
                // The box is read-only, so this binding to FilePathText is the only way a path
                // gets into it; on cancel the earlier value stays.
                this.ViewData.FilePathText = openFileDialog1.FileName;
            }
            // Puts the caret at the end so the tail of a long path stays visible; this runs on
            // cancel too.
            this.filePathText.Select(this.filePathText.Text.Length, 0);
        }
        #endregion

        #region 読込実行ボタン
        /// <summary>
        /// 読込実行ボタン処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// \~Japanese
        private void yomikomiZikkouButton_Click(object sender, EventArgs e) {
            // The finally block resets the cursor on every exit, including the early return and
            // exceptions from the worker.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try {
                // 読込前処理
                // 一括更新確認 
                // I0001=一括請求を開始しますが、よろしいですか？
                if (!Terasoluna.Windows.Forms.MessageNotification.MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0001)) {
                    // Declining here returns before any event is sent.
                    return;
                }

                // 一括更新Event送信
                Terasoluna.Windows.Forms.Events.EventProcessResult result = event_A01G400E07.RunWorker();

                // 作成確認メッセージ表示
                if (result.IsSuccess
                   && Terasoluna.Windows.Forms.MessageNotification.MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0004)) {

                    // Settings are read again here, so a change made after browsing is picked up.
                    SettingsData settingsData = SettingsAdapter.GetInstance().Data;
                    string folderPath = settingsData.FileShutsuryokuSaki;

                    // 複数出力先への対応
                    if (!folderPath.EndsWith(Path.DirectorySeparatorChar.ToString())) {
                        // Adds one trailing separator only when it is missing, for example
                        // "C:\out" becomes "C:\out\", while "C:\out\" is left unchanged.
                        folderPath = string.Format("{0}{1}", folderPath, Path.DirectorySeparatorChar);
                    }
                    // フォルダを開く
                    if (System.Type.GetType("Mono.Runtime") != null) return; // Mono ではフォルダを開けない
                    // Process.Start on a directory path hands it to the OS shell to open.
                    System.Diagnostics.Process.Start(folderPath);
                }
            } finally {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
        #endregion


    }
}
