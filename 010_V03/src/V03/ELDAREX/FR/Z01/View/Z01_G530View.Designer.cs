using Terasoluna.Windows.Forms.Events;
namespace V03.ELDAREX.FR.Z01.View
{
	partial class Z01_G530View
	{
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			this.formatNameLabel = new System.Windows.Forms.Label();
			this.headerRecordUmuLabel = new System.Windows.Forms.Label();
			this.targetFileLabel = new System.Windows.Forms.Label();
			this.formatNameTextBox = new System.Windows.Forms.TextBox();
			this.z01_G530ViewDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.headerRecordUmuTextBox = new System.Windows.Forms.TextBox();
			this.targetFileTextBox = new System.Windows.Forms.TextBox();
			this.riyoshaJohoHokanUmu1GroupBox = new System.Windows.Forms.GroupBox();
			this.riyoshaJohoHokanUmu1Panel = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.label3 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.riyoshaJohoHokanUmu1RadioButton = new System.Windows.Forms.RadioButton();
			this.riyoshaJohoHokanUmu1ElseRadioButton = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.riyoshaJohoHokanUmu2RadioButton = new System.Windows.Forms.RadioButton();
			this.riyoshaJohoHokanUmu2ElseRadioButton = new System.Windows.Forms.RadioButton();
			this.titleGyoUmuGroupBox = new System.Windows.Forms.GroupBox();
			this.titleGyoUmuPanel = new System.Windows.Forms.Panel();
			this.titleGyoUmuLabel = new System.Windows.Forms.Label();
			this.titleGyoUmuElseRadioButton = new System.Windows.Forms.RadioButton();
			this.titleGyoUmuRadioButton = new System.Windows.Forms.RadioButton();
			this.pAssistDataGridView1 = new V03.ELDAREX.FR.Controls.PAssistDataGridView(this.components);
			this.komokuMeiDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.komokuBangoDataGridViewTextBoxColumn1 = new V03.ELDAREX.FR.Controls.PAssistDataGridViewDecimalColumn();
			this.koteichiDataGridViewTextBoxColumn1 = new V03.ELDAREX.FR.Controls.PAssistDataGridViewComboColumn();
			this.Komokuchi = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.formatJohoList1BindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.yomikomiCsvKoumokuSetteiGroupBox = new System.Windows.Forms.GroupBox();
			this.pAssistDataGridViewMultiTextSearcher1 = new V03.ELDAREX.FR.Controls.PAssistDataGridViewMultiTextSearcher();
			this.pAssistDataGridViewMultiErrorJumper2 = new V03.ELDAREX.FR.Controls.PAssistDataGridViewMultiErrorJumper();
			this.comment2label = new System.Windows.Forms.Label();
			this.comment1label = new System.Windows.Forms.Label();
			this.yomikomiCsvKoumokuSetteiLabel = new System.Windows.Forms.Label();
			this.cancelButton = new System.Windows.Forms.Button();
			this.saveButton = new System.Windows.Forms.Button();
			this.eventProcessWorker_Z01G530E01 = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
			this.eventProcessWorker_Z01G530E03 = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.z01_G530ViewDataBindingSource)).BeginInit();
			this.riyoshaJohoHokanUmu1GroupBox.SuspendLayout();
			this.riyoshaJohoHokanUmu1Panel.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.titleGyoUmuGroupBox.SuspendLayout();
			this.titleGyoUmuPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pAssistDataGridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.formatJohoList1BindingSource)).BeginInit();
			this.yomikomiCsvKoumokuSetteiGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// errorProvider
			// 
			this.errorProvider.DataSource = this.z01_G530ViewDataBindingSource;
			// 
			// formatNameLabel
			// 
			this.formatNameLabel.AutoSize = true;
			this.formatNameLabel.Location = new System.Drawing.Point(15, 15);
			this.formatNameLabel.Name = "formatNameLabel";
			this.formatNameLabel.Size = new System.Drawing.Size(67, 12);
			this.formatNameLabel.TabIndex = 0;
			this.formatNameLabel.Text = "フォーマット名";
			// 
			// headerRecordUmuLabel
			// 
			this.headerRecordUmuLabel.AutoSize = true;
			this.headerRecordUmuLabel.Location = new System.Drawing.Point(330, 15);
			this.headerRecordUmuLabel.Name = "headerRecordUmuLabel";
			this.headerRecordUmuLabel.Size = new System.Drawing.Size(79, 12);
			this.headerRecordUmuLabel.TabIndex = 0;
			this.headerRecordUmuLabel.Text = "フォーマット形式";
			// 
			// targetFileLabel
			// 
			this.targetFileLabel.AutoSize = true;
			this.targetFileLabel.Location = new System.Drawing.Point(15, 40);
			this.targetFileLabel.Name = "targetFileLabel";
			this.targetFileLabel.Size = new System.Drawing.Size(63, 12);
			this.targetFileLabel.TabIndex = 0;
			this.targetFileLabel.Text = "対象ファイル";
			// 
			// formatNameTextBox
			// 
			this.formatNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.z01_G530ViewDataBindingSource, "FormatName", true));
			this.formatNameTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.formatNameTextBox.Location = new System.Drawing.Point(88, 12);
			this.formatNameTextBox.MaxLength = 20;
			this.formatNameTextBox.Name = "formatNameTextBox";
			this.formatNameTextBox.ReadOnly = true;
			this.formatNameTextBox.Size = new System.Drawing.Size(226, 19);
			this.formatNameTextBox.TabIndex = 0;
			this.formatNameTextBox.TabStop = false;
			// 
			// z01_G530ViewDataBindingSource
			// 
			this.z01_G530ViewDataBindingSource.DataSource = typeof(V03.ELDAREX.FR.Z01.ViewData.Z01_G530ViewData);
			// 
			// headerRecordUmuTextBox
			// 
			this.headerRecordUmuTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.z01_G530ViewDataBindingSource, "ViewHeaderRecordUmu", true));
			this.headerRecordUmuTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.headerRecordUmuTextBox.Location = new System.Drawing.Point(415, 12);
			this.headerRecordUmuTextBox.MaxLength = 15;
			this.headerRecordUmuTextBox.Name = "headerRecordUmuTextBox";
			this.headerRecordUmuTextBox.ReadOnly = true;
			this.headerRecordUmuTextBox.Size = new System.Drawing.Size(226, 19);
			this.headerRecordUmuTextBox.TabIndex = 0;
			this.headerRecordUmuTextBox.TabStop = false;
			// 
			// targetFileTextBox
			// 
			this.targetFileTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.z01_G530ViewDataBindingSource, "ViewTaisyouFile", true));
			this.targetFileTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.targetFileTextBox.Location = new System.Drawing.Point(88, 37);
			this.targetFileTextBox.Name = "targetFileTextBox";
			this.targetFileTextBox.ReadOnly = true;
			this.targetFileTextBox.Size = new System.Drawing.Size(226, 19);
			this.targetFileTextBox.TabIndex = 0;
			this.targetFileTextBox.TabStop = false;
			// 
			// riyoshaJohoHokanUmu1GroupBox
			// 
			this.riyoshaJohoHokanUmu1GroupBox.Controls.Add(this.riyoshaJohoHokanUmu1Panel);
			this.riyoshaJohoHokanUmu1GroupBox.Location = new System.Drawing.Point(15, 70);
			this.riyoshaJohoHokanUmu1GroupBox.Name = "riyoshaJohoHokanUmu1GroupBox";
			this.riyoshaJohoHokanUmu1GroupBox.Size = new System.Drawing.Size(645, 125);
			this.riyoshaJohoHokanUmu1GroupBox.TabIndex = 1;
			this.riyoshaJohoHokanUmu1GroupBox.TabStop = false;
			this.riyoshaJohoHokanUmu1GroupBox.Text = "利用者情報の自動設定有無";
			// 
			// riyoshaJohoHokanUmu1Panel
			// 
			this.riyoshaJohoHokanUmu1Panel.Controls.Add(this.panel3);
			this.riyoshaJohoHokanUmu1Panel.Controls.Add(this.panel2);
			this.riyoshaJohoHokanUmu1Panel.Controls.Add(this.panel1);
			this.riyoshaJohoHokanUmu1Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.riyoshaJohoHokanUmu1Panel.Location = new System.Drawing.Point(3, 15);
			this.riyoshaJohoHokanUmu1Panel.Name = "riyoshaJohoHokanUmu1Panel";
			this.riyoshaJohoHokanUmu1Panel.Size = new System.Drawing.Size(639, 107);
			this.riyoshaJohoHokanUmu1Panel.TabIndex = 0;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.label3);
			this.panel3.Location = new System.Drawing.Point(3, 3);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(632, 47);
			this.panel3.TabIndex = 6;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(9, 6);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(493, 36);
			this.label3.TabIndex = 3;
			this.label3.Text = "CSV読込の際、口座情報もしくは利用者IDを条件に利用者情報を自動設定することができます。\r\n口座情報を指定した場合は、利用者情報（利用者番号、利用者名）が自動設定されます。\r\n利用者" +
    "IDを指定した場合は、利用者情報（利用者番号、利用者名、口座情報）が自動設定されます。";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.riyoshaJohoHokanUmu1RadioButton);
			this.panel2.Controls.Add(this.riyoshaJohoHokanUmu1ElseRadioButton);
			this.panel2.Controls.Add(this.label1);
			this.panel2.Location = new System.Drawing.Point(3, 53);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(632, 25);
			this.panel2.TabIndex = 1;
			// 
			// riyoshaJohoHokanUmu1RadioButton
			// 
			this.riyoshaJohoHokanUmu1RadioButton.AutoSize = true;
			this.riyoshaJohoHokanUmu1RadioButton.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.z01_G530ViewDataBindingSource, "RiyoushajohoHokanUmu1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.riyoshaJohoHokanUmu1RadioButton.Location = new System.Drawing.Point(286, 4);
			this.riyoshaJohoHokanUmu1RadioButton.Name = "riyoshaJohoHokanUmu1RadioButton";
			this.riyoshaJohoHokanUmu1RadioButton.Size = new System.Drawing.Size(90, 16);
			this.riyoshaJohoHokanUmu1RadioButton.TabIndex = 1;
			this.riyoshaJohoHokanUmu1RadioButton.Text = "自動設定する";
			this.riyoshaJohoHokanUmu1RadioButton.UseVisualStyleBackColor = true;
			// 
			// riyoshaJohoHokanUmu1ElseRadioButton
			// 
			this.riyoshaJohoHokanUmu1ElseRadioButton.AutoSize = true;
			this.riyoshaJohoHokanUmu1ElseRadioButton.Checked = true;
			this.riyoshaJohoHokanUmu1ElseRadioButton.Location = new System.Drawing.Point(406, 4);
			this.riyoshaJohoHokanUmu1ElseRadioButton.Name = "riyoshaJohoHokanUmu1ElseRadioButton";
			this.riyoshaJohoHokanUmu1ElseRadioButton.Size = new System.Drawing.Size(100, 16);
			this.riyoshaJohoHokanUmu1ElseRadioButton.TabIndex = 2;
			this.riyoshaJohoHokanUmu1ElseRadioButton.TabStop = true;
			this.riyoshaJohoHokanUmu1ElseRadioButton.Text = "自動設定しない";
			this.riyoshaJohoHokanUmu1ElseRadioButton.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(9, 6);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(230, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "債務者情報を社内口座管理より自動設定する";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.riyoshaJohoHokanUmu2RadioButton);
			this.panel1.Controls.Add(this.riyoshaJohoHokanUmu2ElseRadioButton);
			this.panel1.Location = new System.Drawing.Point(3, 80);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(632, 25);
			this.panel1.TabIndex = 2;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(9, 6);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(218, 12);
			this.label2.TabIndex = 0;
			this.label2.Text = "債権者情報を取引先管理より自動設定する";
			// 
			// riyoshaJohoHokanUmu2RadioButton
			// 
			this.riyoshaJohoHokanUmu2RadioButton.AutoSize = true;
			this.riyoshaJohoHokanUmu2RadioButton.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.z01_G530ViewDataBindingSource, "RiyoushajohoHokanUmu2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.riyoshaJohoHokanUmu2RadioButton.Location = new System.Drawing.Point(286, 4);
			this.riyoshaJohoHokanUmu2RadioButton.Name = "riyoshaJohoHokanUmu2RadioButton";
			this.riyoshaJohoHokanUmu2RadioButton.Size = new System.Drawing.Size(90, 16);
			this.riyoshaJohoHokanUmu2RadioButton.TabIndex = 1;
			this.riyoshaJohoHokanUmu2RadioButton.Text = "自動設定する";
			this.riyoshaJohoHokanUmu2RadioButton.UseVisualStyleBackColor = true;
			// 
			// riyoshaJohoHokanUmu2ElseRadioButton
			// 
			this.riyoshaJohoHokanUmu2ElseRadioButton.AutoSize = true;
			this.riyoshaJohoHokanUmu2ElseRadioButton.Checked = true;
			this.riyoshaJohoHokanUmu2ElseRadioButton.Location = new System.Drawing.Point(406, 4);
			this.riyoshaJohoHokanUmu2ElseRadioButton.Name = "riyoshaJohoHokanUmu2ElseRadioButton";
			this.riyoshaJohoHokanUmu2ElseRadioButton.Size = new System.Drawing.Size(100, 16);
			this.riyoshaJohoHokanUmu2ElseRadioButton.TabIndex = 2;
			this.riyoshaJohoHokanUmu2ElseRadioButton.TabStop = true;
			this.riyoshaJohoHokanUmu2ElseRadioButton.Text = "自動設定しない";
			this.riyoshaJohoHokanUmu2ElseRadioButton.UseVisualStyleBackColor = true;
			// 
			// titleGyoUmuGroupBox
			// 
			this.titleGyoUmuGroupBox.Controls.Add(this.titleGyoUmuPanel);
			this.titleGyoUmuGroupBox.Location = new System.Drawing.Point(15, 201);
			this.titleGyoUmuGroupBox.Name = "titleGyoUmuGroupBox";
			this.titleGyoUmuGroupBox.Size = new System.Drawing.Size(645, 65);
			this.titleGyoUmuGroupBox.TabIndex = 2;
			this.titleGyoUmuGroupBox.TabStop = false;
			this.titleGyoUmuGroupBox.Text = "タイトル行有無";
			// 
			// titleGyoUmuPanel
			// 
			this.titleGyoUmuPanel.Controls.Add(this.titleGyoUmuLabel);
			this.titleGyoUmuPanel.Controls.Add(this.titleGyoUmuElseRadioButton);
			this.titleGyoUmuPanel.Controls.Add(this.titleGyoUmuRadioButton);
			this.titleGyoUmuPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.titleGyoUmuPanel.Location = new System.Drawing.Point(3, 15);
			this.titleGyoUmuPanel.Name = "titleGyoUmuPanel";
			this.titleGyoUmuPanel.Size = new System.Drawing.Size(639, 47);
			this.titleGyoUmuPanel.TabIndex = 1;
			// 
			// titleGyoUmuLabel
			// 
			this.titleGyoUmuLabel.AutoSize = true;
			this.titleGyoUmuLabel.Location = new System.Drawing.Point(12, 6);
			this.titleGyoUmuLabel.Name = "titleGyoUmuLabel";
			this.titleGyoUmuLabel.Size = new System.Drawing.Size(457, 12);
			this.titleGyoUmuLabel.TabIndex = 0;
			this.titleGyoUmuLabel.Text = "読込CSVの1行目にタイトル行が設定されている場合、2行目から読込を開始することができます。";
			// 
			// titleGyoUmuElseRadioButton
			// 
			this.titleGyoUmuElseRadioButton.AutoSize = true;
			this.titleGyoUmuElseRadioButton.Location = new System.Drawing.Point(233, 25);
			this.titleGyoUmuElseRadioButton.Name = "titleGyoUmuElseRadioButton";
			this.titleGyoUmuElseRadioButton.Size = new System.Drawing.Size(166, 16);
			this.titleGyoUmuElseRadioButton.TabIndex = 2;
			this.titleGyoUmuElseRadioButton.Text = "タイトル行無（1行目から読込）";
			this.titleGyoUmuElseRadioButton.UseVisualStyleBackColor = true;
			// 
			// titleGyoUmuRadioButton
			// 
			this.titleGyoUmuRadioButton.AutoSize = true;
			this.titleGyoUmuRadioButton.Checked = true;
			this.titleGyoUmuRadioButton.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.z01_G530ViewDataBindingSource, "TitleGyouUmu", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.titleGyoUmuRadioButton.Location = new System.Drawing.Point(39, 25);
			this.titleGyoUmuRadioButton.Name = "titleGyoUmuRadioButton";
			this.titleGyoUmuRadioButton.Size = new System.Drawing.Size(166, 16);
			this.titleGyoUmuRadioButton.TabIndex = 1;
			this.titleGyoUmuRadioButton.TabStop = true;
			this.titleGyoUmuRadioButton.Text = "タイトル行有（2行目から読込）";
			this.titleGyoUmuRadioButton.UseVisualStyleBackColor = true;
			// 
			// pAssistDataGridView1
			// 
			this.pAssistDataGridView1.AutoGenerateColumns = false;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.pAssistDataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.pAssistDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.pAssistDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.komokuMeiDataGridViewTextBoxColumn1,
            this.komokuBangoDataGridViewTextBoxColumn1,
            this.koteichiDataGridViewTextBoxColumn1,
            this.Komokuchi});
			this.pAssistDataGridView1.DataSource = this.formatJohoList1BindingSource;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.pAssistDataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
			this.pAssistDataGridView1.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.pAssistDataGridView1.Location = new System.Drawing.Point(10, 38);
			this.pAssistDataGridView1.Name = "pAssistDataGridView1";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.pAssistDataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.pAssistDataGridView1.RowHeadersWidth = 20;
			this.pAssistDataGridView1.RowTemplate.Height = 21;
			this.pAssistDataGridView1.Size = new System.Drawing.Size(410, 253);
			this.pAssistDataGridView1.TabIndex = 1;
			this.pAssistDataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.pAssistDataGridView1_CellValueChanged);
			this.pAssistDataGridView1.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.pAssistDataGridView1_CellContextMenuStripNeeded);
			// 
			// komokuMeiDataGridViewTextBoxColumn1
			// 
			this.komokuMeiDataGridViewTextBoxColumn1.DataPropertyName = "komokuMei";
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
			this.komokuMeiDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle4;
			this.komokuMeiDataGridViewTextBoxColumn1.HeaderText = "項目名";
			this.komokuMeiDataGridViewTextBoxColumn1.MaxInputLength = 15;
			this.komokuMeiDataGridViewTextBoxColumn1.Name = "komokuMeiDataGridViewTextBoxColumn1";
			this.komokuMeiDataGridViewTextBoxColumn1.ReadOnly = true;
			this.komokuMeiDataGridViewTextBoxColumn1.Width = 175;
			// 
			// komokuBangoDataGridViewTextBoxColumn1
			// 
			this.komokuBangoDataGridViewTextBoxColumn1.DataPropertyName = "komokuBango";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.komokuBangoDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle5;
			this.komokuBangoDataGridViewTextBoxColumn1.HeaderText = "項目番号";
			this.komokuBangoDataGridViewTextBoxColumn1.MaxInputLength = 3;
			this.komokuBangoDataGridViewTextBoxColumn1.Name = "komokuBangoDataGridViewTextBoxColumn1";
			this.komokuBangoDataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.komokuBangoDataGridViewTextBoxColumn1.Width = 76;
			// 
			// koteichiDataGridViewTextBoxColumn1
			// 
			this.koteichiDataGridViewTextBoxColumn1.DataPropertyName = "koteichi";
			dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
			this.koteichiDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle6;
			this.koteichiDataGridViewTextBoxColumn1.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
			this.koteichiDataGridViewTextBoxColumn1.HeaderText = "固定値";
			this.koteichiDataGridViewTextBoxColumn1.Name = "koteichiDataGridViewTextBoxColumn1";
			this.koteichiDataGridViewTextBoxColumn1.ReadOnly = true;
			this.koteichiDataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.koteichiDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.koteichiDataGridViewTextBoxColumn1.Width = 120;
			// 
			// Komokuchi
			// 
			this.Komokuchi.DataPropertyName = "komokuchi";
			this.Komokuchi.HeaderText = "Komokuchi";
			this.Komokuchi.Name = "Komokuchi";
			this.Komokuchi.ReadOnly = true;
			this.Komokuchi.Visible = false;
			// 
			// formatJohoList1BindingSource
			// 
			this.formatJohoList1BindingSource.DataMember = "FormatJohoList1";
			this.formatJohoList1BindingSource.DataSource = this.z01_G530ViewDataBindingSource;
			// 
			// yomikomiCsvKoumokuSetteiGroupBox
			// 
			this.yomikomiCsvKoumokuSetteiGroupBox.Controls.Add(this.pAssistDataGridViewMultiTextSearcher1);
			this.yomikomiCsvKoumokuSetteiGroupBox.Controls.Add(this.pAssistDataGridViewMultiErrorJumper2);
			this.yomikomiCsvKoumokuSetteiGroupBox.Controls.Add(this.comment2label);
			this.yomikomiCsvKoumokuSetteiGroupBox.Controls.Add(this.comment1label);
			this.yomikomiCsvKoumokuSetteiGroupBox.Controls.Add(this.yomikomiCsvKoumokuSetteiLabel);
			this.yomikomiCsvKoumokuSetteiGroupBox.Controls.Add(this.pAssistDataGridView1);
			this.yomikomiCsvKoumokuSetteiGroupBox.Location = new System.Drawing.Point(15, 274);
			this.yomikomiCsvKoumokuSetteiGroupBox.Name = "yomikomiCsvKoumokuSetteiGroupBox";
			this.yomikomiCsvKoumokuSetteiGroupBox.Size = new System.Drawing.Size(645, 385);
			this.yomikomiCsvKoumokuSetteiGroupBox.TabIndex = 3;
			this.yomikomiCsvKoumokuSetteiGroupBox.TabStop = false;
			this.yomikomiCsvKoumokuSetteiGroupBox.Text = "読込CSV項目設定";
			// 
			// pAssistDataGridViewMultiTextSearcher1
			// 
			this.pAssistDataGridViewMultiTextSearcher1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pAssistDataGridViewMultiTextSearcher1.DataGridViewList = null;
			this.pAssistDataGridViewMultiTextSearcher1.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.pAssistDataGridViewMultiTextSearcher1.Location = new System.Drawing.Point(10, 328);
			this.pAssistDataGridViewMultiTextSearcher1.Margin = new System.Windows.Forms.Padding(0);
			this.pAssistDataGridViewMultiTextSearcher1.Name = "pAssistDataGridViewMultiTextSearcher1";
			this.pAssistDataGridViewMultiTextSearcher1.Padding = new System.Windows.Forms.Padding(2);
			this.pAssistDataGridViewMultiTextSearcher1.Size = new System.Drawing.Size(255, 50);
			this.pAssistDataGridViewMultiTextSearcher1.TabIndex = 2;
			// 
			// pAssistDataGridViewMultiErrorJumper2
			// 
			this.pAssistDataGridViewMultiErrorJumper2.AutoSize = true;
			this.pAssistDataGridViewMultiErrorJumper2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pAssistDataGridViewMultiErrorJumper2.DataGridViewList = null;
			this.pAssistDataGridViewMultiErrorJumper2.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.pAssistDataGridViewMultiErrorJumper2.Location = new System.Drawing.Point(269, 328);
			this.pAssistDataGridViewMultiErrorJumper2.Margin = new System.Windows.Forms.Padding(0);
			this.pAssistDataGridViewMultiErrorJumper2.Name = "pAssistDataGridViewMultiErrorJumper2";
			this.pAssistDataGridViewMultiErrorJumper2.Size = new System.Drawing.Size(128, 50);
			this.pAssistDataGridViewMultiErrorJumper2.TabIndex = 3;
			// 
			// comment2label
			// 
			this.comment2label.AutoSize = true;
			this.comment2label.Location = new System.Drawing.Point(15, 309);
			this.comment2label.Name = "comment2label";
			this.comment2label.Size = new System.Drawing.Size(581, 12);
			this.comment2label.TabIndex = 0;
			this.comment2label.Text = "*2 固定値を設定した場合、CSV読込の際、請求作成画面の初期値として設定されます。（項目番号は設定できません。）";
			// 
			// comment1label
			// 
			this.comment1label.AutoSize = true;
			this.comment1label.Location = new System.Drawing.Point(15, 294);
			this.comment1label.Name = "comment1label";
			this.comment1label.Size = new System.Drawing.Size(404, 12);
			this.comment1label.TabIndex = 0;
			this.comment1label.Text = "*1 請求作成画面ヘッダ情報（読込CSVの全レコード、同一の値を設定してください。)";
			// 
			// yomikomiCsvKoumokuSetteiLabel
			// 
			this.yomikomiCsvKoumokuSetteiLabel.AutoSize = true;
			this.yomikomiCsvKoumokuSetteiLabel.Location = new System.Drawing.Point(12, 23);
			this.yomikomiCsvKoumokuSetteiLabel.Name = "yomikomiCsvKoumokuSetteiLabel";
			this.yomikomiCsvKoumokuSetteiLabel.Size = new System.Drawing.Size(251, 12);
			this.yomikomiCsvKoumokuSetteiLabel.TabIndex = 0;
			this.yomikomiCsvKoumokuSetteiLabel.Text = "各項目の項目番号（読込位置）を指定してください。";
			// 
			// cancelButton
			// 
			this.cancelButton.Location = new System.Drawing.Point(15, 665);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(110, 25);
			this.cancelButton.TabIndex = 4;
			this.cancelButton.Text = "キャンセル";
			this.cancelButton.UseVisualStyleBackColor = true;
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// saveButton
			// 
			this.saveButton.Location = new System.Drawing.Point(550, 665);
			this.saveButton.Name = "saveButton";
			this.saveButton.Size = new System.Drawing.Size(110, 25);
			this.saveButton.TabIndex = 5;
			this.saveButton.Text = "保存";
			this.saveButton.UseVisualStyleBackColor = true;
			this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
			// 
			// eventProcessWorker_Z01G530E01
			// 
			this.eventProcessWorker_Z01G530E01.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(CsvFormat.BizLogic.CsvFormatBizLogic2), "", "DoWork"));
			this.eventProcessWorker_Z01G530E01.LockControls = null;
			this.eventProcessWorker_Z01G530E01.RequestDataBuild = null;
			this.eventProcessWorker_Z01G530E01.ResponseDataReflection = null;
			this.eventProcessWorker_Z01G530E01.TargetControl = this;
			this.eventProcessWorker_Z01G530E01.ViewDataValidation = new Terasoluna.Windows.Forms.Events.ViewDataValidationInfo("");
			// 
			// eventProcessWorker_Z01G530E03
			// 
			this.eventProcessWorker_Z01G530E03.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(CsvFormat.BizLogic.Z01G530E03BizLogic), "", "DoWork"));
			this.eventProcessWorker_Z01G530E03.LockControls = null;
			this.eventProcessWorker_Z01G530E03.RequestDataBuild = null;
			this.eventProcessWorker_Z01G530E03.ResponseDataReflection = null;
			this.eventProcessWorker_Z01G530E03.TargetControl = this;
			this.eventProcessWorker_Z01G530E03.ViewDataValidation = new Terasoluna.Windows.Forms.Events.ViewDataValidationInfo("RS01");
			// 
			// Z01_G530View
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(672, 702);
			this.Controls.Add(this.saveButton);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.yomikomiCsvKoumokuSetteiGroupBox);
			this.Controls.Add(this.titleGyoUmuGroupBox);
			this.Controls.Add(this.riyoshaJohoHokanUmu1GroupBox);
			this.Controls.Add(this.targetFileTextBox);
			this.Controls.Add(this.headerRecordUmuTextBox);
			this.Controls.Add(this.formatNameTextBox);
			this.Controls.Add(this.targetFileLabel);
			this.Controls.Add(this.headerRecordUmuLabel);
			this.Controls.Add(this.formatNameLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Z01_G530View";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "読込CSVフォーマット詳細設定";
			this.Load += new System.EventHandler(this.Z01_G530View_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Z01_G530_formClosing);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.z01_G530ViewDataBindingSource)).EndInit();
			this.riyoshaJohoHokanUmu1GroupBox.ResumeLayout(false);
			this.riyoshaJohoHokanUmu1Panel.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.titleGyoUmuGroupBox.ResumeLayout(false);
			this.titleGyoUmuPanel.ResumeLayout(false);
			this.titleGyoUmuPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pAssistDataGridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.formatJohoList1BindingSource)).EndInit();
			this.yomikomiCsvKoumokuSetteiGroupBox.ResumeLayout(false);
			this.yomikomiCsvKoumokuSetteiGroupBox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label formatNameLabel;
		private System.Windows.Forms.Label headerRecordUmuLabel;
		private System.Windows.Forms.Label targetFileLabel;
		private System.Windows.Forms.TextBox formatNameTextBox;
		private System.Windows.Forms.TextBox headerRecordUmuTextBox;
		private System.Windows.Forms.TextBox targetFileTextBox;
		private System.Windows.Forms.GroupBox riyoshaJohoHokanUmu1GroupBox;
		private System.Windows.Forms.Panel riyoshaJohoHokanUmu1Panel;
		private System.Windows.Forms.RadioButton riyoshaJohoHokanUmu1ElseRadioButton;
		private System.Windows.Forms.RadioButton riyoshaJohoHokanUmu1RadioButton;
		private System.Windows.Forms.RadioButton riyoshaJohoHokanUmu2ElseRadioButton;
		private System.Windows.Forms.RadioButton riyoshaJohoHokanUmu2RadioButton;
		private System.Windows.Forms.GroupBox titleGyoUmuGroupBox;
		private System.Windows.Forms.Panel titleGyoUmuPanel;
		private System.Windows.Forms.RadioButton titleGyoUmuElseRadioButton;
		private System.Windows.Forms.RadioButton titleGyoUmuRadioButton;
		private System.Windows.Forms.Label titleGyoUmuLabel;
		private V03.ELDAREX.FR.Controls.PAssistDataGridView pAssistDataGridView1;
		private System.Windows.Forms.GroupBox yomikomiCsvKoumokuSetteiGroupBox;
		private System.Windows.Forms.Label comment2label;
		private System.Windows.Forms.Label comment1label;
		private System.Windows.Forms.Label yomikomiCsvKoumokuSetteiLabel;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Button saveButton;
		private System.Windows.Forms.BindingSource z01_G530ViewDataBindingSource;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private V03.ELDAREX.FR.Controls.PAssistDataGridViewMultiTextSearcher pAssistDataGridViewMultiTextSearcher1;
		private V03.ELDAREX.FR.Controls.PAssistDataGridViewMultiErrorJumper pAssistDataGridViewMultiErrorJumper2;
		private Terasoluna.Windows.Forms.Controls.EventProcessWorker eventProcessWorker_Z01G530E01;
		private System.Windows.Forms.BindingSource formatJohoList1BindingSource;
		private Terasoluna.Windows.Forms.Controls.EventProcessWorker eventProcessWorker_Z01G530E03;
		private System.Windows.Forms.DataGridViewTextBoxColumn komokuMeiDataGridViewTextBoxColumn1;
		private V03.ELDAREX.FR.Controls.PAssistDataGridViewDecimalColumn komokuBangoDataGridViewTextBoxColumn1;
		private V03.ELDAREX.FR.Controls.PAssistDataGridViewComboColumn koteichiDataGridViewTextBoxColumn1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Komokuchi;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel1;
	}
}
