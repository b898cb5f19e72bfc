namespace V03.ELDAREX.FR.A01.View
{
    partial class A01_G100View
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定します。</param>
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
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.IkkatsuSeikyuFileLoadButton = new System.Windows.Forms.Button();
            this.CsvLoadButton = new System.Windows.Forms.Button();
            this.SogoFurikomiLoadButton = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.fileNameLabel1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.hasseiKirokuDateLabel = new System.Windows.Forms.Label();
            this.hasseiKirokuDateDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.saimushaRiyoshaNoLabel = new System.Windows.Forms.Label();
            this.saimushaNameKanaLabel = new System.Windows.Forms.Label();
            this.saimushaBankCdLabel = new System.Windows.Forms.Label();
            this.saimushaBranchCdLabel = new System.Windows.Forms.Label();
            this.saimushaKozaSbtLabel = new System.Windows.Forms.Label();
            this.saimushaKozaNoLabel = new System.Windows.Forms.Label();
            this.saimushaRiyoshaNoTextBox = new System.Windows.Forms.TextBox();
            this.saimushaNameKanaTextBox = new System.Windows.Forms.TextBox();
            this.saimushaBankCdTextBox = new System.Windows.Forms.TextBox();
            this.saimushaBranchCdTextBox = new System.Windows.Forms.TextBox();
            this.saimushaKozaSbtCd = new V03.ELDAREX.FR.Controls.PAssistComboBox(this.components);
            this.saimushaKozaNoTextBox = new System.Windows.Forms.TextBox();
            this.CompanyBankAccountJohoCallButton = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new V03.ELDAREX.FR.Controls.PAssistDataGridView(this.components);
            this.detailButton = new System.Windows.Forms.DataGridViewButtonColumn();
            this.yomikomiNoDataGridViewTextBoxColumn = new V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn();
            this.saikenshaRiyoshaNoDataGridViewTextBoxColumn = new V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn();
            this.saikenshaNameDataGridViewTextBoxColumn = new V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn();
            this.saikenshaBankCdDataGridViewTextBoxColumn = new V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn();
            this.saikenshaBranchCdDataGridViewTextBoxColumn = new V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn();
            this.saikenshaKozaSbtCdDataGridViewComboColumn = new V03.ELDAREX.FR.Controls.PAssistDataGridViewComboColumn();
            this.saikenshaKozaNoDataGridViewTextBoxColumn = new V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn();
            this.saikenKingakuDataGridViewDecimalColumn = new V03.ELDAREX.FR.Controls.PAssistDataGridViewDecimalColumn();
            this.shiharaiKijitsuDataGridViewTextBoxColumn = new V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn();
            this.jotoSeigenUmuFlagDataGridViewComboColumn = new V03.ELDAREX.FR.Controls.PAssistDataGridViewComboColumn();
            this.iraininRefNoDataGridViewTextBoxColumn = new V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn();
            this.Label_Hissu = new System.Windows.Forms.Label();
            this.BackButton = new System.Windows.Forms.Button();
            this.IkkatsuSeikyuFileCreateButton = new System.Windows.Forms.Button();
            this.openFileDialog_fixedWidthFile = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialog_csvFile = new System.Windows.Forms.OpenFileDialog();
            this.eventProcessWorker_A01G100E02 = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.eventProcessWorker_A01G100E03 = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.eventProcessWorker_A01G100E07 = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.eventProcessWorker_SogoFurikomi = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.formForwarder_A01_G110View = new Terasoluna.Windows.Forms.Controls.FormForwarder(this.components);
            this.formForwarder_B01_G210View = new Terasoluna.Windows.Forms.Controls.FormForwarder(this.components);
            this.formForwarder_A01_G120View = new Terasoluna.Windows.Forms.Controls.FormForwarder(this.components);
            this.a01G100ViewDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.saikenJohoListBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.a01G100ViewDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.saikenJohoListBindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.DataSource = this.a01G100ViewDataBindingSource;
            // 
            // IkkatsuSeikyuFileLoadButton
            // 
            this.IkkatsuSeikyuFileLoadButton.Location = new System.Drawing.Point(12, 12);
            this.IkkatsuSeikyuFileLoadButton.Name = "IkkatsuSeikyuFileLoadButton";
            this.IkkatsuSeikyuFileLoadButton.Size = new System.Drawing.Size(150, 25);
            this.IkkatsuSeikyuFileLoadButton.TabIndex = 0;
            this.IkkatsuSeikyuFileLoadButton.Text = "一括請求ファイル読込";
            this.IkkatsuSeikyuFileLoadButton.UseVisualStyleBackColor = true;
            this.IkkatsuSeikyuFileLoadButton.Click += new System.EventHandler(this.seikyuFileLoadButton_Click);
            // 
            // CsvLoadButton
            // 
            this.CsvLoadButton.Location = new System.Drawing.Point(170, 12);
            this.CsvLoadButton.Name = "CsvLoadButton";
            this.CsvLoadButton.Size = new System.Drawing.Size(110, 25);
            this.CsvLoadButton.TabIndex = 1;
            this.CsvLoadButton.Text = "CSV読込";
            this.CsvLoadButton.UseVisualStyleBackColor = true;
            this.CsvLoadButton.Click += new System.EventHandler(this.CsvLoadButton_Click);
            // 
            // SogoFurikomiLoadButton
            // 
            this.SogoFurikomiLoadButton.Location = new System.Drawing.Point(288, 12);
            this.SogoFurikomiLoadButton.Name = "SogoFurikomiLoadButton";
            this.SogoFurikomiLoadButton.Size = new System.Drawing.Size(150, 25);
            this.SogoFurikomiLoadButton.TabIndex = 2;
            this.SogoFurikomiLoadButton.Text = "総合振込データ読込";
            this.SogoFurikomiLoadButton.UseVisualStyleBackColor = true;
            this.SogoFurikomiLoadButton.Click += new System.EventHandler(this.SogoFurikomiLoadButton_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Text = "対象ファイル";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fileNameLabel1
            // 
            this.fileNameLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.a01G100ViewDataBindingSource, "FileName", true));
            this.fileNameLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileNameLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.fileNameLabel1.Name = "fileNameLabel1";
            this.fileNameLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 320F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.fileNameLabel1, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(446, 13);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(403, 26);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // hasseiKirokuDateLabel
            // 
            this.hasseiKirokuDateLabel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.hasseiKirokuDateLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hasseiKirokuDateLabel.Margin = new System.Windows.Forms.Padding(0);
            this.hasseiKirokuDateLabel.Name = "hasseiKirokuDateLabel";
            this.hasseiKirokuDateLabel.Text = "発生記録（予定）日*";
            this.hasseiKirokuDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hasseiKirokuDateDateTimePicker
            // 
            this.hasseiKirokuDateDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.a01G100ViewDataBindingSource, "HasseiKirokuDate", true));
            this.hasseiKirokuDateDateTimePicker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hasseiKirokuDateDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.errorProvider.SetIconPadding(this.hasseiKirokuDateDateTimePicker, -35);
            this.hasseiKirokuDateDateTimePicker.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.hasseiKirokuDateDateTimePicker.Name = "hasseiKirokuDateDateTimePicker";
            this.hasseiKirokuDateDateTimePicker.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel2.Controls.Add(this.hasseiKirokuDateLabel, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.hasseiKirokuDateDateTimePicker, 1, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(10, 20);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(273, 26);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // saimushaRiyoshaNoLabel
            // 
            this.saimushaRiyoshaNoLabel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.saimushaRiyoshaNoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saimushaRiyoshaNoLabel.Margin = new System.Windows.Forms.Padding(0);
            this.saimushaRiyoshaNoLabel.Name = "saimushaRiyoshaNoLabel";
            this.saimushaRiyoshaNoLabel.Text = "利用者番号*";
            this.saimushaRiyoshaNoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // saimushaNameKanaLabel
            // 
            this.saimushaNameKanaLabel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.saimushaNameKanaLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saimushaNameKanaLabel.Margin = new System.Windows.Forms.Padding(0);
            this.saimushaNameKanaLabel.Name = "saimushaNameKanaLabel";
            this.saimushaNameKanaLabel.Text = "債務者名ｶﾅ";
            this.saimushaNameKanaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // saimushaBankCdLabel
            // 
            this.saimushaBankCdLabel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.saimushaBankCdLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saimushaBankCdLabel.Margin = new System.Windows.Forms.Padding(0);
            this.saimushaBankCdLabel.Name = "saimushaBankCdLabel";
            this.saimushaBankCdLabel.Text = "金融機関コード*";
            this.saimushaBankCdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // saimushaBranchCdLabel
            // 
            this.saimushaBranchCdLabel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.saimushaBranchCdLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saimushaBranchCdLabel.Margin = new System.Windows.Forms.Padding(0);
            this.saimushaBranchCdLabel.Name = "saimushaBranchCdLabel";
            this.saimushaBranchCdLabel.Text = "支店コード*";
            this.saimushaBranchCdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // saimushaKozaSbtLabel
            // 
            this.saimushaKozaSbtLabel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.saimushaKozaSbtLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saimushaKozaSbtLabel.Margin = new System.Windows.Forms.Padding(0);
            this.saimushaKozaSbtLabel.Name = "saimushaKozaSbtLabel";
            this.saimushaKozaSbtLabel.Text = "口座種別*";
            this.saimushaKozaSbtLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // saimushaKozaNoLabel
            // 
            this.saimushaKozaNoLabel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.saimushaKozaNoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saimushaKozaNoLabel.Margin = new System.Windows.Forms.Padding(0);
            this.saimushaKozaNoLabel.Name = "saimushaKozaNoLabel";
            this.saimushaKozaNoLabel.Text = "口座番号*";
            this.saimushaKozaNoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // saimushaRiyoshaNoTextBox
            // 
            this.saimushaRiyoshaNoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.a01G100ViewDataBindingSource, "SaimushaRiyoshaNo", true));
            this.saimushaRiyoshaNoTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.errorProvider.SetIconPadding(this.saimushaRiyoshaNoTextBox, -20);
            this.saimushaRiyoshaNoTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.saimushaRiyoshaNoTextBox.MaxLength = 9;
            this.saimushaRiyoshaNoTextBox.Name = "saimushaRiyoshaNoTextBox";
            this.saimushaRiyoshaNoTextBox.TabIndex = 0;
            // 
            // saimushaNameKanaTextBox
            // 
            this.saimushaNameKanaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.a01G100ViewDataBindingSource, "SaimushaNameKana", true));
            this.saimushaNameKanaTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.errorProvider.SetIconPadding(this.saimushaNameKanaTextBox, -20);
            this.saimushaNameKanaTextBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.saimushaNameKanaTextBox.MaxLength = 30;
            this.saimushaNameKanaTextBox.Name = "saimushaNameKanaTextBox";
            this.saimushaNameKanaTextBox.TabIndex = 1;
            // 
            // saimushaBankCdTextBox
            // 
            this.saimushaBankCdTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.a01G100ViewDataBindingSource, "SaimushaBankCd", true));
            this.saimushaBankCdTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.errorProvider.SetIconPadding(this.saimushaBankCdTextBox, -20);
            this.saimushaBankCdTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.saimushaBankCdTextBox.MaxLength = 4;
            this.saimushaBankCdTextBox.Name = "saimushaBankCdTextBox";
            this.saimushaBankCdTextBox.TabIndex = 2;
            // 
            // saimushaBranchCdTextBox
            // 
            this.saimushaBranchCdTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.a01G100ViewDataBindingSource, "SaimushaBranchCd", true));
            this.saimushaBranchCdTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.errorProvider.SetIconPadding(this.saimushaBranchCdTextBox, -20);
            this.saimushaBranchCdTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.saimushaBranchCdTextBox.MaxLength = 3;
            this.saimushaBranchCdTextBox.Name = "saimushaBranchCdTextBox";
            this.saimushaBranchCdTextBox.TabIndex = 3;
            // 
            // saimushaKozaSbtCd
            // 
            this.saimushaKozaSbtCd.DataBindings.Add(new System.Windows.Forms.Binding("ValueDataSource", this.a01G100ViewDataBindingSource, "SaimushaKozaSbtCd", true));
            this.saimushaKozaSbtCd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saimushaKozaSbtCd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.errorProvider.SetIconPadding(this.saimushaKozaSbtCd, -35);
            this.saimushaKozaSbtCd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.saimushaKozaSbtCd.Name = "saimushaKozaSbtCd";
            this.saimushaKozaSbtCd.TabIndex = 4;
            // 
            // saimushaKozaNoTextBox
            // 
            this.saimushaKozaNoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.a01G100ViewDataBindingSource, "SaimushaKozaNo", true));
            this.saimushaKozaNoTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.errorProvider.SetIconPadding(this.saimushaKozaNoTextBox, -20);
            this.saimushaKozaNoTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.saimushaKozaNoTextBox.MaxLength = 7;
            this.saimushaKozaNoTextBox.Name = "saimushaKozaNoTextBox";
            this.saimushaKozaNoTextBox.TabIndex = 5;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel3.ColumnCount = 6;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 210F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel3.Controls.Add(this.saimushaRiyoshaNoLabel, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.saimushaNameKanaLabel, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.saimushaBankCdLabel, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.saimushaBranchCdLabel, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.saimushaKozaSbtLabel, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.saimushaKozaNoLabel, 5, 0);
            this.tableLayoutPanel3.Controls.Add(this.saimushaRiyoshaNoTextBox, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.saimushaNameKanaTextBox, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.saimushaBankCdTextBox, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.saimushaBranchCdTextBox, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.saimushaKozaSbtCd, 4, 1);
            this.tableLayoutPanel3.Controls.Add(this.saimushaKozaNoTextBox, 5, 1);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(10, 52);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(687, 51);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // CompanyBankAccountJohoCallButton
            // 
            this.CompanyBankAccountJohoCallButton.Location = new System.Drawing.Point(705, 78);
            this.CompanyBankAccountJohoCallButton.Name = "CompanyBankAccountJohoCallButton";
            this.CompanyBankAccountJohoCallButton.Size = new System.Drawing.Size(60, 25);
            this.CompanyBankAccountJohoCallButton.TabIndex = 2;
            this.CompanyBankAccountJohoCallButton.Text = "呼出";
            this.CompanyBankAccountJohoCallButton.UseVisualStyleBackColor = true;
            this.CompanyBankAccountJohoCallButton.Click += new System.EventHandler(this.CompanyBankAccountJohoCallButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Controls.Add(this.tableLayoutPanel3);
            this.groupBox1.Controls.Add(this.CompanyBankAccountJohoCallButton);
            this.groupBox1.Location = new System.Drawing.Point(12, 48);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(860, 113);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "債務者（請求者）情報";
            // 
            // detailButton
            // 
            this.detailButton.HeaderText = "";
            this.detailButton.Name = "detailButton";
            this.detailButton.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.detailButton.Text = "詳細";
            this.detailButton.UseColumnTextForButtonValue = true;
            this.detailButton.Width = 50;
            // 
            // yomikomiNoDataGridViewTextBoxColumn
            // 
            this.yomikomiNoDataGridViewTextBoxColumn.DataPropertyName = "YomikomiNo";
            this.yomikomiNoDataGridViewTextBoxColumn.DefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;
            this.yomikomiNoDataGridViewTextBoxColumn.HeaderText = "読込\nNo";
            this.yomikomiNoDataGridViewTextBoxColumn.MaxInputLength = 4;
            this.yomikomiNoDataGridViewTextBoxColumn.Name = "yomikomiNoDataGridViewTextBoxColumn";
            this.yomikomiNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.yomikomiNoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.yomikomiNoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.yomikomiNoDataGridViewTextBoxColumn.Width = 60;
            // 
            // saikenshaRiyoshaNoDataGridViewTextBoxColumn
            // 
            this.saikenshaRiyoshaNoDataGridViewTextBoxColumn.DataPropertyName = "SaikenshaRiyoshaNo";
            this.saikenshaRiyoshaNoDataGridViewTextBoxColumn.HeaderText = "債権者\n利用者番号*";
            this.saikenshaRiyoshaNoDataGridViewTextBoxColumn.MaxInputLength = 9;
            this.saikenshaRiyoshaNoDataGridViewTextBoxColumn.Name = "saikenshaRiyoshaNoDataGridViewTextBoxColumn";
            this.saikenshaRiyoshaNoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.saikenshaRiyoshaNoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.saikenshaRiyoshaNoDataGridViewTextBoxColumn.Width = 100;
            // 
            // saikenshaNameDataGridViewTextBoxColumn
            // 
            this.saikenshaNameDataGridViewTextBoxColumn.DataPropertyName = "SaikenshaName";
            this.saikenshaNameDataGridViewTextBoxColumn.HeaderText = "債権者名**";
            this.saikenshaNameDataGridViewTextBoxColumn.MaxInputLength = 15;
            this.saikenshaNameDataGridViewTextBoxColumn.Name = "saikenshaNameDataGridViewTextBoxColumn";
            this.saikenshaNameDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.saikenshaNameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.saikenshaNameDataGridViewTextBoxColumn.Width = 150;
            // 
            // saikenshaBankCdDataGridViewTextBoxColumn
            // 
            this.saikenshaBankCdDataGridViewTextBoxColumn.DataPropertyName = "SaikenshaBankCd";
            this.saikenshaBankCdDataGridViewTextBoxColumn.HeaderText = "債権者\n金融機関コード*";
            this.saikenshaBankCdDataGridViewTextBoxColumn.MaxInputLength = 4;
            this.saikenshaBankCdDataGridViewTextBoxColumn.Name = "saikenshaBankCdDataGridViewTextBoxColumn";
            this.saikenshaBankCdDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.saikenshaBankCdDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.saikenshaBankCdDataGridViewTextBoxColumn.Width = 100;
            // 
            // saikenshaBranchCdDataGridViewTextBoxColumn
            // 
            this.saikenshaBranchCdDataGridViewTextBoxColumn.DataPropertyName = "SaikenshaBranchCd";
            this.saikenshaBranchCdDataGridViewTextBoxColumn.HeaderText = "債権者\n支店コード*";
            this.saikenshaBranchCdDataGridViewTextBoxColumn.MaxInputLength = 3;
            this.saikenshaBranchCdDataGridViewTextBoxColumn.Name = "saikenshaBranchCdDataGridViewTextBoxColumn";
            this.saikenshaBranchCdDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.saikenshaBranchCdDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.saikenshaBranchCdDataGridViewTextBoxColumn.Width = 80;
            // 
            // saikenshaKozaSbtCdDataGridViewComboColumn
            // 
            this.saikenshaKozaSbtCdDataGridViewComboColumn.DataPropertyName = "SaikenshaKozaSbtCd";
            this.saikenshaKozaSbtCdDataGridViewComboColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.saikenshaKozaSbtCdDataGridViewComboColumn.HeaderText = "債権者\n口座種別*";
            this.saikenshaKozaSbtCdDataGridViewComboColumn.Name = "saikenshaKozaSbtCdDataGridViewComboColumn";
            this.saikenshaKozaSbtCdDataGridViewComboColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.saikenshaKozaSbtCdDataGridViewComboColumn.Width = 100;
            // 
            // saikenshaKozaNoDataGridViewTextBoxColumn
            // 
            this.saikenshaKozaNoDataGridViewTextBoxColumn.DataPropertyName = "SaikenshaKozaNo";
            this.saikenshaKozaNoDataGridViewTextBoxColumn.HeaderText = "債権者\n口座番号*";
            this.saikenshaKozaNoDataGridViewTextBoxColumn.MaxInputLength = 7;
            this.saikenshaKozaNoDataGridViewTextBoxColumn.Name = "saikenshaKozaNoDataGridViewTextBoxColumn";
            this.saikenshaKozaNoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.saikenshaKozaNoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.saikenshaKozaNoDataGridViewTextBoxColumn.Width = 80;
            // 
            // saikenKingakuDataGridViewDecimalColumn
            // 
            this.saikenKingakuDataGridViewDecimalColumn.DataPropertyName = "SaikenKingaku";
            this.saikenKingakuDataGridViewDecimalColumn.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.saikenKingakuDataGridViewDecimalColumn.HeaderText = "債権金額（円）*";
            this.saikenKingakuDataGridViewDecimalColumn.MaxInputLength = 13;
            this.saikenKingakuDataGridViewDecimalColumn.Name = "saikenKingakuDataGridViewDecimalColumn";
            this.saikenKingakuDataGridViewDecimalColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.saikenKingakuDataGridViewDecimalColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.saikenKingakuDataGridViewDecimalColumn.Width = 120;
            // 
            // shiharaiKijitsuDataGridViewTextBoxColumn
            // 
            this.shiharaiKijitsuDataGridViewTextBoxColumn.DataPropertyName = "ShiharaiKijitsu";
            this.shiharaiKijitsuDataGridViewTextBoxColumn.HeaderText = "支払期日*";
            this.shiharaiKijitsuDataGridViewTextBoxColumn.MaxInputLength = 10;
            this.shiharaiKijitsuDataGridViewTextBoxColumn.Name = "shiharaiKijitsuDataGridViewTextBoxColumn";
            this.shiharaiKijitsuDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.shiharaiKijitsuDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.shiharaiKijitsuDataGridViewTextBoxColumn.Width = 100;
            // 
            // jotoSeigenUmuFlagDataGridViewComboColumn
            // 
            this.jotoSeigenUmuFlagDataGridViewComboColumn.DataPropertyName = "JotoSeigenUmuFlag";
            this.jotoSeigenUmuFlagDataGridViewComboColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.jotoSeigenUmuFlagDataGridViewComboColumn.HeaderText = "譲渡制限\n有無*";
            this.jotoSeigenUmuFlagDataGridViewComboColumn.Name = "jotoSeigenUmuFlagDataGridViewComboColumn";
            this.jotoSeigenUmuFlagDataGridViewComboColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.jotoSeigenUmuFlagDataGridViewComboColumn.Width = 80;
            // 
            // iraininRefNoDataGridViewTextBoxColumn
            // 
            this.iraininRefNoDataGridViewTextBoxColumn.DataPropertyName = "IraininRefNo";
            this.iraininRefNoDataGridViewTextBoxColumn.HeaderText = "依頼人Ref.No.";
            this.iraininRefNoDataGridViewTextBoxColumn.MaxInputLength = 40;
            this.iraininRefNoDataGridViewTextBoxColumn.Name = "iraininRefNoDataGridViewTextBoxColumn";
            this.iraininRefNoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.iraininRefNoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.iraininRefNoDataGridViewTextBoxColumn.Width = 300;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AutoGenerateColumns = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.detailButton,
            this.yomikomiNoDataGridViewTextBoxColumn,
            this.saikenshaRiyoshaNoDataGridViewTextBoxColumn,
            this.saikenshaNameDataGridViewTextBoxColumn,
            this.saikenshaBankCdDataGridViewTextBoxColumn,
            this.saikenshaBranchCdDataGridViewTextBoxColumn,
            this.saikenshaKozaSbtCdDataGridViewComboColumn,
            this.saikenshaKozaNoDataGridViewTextBoxColumn,
            this.saikenKingakuDataGridViewDecimalColumn,
            this.shiharaiKijitsuDataGridViewTextBoxColumn,
            this.jotoSeigenUmuFlagDataGridViewComboColumn,
            this.iraininRefNoDataGridViewTextBoxColumn});
            this.dataGridView1.DataSource = this.saikenJohoListBindingSource1;
            this.dataGridView1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dataGridView1.Location = new System.Drawing.Point(10, 20);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 60;
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.Size = new System.Drawing.Size(840, 300);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            this.dataGridView1.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridView1_RowsAdded);
            this.dataGridView1.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridView1_RowsRemoved);
            this.dataGridView1.DeletedRowsByContextMenu += new System.EventHandler(this.dataGridView1_DeletedRowsByContextMenu);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dataGridView1);
            this.groupBox2.Location = new System.Drawing.Point(12, 167);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(860, 330);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "債権情報";
            // 
            // Label_Hissu
            // 
            this.Label_Hissu.AutoSize = true;
            this.Label_Hissu.Location = new System.Drawing.Point(12, 503);
            this.Label_Hissu.Name = "Label_Hissu";
            this.Label_Hissu.Text = "*必須項目  **一括請求ファイル出力対象外項目";
            // 
            // BackButton
            // 
            this.BackButton.Location = new System.Drawing.Point(12, 527);
            this.BackButton.Name = "BackButton";
            this.BackButton.Size = new System.Drawing.Size(110, 25);
            this.BackButton.TabIndex = 6;
            this.BackButton.Text = "戻る";
            this.BackButton.UseVisualStyleBackColor = true;
            this.BackButton.Click += new System.EventHandler(this.backButton_Click);
            // 
            // IkkatsuSeikyuFileCreateButton
            // 
            this.IkkatsuSeikyuFileCreateButton.Location = new System.Drawing.Point(722, 527);
            this.IkkatsuSeikyuFileCreateButton.Name = "IkkatsuSeikyuFileCreateButton";
            this.IkkatsuSeikyuFileCreateButton.Size = new System.Drawing.Size(150, 25);
            this.IkkatsuSeikyuFileCreateButton.TabIndex = 7;
            this.IkkatsuSeikyuFileCreateButton.Text = "一括請求ファイル作成";
            this.IkkatsuSeikyuFileCreateButton.UseVisualStyleBackColor = true;
            this.IkkatsuSeikyuFileCreateButton.Click += new System.EventHandler(this.IkkatsuSeikyuFileCreateButton_Click);
            // 
            // openFileDialog_fixedWidthFile
            // 
            this.openFileDialog_fixedWidthFile.Filter = "すべてのファイル(*.*)|*.*";
            // 
            // openFileDialog_csvFile
            // 
            this.openFileDialog_csvFile.Filter = "CSVファイル(*.csv)|*.csv";
            // 
            // eventProcessWorker_A01G100E02
            // 
            this.eventProcessWorker_A01G100E02.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(App.Furikomi.BizLogic.A01G100E02BizLogic), "", "DoWork"));
            this.eventProcessWorker_A01G100E02.LockControls = null;
            this.eventProcessWorker_A01G100E02.RequestDataBuild = null;
            this.eventProcessWorker_A01G100E02.ResponseDataReflection = null;
            this.eventProcessWorker_A01G100E02.TargetControl = this;
            this.eventProcessWorker_A01G100E02.ViewDataValidation = null;
            // 
            // eventProcessWorker_A01G100E03
            // 
            this.eventProcessWorker_A01G100E03.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(App.Furikomi.BizLogic.ReceivablesCsvImportLogic), "", "DoWork"));
            this.eventProcessWorker_A01G100E03.LockControls = null;
            this.eventProcessWorker_A01G100E03.RequestDataBuild = null;
            this.eventProcessWorker_A01G100E03.ResponseDataReflection = null;
            this.eventProcessWorker_A01G100E03.TargetControl = this;
            this.eventProcessWorker_A01G100E03.ViewDataValidation = null;
            // 
            // eventProcessWorker_A01G100E07
            // 
            this.eventProcessWorker_A01G100E07.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(App.Furikomi.BizLogic.A01G100E07BizLogic), "", "DoWork"));
            this.eventProcessWorker_A01G100E07.LockControls = null;
            this.eventProcessWorker_A01G100E07.RequestDataBuild = null;
            this.eventProcessWorker_A01G100E07.ResponseDataReflection = null;
            this.eventProcessWorker_A01G100E07.TargetControl = this;
            this.eventProcessWorker_A01G100E07.ViewDataValidation = new Terasoluna.Windows.Forms.Events.ViewDataValidationInfo("RS01");
            // 
            // eventProcessWorker_SogoFurikomi
            // 
            this.eventProcessWorker_SogoFurikomi.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(App.Furikomi.BizLogic.SogoFurikomiBizLogic), "", "DoWork"));
            this.eventProcessWorker_SogoFurikomi.LockControls = null;
            this.eventProcessWorker_SogoFurikomi.RequestDataBuild = null;
            this.eventProcessWorker_SogoFurikomi.ResponseDataReflection = null;
            this.eventProcessWorker_SogoFurikomi.TargetControl = this;
            this.eventProcessWorker_SogoFurikomi.ViewDataValidation = null;
            // 
            // formForwarder_A01_G110View
            // 
            this.formForwarder_A01_G110View.BackwardMapping = new Terasoluna.DataCopy.DesignTimeMappingInfo(
                new Terasoluna.DataCopy.MappingItem[] {
        new Terasoluna.DataCopy.MappingItem("LineNo", "SaikenJoho.LineNo"),
        new Terasoluna.DataCopy.MappingItem("YomikomiNo", "SaikenJoho.YomikomiNo"),
        new Terasoluna.DataCopy.MappingItem("SaikenshaRiyoshaNo", "SaikenJoho.SaikenshaRiyoshaNo"),
        new Terasoluna.DataCopy.MappingItem("SaikenshaName", "SaikenJoho.SaikenshaName"),
        new Terasoluna.DataCopy.MappingItem("SaikenshaBankCd", "SaikenJoho.SaikenshaBankCd"),
        new Terasoluna.DataCopy.MappingItem("SaikenshaBranchCd", "SaikenJoho.SaikenshaBranchCd"),
        new Terasoluna.DataCopy.MappingItem("SaikenshaKozaSbtCd", "SaikenJoho.SaikenshaKozaSbtCd"),
        new Terasoluna.DataCopy.MappingItem("SaikenshaKozaNo", "SaikenJoho.SaikenshaKozaNo"),
        new Terasoluna.DataCopy.MappingItem("SaikenKingaku", "SaikenJoho.SaikenKingaku"),
        new Terasoluna.DataCopy.MappingItem("ShiharaiKijitsu", "SaikenJoho.ShiharaiKijitsu"),
        new Terasoluna.DataCopy.MappingItem("JotoSeigenUmuFlag", "SaikenJoho.JotoSeigenUmuFlag"),
        new Terasoluna.DataCopy.MappingItem("IraininRefNo", "SaikenJoho.IraininRefNo")},
                new string[] {
        "LineNo",
        "YomikomiNo",
        "SaikenshaRiyoshaNo",
        "SaikenshaName",
        "SaikenshaBankCd",
        "SaikenshaBranchCd",
        "SaikenshaKozaSbtCd",
        "SaikenshaKozaNo",
        "SaikenKingaku",
        "ShiharaiKijitsu",
        "JotoSeigenUmuFlag",
        "IraininRefNo"},
                null,
                new string[] {
        "SaikenJoho.LineNo",
        "SaikenJoho.YomikomiNo",
        "SaikenJoho.SaikenshaRiyoshaNo",
        "SaikenJoho.SaikenshaName",
        "SaikenJoho.SaikenshaBankCd",
        "SaikenJoho.SaikenshaBranchCd",
        "SaikenJoho.SaikenshaKozaSbtCd",
        "SaikenJoho.SaikenshaKozaNo",
        "SaikenJoho.SaikenKingaku",
        "SaikenJoho.ShiharaiKijitsu",
        "SaikenJoho.JotoSeigenUmuFlag",
        "SaikenJoho.IraininRefNo"},
                null);
            this.formForwarder_A01_G110View.ForwardGroup = "Group01";
            this.formForwarder_A01_G110View.ForwardMapping = new Terasoluna.DataCopy.DesignTimeMappingInfo(
                new Terasoluna.DataCopy.MappingItem[] {
        new Terasoluna.DataCopy.MappingItem("SaikenJoho.LineNo", "LineNo"),
        new Terasoluna.DataCopy.MappingItem("SaikenJoho.YomikomiNo", "YomikomiNo"),
        new Terasoluna.DataCopy.MappingItem("SaikenJoho.SaikenshaRiyoshaNo", "SaikenshaRiyoshaNo"),
        new Terasoluna.DataCopy.MappingItem("SaikenJoho.SaikenshaName", "SaikenshaName"),
        new Terasoluna.DataCopy.MappingItem("SaikenJoho.SaikenshaBankCd", "SaikenshaBankCd"),
        new Terasoluna.DataCopy.MappingItem("SaikenJoho.SaikenshaBranchCd", "SaikenshaBranchCd"),
        new Terasoluna.DataCopy.MappingItem("SaikenJoho.SaikenshaKozaSbtCd", "SaikenshaKozaSbtCd"),
        new Terasoluna.DataCopy.MappingItem("SaikenJoho.SaikenshaKozaNo", "SaikenshaKozaNo"),
        new Terasoluna.DataCopy.MappingItem("SaikenJoho.SaikenKingaku", "SaikenKingaku"),
        new Terasoluna.DataCopy.MappingItem("SaikenJoho.ShiharaiKijitsu", "ShiharaiKijitsu"),
        new Terasoluna.DataCopy.MappingItem("SaikenJoho.JotoSeigenUmuFlag", "JotoSeigenUmuFlag"),
        new Terasoluna.DataCopy.MappingItem("SaikenJoho.IraininRefNo", "IraininRefNo"),
        new Terasoluna.DataCopy.MappingItem("HasseiKirokuDate", "HasseiKirokuDate")},
                new string[] {
        "SaikenJoho.LineNo",
        "SaikenJoho.YomikomiNo",
        "SaikenJoho.SaikenshaRiyoshaNo",
        "SaikenJoho.SaikenshaName",
        "SaikenJoho.SaikenshaBankCd",
        "SaikenJoho.SaikenshaBranchCd",
        "SaikenJoho.SaikenshaKozaSbtCd",
        "SaikenJoho.SaikenshaKozaNo",
        "SaikenJoho.SaikenKingaku",
        "SaikenJoho.ShiharaiKijitsu",
        "SaikenJoho.JotoSeigenUmuFlag",
        "SaikenJoho.IraininRefNo",
        "HasseiKirokuDate"},
                null,
                new string[] {
        "LineNo",
        "YomikomiNo",
        "SaikenshaRiyoshaNo",
        "SaikenshaName",
        "SaikenshaBankCd",
        "SaikenshaBranchCd",
        "SaikenshaKozaSbtCd",
        "SaikenshaKozaNo",
        "SaikenKingaku",
        "ShiharaiKijitsu",
        "JotoSeigenUmuFlag",
        "IraininRefNo",
        "HasseiKirokuDate"},
                null);
            this.formForwarder_A01_G110View.ForwardType = Terasoluna.Windows.Forms.FormForward.FormForwardType.Modal;
            this.formForwarder_A01_G110View.ScreenId = "V03_A01_G110View";
            this.formForwarder_A01_G110View.ScreenName = null;
            this.formForwarder_A01_G110View.TargetControl = this;
            this.formForwarder_A01_G110View.ForwardFormClosed += new System.EventHandler<Terasoluna.Windows.Forms.FormForward.ForwardFormClosedEventArgs>(this.formForwarder_A01_G110View_ForwardFormClosed);
            // 
            // formForwarder_B01_G210View
            // 
            this.formForwarder_B01_G210View.BackwardMapping = new Terasoluna.DataCopy.DesignTimeMappingInfo(
                new Terasoluna.DataCopy.MappingItem[] {
        new Terasoluna.DataCopy.MappingItem("RiyoushaKana", "SaimushaNameKana"),
        new Terasoluna.DataCopy.MappingItem("BankCode", "SaimushaBankCd"),
        new Terasoluna.DataCopy.MappingItem("ShitenCode", "SaimushaBranchCd"),
        new Terasoluna.DataCopy.MappingItem("KouzaShubetsu", "SaimushaKozaSbtCd"),
        new Terasoluna.DataCopy.MappingItem("KouzaBangou", "SaimushaKozaNo")},
                new string[] {
        "RiyoushaKana",
        "BankCode",
        "ShitenCode",
        "KouzaShubetsu",
        "KouzaBangou"},
                null,
                new string[] {
        "SaimushaNameKana",
        "SaimushaBankCd",
        "SaimushaBranchCd",
        "SaimushaKozaSbtCd",
        "SaimushaKozaNo"},
                null);
            this.formForwarder_B01_G210View.ForwardGroup = "Group01";
            this.formForwarder_B01_G210View.ForwardMapping = null;
            this.formForwarder_B01_G210View.ForwardType = Terasoluna.Windows.Forms.FormForward.FormForwardType.Backward;
            this.formForwarder_B01_G210View.ScreenId = "V03_B01_G210View";
            this.formForwarder_B01_G210View.ScreenName = null;
            this.formForwarder_B01_G210View.TargetControl = this;
            this.formForwarder_B01_G210View.ForwardFormClosed += new System.EventHandler<Terasoluna.Windows.Forms.FormForward.ForwardFormClosedEventArgs>(this.formForwarder_B01_G210View_ForwardFormClosed);
            // 
            // formForwarder_A01_G120View
            // 
            this.formForwarder_A01_G120View.BackwardMapping = new Terasoluna.DataCopy.DesignTimeMappingInfo(
                new Terasoluna.DataCopy.MappingItem[] {
        new Terasoluna.DataCopy.MappingItem("SogoFurikomiTorikumibiWariatesakiKbn", "SogoFurikomiTorikumibiWariatesakiKbn"),
        new Terasoluna.DataCopy.MappingItem("SogoFurikomiShiharaiHasseiDate", "SogoFurikomiShiharaiHasseiDate"),
        new Terasoluna.DataCopy.MappingItem("SogoFurikomiJotoSeigenUmuFlag", "SogoFurikomiJotoSeigenUmuFlag"),
        new Terasoluna.DataCopy.MappingItem("SogoFurikomiFileName", "SogoFurikomiFileName")},
                new string[] {
        "SogoFurikomiTorikumibiWariatesakiKbn",
        "SogoFurikomiShiharaiHasseiDate",
        "SogoFurikomiJotoSeigenUmuFlag",
        "SogoFurikomiFileName"},
                null,
                new string[] {
        "SogoFurikomiTorikumibiWariatesakiKbn",
        "SogoFurikomiShiharaiHasseiDate",
        "SogoFurikomiJotoSeigenUmuFlag",
        "SogoFurikomiFileName"},
                null);
            this.formForwarder_A01_G120View.ForwardGroup = "Group01";
            this.formForwarder_A01_G120View.ForwardMapping = null;
            this.formForwarder_A01_G120View.ForwardType = Terasoluna.Windows.Forms.FormForward.FormForwardType.Modal;
            this.formForwarder_A01_G120View.ScreenId = "V03_A01_G120View";
            this.formForwarder_A01_G120View.ScreenName = null;
            this.formForwarder_A01_G120View.TargetControl = this;
            this.formForwarder_A01_G120View.ForwardFormClosed += new System.EventHandler<Terasoluna.Windows.Forms.FormForward.ForwardFormClosedEventArgs>(this.formForwarder_A01_G120View_ForwardFormClosed);
            // 
            // a01G100ViewDataBindingSource
            // 
            this.a01G100ViewDataBindingSource.DataSource = typeof(V03.ELDAREX.FR.A01.ViewData.A01_G100ViewData);
            // 
            // saikenJohoListBindingSource1
            // 
            this.saikenJohoListBindingSource1.DataSource = typeof(V03.ELDAREX.FR.A01.ViewData.A01_G100ViewNestedData);
            // 
            // A01_G100View
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(884, 564);
            this.Controls.Add(this.IkkatsuSeikyuFileLoadButton);
            this.Controls.Add(this.CsvLoadButton);
            this.Controls.Add(this.SogoFurikomiLoadButton);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.Label_Hissu);
            this.Controls.Add(this.BackButton);
            this.Controls.Add(this.IkkatsuSeikyuFileCreateButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "A01_G100View";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "発生記録（債務者）請求作成";
            this.Load += new System.EventHandler(this.A01_G100ViewData_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.A01_G100_formClosing);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.a01G100ViewDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.saikenJohoListBindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button IkkatsuSeikyuFileLoadButton;
        private System.Windows.Forms.Button CsvLoadButton;
        private System.Windows.Forms.Button SogoFurikomiLoadButton;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label fileNameLabel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label hasseiKirokuDateLabel;
        private System.Windows.Forms.DateTimePicker hasseiKirokuDateDateTimePicker;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label saimushaRiyoshaNoLabel;
        private System.Windows.Forms.Label saimushaNameKanaLabel;
        private System.Windows.Forms.Label saimushaBankCdLabel;
        private System.Windows.Forms.Label saimushaBranchCdLabel;
        private System.Windows.Forms.Label saimushaKozaSbtLabel;
        private System.Windows.Forms.Label saimushaKozaNoLabel;
        private System.Windows.Forms.TextBox saimushaRiyoshaNoTextBox;
        private System.Windows.Forms.TextBox saimushaNameKanaTextBox;
        private System.Windows.Forms.TextBox saimushaBankCdTextBox;
        private System.Windows.Forms.TextBox saimushaBranchCdTextBox;
        private V03.ELDAREX.FR.Controls.PAssistComboBox saimushaKozaSbtCd;
        private System.Windows.Forms.TextBox saimushaKozaNoTextBox;
        private System.Windows.Forms.Button CompanyBankAccountJohoCallButton;
        private System.Windows.Forms.GroupBox groupBox2;
        private V03.ELDAREX.FR.Controls.PAssistDataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewButtonColumn detailButton;
        private V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn yomikomiNoDataGridViewTextBoxColumn;
        private V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn saikenshaRiyoshaNoDataGridViewTextBoxColumn;
        private V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn saikenshaNameDataGridViewTextBoxColumn;
        private V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn saikenshaBankCdDataGridViewTextBoxColumn;
        private V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn saikenshaBranchCdDataGridViewTextBoxColumn;
        private V03.ELDAREX.FR.Controls.PAssistDataGridViewComboColumn saikenshaKozaSbtCdDataGridViewComboColumn;
        private V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn saikenshaKozaNoDataGridViewTextBoxColumn;
        private V03.ELDAREX.FR.Controls.PAssistDataGridViewDecimalColumn saikenKingakuDataGridViewDecimalColumn;
        private V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn shiharaiKijitsuDataGridViewTextBoxColumn;
        private V03.ELDAREX.FR.Controls.PAssistDataGridViewComboColumn jotoSeigenUmuFlagDataGridViewComboColumn;
        private V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn iraininRefNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.Label Label_Hissu;
        private System.Windows.Forms.Button BackButton;
        private System.Windows.Forms.Button IkkatsuSeikyuFileCreateButton;
        private System.Windows.Forms.OpenFileDialog openFileDialog_fixedWidthFile;
        private System.Windows.Forms.OpenFileDialog openFileDialog_csvFile;
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker eventProcessWorker_A01G100E02;
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker eventProcessWorker_A01G100E03;
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker eventProcessWorker_A01G100E07;
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker eventProcessWorker_SogoFurikomi;
        private Terasoluna.Windows.Forms.Controls.FormForwarder formForwarder_A01_G110View;
        private Terasoluna.Windows.Forms.Controls.FormForwarder formForwarder_B01_G210View;
        private Terasoluna.Windows.Forms.Controls.FormForwarder formForwarder_A01_G120View;
        private System.Windows.Forms.BindingSource a01G100ViewDataBindingSource;
        private System.Windows.Forms.BindingSource saikenJohoListBindingSource1;
    }
}
