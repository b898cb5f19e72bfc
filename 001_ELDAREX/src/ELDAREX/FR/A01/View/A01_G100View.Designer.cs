namespace ELDAREX.FR.A01.View
{
    partial class A01_G100View
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.yomikomiFileLabel = new System.Windows.Forms.Label();
            this.a01G100ViewDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.kirokuDateLabel = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.saimushaRiyoshaNoLabel = new System.Windows.Forms.Label();
            this.saimushaNameKanaLabel = new System.Windows.Forms.Label();
            this.saimushaBankCdLabel = new System.Windows.Forms.Label();
            this.saimushaBranchCdLabel = new System.Windows.Forms.Label();
            this.saimushaKozaSbtCdLabel = new System.Windows.Forms.Label();
            this.saimushaKozaNoLabel = new System.Windows.Forms.Label();
            this.saimushaRiyoshaNo = new System.Windows.Forms.TextBox();
            this.saimushaNameKana = new System.Windows.Forms.TextBox();
            this.saimushaBankCd = new System.Windows.Forms.TextBox();
            this.saimushaBranchCd = new System.Windows.Forms.TextBox();
            this.saimushaKozaSbtCd = new ELDAREX.FR.Controls.PAssistComboBox(this.components);
            this.saimushaKozaNo = new System.Windows.Forms.TextBox();
            this.saimushaYobidashiButton = new System.Windows.Forms.Button();
            this.modoruButton = new System.Windows.Forms.Button();
            this.ikkatsuSeikyuFileButton = new System.Windows.Forms.Button();
            this.formForwarder_B01_G210View = new Terasoluna.Windows.Forms.Controls.FormForwarder(this.components);
            this.saikenJohoListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.eventProcessWorker_A01G100E07 = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.pAssistDataGridViewErrorJumper1 = new ELDAREX.FR.Controls.PAssistDataGridViewErrorJumper();
            this.dataGridView1 = new ELDAREX.FR.Controls.PAssistDataGridView(this.components);
            this.yomikomiNoDataGridViewTextBoxColumn = new ELDAREX.FR.Controls.PAssistDataGridViewTextColumn();
            this.riyoshaNoDataGridViewTextBoxColumn = new ELDAREX.FR.Controls.PAssistDataGridViewTextColumn();
            this.nameDataGridViewTextBoxColumn = new ELDAREX.FR.Controls.PAssistDataGridViewTextColumn();
            this.bankCdDataGridViewTextBoxColumn = new ELDAREX.FR.Controls.PAssistDataGridViewTextColumn();
            this.branchCdDataGridViewTextBoxColumn = new ELDAREX.FR.Controls.PAssistDataGridViewTextColumn();
            this.kozaSbtCdDataGridViewComboColumn = new ELDAREX.FR.Controls.PAssistDataGridViewComboColumn();
            this.kozaNoDataGridViewTextBoxColumn = new ELDAREX.FR.Controls.PAssistDataGridViewTextColumn();
            this.saikenKingakuDataGridViewDecimalColumn = new ELDAREX.FR.Controls.PAssistDataGridViewDecimalColumn();
            this.shiharaiKijitsuDataGridViewCalendarColumn = new ELDAREX.FR.Controls.PAssistDataGridViewCalendarColumn();
            this.jotoSeigenUmuFlagDataGridViewComboColumn = new ELDAREX.FR.Controls.PAssistDataGridViewComboColumn();
            this.iraininRefNoDataGridViewTextBoxColumn = new ELDAREX.FR.Controls.PAssistDataGridViewTextColumn();
            this.pAssistDataGridViewTextSearcher1 = new ELDAREX.FR.Controls.PAssistDataGridViewTextSearcher();
            this.pAssistDataGridViewRowJumper1 = new ELDAREX.FR.Controls.PAssistDataGridViewRowJumper();
            this.pAssistDataGridViewTotalViewer1 = new ELDAREX.FR.Controls.PAssistDataGridViewTotalViewer();
            this.eventProcessWorker_A01G100E03 = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.openFileDialog_csvFile = new System.Windows.Forms.OpenFileDialog();
            this.eventProcessWorker_A01G100E02 = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.openFileDialog_ikkatsuSeikyuFile = new System.Windows.Forms.OpenFileDialog();
            this.csvFileYomikomiButton = new System.Windows.Forms.Button();
            this.ikkatsuSeikyuFileYomikomiButton = new System.Windows.Forms.Button();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.Label_Hissu = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.a01G100ViewDataBindingSource)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.saikenJohoListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.DataSource = this.a01G100ViewDataBindingSource;
            // 
            // yomikomiFileLabel
            // 
            this.yomikomiFileLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.a01G100ViewDataBindingSource, "FileName", true));
            this.yomikomiFileLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.yomikomiFileLabel.Location = new System.Drawing.Point(75, 1);
            this.yomikomiFileLabel.Name = "yomikomiFileLabel";
            this.yomikomiFileLabel.Size = new System.Drawing.Size(530, 19);
            this.yomikomiFileLabel.TabIndex = 1;
            this.yomikomiFileLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // a01G100ViewDataBindingSource
            // 
            this.a01G100ViewDataBindingSource.DataSource = typeof(ELDAREX.FR.A01.ViewData.A01_G100ViewData);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 231F));
            this.tableLayoutPanel1.Controls.Add(this.kirokuDateLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dateTimePicker1, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(15, 46);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(233, 21);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // kirokuDateLabel
            // 
            this.kirokuDateLabel.AutoSize = true;
            this.kirokuDateLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.kirokuDateLabel.Location = new System.Drawing.Point(1, 1);
            this.kirokuDateLabel.Margin = new System.Windows.Forms.Padding(0);
            this.kirokuDateLabel.Name = "kirokuDateLabel";
            this.kirokuDateLabel.Size = new System.Drawing.Size(107, 19);
            this.kirokuDateLabel.TabIndex = 0;
            this.kirokuDateLabel.Text = "発生記録（予定）日*";
            this.kirokuDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.a01G100ViewDataBindingSource, "HasseiKirokuDate", true));
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.errorProvider.SetIconPadding(this.dateTimePicker1, -35);
            this.dateTimePicker1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dateTimePicker1.Location = new System.Drawing.Point(122, 1);
            this.dateTimePicker1.Margin = new System.Windows.Forms.Padding(0);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(110, 19);
            this.dateTimePicker1.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.saimushaRiyoshaNoLabel, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.saimushaNameKanaLabel, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.saimushaBankCdLabel, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.saimushaBranchCdLabel, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.saimushaKozaSbtCdLabel, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.saimushaKozaNoLabel, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.saimushaRiyoshaNo, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.saimushaNameKana, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.saimushaBankCd, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.saimushaBranchCd, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.saimushaKozaSbtCd, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.saimushaKozaNo, 5, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(61, 17);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(657, 38);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // saimushaRiyoshaNoLabel
            // 
            this.saimushaRiyoshaNoLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.saimushaRiyoshaNoLabel.Location = new System.Drawing.Point(1, 1);
            this.saimushaRiyoshaNoLabel.Margin = new System.Windows.Forms.Padding(0);
            this.saimushaRiyoshaNoLabel.Name = "saimushaRiyoshaNoLabel";
            this.saimushaRiyoshaNoLabel.Size = new System.Drawing.Size(100, 16);
            this.saimushaRiyoshaNoLabel.TabIndex = 0;
            this.saimushaRiyoshaNoLabel.Text = "利用者番号*";
            this.saimushaRiyoshaNoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // saimushaNameKanaLabel
            // 
            this.saimushaNameKanaLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.saimushaNameKanaLabel.Location = new System.Drawing.Point(102, 1);
            this.saimushaNameKanaLabel.Margin = new System.Windows.Forms.Padding(0);
            this.saimushaNameKanaLabel.Name = "saimushaNameKanaLabel";
            this.saimushaNameKanaLabel.Size = new System.Drawing.Size(200, 16);
            this.saimushaNameKanaLabel.TabIndex = 2;
            this.saimushaNameKanaLabel.Text = "債務者名ｶﾅ";
            this.saimushaNameKanaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // saimushaBankCdLabel
            // 
            this.saimushaBankCdLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.saimushaBankCdLabel.Location = new System.Drawing.Point(303, 1);
            this.saimushaBankCdLabel.Margin = new System.Windows.Forms.Padding(0);
            this.saimushaBankCdLabel.Name = "saimushaBankCdLabel";
            this.saimushaBankCdLabel.Size = new System.Drawing.Size(100, 16);
            this.saimushaBankCdLabel.TabIndex = 4;
            this.saimushaBankCdLabel.Text = "金融機関コード*";
            this.saimushaBankCdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // saimushaBranchCdLabel
            // 
            this.saimushaBranchCdLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.saimushaBranchCdLabel.Location = new System.Drawing.Point(404, 1);
            this.saimushaBranchCdLabel.Margin = new System.Windows.Forms.Padding(0);
            this.saimushaBranchCdLabel.Name = "saimushaBranchCdLabel";
            this.saimushaBranchCdLabel.Size = new System.Drawing.Size(70, 16);
            this.saimushaBranchCdLabel.TabIndex = 6;
            this.saimushaBranchCdLabel.Text = "支店コード*";
            this.saimushaBranchCdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // saimushaKozaSbtCdLabel
            // 
            this.saimushaKozaSbtCdLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.saimushaKozaSbtCdLabel.Location = new System.Drawing.Point(475, 1);
            this.saimushaKozaSbtCdLabel.Margin = new System.Windows.Forms.Padding(0);
            this.saimushaKozaSbtCdLabel.Name = "saimushaKozaSbtCdLabel";
            this.saimushaKozaSbtCdLabel.Size = new System.Drawing.Size(80, 16);
            this.saimushaKozaSbtCdLabel.TabIndex = 8;
            this.saimushaKozaSbtCdLabel.Text = "口座種別*";
            this.saimushaKozaSbtCdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // saimushaKozaNoLabel
            // 
            this.saimushaKozaNoLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.saimushaKozaNoLabel.Location = new System.Drawing.Point(556, 1);
            this.saimushaKozaNoLabel.Margin = new System.Windows.Forms.Padding(0);
            this.saimushaKozaNoLabel.Name = "saimushaKozaNoLabel";
            this.saimushaKozaNoLabel.Size = new System.Drawing.Size(100, 16);
            this.saimushaKozaNoLabel.TabIndex = 10;
            this.saimushaKozaNoLabel.Text = "口座番号*";
            this.saimushaKozaNoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // saimushaRiyoshaNo
            // 
            this.saimushaRiyoshaNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.a01G100ViewDataBindingSource, "SaimushaRiyoshaNo", true));
            this.errorProvider.SetIconPadding(this.saimushaRiyoshaNo, -20);
            this.saimushaRiyoshaNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.saimushaRiyoshaNo.Location = new System.Drawing.Point(1, 18);
            this.saimushaRiyoshaNo.Margin = new System.Windows.Forms.Padding(0);
            this.saimushaRiyoshaNo.MaxLength = 9;
            this.saimushaRiyoshaNo.Name = "saimushaRiyoshaNo";
            this.saimushaRiyoshaNo.Size = new System.Drawing.Size(100, 19);
            this.saimushaRiyoshaNo.TabIndex = 1;
            // 
            // saimushaNameKana
            // 
            this.saimushaNameKana.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.a01G100ViewDataBindingSource, "SaimushaNameKana", true));
            this.errorProvider.SetIconPadding(this.saimushaNameKana, -20);
            this.saimushaNameKana.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.saimushaNameKana.Location = new System.Drawing.Point(102, 18);
            this.saimushaNameKana.Margin = new System.Windows.Forms.Padding(0);
            this.saimushaNameKana.MaxLength = 30;
            this.saimushaNameKana.Name = "saimushaNameKana";
            this.saimushaNameKana.Size = new System.Drawing.Size(200, 19);
            this.saimushaNameKana.TabIndex = 3;
            // 
            // saimushaBankCd
            // 
            this.saimushaBankCd.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.a01G100ViewDataBindingSource, "SaimushaBankCd", true));
            this.errorProvider.SetIconPadding(this.saimushaBankCd, -20);
            this.saimushaBankCd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.saimushaBankCd.Location = new System.Drawing.Point(303, 18);
            this.saimushaBankCd.Margin = new System.Windows.Forms.Padding(0);
            this.saimushaBankCd.MaxLength = 4;
            this.saimushaBankCd.Name = "saimushaBankCd";
            this.saimushaBankCd.Size = new System.Drawing.Size(100, 19);
            this.saimushaBankCd.TabIndex = 5;
            // 
            // saimushaBranchCd
            // 
            this.saimushaBranchCd.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.a01G100ViewDataBindingSource, "SaimushaBranchCd", true));
            this.errorProvider.SetIconPadding(this.saimushaBranchCd, -20);
            this.saimushaBranchCd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.saimushaBranchCd.Location = new System.Drawing.Point(404, 18);
            this.saimushaBranchCd.Margin = new System.Windows.Forms.Padding(0);
            this.saimushaBranchCd.MaxLength = 3;
            this.saimushaBranchCd.Name = "saimushaBranchCd";
            this.saimushaBranchCd.Size = new System.Drawing.Size(70, 19);
            this.saimushaBranchCd.TabIndex = 7;
            // 
            // saimushaKozaSbtCd
            // 
            this.saimushaKozaSbtCd.DataBindings.Add(new System.Windows.Forms.Binding("ValueDataSource", this.a01G100ViewDataBindingSource, "SaimushaKozaSbtCd", true));
            this.saimushaKozaSbtCd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.saimushaKozaSbtCd.FormattingEnabled = true;
            this.errorProvider.SetIconPadding(this.saimushaKozaSbtCd, -35);
            this.saimushaKozaSbtCd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.saimushaKozaSbtCd.Location = new System.Drawing.Point(475, 18);
            this.saimushaKozaSbtCd.Margin = new System.Windows.Forms.Padding(0);
            this.saimushaKozaSbtCd.Name = "saimushaKozaSbtCd";
            this.saimushaKozaSbtCd.Size = new System.Drawing.Size(80, 20);
            this.saimushaKozaSbtCd.TabIndex = 9;
            // 
            // saimushaKozaNo
            // 
            this.saimushaKozaNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.a01G100ViewDataBindingSource, "SaimushaKozaNo", true));
            this.errorProvider.SetIconPadding(this.saimushaKozaNo, -20);
            this.saimushaKozaNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.saimushaKozaNo.Location = new System.Drawing.Point(556, 18);
            this.saimushaKozaNo.Margin = new System.Windows.Forms.Padding(0);
            this.saimushaKozaNo.MaxLength = 7;
            this.saimushaKozaNo.Name = "saimushaKozaNo";
            this.saimushaKozaNo.Size = new System.Drawing.Size(100, 19);
            this.saimushaKozaNo.TabIndex = 11;
            // 
            // saimushaYobidashiButton
            // 
            this.saimushaYobidashiButton.Location = new System.Drawing.Point(15, 33);
            this.saimushaYobidashiButton.Margin = new System.Windows.Forms.Padding(0);
            this.saimushaYobidashiButton.Name = "saimushaYobidashiButton";
            this.saimushaYobidashiButton.Size = new System.Drawing.Size(46, 23);
            this.saimushaYobidashiButton.TabIndex = 0;
            this.saimushaYobidashiButton.Text = "呼出";
            this.saimushaYobidashiButton.UseVisualStyleBackColor = true;
            this.saimushaYobidashiButton.Click += new System.EventHandler(this.saimushaYobidashiButton_Click);
            // 
            // modoruButton
            // 
            this.modoruButton.Location = new System.Drawing.Point(14, 507);
            this.modoruButton.Name = "modoruButton";
            this.modoruButton.Size = new System.Drawing.Size(110, 25);
            this.modoruButton.TabIndex = 9;
            this.modoruButton.Text = "戻る";
            this.modoruButton.UseVisualStyleBackColor = true;
            this.modoruButton.Click += new System.EventHandler(this.modoruButton_Click);
            // 
            // ikkatsuSeikyuFileButton
            // 
            this.ikkatsuSeikyuFileButton.Location = new System.Drawing.Point(726, 507);
            this.ikkatsuSeikyuFileButton.Name = "ikkatsuSeikyuFileButton";
            this.ikkatsuSeikyuFileButton.Size = new System.Drawing.Size(150, 25);
            this.ikkatsuSeikyuFileButton.TabIndex = 10;
            this.ikkatsuSeikyuFileButton.Text = "一括請求ファイル作成";
            this.ikkatsuSeikyuFileButton.UseVisualStyleBackColor = true;
            this.ikkatsuSeikyuFileButton.Click += new System.EventHandler(this.ikkatsuSeikyuFileButton_Click);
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
            this.formForwarder_B01_G210View.ScreenId = "B01_G210View";
            this.formForwarder_B01_G210View.ScreenName = null;
            this.formForwarder_B01_G210View.TargetControl = this;
            this.formForwarder_B01_G210View.ForwardFormClosed += new System.EventHandler<Terasoluna.Windows.Forms.FormForward.ForwardFormClosedEventArgs>(this.formForwarder_B01_G210View_ForwardFormClosed);
            // 
            // saikenJohoListBindingSource
            // 
            this.saikenJohoListBindingSource.DataMember = "SaikenJohoList";
            this.saikenJohoListBindingSource.DataSource = this.a01G100ViewDataBindingSource;
            // 
            // eventProcessWorker_A01G100E07
            // 
            this.eventProcessWorker_A01G100E07.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(App.Claims.BizLogic.A01G100E07BizLogic), "", "DoWork"));
            this.eventProcessWorker_A01G100E07.LockControls = null;
            this.eventProcessWorker_A01G100E07.RequestDataBuild = null;
            this.eventProcessWorker_A01G100E07.ResponseDataReflection = null;
            this.eventProcessWorker_A01G100E07.TargetControl = this;
            this.eventProcessWorker_A01G100E07.ViewDataValidation = new Terasoluna.Windows.Forms.Events.ViewDataValidationInfo("RS01");
            // 
            // pAssistDataGridViewErrorJumper1
            // 
            this.pAssistDataGridViewErrorJumper1.AutoSize = true;
            this.pAssistDataGridViewErrorJumper1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pAssistDataGridViewErrorJumper1.DataGridView = this.dataGridView1;
            this.pAssistDataGridViewErrorJumper1.Location = new System.Drawing.Point(411, 270);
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
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.yomikomiNoDataGridViewTextBoxColumn,
            this.riyoshaNoDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn,
            this.bankCdDataGridViewTextBoxColumn,
            this.branchCdDataGridViewTextBoxColumn,
            this.kozaSbtCdDataGridViewComboColumn,
            this.kozaNoDataGridViewTextBoxColumn,
            this.saikenKingakuDataGridViewDecimalColumn,
            this.shiharaiKijitsuDataGridViewCalendarColumn,
            this.jotoSeigenUmuFlagDataGridViewComboColumn,
            this.iraininRefNoDataGridViewTextBoxColumn});
            this.dataGridView1.DataSource = this.saikenJohoListBindingSource;
            this.dataGridView1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dataGridView1.Location = new System.Drawing.Point(15, 18);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 60;
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.Size = new System.Drawing.Size(824, 244);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridView1_RowsAdded);
            this.dataGridView1.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridView1_RowsRemoved);
            this.dataGridView1.DeletedRowsByContextMenu += new System.EventHandler(this.dataGridView1_DeletedRowsByContextMenu);
            // 
            // yomikomiNoDataGridViewTextBoxColumn
            // 
            this.yomikomiNoDataGridViewTextBoxColumn.DataPropertyName = "YomikomiNo";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            this.yomikomiNoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.yomikomiNoDataGridViewTextBoxColumn.HeaderText = "読込\nNo";
            this.yomikomiNoDataGridViewTextBoxColumn.MaxInputLength = 4;
            this.yomikomiNoDataGridViewTextBoxColumn.Name = "yomikomiNoDataGridViewTextBoxColumn";
            this.yomikomiNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.yomikomiNoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.yomikomiNoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.yomikomiNoDataGridViewTextBoxColumn.Width = 60;
            // 
            // riyoshaNoDataGridViewTextBoxColumn
            // 
            this.riyoshaNoDataGridViewTextBoxColumn.DataPropertyName = "SaikenshaRiyoshaNo";
            this.riyoshaNoDataGridViewTextBoxColumn.HeaderText = "債権者\n利用者番号*";
            this.riyoshaNoDataGridViewTextBoxColumn.MaxInputLength = 9;
            this.riyoshaNoDataGridViewTextBoxColumn.Name = "riyoshaNoDataGridViewTextBoxColumn";
            this.riyoshaNoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.riyoshaNoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.riyoshaNoDataGridViewTextBoxColumn.Width = 90;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "SaikenshaName";
            this.nameDataGridViewTextBoxColumn.HeaderText = "債権者名**";
            this.nameDataGridViewTextBoxColumn.MaxInputLength = 15;
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.nameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.nameDataGridViewTextBoxColumn.Width = 150;
            // 
            // bankCdDataGridViewTextBoxColumn
            // 
            this.bankCdDataGridViewTextBoxColumn.DataPropertyName = "SaikenshaBankCd";
            this.bankCdDataGridViewTextBoxColumn.HeaderText = "債権者\n金融機関コード*";
            this.bankCdDataGridViewTextBoxColumn.MaxInputLength = 4;
            this.bankCdDataGridViewTextBoxColumn.Name = "bankCdDataGridViewTextBoxColumn";
            this.bankCdDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.bankCdDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.bankCdDataGridViewTextBoxColumn.Width = 95;
            // 
            // branchCdDataGridViewTextBoxColumn
            // 
            this.branchCdDataGridViewTextBoxColumn.DataPropertyName = "SaikenshaBranchCd";
            this.branchCdDataGridViewTextBoxColumn.HeaderText = "債権者\n支店コード*";
            this.branchCdDataGridViewTextBoxColumn.MaxInputLength = 3;
            this.branchCdDataGridViewTextBoxColumn.Name = "branchCdDataGridViewTextBoxColumn";
            this.branchCdDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.branchCdDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.branchCdDataGridViewTextBoxColumn.Width = 80;
            // 
            // kozaSbtCdDataGridViewComboColumn
            // 
            this.kozaSbtCdDataGridViewComboColumn.DataPropertyName = "SaikenshaKozaSbtCd";
            this.kozaSbtCdDataGridViewComboColumn.HeaderText = "債権者\n口座種別*";
            this.kozaSbtCdDataGridViewComboColumn.Name = "kozaSbtCdDataGridViewComboColumn";
            this.kozaSbtCdDataGridViewComboColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.kozaSbtCdDataGridViewComboColumn.Width = 80;
            // 
            // kozaNoDataGridViewTextBoxColumn
            // 
            this.kozaNoDataGridViewTextBoxColumn.DataPropertyName = "SaikenshaKozaNo";
            this.kozaNoDataGridViewTextBoxColumn.HeaderText = "債権者\n口座番号*";
            this.kozaNoDataGridViewTextBoxColumn.MaxInputLength = 7;
            this.kozaNoDataGridViewTextBoxColumn.Name = "kozaNoDataGridViewTextBoxColumn";
            this.kozaNoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.kozaNoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kozaNoDataGridViewTextBoxColumn.Width = 80;
            // 
            // saikenKingakuDataGridViewDecimalColumn
            // 
            this.saikenKingakuDataGridViewDecimalColumn.DataPropertyName = "SaikenKingaku";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.saikenKingakuDataGridViewDecimalColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.saikenKingakuDataGridViewDecimalColumn.HeaderText = "債権金額（円）*";
            this.saikenKingakuDataGridViewDecimalColumn.MaxInputLength = 13;
            this.saikenKingakuDataGridViewDecimalColumn.Name = "saikenKingakuDataGridViewDecimalColumn";
            this.saikenKingakuDataGridViewDecimalColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.saikenKingakuDataGridViewDecimalColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.saikenKingakuDataGridViewDecimalColumn.Width = 120;
            // 
            // shiharaiKijitsuDataGridViewCalendarColumn
            // 
            this.shiharaiKijitsuDataGridViewCalendarColumn.DataPropertyName = "ShiharaiKijitsu";
            this.shiharaiKijitsuDataGridViewCalendarColumn.HeaderText = "支払期日*";
            this.shiharaiKijitsuDataGridViewCalendarColumn.Name = "shiharaiKijitsuDataGridViewCalendarColumn";
            this.shiharaiKijitsuDataGridViewCalendarColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.shiharaiKijitsuDataGridViewCalendarColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.shiharaiKijitsuDataGridViewCalendarColumn.Width = 100;
            // 
            // jotoSeigenUmuFlagDataGridViewComboColumn
            // 
            this.jotoSeigenUmuFlagDataGridViewComboColumn.DataPropertyName = "JotoSeigenUmuFlag";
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
            // pAssistDataGridViewTextSearcher1
            // 
            this.pAssistDataGridViewTextSearcher1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pAssistDataGridViewTextSearcher1.DataGridView = this.dataGridView1;
            this.pAssistDataGridViewTextSearcher1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.pAssistDataGridViewTextSearcher1.Location = new System.Drawing.Point(155, 270);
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
            this.pAssistDataGridViewRowJumper1.Location = new System.Drawing.Point(15, 270);
            this.pAssistDataGridViewRowJumper1.Margin = new System.Windows.Forms.Padding(0);
            this.pAssistDataGridViewRowJumper1.Name = "pAssistDataGridViewRowJumper1";
            this.pAssistDataGridViewRowJumper1.Size = new System.Drawing.Size(140, 50);
            this.pAssistDataGridViewRowJumper1.TabIndex = 1;
            // 
            // pAssistDataGridViewTotalViewer1
            // 
            this.pAssistDataGridViewTotalViewer1.AutoSize = true;
            this.pAssistDataGridViewTotalViewer1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pAssistDataGridViewTotalViewer1.ColTotal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.pAssistDataGridViewTotalViewer1.ColTotalDataMember = "SaikenKingaku";
            this.pAssistDataGridViewTotalViewer1.ColTotalTitle = "合計金額（円）";
            this.pAssistDataGridViewTotalViewer1.DataSource = this.saikenJohoListBindingSource;
            this.pAssistDataGridViewTotalViewer1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.pAssistDataGridViewTotalViewer1.Location = new System.Drawing.Point(637, 270);
            this.pAssistDataGridViewTotalViewer1.Margin = new System.Windows.Forms.Padding(0);
            this.pAssistDataGridViewTotalViewer1.Name = "pAssistDataGridViewTotalViewer1";
            this.pAssistDataGridViewTotalViewer1.RowCount = 0;
            this.pAssistDataGridViewTotalViewer1.RowCountTitle = "合計件数（件）";
            this.pAssistDataGridViewTotalViewer1.Size = new System.Drawing.Size(203, 44);
            this.pAssistDataGridViewTotalViewer1.TabIndex = 4;
            this.pAssistDataGridViewTotalViewer1.TabStop = false;
            // 
            // eventProcessWorker_A01G100E03
            // 
            this.eventProcessWorker_A01G100E03.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(App.Claims.BizLogic.A01G100E03BizLogic), "", "DoWork"));
            this.eventProcessWorker_A01G100E03.LockControls = null;
            this.eventProcessWorker_A01G100E03.RequestDataBuild = null;
            this.eventProcessWorker_A01G100E03.ResponseDataReflection = null;
            this.eventProcessWorker_A01G100E03.TargetControl = this;
            this.eventProcessWorker_A01G100E03.ViewDataValidation = null;
            // 
            // openFileDialog_csvFile
            // 
            this.openFileDialog_csvFile.Filter = "CSVファイル(*.csv)|*.csv";
            // 
            // eventProcessWorker_A01G100E02
            // 
            this.eventProcessWorker_A01G100E02.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(App.Claims.BizLogic.FixedWidthClaimImportBizLogic), "", "DoWork"));
            this.eventProcessWorker_A01G100E02.LockControls = null;
            this.eventProcessWorker_A01G100E02.RequestDataBuild = null;
            this.eventProcessWorker_A01G100E02.ResponseDataReflection = null;
            this.eventProcessWorker_A01G100E02.TargetControl = this;
            this.eventProcessWorker_A01G100E02.ViewDataValidation = null;
            // 
            // openFileDialog_ikkatsuSeikyuFile
            // 
            this.openFileDialog_ikkatsuSeikyuFile.Filter = "すべてのファイル(*.*)|*.*";
            // 
            // csvFileYomikomiButton
            // 
            this.csvFileYomikomiButton.Location = new System.Drawing.Point(151, 15);
            this.csvFileYomikomiButton.Name = "csvFileYomikomiButton";
            this.csvFileYomikomiButton.Size = new System.Drawing.Size(110, 25);
            this.csvFileYomikomiButton.TabIndex = 1;
            this.csvFileYomikomiButton.Text = "CSV読込";
            this.csvFileYomikomiButton.UseVisualStyleBackColor = true;
            this.csvFileYomikomiButton.Click += new System.EventHandler(this.csvFileYomikomiButton_Click);
            // 
            // ikkatsuSeikyuFileYomikomiButton
            // 
            this.ikkatsuSeikyuFileYomikomiButton.Location = new System.Drawing.Point(15, 15);
            this.ikkatsuSeikyuFileYomikomiButton.Name = "ikkatsuSeikyuFileYomikomiButton";
            this.ikkatsuSeikyuFileYomikomiButton.Size = new System.Drawing.Size(130, 25);
            this.ikkatsuSeikyuFileYomikomiButton.TabIndex = 0;
            this.ikkatsuSeikyuFileYomikomiButton.Text = "一括請求ファイル読込";
            this.ikkatsuSeikyuFileYomikomiButton.UseVisualStyleBackColor = true;
            this.ikkatsuSeikyuFileYomikomiButton.Click += new System.EventHandler(this.ikkatsuSeikyuFileYomikomiButton_Click);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 615F));
            this.tableLayoutPanel5.Controls.Add(this.yomikomiFileLabel, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel5.Location = new System.Drawing.Point(267, 17);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(610, 21);
            this.tableLayoutPanel5.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.Location = new System.Drawing.Point(1, 1);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 19);
            this.label2.TabIndex = 0;
            this.label2.Text = "対象ファイル";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.saimushaYobidashiButton);
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Location = new System.Drawing.Point(15, 73);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(730, 61);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "債務者（請求者）情報";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.dataGridView1);
            this.groupBox4.Controls.Add(this.pAssistDataGridViewRowJumper1);
            this.groupBox4.Controls.Add(this.pAssistDataGridViewTextSearcher1);
            this.groupBox4.Controls.Add(this.pAssistDataGridViewErrorJumper1);
            this.groupBox4.Controls.Add(this.pAssistDataGridViewTotalViewer1);
            this.groupBox4.Location = new System.Drawing.Point(15, 140);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(860, 328);
            this.groupBox4.TabIndex = 7;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "債権情報";
            // 
            // Label_Hissu
            // 
            this.Label_Hissu.AutoSize = true;
            this.Label_Hissu.BackColor = System.Drawing.Color.Transparent;
            this.Label_Hissu.ForeColor = System.Drawing.Color.Black;
            this.Label_Hissu.Location = new System.Drawing.Point(12, 482);
            this.Label_Hissu.Name = "Label_Hissu";
            this.Label_Hissu.Size = new System.Drawing.Size(245, 12);
            this.Label_Hissu.TabIndex = 8;
            this.Label_Hissu.Text = "*必須項目  **一括請求ファイル出力対象外項目";
            // 
            // A01_G100View
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(894, 543);
            this.Controls.Add(this.Label_Hissu);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tableLayoutPanel5);
            this.Controls.Add(this.ikkatsuSeikyuFileYomikomiButton);
            this.Controls.Add(this.csvFileYomikomiButton);
            this.Controls.Add(this.ikkatsuSeikyuFileButton);
            this.Controls.Add(this.modoruButton);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "A01_G100View";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "発生記録（債務者）請求作成";
            this.Load += new System.EventHandler(this.A01_G100View_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.A01_G100_formClosing);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.a01G100ViewDataBindingSource)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.saikenJohoListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label yomikomiFileLabel;
        private System.Windows.Forms.BindingSource a01G100ViewDataBindingSource;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label kirokuDateLabel;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label saimushaRiyoshaNoLabel;
        private System.Windows.Forms.Label saimushaNameKanaLabel;
        private System.Windows.Forms.Label saimushaBankCdLabel;
        private System.Windows.Forms.Label saimushaBranchCdLabel;
        private System.Windows.Forms.Label saimushaKozaSbtCdLabel;
        private System.Windows.Forms.Label saimushaKozaNoLabel;
        private System.Windows.Forms.TextBox saimushaRiyoshaNo;
        private System.Windows.Forms.TextBox saimushaNameKana;
        private System.Windows.Forms.TextBox saimushaBankCd;
        private System.Windows.Forms.TextBox saimushaBranchCd;
        private ELDAREX.FR.Controls.PAssistComboBox saimushaKozaSbtCd;
        private System.Windows.Forms.TextBox saimushaKozaNo;
        private System.Windows.Forms.Button saimushaYobidashiButton;
        private System.Windows.Forms.Button modoruButton;
        private System.Windows.Forms.Button ikkatsuSeikyuFileButton;
        private Terasoluna.Windows.Forms.Controls.FormForwarder formForwarder_B01_G210View;
        private System.Windows.Forms.BindingSource saikenJohoListBindingSource;
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker eventProcessWorker_A01G100E07;
        private ELDAREX.FR.Controls.PAssistDataGridViewErrorJumper pAssistDataGridViewErrorJumper1;
        private ELDAREX.FR.Controls.PAssistDataGridView dataGridView1;
        private ELDAREX.FR.Controls.PAssistDataGridViewTextColumn yomikomiNoDataGridViewTextBoxColumn;
        private ELDAREX.FR.Controls.PAssistDataGridViewTextColumn riyoshaNoDataGridViewTextBoxColumn;
        private ELDAREX.FR.Controls.PAssistDataGridViewTextColumn nameDataGridViewTextBoxColumn;
        private ELDAREX.FR.Controls.PAssistDataGridViewTextColumn bankCdDataGridViewTextBoxColumn;
        private ELDAREX.FR.Controls.PAssistDataGridViewTextColumn branchCdDataGridViewTextBoxColumn;
        private ELDAREX.FR.Controls.PAssistDataGridViewComboColumn kozaSbtCdDataGridViewComboColumn;
        private ELDAREX.FR.Controls.PAssistDataGridViewTextColumn kozaNoDataGridViewTextBoxColumn;
        private ELDAREX.FR.Controls.PAssistDataGridViewDecimalColumn saikenKingakuDataGridViewDecimalColumn;
        private ELDAREX.FR.Controls.PAssistDataGridViewCalendarColumn shiharaiKijitsuDataGridViewCalendarColumn;
        private ELDAREX.FR.Controls.PAssistDataGridViewComboColumn jotoSeigenUmuFlagDataGridViewComboColumn;
        private ELDAREX.FR.Controls.PAssistDataGridViewTextColumn iraininRefNoDataGridViewTextBoxColumn;
        private ELDAREX.FR.Controls.PAssistDataGridViewTextSearcher pAssistDataGridViewTextSearcher1;
        private ELDAREX.FR.Controls.PAssistDataGridViewRowJumper pAssistDataGridViewRowJumper1;
        private ELDAREX.FR.Controls.PAssistDataGridViewTotalViewer pAssistDataGridViewTotalViewer1;
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker eventProcessWorker_A01G100E03;
        private System.Windows.Forms.OpenFileDialog openFileDialog_csvFile;
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker eventProcessWorker_A01G100E02;
        private System.Windows.Forms.OpenFileDialog openFileDialog_ikkatsuSeikyuFile;
        private System.Windows.Forms.Button csvFileYomikomiButton;
        private System.Windows.Forms.Button ikkatsuSeikyuFileYomikomiButton;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label Label_Hissu;
    }
}
