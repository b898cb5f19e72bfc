namespace V03.ELDAREX.FR.Z01.View
{
	partial class Z01_G510View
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
			this.FormatNameLabel = new System.Windows.Forms.Label();
			this.formatNameTextBox = new System.Windows.Forms.TextBox();
			this.seikyuShaBangouSanshouMotoPanel = new System.Windows.Forms.Panel();
			this.HeaderRecordUmuLabel = new System.Windows.Forms.Label();
			this.HeaderRecordUmutextBox = new System.Windows.Forms.TextBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.KoushinButtun = new System.Windows.Forms.Button();
			this.KoushinButtonPanel = new System.Windows.Forms.Panel();
			this.commonflowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.commonSettingsgroupBox = new System.Windows.Forms.GroupBox();
			this.HasseilSaimushaMisetteilabel = new System.Windows.Forms.Label();
			this.HasseilSaimushaSettingbutton = new System.Windows.Forms.Button();
			this.HasseilSaimushaPanel = new System.Windows.Forms.Panel();
			this.HasseilSaikenshaMisetteilabel = new System.Windows.Forms.Label();
			this.HasseilSaikenshaSettingbutton = new System.Windows.Forms.Button();
			this.HasseilSaikenshaPanel = new System.Windows.Forms.Panel();
			this.JotoMisetteilabel = new System.Windows.Forms.Label();
			this.JotoSettingbutton = new System.Windows.Forms.Button();
			this.JotoPanel = new System.Windows.Forms.Panel();
			this.HukusuJotoMisetteilabel = new System.Windows.Forms.Label();
			this.HukusuJotoSettingbutton = new System.Windows.Forms.Button();
			this.HukusuJotoPanel = new System.Windows.Forms.Panel();
			this.YomikomiCSVFormatSettingflowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.CloseButton = new System.Windows.Forms.Button();
			this.CloseButtonPanel = new System.Windows.Forms.Panel();
			this.mainFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.formForwarder_Z01_G520 = new Terasoluna.Windows.Forms.Controls.FormForwarder(this.components);
			this.formForwarder_Z01_G530 = new Terasoluna.Windows.Forms.Controls.FormForwarder(this.components);
			this.eventProcessWorker_Z01G510E07 = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
			this.z01_G510ViewDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.seikyuShaBangouSanshouMotoPanel.SuspendLayout();
			this.panel1.SuspendLayout();
			this.KoushinButtonPanel.SuspendLayout();
			this.commonflowLayoutPanel.SuspendLayout();
			this.commonSettingsgroupBox.SuspendLayout();
			this.HasseilSaimushaPanel.SuspendLayout();
			this.HasseilSaikenshaPanel.SuspendLayout();
			this.JotoPanel.SuspendLayout();
			this.HukusuJotoPanel.SuspendLayout();
			this.YomikomiCSVFormatSettingflowLayoutPanel.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.CloseButtonPanel.SuspendLayout();
			this.mainFlowLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.z01_G510ViewDataBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// errorProvider
			// 
			this.errorProvider.DataSource = this.z01_G510ViewDataBindingSource;
			// 
			// FormatNameLabel
			// 
			this.FormatNameLabel.AutoSize = true;
			this.FormatNameLabel.Location = new System.Drawing.Point(4, 6);
			this.FormatNameLabel.Name = "FormatNameLabel";
			this.FormatNameLabel.Size = new System.Drawing.Size(79, 12);
			this.FormatNameLabel.Text = "フォーマット名";
			// 
			// formatNameTextBox
			// 
			this.formatNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.z01_G510ViewDataBindingSource, "FormatName", true));
			this.errorProvider.SetIconPadding(this.formatNameTextBox, -20);
			this.formatNameTextBox.Location = new System.Drawing.Point(117, 3);
			this.formatNameTextBox.MaxLength = 20;
			this.formatNameTextBox.Name = "formatNameTextBox";
			this.formatNameTextBox.Size = new System.Drawing.Size(242, 19);
			this.formatNameTextBox.TabIndex = 0;
			// 
			// seikyuShaBangouSanshouMotoPanel
			// 
			this.seikyuShaBangouSanshouMotoPanel.Controls.Add(this.FormatNameLabel);
			this.seikyuShaBangouSanshouMotoPanel.Controls.Add(this.formatNameTextBox);
			this.seikyuShaBangouSanshouMotoPanel.Name = "seikyuShaBangouSanshouMotoPanel";
			this.seikyuShaBangouSanshouMotoPanel.Size = new System.Drawing.Size(420, 24);
			this.seikyuShaBangouSanshouMotoPanel.TabIndex = 1;
			// 
			// HeaderRecordUmuLabel
			// 
			this.HeaderRecordUmuLabel.AutoSize = true;
			this.HeaderRecordUmuLabel.Location = new System.Drawing.Point(4, 6);
			this.HeaderRecordUmuLabel.Name = "HeaderRecordUmuLabel";
			this.HeaderRecordUmuLabel.Size = new System.Drawing.Size(79, 12);
			this.HeaderRecordUmuLabel.Text = "フォーマット形式";
			// 
			// HeaderRecordUmutextBox
			// 
			this.HeaderRecordUmutextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.z01_G510ViewDataBindingSource, "ViewHeaderRecordUmu", true));
			this.HeaderRecordUmutextBox.Location = new System.Drawing.Point(117, 3);
			this.HeaderRecordUmutextBox.MaxLength = 8;
			this.HeaderRecordUmutextBox.Name = "HeaderRecordUmutextBox";
			this.HeaderRecordUmutextBox.ReadOnly = true;
			this.HeaderRecordUmutextBox.Size = new System.Drawing.Size(242, 19);
			this.HeaderRecordUmutextBox.TabIndex = 2;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.HeaderRecordUmuLabel);
			this.panel1.Controls.Add(this.HeaderRecordUmutextBox);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(420, 24);
			this.panel1.TabIndex = 3;
			// 
			// KoushinButtun
			// 
			this.KoushinButtun.Location = new System.Drawing.Point(307, 1);
			this.KoushinButtun.Name = "KoushinButtun";
			this.KoushinButtun.Size = new System.Drawing.Size(113, 22);
			this.KoushinButtun.TabIndex = 4;
			this.KoushinButtun.Text = "更新(&U)";
			this.KoushinButtun.UseVisualStyleBackColor = true;
			this.KoushinButtun.Click += new System.EventHandler(this.KoushinButtun_Click);
			// 
			// KoushinButtonPanel
			// 
			this.KoushinButtonPanel.Controls.Add(this.KoushinButtun);
			this.KoushinButtonPanel.Name = "KoushinButtonPanel";
			this.KoushinButtonPanel.Size = new System.Drawing.Size(420, 24);
			this.KoushinButtonPanel.TabIndex = 5;
			// 
			// commonflowLayoutPanel
			// 
			this.commonflowLayoutPanel.AutoSize = true;
			this.commonflowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.commonflowLayoutPanel.Controls.Add(this.seikyuShaBangouSanshouMotoPanel);
			this.commonflowLayoutPanel.Controls.Add(this.panel1);
			this.commonflowLayoutPanel.Controls.Add(this.KoushinButtonPanel);
			this.commonflowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.commonflowLayoutPanel.Location = new System.Drawing.Point(3, 15);
			this.commonflowLayoutPanel.Name = "commonflowLayoutPanel";
			this.commonflowLayoutPanel.TabIndex = 6;
			this.commonflowLayoutPanel.WrapContents = false;
			// 
			// commonSettingsgroupBox
			// 
			this.commonSettingsgroupBox.AutoSize = true;
			this.commonSettingsgroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.commonSettingsgroupBox.Controls.Add(this.commonflowLayoutPanel);
			this.commonSettingsgroupBox.Name = "commonSettingsgroupBox";
			this.commonSettingsgroupBox.TabIndex = 7;
			this.commonSettingsgroupBox.TabStop = false;
			this.commonSettingsgroupBox.Text = "共通設定";
			// 
			// HasseilSaimushaMisetteilabel
			// 
			this.HasseilSaimushaMisetteilabel.AutoSize = true;
			this.HasseilSaimushaMisetteilabel.ForeColor = System.Drawing.Color.Blue;
			this.HasseilSaimushaMisetteilabel.Location = new System.Drawing.Point(6, 5);
			this.HasseilSaimushaMisetteilabel.Name = "HasseilSaimushaMisetteilabel";
			this.HasseilSaimushaMisetteilabel.Size = new System.Drawing.Size(79, 12);
			this.HasseilSaimushaMisetteilabel.Text = "*";
			// 
			// HasseilSaimushaSettingbutton
			// 
			this.HasseilSaimushaSettingbutton.Location = new System.Drawing.Point(24, 1);
			this.HasseilSaimushaSettingbutton.Name = "HasseilSaimushaSettingbutton";
			this.HasseilSaimushaSettingbutton.Size = new System.Drawing.Size(300, 22);
			this.HasseilSaimushaSettingbutton.TabIndex = 8;
			this.HasseilSaimushaSettingbutton.Text = "発生記録（債務者）請求フォーマット設定";
			this.HasseilSaimushaSettingbutton.UseVisualStyleBackColor = true;
			this.HasseilSaimushaSettingbutton.Click += new System.EventHandler(this.HasseilSaimushaSettingbutton_Click);
			// 
			// HasseilSaimushaPanel
			// 
			this.HasseilSaimushaPanel.Controls.Add(this.HasseilSaimushaMisetteilabel);
			this.HasseilSaimushaPanel.Controls.Add(this.HasseilSaimushaSettingbutton);
			this.HasseilSaimushaPanel.Name = "HasseilSaimushaPanel";
			this.HasseilSaimushaPanel.Size = new System.Drawing.Size(420, 24);
			this.HasseilSaimushaPanel.TabIndex = 9;
			// 
			// HasseilSaikenshaMisetteilabel
			// 
			this.HasseilSaikenshaMisetteilabel.AutoSize = true;
			this.HasseilSaikenshaMisetteilabel.ForeColor = System.Drawing.Color.Blue;
			this.HasseilSaikenshaMisetteilabel.Location = new System.Drawing.Point(6, 5);
			this.HasseilSaikenshaMisetteilabel.Name = "HasseilSaikenshaMisetteilabel";
			this.HasseilSaikenshaMisetteilabel.Size = new System.Drawing.Size(79, 12);
			this.HasseilSaikenshaMisetteilabel.Text = "*";
			// 
			// HasseilSaikenshaSettingbutton
			// 
			this.HasseilSaikenshaSettingbutton.Location = new System.Drawing.Point(24, 1);
			this.HasseilSaikenshaSettingbutton.Name = "HasseilSaikenshaSettingbutton";
			this.HasseilSaikenshaSettingbutton.Size = new System.Drawing.Size(300, 22);
			this.HasseilSaikenshaSettingbutton.TabIndex = 10;
			this.HasseilSaikenshaSettingbutton.Text = "発生記録（債権者）請求フォーマット設定";
			this.HasseilSaikenshaSettingbutton.UseVisualStyleBackColor = true;
			this.HasseilSaikenshaSettingbutton.Click += new System.EventHandler(this.HasseilSaikenshaSettingbutton_Click);
			// 
			// HasseilSaikenshaPanel
			// 
			this.HasseilSaikenshaPanel.Controls.Add(this.HasseilSaikenshaMisetteilabel);
			this.HasseilSaikenshaPanel.Controls.Add(this.HasseilSaikenshaSettingbutton);
			this.HasseilSaikenshaPanel.Name = "HasseilSaikenshaPanel";
			this.HasseilSaikenshaPanel.Size = new System.Drawing.Size(420, 24);
			this.HasseilSaikenshaPanel.TabIndex = 11;
			// 
			// JotoMisetteilabel
			// 
			this.JotoMisetteilabel.AutoSize = true;
			this.JotoMisetteilabel.ForeColor = System.Drawing.Color.Blue;
			this.JotoMisetteilabel.Location = new System.Drawing.Point(6, 5);
			this.JotoMisetteilabel.Name = "JotoMisetteilabel";
			this.JotoMisetteilabel.Size = new System.Drawing.Size(79, 12);
			this.JotoMisetteilabel.Text = "*";
			// 
			// JotoSettingbutton
			// 
			this.JotoSettingbutton.Location = new System.Drawing.Point(24, 1);
			this.JotoSettingbutton.Name = "JotoSettingbutton";
			this.JotoSettingbutton.Size = new System.Drawing.Size(300, 22);
			this.JotoSettingbutton.TabIndex = 12;
			this.JotoSettingbutton.Text = "譲渡記録請求フォーマット設定";
			this.JotoSettingbutton.UseVisualStyleBackColor = true;
			this.JotoSettingbutton.Click += new System.EventHandler(this.JotoSettingbutton_Click);
			// 
			// JotoPanel
			// 
			this.JotoPanel.Controls.Add(this.JotoMisetteilabel);
			this.JotoPanel.Controls.Add(this.JotoSettingbutton);
			this.JotoPanel.Name = "JotoPanel";
			this.JotoPanel.Size = new System.Drawing.Size(420, 24);
			this.JotoPanel.TabIndex = 13;
			// 
			// HukusuJotoMisetteilabel
			// 
			this.HukusuJotoMisetteilabel.AutoSize = true;
			this.HukusuJotoMisetteilabel.ForeColor = System.Drawing.Color.Blue;
			this.HukusuJotoMisetteilabel.Location = new System.Drawing.Point(6, 5);
			this.HukusuJotoMisetteilabel.Name = "HukusuJotoMisetteilabel";
			this.HukusuJotoMisetteilabel.Size = new System.Drawing.Size(79, 12);
			this.HukusuJotoMisetteilabel.Text = "*";
			// 
			// HukusuJotoSettingbutton
			// 
			this.HukusuJotoSettingbutton.Location = new System.Drawing.Point(24, 1);
			this.HukusuJotoSettingbutton.Name = "HukusuJotoSettingbutton";
			this.HukusuJotoSettingbutton.Size = new System.Drawing.Size(300, 22);
			this.HukusuJotoSettingbutton.TabIndex = 14;
			this.HukusuJotoSettingbutton.Text = "譲渡記録請求（複数取引先）フォーマット設定";
			this.HukusuJotoSettingbutton.UseVisualStyleBackColor = true;
			this.HukusuJotoSettingbutton.Click += new System.EventHandler(this.HukusuJotoSettingbutton_Click);
			// 
			// HukusuJotoPanel
			// 
			this.HukusuJotoPanel.Controls.Add(this.HukusuJotoMisetteilabel);
			this.HukusuJotoPanel.Controls.Add(this.HukusuJotoSettingbutton);
			this.HukusuJotoPanel.Name = "HukusuJotoPanel";
			this.HukusuJotoPanel.Size = new System.Drawing.Size(420, 24);
			this.HukusuJotoPanel.TabIndex = 15;
			// 
			// YomikomiCSVFormatSettingflowLayoutPanel
			// 
			this.YomikomiCSVFormatSettingflowLayoutPanel.AutoSize = true;
			this.YomikomiCSVFormatSettingflowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.YomikomiCSVFormatSettingflowLayoutPanel.Controls.Add(this.HasseilSaimushaPanel);
			this.YomikomiCSVFormatSettingflowLayoutPanel.Controls.Add(this.HasseilSaikenshaPanel);
			this.YomikomiCSVFormatSettingflowLayoutPanel.Controls.Add(this.JotoPanel);
			this.YomikomiCSVFormatSettingflowLayoutPanel.Controls.Add(this.HukusuJotoPanel);
			this.YomikomiCSVFormatSettingflowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.YomikomiCSVFormatSettingflowLayoutPanel.Location = new System.Drawing.Point(3, 15);
			this.YomikomiCSVFormatSettingflowLayoutPanel.Name = "YomikomiCSVFormatSettingflowLayoutPanel";
			this.YomikomiCSVFormatSettingflowLayoutPanel.TabIndex = 16;
			this.YomikomiCSVFormatSettingflowLayoutPanel.WrapContents = false;
			// 
			// groupBox2
			// 
			this.groupBox2.AutoSize = true;
			this.groupBox2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupBox2.Controls.Add(this.YomikomiCSVFormatSettingflowLayoutPanel);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabIndex = 17;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "読込CSVフォーマット設定";
			// 
			// CloseButton
			// 
			this.CloseButton.Location = new System.Drawing.Point(4, 1);
			this.CloseButton.Name = "CloseButton";
			this.CloseButton.Size = new System.Drawing.Size(110, 22);
			this.CloseButton.TabIndex = 18;
			this.CloseButton.Text = "閉じる";
			this.CloseButton.UseVisualStyleBackColor = true;
			this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
			// 
			// CloseButtonPanel
			// 
			this.CloseButtonPanel.Controls.Add(this.CloseButton);
			this.CloseButtonPanel.Name = "CloseButtonPanel";
			this.CloseButtonPanel.Size = new System.Drawing.Size(420, 26);
			this.CloseButtonPanel.TabIndex = 19;
			// 
			// mainFlowLayoutPanel
			// 
			this.mainFlowLayoutPanel.AutoSize = true;
			this.mainFlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.mainFlowLayoutPanel.Controls.Add(this.commonSettingsgroupBox);
			this.mainFlowLayoutPanel.Controls.Add(this.groupBox2);
			this.mainFlowLayoutPanel.Controls.Add(this.CloseButtonPanel);
			this.mainFlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.mainFlowLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this.mainFlowLayoutPanel.Name = "mainFlowLayoutPanel";
			this.mainFlowLayoutPanel.Padding = new System.Windows.Forms.Padding(6);
			this.mainFlowLayoutPanel.TabIndex = 20;
			this.mainFlowLayoutPanel.WrapContents = false;
			// 
			// formForwarder_Z01_G520
			// 
			this.formForwarder_Z01_G520.BackwardMapping = new Terasoluna.DataCopy.DesignTimeMappingInfo(
				new Terasoluna.DataCopy.MappingItem[] {
		new Terasoluna.DataCopy.MappingItem("CSVFormatFileSyubetsuCode", "CSVFormatFileSyubetsuCode")},
				new string[] {
		"CSVFormatFileSyubetsuCode"},
				null,
				new string[] {
		"CSVFormatFileSyubetsuCode"},
				null);
			this.formForwarder_Z01_G520.ForwardGroup = "";
			this.formForwarder_Z01_G520.ForwardMapping = new Terasoluna.DataCopy.DesignTimeMappingInfo(null, null, null, null, null);
			this.formForwarder_Z01_G520.ForwardType = Terasoluna.Windows.Forms.FormForward.FormForwardType.Modal;
			this.formForwarder_Z01_G520.ScreenId = "V03_Z01_G520View";
			this.formForwarder_Z01_G520.ScreenName = null;
			this.formForwarder_Z01_G520.TargetControl = this;
			this.formForwarder_Z01_G520.ForwardFormClosed += new System.EventHandler<Terasoluna.Windows.Forms.FormForward.ForwardFormClosedEventArgs>(this.formForwarder_Z01_G520_G530_View_ForwardFormClosed);
			// 
			// formForwarder_Z01_G530
			// 
			this.formForwarder_Z01_G530.BackwardMapping = new Terasoluna.DataCopy.DesignTimeMappingInfo(
				new Terasoluna.DataCopy.MappingItem[] {
		new Terasoluna.DataCopy.MappingItem("CSVFormatFileSyubetsuCode", "CSVFormatFileSyubetsuCode")},
				new string[] {
		"CSVFormatFileSyubetsuCode"},
				null,
				new string[] {
		"CSVFormatFileSyubetsuCode"},
				null);
			this.formForwarder_Z01_G530.ForwardGroup = "";
			this.formForwarder_Z01_G530.ForwardMapping = new Terasoluna.DataCopy.DesignTimeMappingInfo(null, null, null, null, null);
			this.formForwarder_Z01_G530.ForwardType = Terasoluna.Windows.Forms.FormForward.FormForwardType.Modal;
			this.formForwarder_Z01_G530.ScreenId = "V03_Z01_G530View";
			this.formForwarder_Z01_G530.ScreenName = null;
			this.formForwarder_Z01_G530.TargetControl = this;
			this.formForwarder_Z01_G530.ForwardFormClosed += new System.EventHandler<Terasoluna.Windows.Forms.FormForward.ForwardFormClosedEventArgs>(this.formForwarder_Z01_G520_G530_View_ForwardFormClosed);
			// 
			// eventProcessWorker_Z01G510E07
			// 
			this.eventProcessWorker_Z01G510E07.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(CsvFormat.BizLogic.NameTableFormatRenameBizLogic), "", "DoWork"));
			this.eventProcessWorker_Z01G510E07.LockControls = null;
			this.eventProcessWorker_Z01G510E07.RequestDataBuild = null;
			this.eventProcessWorker_Z01G510E07.ResponseDataReflection = null;
			this.eventProcessWorker_Z01G510E07.TargetControl = this;
			this.eventProcessWorker_Z01G510E07.ViewDataValidation = new Terasoluna.Windows.Forms.Events.ViewDataValidationInfo("RS01");
			// 
			// z01_G510ViewDataBindingSource
			// 
			this.z01_G510ViewDataBindingSource.DataSource = typeof(V03.ELDAREX.FR.Z01.ViewData.Z01_G510ViewData);
			// 
			// Z01_G510View
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(460, 300);
			this.Controls.Add(this.mainFlowLayoutPanel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Z01_G510View";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "読込CSVフォーマットメイン設定";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Z01_G510View_FormClosing);
			this.Load += new System.EventHandler(this.Z01_G510View_Load);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.seikyuShaBangouSanshouMotoPanel.ResumeLayout(false);
			this.seikyuShaBangouSanshouMotoPanel.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.KoushinButtonPanel.ResumeLayout(false);
			this.KoushinButtonPanel.PerformLayout();
			this.commonflowLayoutPanel.ResumeLayout(false);
			this.commonflowLayoutPanel.PerformLayout();
			this.commonSettingsgroupBox.ResumeLayout(false);
			this.commonSettingsgroupBox.PerformLayout();
			this.HasseilSaimushaPanel.ResumeLayout(false);
			this.HasseilSaimushaPanel.PerformLayout();
			this.HasseilSaikenshaPanel.ResumeLayout(false);
			this.HasseilSaikenshaPanel.PerformLayout();
			this.JotoPanel.ResumeLayout(false);
			this.JotoPanel.PerformLayout();
			this.HukusuJotoPanel.ResumeLayout(false);
			this.HukusuJotoPanel.PerformLayout();
			this.YomikomiCSVFormatSettingflowLayoutPanel.ResumeLayout(false);
			this.YomikomiCSVFormatSettingflowLayoutPanel.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.CloseButtonPanel.ResumeLayout(false);
			this.CloseButtonPanel.PerformLayout();
			this.mainFlowLayoutPanel.ResumeLayout(false);
			this.mainFlowLayoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.z01_G510ViewDataBindingSource)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label HeaderRecordUmuLabel;
		private System.Windows.Forms.TextBox HeaderRecordUmutextBox;
		private System.Windows.Forms.TextBox formatNameTextBox;
		private System.Windows.Forms.Button KoushinButtun;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button HasseilSaimushaSettingbutton;
		private System.Windows.Forms.Label HasseilSaikenshaMisetteilabel;
		private System.Windows.Forms.Label HasseilSaimushaMisetteilabel;
		private System.Windows.Forms.GroupBox commonSettingsgroupBox;
		private System.Windows.Forms.FlowLayoutPanel mainFlowLayoutPanel;
		private System.Windows.Forms.FlowLayoutPanel commonflowLayoutPanel;
		private System.Windows.Forms.Panel seikyuShaBangouSanshouMotoPanel;
		private System.Windows.Forms.Label FormatNameLabel;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel KoushinButtonPanel;
		private System.Windows.Forms.Button CloseButton;
		private System.Windows.Forms.FlowLayoutPanel YomikomiCSVFormatSettingflowLayoutPanel;
		private System.Windows.Forms.Panel HasseilSaimushaPanel;
		private System.Windows.Forms.Panel HasseilSaikenshaPanel;
		private System.Windows.Forms.Button HasseilSaikenshaSettingbutton;
		private System.Windows.Forms.Panel CloseButtonPanel;
		private System.Windows.Forms.Panel JotoPanel;
		private System.Windows.Forms.Button JotoSettingbutton;
		private System.Windows.Forms.Label JotoMisetteilabel;
		private System.Windows.Forms.Panel HukusuJotoPanel;
		private System.Windows.Forms.Button HukusuJotoSettingbutton;
		private System.Windows.Forms.Label HukusuJotoMisetteilabel;
		private Terasoluna.Windows.Forms.Controls.FormForwarder formForwarder_Z01_G530;
		private System.Windows.Forms.BindingSource z01_G510ViewDataBindingSource;
		private Terasoluna.Windows.Forms.Controls.EventProcessWorker eventProcessWorker_Z01G510E07;
		private Terasoluna.Windows.Forms.Controls.FormForwarder formForwarder_Z01_G520;
	}
}
