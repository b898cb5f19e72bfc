namespace V03.ELDAREX.FR.C01.View
{
	partial class C01_G100View
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.modoruButton = new System.Windows.Forms.Button();
			this.yomikomiZikkouButton = new System.Windows.Forms.Button();
			this.event_C01G100E04 = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
			this.c01_G100ViewDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.kaijiKekkaFileGroupBox = new System.Windows.Forms.GroupBox();
			this.filePathLabel = new System.Windows.Forms.Label();
			this.filePathText = new System.Windows.Forms.TextBox();
			this.sansyouButton = new System.Windows.Forms.Button();
			this.sakuseiTaishouLabel = new System.Windows.Forms.Label();
			this.sakuseiTaishouComboBox = new V03.ELDAREX.FR.Controls.PAssistComboBox(this.components);
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c01_G100ViewDataBindingSource)).BeginInit();
			this.kaijiKekkaFileGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// errorProvider
			// 
			this.errorProvider.DataSource = this.c01_G100ViewDataBindingSource;
			// 
			// modoruButton
			// 
			this.modoruButton.Location = new System.Drawing.Point(28, 118);
			this.modoruButton.Name = "modoruButton";
			this.modoruButton.Size = new System.Drawing.Size(110, 25);
			this.modoruButton.TabIndex = 1;
			this.modoruButton.Text = "戻る";
			this.modoruButton.UseVisualStyleBackColor = true;
			this.modoruButton.Click += new System.EventHandler(this.modoruButton_Click);
			// 
			// yomikomiZikkouButton
			// 
			this.yomikomiZikkouButton.Location = new System.Drawing.Point(548, 118);
			this.yomikomiZikkouButton.Name = "yomikomiZikkouButton";
			this.yomikomiZikkouButton.Size = new System.Drawing.Size(110, 25);
			this.yomikomiZikkouButton.TabIndex = 2;
			this.yomikomiZikkouButton.Text = "読込実行";
			this.yomikomiZikkouButton.UseVisualStyleBackColor = true;
			this.yomikomiZikkouButton.Click += new System.EventHandler(this.yomikomiZikkouButton_Click);
			// 
			// event_C01G100E04
			// 
			this.event_C01G100E04.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(global::Kaiji.KekkaKakunin.BizLogic.KaijiKekkaKakuninLogic), "", "DoWork"));
			this.event_C01G100E04.EventProcessName = "FormLock";
			this.event_C01G100E04.LockControls = null;
			this.event_C01G100E04.RequestDataBuild = new Terasoluna.Windows.Forms.Events.RequestDataBuildInfo(new Terasoluna.DataCopy.DesignTimeMappingInfo(null, null, null, null, null));
			this.event_C01G100E04.ResponseDataReflection = null;
			this.event_C01G100E04.TargetControl = this;
			this.event_C01G100E04.ViewDataValidation = new Terasoluna.Windows.Forms.Events.ViewDataValidationInfo("RS01");
			// 
			// c01_G100ViewDataBindingSource
			// 
			this.c01_G100ViewDataBindingSource.DataSource = typeof(V03.ELDAREX.FR.C01.ViewData.C01_G100ViewData);
			// 
			// kaijiKekkaFileGroupBox
			// 
			this.kaijiKekkaFileGroupBox.Controls.Add(this.filePathLabel);
			this.kaijiKekkaFileGroupBox.Controls.Add(this.filePathText);
			this.kaijiKekkaFileGroupBox.Controls.Add(this.sansyouButton);
			this.kaijiKekkaFileGroupBox.Controls.Add(this.sakuseiTaishouLabel);
			this.kaijiKekkaFileGroupBox.Controls.Add(this.sakuseiTaishouComboBox);
			this.kaijiKekkaFileGroupBox.Location = new System.Drawing.Point(28, 20);
			this.kaijiKekkaFileGroupBox.Name = "kaijiKekkaFileGroupBox";
			this.kaijiKekkaFileGroupBox.Size = new System.Drawing.Size(630, 80);
			this.kaijiKekkaFileGroupBox.TabIndex = 0;
			this.kaijiKekkaFileGroupBox.TabStop = false;
			this.kaijiKekkaFileGroupBox.Text = "開示結果ファイル";
			// 
			// filePathLabel
			// 
			this.filePathLabel.Location = new System.Drawing.Point(15, 19);
			this.filePathLabel.Name = "filePathLabel";
			this.filePathLabel.Size = new System.Drawing.Size(71, 19);
			this.filePathLabel.TabIndex = 0;
			this.filePathLabel.Text = "対象ファイル";
			this.filePathLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// filePathText
			// 
			this.filePathText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.c01_G100ViewDataBindingSource, "FilePathText", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.errorProvider.SetIconPadding(this.filePathText, 58);
			this.filePathText.Location = new System.Drawing.Point(92, 19);
			this.filePathText.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.filePathText.Name = "filePathText";
			this.filePathText.ReadOnly = true;
			this.filePathText.Size = new System.Drawing.Size(455, 19);
			this.filePathText.TabIndex = 1;
			// 
			// sansyouButton
			// 
			this.sansyouButton.Location = new System.Drawing.Point(547, 18);
			this.sansyouButton.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.sansyouButton.Name = "sansyouButton";
			this.sansyouButton.Size = new System.Drawing.Size(58, 21);
			this.sansyouButton.TabIndex = 2;
			this.sansyouButton.Text = "参照";
			this.sansyouButton.UseVisualStyleBackColor = true;
			this.sansyouButton.Click += new System.EventHandler(this.sansyouButton_Click);
			// 
			// sakuseiTaishouLabel
			// 
			this.sakuseiTaishouLabel.Location = new System.Drawing.Point(15, 48);
			this.sakuseiTaishouLabel.Name = "sakuseiTaishouLabel";
			this.sakuseiTaishouLabel.Size = new System.Drawing.Size(71, 20);
			this.sakuseiTaishouLabel.TabIndex = 3;
			this.sakuseiTaishouLabel.Text = "作成対象";
			this.sakuseiTaishouLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// sakuseiTaishouComboBox
			// 
			this.sakuseiTaishouComboBox.DataBindings.Add(new System.Windows.Forms.Binding("ValueDataSource", this.c01_G100ViewDataBindingSource, "SakuseiTaishou", true));
			this.sakuseiTaishouComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sakuseiTaishouComboBox.FormattingEnabled = true;
			this.sakuseiTaishouComboBox.Location = new System.Drawing.Point(92, 48);
			this.sakuseiTaishouComboBox.Name = "sakuseiTaishouComboBox";
			this.sakuseiTaishouComboBox.Size = new System.Drawing.Size(300, 20);
			this.sakuseiTaishouComboBox.TabIndex = 4;
			// 
			// C01_G100View
			// 
			this.AcceptButton = this.sansyouButton;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(684, 153);
			this.Controls.Add(this.kaijiKekkaFileGroupBox);
			this.Controls.Add(this.modoruButton);
			this.Controls.Add(this.yomikomiZikkouButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "C01_G100View";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "開示結果確認";
			this.Load += new System.EventHandler(this.C01_G100View_Load);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c01_G100ViewDataBindingSource)).EndInit();
			this.kaijiKekkaFileGroupBox.ResumeLayout(false);
			this.kaijiKekkaFileGroupBox.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Button modoruButton;
		private System.Windows.Forms.Button yomikomiZikkouButton;
		private Terasoluna.Windows.Forms.Controls.EventProcessWorker event_C01G100E04;
		private System.Windows.Forms.BindingSource c01_G100ViewDataBindingSource;
		private System.Windows.Forms.GroupBox kaijiKekkaFileGroupBox;
		private System.Windows.Forms.Label filePathLabel;
		private System.Windows.Forms.TextBox filePathText;
		private System.Windows.Forms.Button sansyouButton;
		private System.Windows.Forms.Label sakuseiTaishouLabel;
		private V03.ELDAREX.FR.Controls.PAssistComboBox sakuseiTaishouComboBox;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
	}
}
