/*
 * Loads a bulk-request result file chosen by the user. The browse button writes the chosen path
 * into ViewData.FilePathText, which a read-only text box shows through a binding. The run button
 * first resolves a CSV format name from settings and asks the user to confirm. It then runs
 * event_A01G400E07 (A01G400E04BizLogic.DoWork after "RS01" validation) under a wait cursor. On
 * success it offers to open the configured output folder. InitializeComponent wires the controls,
 * the worker and the error provider to the binding source.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Terasoluna.BizLogic;
using Terasoluna.DataCopy;
using Terasoluna.Windows.Forms;
using Terasoluna.Windows.Forms.Controls;
using Terasoluna.Windows.Forms.FormForward;
using Terasoluna.Windows.Forms.MessageNotification;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Controls;
using VALNOLIX.ELDAREX.FR.Common.Settings;
using V03.ELDAREX.FR.Controls.Utils;
using V03.ELDAREX.FR.Properties;
using V03.ELDAREX.FR.Z99.Common;
using Terasoluna.Windows.ViewModel.Validation;
using Terasoluna.Windows.Forms.Events;
using V03.ELDAREX.FR.A01.ViewData;
using App.Furikomi.BizLogic;
using System.IO;
using System.Diagnostics;

namespace V03.ELDAREX.FR.A01.View
{
    /// <summary>
    /// 一括請求結果確認画面
    /// </summary>
    [ScreenId("V03_A01_G400View")]
    public class A01_G400View : PAssistForm
    {
        private IContainer components;
        private Button modoruButton;
        private Button yomikomiZikkouButton;
        /// <summary>
        /// Configured in InitializeComponent to lock the form while it runs
        /// A01G400E04BizLogic.DoWork after validating the view data under rule set "RS01".
        /// </summary>
        private EventProcessWorker event_A01G400E07;
        private BindingSource a01_G400ViewDataBindingSource;
        private Button sansyouButton;
        private GroupBox ikkatsuSeikyuKekkaFileGroupBox;
        private TableLayoutPanel tableLayoutPanel1;
        private Label filePathLabel;
        private TextBox filePathText;
        private OpenFileDialog openFileDialog1;

        public A01_G400ViewData ViewData { get; set; }

        public A01_G400View()
        {
            this.InitializeComponent();

            this.ViewData = ValidatableViewDataManager.CreateViewData<A01_G400ViewData>();

            ControlUtils.ClearControlContextMenu(this);

            this.Icon = Resources.PackageAssist;
        }

        /// <summary>
        /// Replaces the design-time type set in InitializeComponent with the real ViewData
        /// instance, so the bindings and the error provider track it.
        /// </summary>
        private void A01_G400View_Load(object sender, EventArgs e)
        {
            // バインディングを設定する
            this.a01_G400ViewDataBindingSource.DataSource = this.ViewData;
            // 画面を表示して、有効とする
            this.Activate();
        }

        private void modoruButton_Click(object sender, EventArgs e)
        {
            //画面を閉じる
            this.Close();
        }

        /// <summary>
        /// Cancelling the dialog leaves FilePathText unchanged.
        /// </summary>
        private void sansyouButton_Click(object sender, EventArgs e)
        {
            //フィルタの設定
            this.openFileDialog1.Filter = "すべてのファイル(*.*)|*.*";

            //はじめに表示されるディレクトリを指定します
            this.openFileDialog1.InitialDirectory = SettingsAdapter.GetInstance().Data.FileShutsuryokuSaki;

            //ダイアログを表示する
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                //OKボタンがクリックされたとき対象ファイルをセットします
                this.ViewData.FilePathText = this.openFileDialog1.FileName;
            }

            //対象ファイルテキストボックスの最後までスクロールさせる
            this.filePathText.Select(this.filePathText.Text.Length, 0);
        }

        /// <summary>
        /// 読込実行ボタン押下
        /// </summary>
        private void yomikomiZikkouButton_Click(object sender, EventArgs e)
        {
            //設定ファイルから形式IDを取る
            string csvFormatId = SettingsAdapter.GetInstance().Data.ShutsuryokuCSVFormatName;
            // Any exception while reading the format table shows E0002 and aborts before the user
            // is asked anything.
            string formatName;
            try
            {
                //出力形式定義ファイルから形式名を取る
                formatName = CsvFormatHelper.LoadOutputNameTableFile().getFormatName(csvFormatId);
            }
            catch (System.Exception)
            {
                MessageNotifier.ShowErrorMessage(ErrorMessages.E0002);
                return;
            }

            // SeikyuKekkaCsvShutsuryoku chooses I0061 over I0001 as the prompt, and formatName
            // fills its placeholder; answering No stops here.
            if (MessageNotifier.ShowConfirmMessage(String.Format(SettingsAdapter.GetInstance().Data.SeikyuKekkaCsvShutsuryoku ? InfoMessgaes.I0061 : InfoMessgaes.I0001, formatName)) == false)
            {
                return;
            }

            //以下処理は時間食ったりするのでカーソルを砂時計に
            var baseCursor = base.Cursor;
            // The finally block restores the saved cursor on every exit, including an early return
            // after failure or an exception from RunWorker.
            base.Cursor = Cursors.WaitCursor;
            try
            {
                //入力チェック込みのデータ処理実行
                var result = this.event_A01G400E07.RunWorker();

                //成功でなければ処理しない
                if (result.IsSuccess == false) return;
            }
            finally
            {
                base.Cursor = baseCursor;
            }

            // A second prompt, asked only after a successful run.
            if (MessageNotifier.ShowConfirmMessage(InfoMessgaes.I0004) == false)
            {
                //Yesでなければフォルダ開かない
                return;
            }

            //出力フォルダパスを取得
            string folderPath = SettingsAdapter.GetInstance().Data.FileShutsuryokuSaki;
            //パス最後に区切り文字がなければ付与する
            if (folderPath.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()) == false)
            {
                // For example "D:\Export" becomes "D:\Export\" on Windows, while a path that
                // already ends in the separator is left as it is.
                folderPath = String.Format("{0}{1}", folderPath, System.IO.Path.DirectorySeparatorChar);
            }

            //出力フォルダを開く
            if (System.Type.GetType("Mono.Runtime") != null) return; // Mono はフォルダを Process.Start で開けない（Win32Exception）
            // Starting a process with a folder path opens that folder through the operating system
            // shell.
            System.Diagnostics.Process.Start(folderPath);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// errorProvider is not declared in this class, so it comes from the base form; binding it
        /// to the same source shows validation errors from the view data next to the controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.modoruButton = new Button();
            this.yomikomiZikkouButton = new Button();
            this.event_A01G400E07 = new EventProcessWorker(this.components);
            this.a01_G400ViewDataBindingSource = new BindingSource(this.components);
            this.filePathText = new TextBox();
            this.sansyouButton = new Button();
            this.ikkatsuSeikyuKekkaFileGroupBox = new GroupBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.filePathLabel = new Label();
            this.openFileDialog1 = new OpenFileDialog();
            ((ISupportInitialize)this.errorProvider).BeginInit();
            ((ISupportInitialize)this.a01_G400ViewDataBindingSource).BeginInit();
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
            this.modoruButton.Location = new Point(28, 89);
            this.modoruButton.Name = "modoruButton";
            this.modoruButton.Size = new Size(110, 25);
            this.modoruButton.TabIndex = 4;
            this.modoruButton.Text = "戻る";
            this.modoruButton.UseVisualStyleBackColor = true;
            this.modoruButton.Click += new EventHandler(this.modoruButton_Click);
            //
            // yomikomiZikkouButton
            //
            this.yomikomiZikkouButton.Location = new Point(548, 89);
            this.yomikomiZikkouButton.Name = "yomikomiZikkouButton";
            this.yomikomiZikkouButton.Size = new Size(110, 25);
            this.yomikomiZikkouButton.TabIndex = 5;
            this.yomikomiZikkouButton.Text = "読込実行";
            this.yomikomiZikkouButton.UseVisualStyleBackColor = true;
            this.yomikomiZikkouButton.Click += new EventHandler(this.yomikomiZikkouButton_Click);
            //
            // event_A01G400E07
            //
            this.event_A01G400E07.BizLogicExecution = new BizLogicExecutionInfo((object)new BizLogicInfo("ClientBizLogic", typeof(A01G400E04BizLogic), "", "DoWork"));
            this.event_A01G400E07.EventProcessName = "FormLock";
            this.event_A01G400E07.LockControls = null;
            this.event_A01G400E07.RequestDataBuild = null;
            this.event_A01G400E07.ResponseDataReflection = new ResponseDataReflectionInfo((object)new DesignTimeMappingInfo((object[])null, (string[])null, (string[])null, (string[])null, (string[])null));
            this.event_A01G400E07.TargetControl = this;
            this.event_A01G400E07.ViewDataValidation = new ViewDataValidationInfo("RS01");
            //
            // a01_G400ViewDataBindingSource
            //
            this.a01_G400ViewDataBindingSource.DataSource = typeof(A01_G400ViewData);
            //
            // filePathText
            //
            this.filePathText.DataBindings.Add(new Binding("Text", this.a01_G400ViewDataBindingSource, "FilePathText", true, DataSourceUpdateMode.OnPropertyChanged));
            this.errorProvider.SetIconPadding(this.filePathText, 58);
            this.filePathText.Location = new Point(92, 19);
            this.filePathText.Margin = new Padding(3, 3, 0, 3);
            this.filePathText.Name = "filePathText";
            this.filePathText.ReadOnly = true;
            this.filePathText.RightToLeft = RightToLeft.No;
            this.filePathText.Size = new Size(455, 19);
            this.filePathText.TabIndex = 2;
            //
            // sansyouButton
            //
            this.sansyouButton.Location = new Point(547, 19);
            this.sansyouButton.Margin = new Padding(0, 3, 0, 3);
            this.sansyouButton.Name = "sansyouButton";
            this.sansyouButton.Size = new Size(58, 19);
            this.sansyouButton.TabIndex = 3;
            this.sansyouButton.Text = "参照";
            this.sansyouButton.UseVisualStyleBackColor = true;
            this.sansyouButton.Click += new EventHandler(this.sansyouButton_Click);
            //
            // ikkatsuSeikyuKekkaFileGroupBox
            //
            this.ikkatsuSeikyuKekkaFileGroupBox.Controls.Add(this.sansyouButton);
            this.ikkatsuSeikyuKekkaFileGroupBox.Controls.Add(this.filePathText);
            this.ikkatsuSeikyuKekkaFileGroupBox.Location = new Point(28, 20);
            this.ikkatsuSeikyuKekkaFileGroupBox.Name = "ikkatsuSeikyuKekkaFileGroupBox";
            this.ikkatsuSeikyuKekkaFileGroupBox.Size = new Size(630, 51);
            this.ikkatsuSeikyuKekkaFileGroupBox.TabIndex = 0;
            this.ikkatsuSeikyuKekkaFileGroupBox.TabStop = false;
            this.ikkatsuSeikyuKekkaFileGroupBox.Text = "一括請求結果ファイル";
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 18.19923f));
            this.tableLayoutPanel1.Controls.Add(this.filePathLabel, 0, 0);
            this.tableLayoutPanel1.Location = new Point(49, 39);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel1.Size = new Size(71, 19);
            this.tableLayoutPanel1.TabIndex = 0;
            //
            // filePathLabel
            //
            this.filePathLabel.Dock = DockStyle.Left;
            this.filePathLabel.Location = new Point(4, 1);
            this.filePathLabel.Name = "filePathLabel";
            this.filePathLabel.Size = new Size(63, 17);
            this.filePathLabel.TabIndex = 1;
            this.filePathLabel.Text = "対象ファイル";
            this.filePathLabel.TextAlign = ContentAlignment.MiddleCenter;
            //
            // A01_G400View
            //
            this.AcceptButton = this.sansyouButton;
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(684, 124);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ikkatsuSeikyuKekkaFileGroupBox);
            this.Controls.Add(this.modoruButton);
            this.Controls.Add(this.yomikomiZikkouButton);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "A01_G400View";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "一括請求結果確認";
            this.Load += new EventHandler(this.A01_G400View_Load);
            ((ISupportInitialize)this.errorProvider).EndInit();
            ((ISupportInitialize)this.a01_G400ViewDataBindingSource).EndInit();
            this.ikkatsuSeikyuKekkaFileGroupBox.ResumeLayout(false);
            this.ikkatsuSeikyuKekkaFileGroupBox.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
