namespace V03.ELDAREX.FR.A01.View
{
    partial class A01_G510View
    {
        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lineNoLabel = new System.Windows.Forms.Label();
            this.yomikomiNoLabel = new System.Windows.Forms.Label();
            this.riyoshaNoLabel = new System.Windows.Forms.Label();
            this.jotosakiMeiLabel = new System.Windows.Forms.Label();
            this.bankCdLabel = new System.Windows.Forms.Label();
            this.branchCdLabel = new System.Windows.Forms.Label();
            this.kozaSbtCdLabel = new System.Windows.Forms.Label();
            this.kozaNoLabel = new System.Windows.Forms.Label();
            this.kirokuNoLabel = new System.Windows.Forms.Label();
            this.jotoKubunLabel = new System.Windows.Forms.Label();
            this.jotoKingakuLabel = new System.Windows.Forms.Label();
            this.iraininRefNoLabel = new System.Windows.Forms.Label();
            this.lineNoLabel1 = new System.Windows.Forms.Label();
            this.yomikomiNoLabel1 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.riyoshaNoTextBox = new System.Windows.Forms.TextBox();
            this.saikenshaNameTextBox = new System.Windows.Forms.TextBox();
            this.bankCdTextBox = new System.Windows.Forms.TextBox();
            this.branchCdTextBox = new System.Windows.Forms.TextBox();
            this.kozaSbtCdComboBox = new V03.ELDAREX.FR.Controls.PAssistComboBox(this.components);
            this.kozaNoTextBox = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.kirokuNoTextBox = new System.Windows.Forms.TextBox();
            this.jotoKubunPAssistComboBox = new V03.ELDAREX.FR.Controls.PAssistComboBox(this.components);
            this.jotoKingakuPAssistDecimalBox = new V03.ELDAREX.FR.Controls.PAssistDecimalBox();
            this.iraininRefNoTextBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.BackButton = new System.Windows.Forms.Button();
            this.ExecutionButton = new System.Windows.Forms.Button();
            this.formForwarder_B01_G110View = new Terasoluna.Windows.Forms.Controls.FormForwarder(this.components);
            this.eventProcessWorker1 = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.a01G510ViewDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.a01G510ViewDataBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.DataSource = this.a01G510ViewDataBindingSource;
            // 
            // lineNoLabel
            // 
            this.lineNoLabel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lineNoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lineNoLabel.Margin = new System.Windows.Forms.Padding(0);
            this.lineNoLabel.Name = "lineNoLabel";
            this.lineNoLabel.Text = "行";
            this.lineNoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // yomikomiNoLabel
            // 
            this.yomikomiNoLabel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.yomikomiNoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.yomikomiNoLabel.Margin = new System.Windows.Forms.Padding(0);
            this.yomikomiNoLabel.Name = "yomikomiNoLabel";
            this.yomikomiNoLabel.Text = "読込No";
            this.yomikomiNoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // riyoshaNoLabel
            // 
            this.riyoshaNoLabel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.riyoshaNoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.riyoshaNoLabel.Margin = new System.Windows.Forms.Padding(0);
            this.riyoshaNoLabel.Name = "riyoshaNoLabel";
            this.riyoshaNoLabel.Text = "利用者番号*";
            this.riyoshaNoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // jotosakiMeiLabel
            // 
            this.jotosakiMeiLabel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.jotosakiMeiLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jotosakiMeiLabel.Margin = new System.Windows.Forms.Padding(0);
            this.jotosakiMeiLabel.Name = "jotosakiMeiLabel";
            this.jotosakiMeiLabel.Text = "譲渡先名**";
            this.jotosakiMeiLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bankCdLabel
            // 
            this.bankCdLabel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.bankCdLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bankCdLabel.Margin = new System.Windows.Forms.Padding(0);
            this.bankCdLabel.Name = "bankCdLabel";
            this.bankCdLabel.Text = "金融機関コード*";
            this.bankCdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // branchCdLabel
            // 
            this.branchCdLabel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.branchCdLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.branchCdLabel.Margin = new System.Windows.Forms.Padding(0);
            this.branchCdLabel.Name = "branchCdLabel";
            this.branchCdLabel.Text = "支店コード*";
            this.branchCdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kozaSbtCdLabel
            // 
            this.kozaSbtCdLabel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.kozaSbtCdLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kozaSbtCdLabel.Margin = new System.Windows.Forms.Padding(0);
            this.kozaSbtCdLabel.Name = "kozaSbtCdLabel";
            this.kozaSbtCdLabel.Text = "口座種別*";
            this.kozaSbtCdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kozaNoLabel
            // 
            this.kozaNoLabel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.kozaNoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kozaNoLabel.Margin = new System.Windows.Forms.Padding(0);
            this.kozaNoLabel.Name = "kozaNoLabel";
            this.kozaNoLabel.Text = "口座番号*";
            this.kozaNoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kirokuNoLabel
            // 
            this.kirokuNoLabel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.kirokuNoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kirokuNoLabel.Margin = new System.Windows.Forms.Padding(0);
            this.kirokuNoLabel.Name = "kirokuNoLabel";
            this.kirokuNoLabel.Text = "記録番号*";
            this.kirokuNoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // jotoKubunLabel
            // 
            this.jotoKubunLabel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.jotoKubunLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jotoKubunLabel.Margin = new System.Windows.Forms.Padding(0);
            this.jotoKubunLabel.Name = "jotoKubunLabel";
            this.jotoKubunLabel.Text = "譲渡区分*";
            this.jotoKubunLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // jotoKingakuLabel
            // 
            this.jotoKingakuLabel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.jotoKingakuLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jotoKingakuLabel.Margin = new System.Windows.Forms.Padding(0);
            this.jotoKingakuLabel.Name = "jotoKingakuLabel";
            this.jotoKingakuLabel.Text = "譲渡金額（円）*";
            this.jotoKingakuLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // iraininRefNoLabel
            // 
            this.iraininRefNoLabel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.iraininRefNoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iraininRefNoLabel.Margin = new System.Windows.Forms.Padding(0);
            this.iraininRefNoLabel.Name = "iraininRefNoLabel";
            this.iraininRefNoLabel.Text = "依頼人Ref.No.";
            this.iraininRefNoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lineNoLabel1
            // 
            this.lineNoLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.a01G510ViewDataBindingSource, "LineNo", true));
            this.lineNoLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lineNoLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.lineNoLabel1.Name = "lineNoLabel1";
            this.lineNoLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // yomikomiNoLabel1
            // 
            this.yomikomiNoLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.a01G510ViewDataBindingSource, "YomikomiNo", true));
            this.yomikomiNoLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.yomikomiNoLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.yomikomiNoLabel1.Name = "yomikomiNoLabel1";
            this.yomikomiNoLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.Controls.Add(this.lineNoLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lineNoLabel1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.yomikomiNoLabel, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.yomikomiNoLabel1, 3, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(325, 26);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // riyoshaNoTextBox
            // 
            this.riyoshaNoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.a01G510ViewDataBindingSource, "JotoRiyoshaNo", true));
            this.riyoshaNoTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.errorProvider.SetIconPadding(this.riyoshaNoTextBox, -20);
            this.riyoshaNoTextBox.MaxLength = 9;
            this.riyoshaNoTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.riyoshaNoTextBox.Name = "riyoshaNoTextBox";
            this.riyoshaNoTextBox.TabIndex = 0;
            this.riyoshaNoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.riyoshaNoTextBox_Validating);
            // 
            // saikenshaNameTextBox
            // 
            this.saikenshaNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.a01G510ViewDataBindingSource, "JotosakiMei", true));
            this.saikenshaNameTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.errorProvider.SetIconPadding(this.saikenshaNameTextBox, -20);
            this.saikenshaNameTextBox.MaxLength = 15;
            this.saikenshaNameTextBox.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.saikenshaNameTextBox.Name = "saikenshaNameTextBox";
            this.saikenshaNameTextBox.TabIndex = 1;
            // 
            // bankCdTextBox
            // 
            this.bankCdTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.a01G510ViewDataBindingSource, "JotoGinkoCode", true));
            this.bankCdTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.errorProvider.SetIconPadding(this.bankCdTextBox, -20);
            this.bankCdTextBox.MaxLength = 4;
            this.bankCdTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bankCdTextBox.Name = "bankCdTextBox";
            this.bankCdTextBox.TabIndex = 2;
            this.bankCdTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.bankCdTextBox_Validating);
            // 
            // branchCdTextBox
            // 
            this.branchCdTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.a01G510ViewDataBindingSource, "JotoShitenCode", true));
            this.branchCdTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.errorProvider.SetIconPadding(this.branchCdTextBox, -20);
            this.branchCdTextBox.MaxLength = 3;
            this.branchCdTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.branchCdTextBox.Name = "branchCdTextBox";
            this.branchCdTextBox.TabIndex = 3;
            this.branchCdTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.branchCdTextBox_Validating);
            // 
            // kozaSbtCdComboBox
            // 
            this.kozaSbtCdComboBox.DataBindings.Add(new System.Windows.Forms.Binding("ValueDataSource", this.a01G510ViewDataBindingSource, "JotoShubetsu", true));
            this.kozaSbtCdComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kozaSbtCdComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.errorProvider.SetIconPadding(this.kozaSbtCdComboBox, -35);
            this.kozaSbtCdComboBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.kozaSbtCdComboBox.Name = "kozaSbtCdComboBox";
            this.kozaSbtCdComboBox.TabIndex = 4;
            // 
            // kozaNoTextBox
            // 
            this.kozaNoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.a01G510ViewDataBindingSource, "JotoKozaBango", true));
            this.kozaNoTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.errorProvider.SetIconPadding(this.kozaNoTextBox, -20);
            this.kozaNoTextBox.MaxLength = 7;
            this.kozaNoTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.kozaNoTextBox.Name = "kozaNoTextBox";
            this.kozaNoTextBox.TabIndex = 5;
            this.kozaNoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.kozaNoTextBox_Validating);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel2.Controls.Add(this.riyoshaNoLabel, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.jotosakiMeiLabel, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.bankCdLabel, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.branchCdLabel, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.kozaSbtCdLabel, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.kozaNoLabel, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.riyoshaNoTextBox, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.saikenshaNameTextBox, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.bankCdTextBox, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.branchCdTextBox, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.kozaSbtCdComboBox, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.kozaNoTextBox, 5, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(10, 20);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(607, 51);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(625, 46);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(60, 25);
            this.button1.TabIndex = 1;
            this.button1.Text = "呼出";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tableLayoutPanel2);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Location = new System.Drawing.Point(12, 46);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(697, 81);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "譲渡先（取引先）情報";
            // 
            // kirokuNoTextBox
            // 
            this.kirokuNoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.a01G510ViewDataBindingSource, "KirokuNo", true));
            this.kirokuNoTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.errorProvider.SetIconPadding(this.kirokuNoTextBox, -20);
            this.kirokuNoTextBox.MaxLength = 20;
            this.kirokuNoTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.kirokuNoTextBox.Name = "kirokuNoTextBox";
            this.kirokuNoTextBox.TabIndex = 0;
            this.kirokuNoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.kirokuNoTextBox_Validating);
            // 
            // jotoKubunPAssistComboBox
            // 
            this.jotoKubunPAssistComboBox.DataBindings.Add(new System.Windows.Forms.Binding("ValueDataSource", this.a01G510ViewDataBindingSource, "JotoKubun", true));
            this.jotoKubunPAssistComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jotoKubunPAssistComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.errorProvider.SetIconPadding(this.jotoKubunPAssistComboBox, -35);
            this.jotoKubunPAssistComboBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.jotoKubunPAssistComboBox.Name = "jotoKubunPAssistComboBox";
            this.jotoKubunPAssistComboBox.TabIndex = 1;
            this.jotoKubunPAssistComboBox.Validated += new System.EventHandler(this.jotoKubunPAssistComboBox_Validated);
            // 
            // jotoKingakuPAssistDecimalBox
            // 
            this.jotoKingakuPAssistDecimalBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.a01G510ViewDataBindingSource, "JotoKingaku", true));
            this.jotoKingakuPAssistDecimalBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.errorProvider.SetIconPadding(this.jotoKingakuPAssistDecimalBox, -20);
            this.jotoKingakuPAssistDecimalBox.MaxLength = 13;
            this.jotoKingakuPAssistDecimalBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.jotoKingakuPAssistDecimalBox.Name = "jotoKingakuPAssistDecimalBox";
            this.jotoKingakuPAssistDecimalBox.TabIndex = 2;
            // 
            // iraininRefNoTextBox1
            // 
            this.iraininRefNoTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.a01G510ViewDataBindingSource, "IraininRefNo", true));
            this.iraininRefNoTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.errorProvider.SetIconPadding(this.iraininRefNoTextBox1, -20);
            this.iraininRefNoTextBox1.MaxLength = 40;
            this.iraininRefNoTextBox1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.iraininRefNoTextBox1.Name = "iraininRefNoTextBox1";
            this.iraininRefNoTextBox1.TabIndex = 3;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 270F));
            this.tableLayoutPanel3.Controls.Add(this.kirokuNoLabel, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.jotoKubunLabel, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.jotoKingakuLabel, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.iraininRefNoLabel, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.kirokuNoTextBox, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.jotoKubunPAssistComboBox, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.jotoKingakuPAssistDecimalBox, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.iraininRefNoTextBox1, 3, 1);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(12, 137);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(655, 51);
            this.tableLayoutPanel3.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 194);
            this.label1.Name = "label1";
            this.label1.Text = "*必須項目  **一括請求ファイル出力対象外項目";
            // 
            // BackButton
            // 
            this.BackButton.Location = new System.Drawing.Point(12, 214);
            this.BackButton.Name = "BackButton";
            this.BackButton.Size = new System.Drawing.Size(110, 25);
            this.BackButton.TabIndex = 3;
            this.BackButton.Text = "戻る";
            this.BackButton.UseVisualStyleBackColor = true;
            this.BackButton.Click += new System.EventHandler(this.BackButton_Click);
            // 
            // ExecutionButton
            // 
            this.ExecutionButton.Location = new System.Drawing.Point(599, 214);
            this.ExecutionButton.Name = "ExecutionButton";
            this.ExecutionButton.Size = new System.Drawing.Size(110, 25);
            this.ExecutionButton.TabIndex = 4;
            this.ExecutionButton.Text = "実行";
            this.ExecutionButton.UseVisualStyleBackColor = true;
            this.ExecutionButton.Click += new System.EventHandler(this.ExecutionButton_Click);
            // 
            // formForwarder_B01_G110View
            // 
            this.formForwarder_B01_G110View.BackwardMapping = new Terasoluna.DataCopy.DesignTimeMappingInfo(
                new Terasoluna.DataCopy.MappingItem[] {
        new Terasoluna.DataCopy.MappingItem("RiyoushaBangou", "JotoRiyoshaNo"),
        new Terasoluna.DataCopy.MappingItem("TorihikisakiMei", "JotosakiMei"),
        new Terasoluna.DataCopy.MappingItem("BankCode", "JotoGinkoCode"),
        new Terasoluna.DataCopy.MappingItem("ShitenCode", "JotoShitenCode"),
        new Terasoluna.DataCopy.MappingItem("KouzaShubetsu", "JotoShubetsu"),
        new Terasoluna.DataCopy.MappingItem("KouzaBangou", "JotoKozaBango")},
                new string[] {
        "RiyoushaBangou",
        "TorihikisakiMei",
        "BankCode",
        "ShitenCode",
        "KouzaShubetsu",
        "KouzaBangou"},
                null,
                new string[] {
        "JotoRiyoshaNo",
        "JotosakiMei",
        "JotoGinkoCode",
        "JotoShitenCode",
        "JotoShubetsu",
        "JotoKozaBango"},
                null);
            this.formForwarder_B01_G110View.ForwardGroup = "Group01";
            this.formForwarder_B01_G110View.ForwardMapping = null;
            this.formForwarder_B01_G110View.ForwardType = Terasoluna.Windows.Forms.FormForward.FormForwardType.Backward;
            this.formForwarder_B01_G110View.ScreenId = "V03_B01_G110View";
            this.formForwarder_B01_G110View.ScreenName = null;
            this.formForwarder_B01_G110View.TargetControl = this;
            this.formForwarder_B01_G110View.ForwardFormClosed += new System.EventHandler<Terasoluna.Windows.Forms.FormForward.ForwardFormClosedEventArgs>(this.formForwarder_B01_G110View_ForwardFormClosed);
            // 
            // eventProcessWorker1
            // 
            this.eventProcessWorker1.BizLogicExecution = null;
            this.eventProcessWorker1.LockControls = null;
            this.eventProcessWorker1.RequestDataBuild = null;
            this.eventProcessWorker1.ResponseDataReflection = null;
            this.eventProcessWorker1.TargetControl = this;
            this.eventProcessWorker1.ViewDataValidation = new Terasoluna.Windows.Forms.Events.ViewDataValidationInfo("RS01");
            // 
            // a01G510ViewDataBindingSource
            // 
            this.a01G510ViewDataBindingSource.DataSource = typeof(V03.ELDAREX.FR.A01.ViewData.A01_G510ViewData);
            // 
            // A01_G510View
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(721, 251);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.BackButton);
            this.Controls.Add(this.ExecutionButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "A01_G510View";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "譲渡請求登録";
            this.Load += new System.EventHandler(this.A01_G510ViewData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.a01G510ViewDataBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lineNoLabel;
        private System.Windows.Forms.Label yomikomiNoLabel;
        private System.Windows.Forms.Label riyoshaNoLabel;
        private System.Windows.Forms.Label jotosakiMeiLabel;
        private System.Windows.Forms.Label bankCdLabel;
        private System.Windows.Forms.Label branchCdLabel;
        private System.Windows.Forms.Label kozaSbtCdLabel;
        private System.Windows.Forms.Label kozaNoLabel;
        private System.Windows.Forms.Label kirokuNoLabel;
        private System.Windows.Forms.Label jotoKubunLabel;
        private System.Windows.Forms.Label jotoKingakuLabel;
        private System.Windows.Forms.Label iraininRefNoLabel;
    }
}
