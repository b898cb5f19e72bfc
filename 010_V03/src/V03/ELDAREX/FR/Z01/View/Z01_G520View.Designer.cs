using CsvFormat.BizLogic;

namespace V03.ELDAREX.FR.Z01.View
{
    partial class Z01_G520View
    {
        /// <summary>
        /// 必要なデザイナ変数です。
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

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.formatNameLabel = new System.Windows.Forms.Label();
            this.headerRecordUmuLabel = new System.Windows.Forms.Label();
            this.targetFileLabel = new System.Windows.Forms.Label();
            this.formatNameTextBox = new System.Windows.Forms.TextBox();
            this.headerRecordUmuTextBox = new System.Windows.Forms.TextBox();
            this.targetFileTextBox = new System.Windows.Forms.TextBox();
            this.riyoshaJohoHokanUmu1GroupBox = new System.Windows.Forms.GroupBox();
            this.riyoshaJohoHokanUmu1Panel = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.riyoshaJohoHokanUmu2RadioButton = new System.Windows.Forms.RadioButton();
            this.riyoshaJohoHokanUmu2ElseRadioButton = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.riyoshaJohoHokanUmu1RadioButton = new System.Windows.Forms.RadioButton();
            this.riyoshaJohoHokanUmu1ElseRadioButton = new System.Windows.Forms.RadioButton();
            this.cancelButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.formatJohoList2PAssistDataGridView = new V03.ELDAREX.FR.Controls.PAssistDataGridView(this.components);
            this.List2komokuchi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.formatJohoList2BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.formatJohoList1PAssistDataGridView = new V03.ELDAREX.FR.Controls.PAssistDataGridView(this.components);
            this.List1komokuchi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.formatJohoList1BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.comment2label = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.yomikomiCsvDataKoumokuSetteiLabel = new System.Windows.Forms.Label();
            this.pAssistDataGridViewMultiTextSearcher1 = new V03.ELDAREX.FR.Controls.PAssistDataGridViewMultiTextSearcher();
            this.yomikomiCsvHeaderKoumokuSetteiLabel = new System.Windows.Forms.Label();
            this.pAssistDataGridViewMultiErrorJumper2 = new V03.ELDAREX.FR.Controls.PAssistDataGridViewMultiErrorJumper();
            this.eventProcessWorker_Z01G520E01 = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.eventProcessWorker_Z01G520E03 = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.List2komokuMeiTextBox = new V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn();
            this.List2komokuBangoTextBox = new V03.ELDAREX.FR.Controls.PAssistDataGridViewDecimalColumn();
            this.List2koteichiTextBox = new V03.ELDAREX.FR.Controls.PAssistDataGridViewComboColumn();
            this.z01G520ViewDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.List1komokuMeiTextBox = new V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn();
            this.List1komokuBangoTextBox = new V03.ELDAREX.FR.Controls.PAssistDataGridViewDecimalColumn();
            this.List1koteichiTextBox = new V03.ELDAREX.FR.Controls.PAssistDataGridViewComboColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.riyoshaJohoHokanUmu1GroupBox.SuspendLayout();
            this.riyoshaJohoHokanUmu1Panel.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.formatJohoList2PAssistDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formatJohoList2BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formatJohoList1PAssistDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formatJohoList1BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.z01G520ViewDataBindingSource)).BeginInit();
            this.SuspendLayout();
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
            this.formatNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.z01G520ViewDataBindingSource, "FormatName", true));
            this.formatNameTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.formatNameTextBox.Location = new System.Drawing.Point(88, 12);
            this.formatNameTextBox.MaxLength = 20;
            this.formatNameTextBox.Name = "formatNameTextBox";
            this.formatNameTextBox.ReadOnly = true;
            this.formatNameTextBox.Size = new System.Drawing.Size(226, 19);
            this.formatNameTextBox.TabIndex = 0;
            this.formatNameTextBox.TabStop = false;
            // 
            // headerRecordUmuTextBox
            // 
            this.headerRecordUmuTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.z01G520ViewDataBindingSource, "ViewHeaderRecordUmu", true));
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
            this.targetFileTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.z01G520ViewDataBindingSource, "ViewTaisyouFile", true));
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
            this.riyoshaJohoHokanUmu1GroupBox.Size = new System.Drawing.Size(875, 126);
            this.riyoshaJohoHokanUmu1GroupBox.TabIndex = 0;
            this.riyoshaJohoHokanUmu1GroupBox.TabStop = false;
            this.riyoshaJohoHokanUmu1GroupBox.Text = "利用者情報の自動設定有無";
            // 
            // riyoshaJohoHokanUmu1Panel
            // 
            this.riyoshaJohoHokanUmu1Panel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.riyoshaJohoHokanUmu1Panel.Controls.Add(this.panel3);
            this.riyoshaJohoHokanUmu1Panel.Controls.Add(this.panel2);
            this.riyoshaJohoHokanUmu1Panel.Controls.Add(this.panel1);
            this.riyoshaJohoHokanUmu1Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.riyoshaJohoHokanUmu1Panel.Location = new System.Drawing.Point(3, 15);
            this.riyoshaJohoHokanUmu1Panel.Name = "riyoshaJohoHokanUmu1Panel";
            this.riyoshaJohoHokanUmu1Panel.Size = new System.Drawing.Size(869, 108);
            this.riyoshaJohoHokanUmu1Panel.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label5);
            this.panel3.Location = new System.Drawing.Point(6, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(629, 49);
            this.panel3.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(493, 36);
            this.label5.TabIndex = 3;
            this.label5.Text = "CSV読込の際、口座情報もしくは利用者IDを条件に利用者情報を自動設定することができます。\r\n口座情報を指定した場合は、利用者情報（利用者番号、利用者名）が自動設定されます。\r\n利用者IDを指定した場合は、利用者情報（利用者番号、利用者名、口座情報）が自動設定されます。";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.riyoshaJohoHokanUmu2RadioButton);
            this.panel2.Controls.Add(this.riyoshaJohoHokanUmu2ElseRadioButton);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new System.Drawing.Point(6, 80);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(629, 25);
            this.panel2.TabIndex = 2;
            // 
            // riyoshaJohoHokanUmu2RadioButton
            // 
            this.riyoshaJohoHokanUmu2RadioButton.AutoSize = true;
            this.riyoshaJohoHokanUmu2RadioButton.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.z01G520ViewDataBindingSource, "RiyoushajohoHokanUmu2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.riyoshaJohoHokanUmu2RadioButton.Location = new System.Drawing.Point(286, 5);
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
            this.riyoshaJohoHokanUmu2ElseRadioButton.Location = new System.Drawing.Point(406, 5);
            this.riyoshaJohoHokanUmu2ElseRadioButton.Name = "riyoshaJohoHokanUmu2ElseRadioButton";
            this.riyoshaJohoHokanUmu2ElseRadioButton.Size = new System.Drawing.Size(100, 16);
            this.riyoshaJohoHokanUmu2ElseRadioButton.TabIndex = 2;
            this.riyoshaJohoHokanUmu2ElseRadioButton.TabStop = true;
            this.riyoshaJohoHokanUmu2ElseRadioButton.Text = "自動設定しない";
            this.riyoshaJohoHokanUmu2ElseRadioButton.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(218, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "債権者情報を取引先管理より自動設定する";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.riyoshaJohoHokanUmu1RadioButton);
            this.panel1.Controls.Add(this.riyoshaJohoHokanUmu1ElseRadioButton);
            this.panel1.Location = new System.Drawing.Point(6, 53);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(629, 25);
            this.panel1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(230, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "債務者情報を社内口座管理より自動設定する";
            // 
            // riyoshaJohoHokanUmu1RadioButton
            // 
            this.riyoshaJohoHokanUmu1RadioButton.AutoSize = true;
            this.riyoshaJohoHokanUmu1RadioButton.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.z01G520ViewDataBindingSource, "RiyoushajohoHokanUmu1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.riyoshaJohoHokanUmu1RadioButton.Location = new System.Drawing.Point(286, 5);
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
            this.riyoshaJohoHokanUmu1ElseRadioButton.Location = new System.Drawing.Point(406, 5);
            this.riyoshaJohoHokanUmu1ElseRadioButton.Name = "riyoshaJohoHokanUmu1ElseRadioButton";
            this.riyoshaJohoHokanUmu1ElseRadioButton.Size = new System.Drawing.Size(100, 16);
            this.riyoshaJohoHokanUmu1ElseRadioButton.TabIndex = 2;
            this.riyoshaJohoHokanUmu1ElseRadioButton.TabStop = true;
            this.riyoshaJohoHokanUmu1ElseRadioButton.Text = "自動設定しない";
            this.riyoshaJohoHokanUmu1ElseRadioButton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(20, 640);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(110, 25);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(770, 640);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(110, 25);
            this.saveButton.TabIndex = 4;
            this.saveButton.Text = "保存";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.formatJohoList2PAssistDataGridView);
            this.groupBox1.Controls.Add(this.formatJohoList1PAssistDataGridView);
            this.groupBox1.Controls.Add(this.comment2label);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.yomikomiCsvDataKoumokuSetteiLabel);
            this.groupBox1.Controls.Add(this.pAssistDataGridViewMultiTextSearcher1);
            this.groupBox1.Controls.Add(this.yomikomiCsvHeaderKoumokuSetteiLabel);
            this.groupBox1.Controls.Add(this.pAssistDataGridViewMultiErrorJumper2);
            this.groupBox1.Cursor = System.Windows.Forms.Cursors.Default;
            this.groupBox1.Location = new System.Drawing.Point(15, 205);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(875, 427);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "読込CSV項目設定";
            // 
            // formatJohoList2PAssistDataGridView
            // 
            this.formatJohoList2PAssistDataGridView.AutoGenerateColumns = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.formatJohoList2PAssistDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.formatJohoList2PAssistDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.formatJohoList2PAssistDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.List2komokuMeiTextBox,
            this.List2komokuBangoTextBox,
            this.List2koteichiTextBox,
            this.List2komokuchi});
            this.formatJohoList2PAssistDataGridView.DataSource = this.formatJohoList2BindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.formatJohoList2PAssistDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.formatJohoList2PAssistDataGridView.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.formatJohoList2PAssistDataGridView.Location = new System.Drawing.Point(445, 55);
            this.formatJohoList2PAssistDataGridView.Name = "formatJohoList2PAssistDataGridView";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.formatJohoList2PAssistDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.formatJohoList2PAssistDataGridView.RowHeadersWidth = 20;
            this.formatJohoList2PAssistDataGridView.RowTemplate.Height = 21;
            this.formatJohoList2PAssistDataGridView.Size = new System.Drawing.Size(410, 295);
            this.formatJohoList2PAssistDataGridView.TabIndex = 2;
            this.formatJohoList2PAssistDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.formatJohoList2PAssistDataGridView_CellValueChanged);
            this.formatJohoList2PAssistDataGridView.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.formatJohoList2PAssistDataGridView_CellContextMenuStripNeeded);
            // 
            // List2komokuchi
            // 
            this.List2komokuchi.DataPropertyName = "komokuchi";
            this.List2komokuchi.HeaderText = "List2komokuchi";
            this.List2komokuchi.Name = "List2komokuchi";
            this.List2komokuchi.ReadOnly = true;
            this.List2komokuchi.Visible = false;
            // 
            // formatJohoList2BindingSource
            // 
            this.formatJohoList2BindingSource.DataMember = "FormatJohoList2";
            this.formatJohoList2BindingSource.DataSource = this.z01G520ViewDataBindingSource;
            // 
            // formatJohoList1PAssistDataGridView
            // 
            this.formatJohoList1PAssistDataGridView.AutoGenerateColumns = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.formatJohoList1PAssistDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.formatJohoList1PAssistDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.formatJohoList1PAssistDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.List1komokuMeiTextBox,
            this.List1komokuBangoTextBox,
            this.List1koteichiTextBox,
            this.List1komokuchi});
            this.formatJohoList1PAssistDataGridView.DataSource = this.formatJohoList1BindingSource;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.formatJohoList1PAssistDataGridView.DefaultCellStyle = dataGridViewCellStyle5;
            this.formatJohoList1PAssistDataGridView.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.formatJohoList1PAssistDataGridView.Location = new System.Drawing.Point(10, 55);
            this.formatJohoList1PAssistDataGridView.Name = "formatJohoList1PAssistDataGridView";
            this.formatJohoList1PAssistDataGridView.RowHeadersWidth = 20;
            this.formatJohoList1PAssistDataGridView.RowTemplate.Height = 21;
            this.formatJohoList1PAssistDataGridView.Size = new System.Drawing.Size(410, 295);
            this.formatJohoList1PAssistDataGridView.TabIndex = 1;
            this.formatJohoList1PAssistDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.formatJohoList1PAssistDataGridView_CellValueChanged);
            this.formatJohoList1PAssistDataGridView.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.formatJohoList1PAssistDataGridView_CellContextMenuStripNeeded);
            // 
            // List1komokuchi
            // 
            this.List1komokuchi.DataPropertyName = "komokuchi";
            this.List1komokuchi.HeaderText = "List1komokuchi";
            this.List1komokuchi.Name = "List1komokuchi";
            this.List1komokuchi.ReadOnly = true;
            this.List1komokuchi.Visible = false;
            // 
            // formatJohoList1BindingSource
            // 
            this.formatJohoList1BindingSource.DataMember = "FormatJohoList1";
            this.formatJohoList1BindingSource.DataSource = this.z01G520ViewDataBindingSource;
            // 
            // comment2label
            // 
            this.comment2label.AutoSize = true;
            this.comment2label.Location = new System.Drawing.Point(15, 353);
            this.comment2label.Name = "comment2label";
            this.comment2label.Size = new System.Drawing.Size(581, 12);
            this.comment2label.TabIndex = 0;
            this.comment2label.Text = "*1 固定値を設定した場合、CSV読込の際、請求作成画面の初期値として設定されます。（項目番号は設定できません。）";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(445, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(93, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "データレコード項目";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(10, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "ヘッダレコード項目";
            // 
            // yomikomiCsvDataKoumokuSetteiLabel
            // 
            this.yomikomiCsvDataKoumokuSetteiLabel.AutoSize = true;
            this.yomikomiCsvDataKoumokuSetteiLabel.Location = new System.Drawing.Point(447, 37);
            this.yomikomiCsvDataKoumokuSetteiLabel.Name = "yomikomiCsvDataKoumokuSetteiLabel";
            this.yomikomiCsvDataKoumokuSetteiLabel.Size = new System.Drawing.Size(251, 12);
            this.yomikomiCsvDataKoumokuSetteiLabel.TabIndex = 0;
            this.yomikomiCsvDataKoumokuSetteiLabel.Text = "各項目の項目番号（読込位置）を指定してください。";
            // 
            // pAssistDataGridViewMultiTextSearcher1
            // 
            this.pAssistDataGridViewMultiTextSearcher1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pAssistDataGridViewMultiTextSearcher1.DataGridViewList = null;
            this.pAssistDataGridViewMultiTextSearcher1.Location = new System.Drawing.Point(9, 371);
            this.pAssistDataGridViewMultiTextSearcher1.Margin = new System.Windows.Forms.Padding(0);
            this.pAssistDataGridViewMultiTextSearcher1.Name = "pAssistDataGridViewMultiTextSearcher1";
            this.pAssistDataGridViewMultiTextSearcher1.Padding = new System.Windows.Forms.Padding(2);
            this.pAssistDataGridViewMultiTextSearcher1.Size = new System.Drawing.Size(255, 50);
            this.pAssistDataGridViewMultiTextSearcher1.TabIndex = 3;
            // 
            // yomikomiCsvHeaderKoumokuSetteiLabel
            // 
            this.yomikomiCsvHeaderKoumokuSetteiLabel.AutoSize = true;
            this.yomikomiCsvHeaderKoumokuSetteiLabel.Location = new System.Drawing.Point(15, 37);
            this.yomikomiCsvHeaderKoumokuSetteiLabel.Name = "yomikomiCsvHeaderKoumokuSetteiLabel";
            this.yomikomiCsvHeaderKoumokuSetteiLabel.Size = new System.Drawing.Size(251, 12);
            this.yomikomiCsvHeaderKoumokuSetteiLabel.TabIndex = 0;
            this.yomikomiCsvHeaderKoumokuSetteiLabel.Text = "各項目の項目番号（読込位置）を指定してください。";
            // 
            // pAssistDataGridViewMultiErrorJumper2
            // 
            this.pAssistDataGridViewMultiErrorJumper2.AutoSize = true;
            this.pAssistDataGridViewMultiErrorJumper2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pAssistDataGridViewMultiErrorJumper2.DataGridViewList = null;
            this.pAssistDataGridViewMultiErrorJumper2.Location = new System.Drawing.Point(268, 371);
            this.pAssistDataGridViewMultiErrorJumper2.Margin = new System.Windows.Forms.Padding(0);
            this.pAssistDataGridViewMultiErrorJumper2.Name = "pAssistDataGridViewMultiErrorJumper2";
            this.pAssistDataGridViewMultiErrorJumper2.Size = new System.Drawing.Size(128, 50);
            this.pAssistDataGridViewMultiErrorJumper2.TabIndex = 4;
            // 
            // eventProcessWorker_Z01G520E01
            // 
            this.eventProcessWorker_Z01G520E01.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(CsvFormatBizLogic), "", "DoWork"));
            this.eventProcessWorker_Z01G520E01.LockControls = null;
            this.eventProcessWorker_Z01G520E01.RequestDataBuild = null;
            this.eventProcessWorker_Z01G520E01.ResponseDataReflection = null;
            this.eventProcessWorker_Z01G520E01.TargetControl = this;
            this.eventProcessWorker_Z01G520E01.ViewDataValidation = new Terasoluna.Windows.Forms.Events.ViewDataValidationInfo("");
            // 
            // eventProcessWorker_Z01G520E03
            // 
            this.eventProcessWorker_Z01G520E03.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(Z01G520E03BizLogic), "", "DoWork"));
            this.eventProcessWorker_Z01G520E03.LockControls = null;
            this.eventProcessWorker_Z01G520E03.RequestDataBuild = null;
            this.eventProcessWorker_Z01G520E03.ResponseDataReflection = null;
            this.eventProcessWorker_Z01G520E03.TargetControl = this;
            this.eventProcessWorker_Z01G520E03.ViewDataValidation = new Terasoluna.Windows.Forms.Events.ViewDataValidationInfo("RS01");
            // 
            // List2komokuMeiTextBox
            // 
            this.List2komokuMeiTextBox.DataPropertyName = "komokuMei";
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            this.List2komokuMeiTextBox.DefaultCellStyle = dataGridViewCellStyle6;
            this.List2komokuMeiTextBox.HeaderText = "項目名";
            this.List2komokuMeiTextBox.MaxInputLength = 15;
            this.List2komokuMeiTextBox.Name = "List2komokuMeiTextBox";
            this.List2komokuMeiTextBox.ReadOnly = true;
            this.List2komokuMeiTextBox.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.List2komokuMeiTextBox.Width = 175;
            // 
            // List2komokuBangoTextBox
            // 
            this.List2komokuBangoTextBox.DataPropertyName = "komokuBango";
            this.List2komokuBangoTextBox.HeaderText = "項目番号";
            this.List2komokuBangoTextBox.MaxInputLength = 3;
            this.List2komokuBangoTextBox.Name = "List2komokuBangoTextBox";
            this.List2komokuBangoTextBox.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.List2komokuBangoTextBox.Width = 76;
            // 
            // List2koteichiTextBox
            // 
            this.List2koteichiTextBox.DataPropertyName = "koteichi";
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            this.List2koteichiTextBox.DefaultCellStyle = dataGridViewCellStyle7;
            this.List2koteichiTextBox.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.List2koteichiTextBox.HeaderText = "固定値";
            this.List2koteichiTextBox.Name = "List2koteichiTextBox";
            this.List2koteichiTextBox.ReadOnly = true;
            this.List2koteichiTextBox.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.List2koteichiTextBox.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.List2koteichiTextBox.Width = 120;
            // 
            // z01G520ViewDataBindingSource
            // 
            this.z01G520ViewDataBindingSource.DataSource = typeof(V03.ELDAREX.FR.Z01.ViewData.Z01_G520ViewData);
            // 
            // List1komokuMeiTextBox
            // 
            this.List1komokuMeiTextBox.DataPropertyName = "komokuMei";
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            this.List1komokuMeiTextBox.DefaultCellStyle = dataGridViewCellStyle8;
            this.List1komokuMeiTextBox.HeaderText = "項目名";
            this.List1komokuMeiTextBox.MaxInputLength = 15;
            this.List1komokuMeiTextBox.Name = "List1komokuMeiTextBox";
            this.List1komokuMeiTextBox.ReadOnly = true;
            this.List1komokuMeiTextBox.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.List1komokuMeiTextBox.Width = 175;
            // 
            // List1komokuBangoTextBox
            // 
            this.List1komokuBangoTextBox.DataPropertyName = "komokuBango";
            this.List1komokuBangoTextBox.HeaderText = "項目番号";
            this.List1komokuBangoTextBox.MaxInputLength = 3;
            this.List1komokuBangoTextBox.Name = "List1komokuBangoTextBox";
            this.List1komokuBangoTextBox.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.List1komokuBangoTextBox.Width = 76;
            // 
            // List1koteichiTextBox
            // 
            this.List1koteichiTextBox.DataPropertyName = "koteichi";
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            this.List1koteichiTextBox.DefaultCellStyle = dataGridViewCellStyle9;
            this.List1koteichiTextBox.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.List1koteichiTextBox.HeaderText = "固定値";
            this.List1koteichiTextBox.Name = "List1koteichiTextBox";
            this.List1koteichiTextBox.ReadOnly = true;
            this.List1koteichiTextBox.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.List1koteichiTextBox.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.List1koteichiTextBox.Width = 120;
            // 
            // Z01_G520View
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(902, 678);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.cancelButton);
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
            this.Name = "Z01_G520View";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "読込CSVフォーマット詳細設定";
            this.Load += new System.EventHandler(this.Z01_G520View_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Z01_G520_formClosing);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.riyoshaJohoHokanUmu1GroupBox.ResumeLayout(false);
            this.riyoshaJohoHokanUmu1Panel.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.formatJohoList2PAssistDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formatJohoList2BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formatJohoList1PAssistDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formatJohoList1BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.z01G520ViewDataBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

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
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label yomikomiCsvDataKoumokuSetteiLabel;
        private V03.ELDAREX.FR.Controls.PAssistDataGridViewMultiTextSearcher pAssistDataGridViewMultiTextSearcher1;
        private System.Windows.Forms.Label yomikomiCsvHeaderKoumokuSetteiLabel;
        private V03.ELDAREX.FR.Controls.PAssistDataGridViewMultiErrorJumper pAssistDataGridViewMultiErrorJumper2;
        private System.Windows.Forms.Label comment2label;
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker eventProcessWorker_Z01G520E01;
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker eventProcessWorker_Z01G520E03;
        private System.Windows.Forms.BindingSource z01G520ViewDataBindingSource;
        private System.Windows.Forms.BindingSource formatJohoList1BindingSource;
        private System.Windows.Forms.BindingSource formatJohoList2BindingSource;
        private V03.ELDAREX.FR.Controls.PAssistDataGridView formatJohoList1PAssistDataGridView;
        private V03.ELDAREX.FR.Controls.PAssistDataGridView formatJohoList2PAssistDataGridView;
        private V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn List2komokuMeiTextBox;
        private V03.ELDAREX.FR.Controls.PAssistDataGridViewDecimalColumn List2komokuBangoTextBox;
        private V03.ELDAREX.FR.Controls.PAssistDataGridViewComboColumn List2koteichiTextBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn List2komokuchi;
        private V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn List1komokuMeiTextBox;
        private V03.ELDAREX.FR.Controls.PAssistDataGridViewDecimalColumn List1komokuBangoTextBox;
        private V03.ELDAREX.FR.Controls.PAssistDataGridViewComboColumn List1koteichiTextBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn List1komokuchi;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
    }
}
