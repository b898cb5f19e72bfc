/*
 * Runs the screen for bulk claim results: the user picks a file, confirms, and an
 * EventProcessWorker runs NotificationResultExportBizLogic. On success it offers to open the
 * output folder from settings. The chosen path lives in ViewData.FilePathText, which is bound to a
 * read-only text box, so the file can only be set through the browse button.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Terasoluna.Windows.ViewModel.Validation;
using Terasoluna.Windows.Forms.Events;
using V01.ELDAREX.FR.A01.ViewData;
using Terasoluna.Windows.Forms.FormForward;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V01.ELDAREX.FR.Controls.Utils;
using V01.ELDAREX.FR.Properties;
using System.IO;
using Terasoluna.Windows.Forms.MessageNotification;
using V03.ELDAREX.FR.Common.Messages;
using V01.ELDAREX.FR.Controls;

namespace V01.ELDAREX.FR.A01.View
{
    /// <summary>
    /// 一括請求結果確認画面のUI制御。
    /// </summary>
    [ScreenId("V01_A01_G400View")]
    public class A01_G400View : PAssistForm
    {
        #region コントロール

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button modoruButton;
        private System.Windows.Forms.Button yomikomiZikkouButton;
        /// <summary>
        /// Configured in InitializeComponent to validate ViewData with rule set "RS01" and run
        /// DoWork of NotificationResultExportBizLogic, with no request or response mapping.
        /// </summary>
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker event_A01G400E07;
        private System.Windows.Forms.BindingSource a01_G400ViewDataBindingSource;
        private System.Windows.Forms.Button sansyouButton;
        private System.Windows.Forms.GroupBox ikkatsuSeikyuKekkaFileGroupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label filePathLabel;
        private System.Windows.Forms.TextBox filePathText;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;

        #endregion コントロール

        #region プロパティ

        /// <summary>
        /// Created once in the constructor and never replaced, so a chosen path survives repeated
        /// runs until the form closes.
        /// </summary>
        public A01_G400ViewData ViewData { get; set; }

        #endregion　プロパティ

        /// <summary>
        /// 初期処理
        /// </summary>
        public A01_G400View()
        {
            InitializeComponent();

            // ViewData is created after InitializeComponent, but the binding source only gets it
            // at Load, so the text box shows nothing bound until then.
            this.ViewData = ValidatableViewDataManager.CreateViewData<A01_G400ViewData>();

            // 右クリックでコントロールのクリアメニューを表示しないように制御
            ControlUtils.ClearControlContextMenu(this);
            // アイコン設定
            this.Icon = Resources.PackageAssist;

        }

        #region ロード時イベント

        /// <summary>
        /// 画面ロード処理。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void A01_G400View_Load(object sender, EventArgs e)
        {
            //ビューデータのバインド
            this.a01_G400ViewDataBindingSource.DataSource = this.ViewData;

            this.Activate();
        }

        #endregion ロード時イベント

        #region ボタンクリック イベント

        /// <summary>
        /// 戻るボタン処理。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void modoruButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// ファイル参照ボタン処理。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sansyouButton_Click(object sender, EventArgs e)
        {
            // Filter and start folder are set on each click, so a later change to the output
            // folder setting takes effect on the next browse.
            this.openFileDialog1.Filter = "すべてのファイル(*.*)|*.*";
            this.openFileDialog1.InitialDirectory = SettingsAdapter.GetInstance().Data.FileShutsuryokuSaki;
            //参照ボタンでのファイルパス格納。
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // On cancel the previous path is kept.
                this.ViewData.FilePathText = this.openFileDialog1.FileName;
            }
            // Places the caret after the last character of the box's current text with nothing
            // selected, so in the narrow box the end of the path is shown.
            this.filePathText.Select(this.filePathText.Text.Length, 0);
        }

        /// <summary>
        /// 読込実行ボタン処理。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void yomikomiZikkouButton_Click(object sender, EventArgs e)
        {
            // The cursor is set before the try, and the return on cancel still runs finally, so
            // the cursor is always reset.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // 実行確認メッセージ表示。
                if (!(MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0001)))
                    return;

                //処理成功時に確認メッセージを表示し、出力先フォルダを開く。
                if (this.event_A01G400E07.RunWorker().IsSuccess
                    && MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0004))
                {
                    string dir = SettingsAdapter.GetInstance().Data.FileShutsuryokuSaki;
                    // "" + the char makes a string for EndsWith. A folder value without a trailing
                    // separator gets one appended, and a value that already ends in one is
                    // unchanged.
                    if (!dir.EndsWith("" + Path.DirectorySeparatorChar))
                    {
                        dir = string.Format("{0}{1}", dir, Path.DirectorySeparatorChar);
                    }
                    if (System.Type.GetType("Mono.Runtime") != null) return; // Mono はフォルダ・ファイルを開けない（Win32Exception）
                    // Opens the folder through the shell. On Mono the method returns just before
                    // this line.
                    System.Diagnostics.Process.Start(dir);
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #endregion ボタンクリック イベント

        #region 画面レイアウト

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container, which holds the worker and the binding source,
            // and then the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 画面コントロールを初期化します。
        /// </summary>
        private void InitializeComponent()
        {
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
            this.event_A01G400E07.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(ClaimFile.Import.BizLogic.NotificationResultExportBizLogic), "", "DoWork"));
            this.event_A01G400E07.EventProcessName = "FormLock";
            this.event_A01G400E07.LockControls = null;
            this.event_A01G400E07.RequestDataBuild = null;
            this.event_A01G400E07.ResponseDataReflection = new Terasoluna.Windows.Forms.Events.ResponseDataReflectionInfo(new Terasoluna.DataCopy.DesignTimeMappingInfo(((object[])(null)), ((string[])(null)), ((string[])(null)), ((string[])(null)), ((string[])(null))));
            this.event_A01G400E07.TargetControl = this;
            this.event_A01G400E07.ViewDataValidation = new Terasoluna.Windows.Forms.Events.ViewDataValidationInfo("RS01");
            // 
            // a01_G400ViewDataBindingSource
            // 
            this.a01_G400ViewDataBindingSource.DataSource = typeof(V01.ELDAREX.FR.A01.ViewData.A01_G400ViewData);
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

        #endregion 画面レイアウト
    }
}
