namespace V03.ELDAREX.FR.A01.View
{
    partial class A01_G300View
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.yomikomiFileLabel = new System.Windows.Forms.Label();
            this.a01G300ViewDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.jotoKirokuDateLabel = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.saikenshaRiyosyaBangoLabel = new System.Windows.Forms.Label();
            this.saikenshaMeiKanaLabel = new System.Windows.Forms.Label();
            this.saikenshaGinkoCodeLabel = new System.Windows.Forms.Label();
            this.saikenshaShitenCodeLabel = new System.Windows.Forms.Label();
            this.saikenshaShubetsuLabel = new System.Windows.Forms.Label();
            this.saikenshaKozaBangoLabel = new System.Windows.Forms.Label();
            this.saikenshaRiyoshaBango = new System.Windows.Forms.TextBox();
            this.saikenshaMeiKana = new System.Windows.Forms.TextBox();
            this.saikenshaGinkoCode = new System.Windows.Forms.TextBox();
            this.saikenshaShitenCode = new System.Windows.Forms.TextBox();
            this.saikenshaKozaBango = new System.Windows.Forms.TextBox();
            this.saikenshaShubetsu = new V03.ELDAREX.FR.Controls.PAssistComboBox(this.components);
            this.saikensyaYobidashiButton = new System.Windows.Forms.Button();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.jotoRiyosyaBangoLabel = new System.Windows.Forms.Label();
            this.jotosakiNameLabel = new System.Windows.Forms.Label();
            this.jotoGinkoCodeLabel = new System.Windows.Forms.Label();
            this.jotoShitenCodeLabel = new System.Windows.Forms.Label();
            this.jotoShubetsuLabel = new System.Windows.Forms.Label();
            this.jotoKozaBangoLabel = new System.Windows.Forms.Label();
            this.jotoRiyoshaBango = new System.Windows.Forms.TextBox();
            this.jotosakiMei = new System.Windows.Forms.TextBox();
            this.jotoGinkoCode = new System.Windows.Forms.TextBox();
            this.jotoShitenCode = new System.Windows.Forms.TextBox();
            this.jotoKozaBango = new System.Windows.Forms.TextBox();
            this.jotoShubetsu = new V03.ELDAREX.FR.Controls.PAssistComboBox(this.components);
            this.jotosakiYobidaiButton = new System.Windows.Forms.Button();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.hoshoZuihanUmuLable = new System.Windows.Forms.Label();
            this.hoshoZuihanUmu = new V03.ELDAREX.FR.Controls.PAssistComboBox(this.components);
            this.modoruButton = new System.Windows.Forms.Button();
            this.ikkatsuSeikyuFileButton = new System.Windows.Forms.Button();
            this.formForwarder_B01_G210View = new Terasoluna.Windows.Forms.Controls.FormForwarder(this.components);
            this.formForwarder_B01_G110View = new Terasoluna.Windows.Forms.Controls.FormForwarder(this.components);
            this.saikenJohoListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.eventProcessWorker_A01G300E07 = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.dataGridView1 = new V03.ELDAREX.FR.Controls.PAssistDataGridView(this.components);
            this.yomikomiNoDataGridViewTextBoxColumn = new V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn();
            this.kirokuNoDataGridViewTextBoxColumn = new V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn();
            this.jotoKubunDataGridViewTextBoxColumn = new V03.ELDAREX.FR.Controls.PAssistDataGridViewComboColumn();
            this.jotoKingakuDataGridViewTextBoxColumn = new V03.ELDAREX.FR.Controls.PAssistDataGridViewDecimalColumn();
            this.iraininRefNoDataGridViewTextBoxColumn = new V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn();
            this.eventProcessWorker_A01G300E03 = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.openFileDialog_csvFile = new System.Windows.Forms.OpenFileDialog();
            this.eventProcessWorker_A01G300E02 = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.openFileDialog_ikkatsuSeikyuFile = new System.Windows.Forms.OpenFileDialog();
            this.csvFileYomikomiButton = new System.Windows.Forms.Button();
            this.ikkatsuSeikyuFileYomikomiButton = new System.Windows.Forms.Button();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.Label_Hissu = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.a01G300ViewDataBindingSource)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.saikenJohoListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.DataSource = this.a01G300ViewDataBindingSource;
            // 
            // yomikomiFileLabel
            // 
            this.yomikomiFileLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.a01G300ViewDataBindingSource, "FileName", true));
            this.yomikomiFileLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.yomikomiFileLabel.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.yomikomiFileLabel.Location = new System.Drawing.Point(75, 1);
            this.yomikomiFileLabel.Name = "yomikomiFileLabel";
            this.yomikomiFileLabel.Size = new System.Drawing.Size(530, 19);
            this.yomikomiFileLabel.TabIndex = 1;
            this.yomikomiFileLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // a01G300ViewDataBindingSource
            // 
            this.a01G300ViewDataBindingSource.DataSource = typeof(V03.ELDAREX.FR.A01.ViewData.A01_G300ViewData);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 231F));
            this.tableLayoutPanel1.Controls.Add(this.jotoKirokuDateLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dateTimePicker1, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(15, 46);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(233, 21);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // jotoKirokuDateLabel
            // 
            this.jotoKirokuDateLabel.AutoSize = true;
            this.jotoKirokuDateLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.jotoKirokuDateLabel.Location = new System.Drawing.Point(1, 1);
            this.jotoKirokuDateLabel.Margin = new System.Windows.Forms.Padding(0);
            this.jotoKirokuDateLabel.Name = "jotoKirokuDateLabel";
            this.jotoKirokuDateLabel.Size = new System.Drawing.Size(107, 19);
            this.jotoKirokuDateLabel.TabIndex = 0;
            this.jotoKirokuDateLabel.Text = "譲渡記録（予定）日*";
            this.jotoKirokuDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.a01G300ViewDataBindingSource, "JotoKirokuDate", true));
            this.dateTimePicker1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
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
            this.tableLayoutPanel2.Controls.Add(this.saikenshaRiyosyaBangoLabel, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.saikenshaMeiKanaLabel, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.saikenshaGinkoCodeLabel, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.saikenshaShitenCodeLabel, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.saikenshaShubetsuLabel, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.saikenshaKozaBangoLabel, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.saikenshaRiyoshaBango, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.saikenshaMeiKana, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.saikenshaGinkoCode, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.saikenshaShitenCode, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.saikenshaKozaBango, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.saikenshaShubetsu, 4, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(61, 17);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(657, 38);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // saikenshaRiyosyaBangoLabel
            // 
            this.saikenshaRiyosyaBangoLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.saikenshaRiyosyaBangoLabel.Location = new System.Drawing.Point(1, 1);
            this.saikenshaRiyosyaBangoLabel.Margin = new System.Windows.Forms.Padding(0);
            this.saikenshaRiyosyaBangoLabel.Name = "saikenshaRiyosyaBangoLabel";
            this.saikenshaRiyosyaBangoLabel.Size = new System.Drawing.Size(100, 16);
            this.saikenshaRiyosyaBangoLabel.TabIndex = 0;
            this.saikenshaRiyosyaBangoLabel.Text = "利用者番号*";
            this.saikenshaRiyosyaBangoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // saikenshaMeiKanaLabel
            // 
            this.saikenshaMeiKanaLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.saikenshaMeiKanaLabel.Location = new System.Drawing.Point(102, 1);
            this.saikenshaMeiKanaLabel.Margin = new System.Windows.Forms.Padding(0);
            this.saikenshaMeiKanaLabel.Name = "saikenshaMeiKanaLabel";
            this.saikenshaMeiKanaLabel.Size = new System.Drawing.Size(200, 16);
            this.saikenshaMeiKanaLabel.TabIndex = 2;
            this.saikenshaMeiKanaLabel.Text = "債権者名ｶﾅ";
            this.saikenshaMeiKanaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // saikenshaGinkoCodeLabel
            // 
            this.saikenshaGinkoCodeLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.saikenshaGinkoCodeLabel.Location = new System.Drawing.Point(303, 1);
            this.saikenshaGinkoCodeLabel.Margin = new System.Windows.Forms.Padding(0);
            this.saikenshaGinkoCodeLabel.Name = "saikenshaGinkoCodeLabel";
            this.saikenshaGinkoCodeLabel.Size = new System.Drawing.Size(100, 16);
            this.saikenshaGinkoCodeLabel.TabIndex = 4;
            this.saikenshaGinkoCodeLabel.Text = "金融機関コード*";
            this.saikenshaGinkoCodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // saikenshaShitenCodeLabel
            // 
            this.saikenshaShitenCodeLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.saikenshaShitenCodeLabel.Location = new System.Drawing.Point(404, 1);
            this.saikenshaShitenCodeLabel.Margin = new System.Windows.Forms.Padding(0);
            this.saikenshaShitenCodeLabel.Name = "saikenshaShitenCodeLabel";
            this.saikenshaShitenCodeLabel.Size = new System.Drawing.Size(70, 16);
            this.saikenshaShitenCodeLabel.TabIndex = 6;
            this.saikenshaShitenCodeLabel.Text = "支店コード*";
            this.saikenshaShitenCodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // saikenshaShubetsuLabel
            // 
            this.saikenshaShubetsuLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.saikenshaShubetsuLabel.Location = new System.Drawing.Point(475, 1);
            this.saikenshaShubetsuLabel.Margin = new System.Windows.Forms.Padding(0);
            this.saikenshaShubetsuLabel.Name = "saikenshaShubetsuLabel";
            this.saikenshaShubetsuLabel.Size = new System.Drawing.Size(80, 16);
            this.saikenshaShubetsuLabel.TabIndex = 8;
            this.saikenshaShubetsuLabel.Text = "口座種別*";
            this.saikenshaShubetsuLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // saikenshaKozaBangoLabel
            // 
            this.saikenshaKozaBangoLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.saikenshaKozaBangoLabel.Location = new System.Drawing.Point(556, 1);
            this.saikenshaKozaBangoLabel.Margin = new System.Windows.Forms.Padding(0);
            this.saikenshaKozaBangoLabel.Name = "saikenshaKozaBangoLabel";
            this.saikenshaKozaBangoLabel.Size = new System.Drawing.Size(100, 16);
            this.saikenshaKozaBangoLabel.TabIndex = 10;
            this.saikenshaKozaBangoLabel.Text = "口座番号*";
            this.saikenshaKozaBangoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // saikenshaRiyoshaBango
            // 
            this.saikenshaRiyoshaBango.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.a01G300ViewDataBindingSource, "SaikenshaRiyoshaNo", true));
            this.saikenshaRiyoshaBango.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.errorProvider.SetIconPadding(this.saikenshaRiyoshaBango, -20);
            this.saikenshaRiyoshaBango.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.saikenshaRiyoshaBango.Location = new System.Drawing.Point(1, 18);
            this.saikenshaRiyoshaBango.Margin = new System.Windows.Forms.Padding(0);
            this.saikenshaRiyoshaBango.MaxLength = 9;
            this.saikenshaRiyoshaBango.Name = "saikenshaRiyoshaBango";
            this.saikenshaRiyoshaBango.Size = new System.Drawing.Size(100, 19);
            this.saikenshaRiyoshaBango.TabIndex = 1;
            // 
            // saikenshaMeiKana
            // 
            this.saikenshaMeiKana.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.a01G300ViewDataBindingSource, "SaikenshaMeiKana", true));
            this.saikenshaMeiKana.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.errorProvider.SetIconPadding(this.saikenshaMeiKana, -20);
            this.saikenshaMeiKana.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.saikenshaMeiKana.Location = new System.Drawing.Point(102, 18);
            this.saikenshaMeiKana.Margin = new System.Windows.Forms.Padding(0);
            this.saikenshaMeiKana.MaxLength = 30;
            this.saikenshaMeiKana.Name = "saikenshaMeiKana";
            this.saikenshaMeiKana.Size = new System.Drawing.Size(200, 19);
            this.saikenshaMeiKana.TabIndex = 3;
            // 
            // saikenshaGinkoCode
            // 
            this.saikenshaGinkoCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.a01G300ViewDataBindingSource, "SaikenshaGinkoCode", true));
            this.saikenshaGinkoCode.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.errorProvider.SetIconPadding(this.saikenshaGinkoCode, -20);
            this.saikenshaGinkoCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.saikenshaGinkoCode.Location = new System.Drawing.Point(303, 18);
            this.saikenshaGinkoCode.Margin = new System.Windows.Forms.Padding(0);
            this.saikenshaGinkoCode.MaxLength = 4;
            this.saikenshaGinkoCode.Name = "saikenshaGinkoCode";
            this.saikenshaGinkoCode.Size = new System.Drawing.Size(100, 19);
            this.saikenshaGinkoCode.TabIndex = 5;
            // 
            // saikenshaShitenCode
            // 
            this.saikenshaShitenCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.a01G300ViewDataBindingSource, "SaikenshaShitenCode", true));
            this.saikenshaShitenCode.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.errorProvider.SetIconPadding(this.saikenshaShitenCode, -20);
            this.saikenshaShitenCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.saikenshaShitenCode.Location = new System.Drawing.Point(404, 18);
            this.saikenshaShitenCode.Margin = new System.Windows.Forms.Padding(0);
            this.saikenshaShitenCode.MaxLength = 3;
            this.saikenshaShitenCode.Name = "saikenshaShitenCode";
            this.saikenshaShitenCode.Size = new System.Drawing.Size(70, 19);
            this.saikenshaShitenCode.TabIndex = 7;
            // 
            // saikenshaKozaBango
            // 
            this.saikenshaKozaBango.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.a01G300ViewDataBindingSource, "SaikenshaKozaBango", true));
            this.saikenshaKozaBango.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.errorProvider.SetIconPadding(this.saikenshaKozaBango, -20);
            this.saikenshaKozaBango.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.saikenshaKozaBango.Location = new System.Drawing.Point(556, 18);
            this.saikenshaKozaBango.Margin = new System.Windows.Forms.Padding(0);
            this.saikenshaKozaBango.MaxLength = 7;
            this.saikenshaKozaBango.Name = "saikenshaKozaBango";
            this.saikenshaKozaBango.Size = new System.Drawing.Size(100, 19);
            this.saikenshaKozaBango.TabIndex = 11;
            // 
            // saikenshaShubetsu
            // 
            this.saikenshaShubetsu.DataBindings.Add(new System.Windows.Forms.Binding("ValueDataSource", this.a01G300ViewDataBindingSource, "SaikenshaShubetsu", true));
            this.saikenshaShubetsu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.saikenshaShubetsu.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.saikenshaShubetsu.FormattingEnabled = true;
            this.errorProvider.SetIconPadding(this.saikenshaShubetsu, -35);
            this.saikenshaShubetsu.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.saikenshaShubetsu.Location = new System.Drawing.Point(475, 18);
            this.saikenshaShubetsu.Margin = new System.Windows.Forms.Padding(0);
            this.saikenshaShubetsu.Name = "saikenshaShubetsu";
            this.saikenshaShubetsu.Size = new System.Drawing.Size(80, 20);
            this.saikenshaShubetsu.TabIndex = 9;
            // 
            // saikensyaYobidashiButton
            // 
            this.saikensyaYobidashiButton.Location = new System.Drawing.Point(15, 33);
            this.saikensyaYobidashiButton.Margin = new System.Windows.Forms.Padding(0);
            this.saikensyaYobidashiButton.Name = "saikensyaYobidashiButton";
            this.saikensyaYobidashiButton.Size = new System.Drawing.Size(46, 23);
            this.saikensyaYobidashiButton.TabIndex = 0;
            this.saikensyaYobidashiButton.Text = "呼出";
            this.saikensyaYobidashiButton.UseVisualStyleBackColor = true;
            this.saikensyaYobidashiButton.Click += new System.EventHandler(this.saikensyaYobidashiButton_Click);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel3.ColumnCount = 6;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.jotoRiyosyaBangoLabel, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.jotosakiNameLabel, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.jotoGinkoCodeLabel, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.jotoShitenCodeLabel, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.jotoShubetsuLabel, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.jotoKozaBangoLabel, 5, 0);
            this.tableLayoutPanel3.Controls.Add(this.jotoRiyoshaBango, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.jotosakiMei, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.jotoGinkoCode, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.jotoShitenCode, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.jotoKozaBango, 5, 1);
            this.tableLayoutPanel3.Controls.Add(this.jotoShubetsu, 4, 1);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(61, 15);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(657, 38);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // jotoRiyosyaBangoLabel
            // 
            this.jotoRiyosyaBangoLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.jotoRiyosyaBangoLabel.Location = new System.Drawing.Point(1, 1);
            this.jotoRiyosyaBangoLabel.Margin = new System.Windows.Forms.Padding(0);
            this.jotoRiyosyaBangoLabel.Name = "jotoRiyosyaBangoLabel";
            this.jotoRiyosyaBangoLabel.Size = new System.Drawing.Size(100, 16);
            this.jotoRiyosyaBangoLabel.TabIndex = 0;
            this.jotoRiyosyaBangoLabel.Text = "利用者番号*";
            this.jotoRiyosyaBangoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // jotosakiNameLabel
            // 
            this.jotosakiNameLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.jotosakiNameLabel.Location = new System.Drawing.Point(102, 1);
            this.jotosakiNameLabel.Margin = new System.Windows.Forms.Padding(0);
            this.jotosakiNameLabel.Name = "jotosakiNameLabel";
            this.jotosakiNameLabel.Size = new System.Drawing.Size(200, 16);
            this.jotosakiNameLabel.TabIndex = 2;
            this.jotosakiNameLabel.Text = "譲渡先名**";
            this.jotosakiNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // jotoGinkoCodeLabel
            // 
            this.jotoGinkoCodeLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.jotoGinkoCodeLabel.Location = new System.Drawing.Point(303, 1);
            this.jotoGinkoCodeLabel.Margin = new System.Windows.Forms.Padding(0);
            this.jotoGinkoCodeLabel.Name = "jotoGinkoCodeLabel";
            this.jotoGinkoCodeLabel.Size = new System.Drawing.Size(100, 16);
            this.jotoGinkoCodeLabel.TabIndex = 4;
            this.jotoGinkoCodeLabel.Text = "金融機関コード*";
            this.jotoGinkoCodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // jotoShitenCodeLabel
            // 
            this.jotoShitenCodeLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.jotoShitenCodeLabel.Location = new System.Drawing.Point(404, 1);
            this.jotoShitenCodeLabel.Margin = new System.Windows.Forms.Padding(0);
            this.jotoShitenCodeLabel.Name = "jotoShitenCodeLabel";
            this.jotoShitenCodeLabel.Size = new System.Drawing.Size(70, 16);
            this.jotoShitenCodeLabel.TabIndex = 6;
            this.jotoShitenCodeLabel.Text = "支店コード*";
            this.jotoShitenCodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // jotoShubetsuLabel
            // 
            this.jotoShubetsuLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.jotoShubetsuLabel.Location = new System.Drawing.Point(475, 1);
            this.jotoShubetsuLabel.Margin = new System.Windows.Forms.Padding(0);
            this.jotoShubetsuLabel.Name = "jotoShubetsuLabel";
            this.jotoShubetsuLabel.Size = new System.Drawing.Size(80, 16);
            this.jotoShubetsuLabel.TabIndex = 8;
            this.jotoShubetsuLabel.Text = "口座種別*";
            this.jotoShubetsuLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // jotoKozaBangoLabel
            // 
            this.jotoKozaBangoLabel.Location = new System.Drawing.Point(556, 1);
            this.jotoKozaBangoLabel.Margin = new System.Windows.Forms.Padding(0);
            this.jotoKozaBangoLabel.Name = "jotoKozaBangoLabel";
            this.jotoKozaBangoLabel.Size = new System.Drawing.Size(100, 15);
            this.jotoKozaBangoLabel.TabIndex = 10;
            this.jotoKozaBangoLabel.Text = "口座番号*";
            this.jotoKozaBangoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // jotoRiyoshaBango
            // 
            this.jotoRiyoshaBango.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.a01G300ViewDataBindingSource, "JotoRiyoshaNo", true));
            this.jotoRiyoshaBango.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.errorProvider.SetIconPadding(this.jotoRiyoshaBango, -20);
            this.jotoRiyoshaBango.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.jotoRiyoshaBango.Location = new System.Drawing.Point(1, 18);
            this.jotoRiyoshaBango.Margin = new System.Windows.Forms.Padding(0);
            this.jotoRiyoshaBango.MaxLength = 9;
            this.jotoRiyoshaBango.Name = "jotoRiyoshaBango";
            this.jotoRiyoshaBango.Size = new System.Drawing.Size(100, 19);
            this.jotoRiyoshaBango.TabIndex = 1;
            // 
            // jotosakiMei
            // 
            this.jotosakiMei.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.a01G300ViewDataBindingSource, "JotosakiMei", true));
            this.jotosakiMei.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.errorProvider.SetIconPadding(this.jotosakiMei, -20);
            this.jotosakiMei.ImeMode = System.Windows.Forms.ImeMode.On;
            this.jotosakiMei.Location = new System.Drawing.Point(102, 18);
            this.jotosakiMei.Margin = new System.Windows.Forms.Padding(0);
            this.jotosakiMei.MaxLength = 15;
            this.jotosakiMei.Name = "jotosakiMei";
            this.jotosakiMei.Size = new System.Drawing.Size(200, 19);
            this.jotosakiMei.TabIndex = 3;
            // 
            // jotoGinkoCode
            // 
            this.jotoGinkoCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.a01G300ViewDataBindingSource, "JotoGinkoCode", true));
            this.jotoGinkoCode.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.errorProvider.SetIconPadding(this.jotoGinkoCode, -20);
            this.jotoGinkoCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.jotoGinkoCode.Location = new System.Drawing.Point(303, 18);
            this.jotoGinkoCode.Margin = new System.Windows.Forms.Padding(0);
            this.jotoGinkoCode.MaxLength = 4;
            this.jotoGinkoCode.Name = "jotoGinkoCode";
            this.jotoGinkoCode.Size = new System.Drawing.Size(100, 19);
            this.jotoGinkoCode.TabIndex = 5;
            // 
            // jotoShitenCode
            // 
            this.jotoShitenCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.a01G300ViewDataBindingSource, "JotoShitenCode", true));
            this.jotoShitenCode.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.errorProvider.SetIconPadding(this.jotoShitenCode, -20);
            this.jotoShitenCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.jotoShitenCode.Location = new System.Drawing.Point(404, 18);
            this.jotoShitenCode.Margin = new System.Windows.Forms.Padding(0);
            this.jotoShitenCode.MaxLength = 3;
            this.jotoShitenCode.Name = "jotoShitenCode";
            this.jotoShitenCode.Size = new System.Drawing.Size(70, 19);
            this.jotoShitenCode.TabIndex = 7;
            // 
            // jotoKozaBango
            // 
            this.jotoKozaBango.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.a01G300ViewDataBindingSource, "JotoKozaBango", true));
            this.jotoKozaBango.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.errorProvider.SetIconPadding(this.jotoKozaBango, -20);
            this.jotoKozaBango.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.jotoKozaBango.Location = new System.Drawing.Point(556, 18);
            this.jotoKozaBango.Margin = new System.Windows.Forms.Padding(0);
            this.jotoKozaBango.MaxLength = 7;
            this.jotoKozaBango.Name = "jotoKozaBango";
            this.jotoKozaBango.Size = new System.Drawing.Size(100, 19);
            this.jotoKozaBango.TabIndex = 11;
            // 
            // jotoShubetsu
            // 
            this.jotoShubetsu.DataBindings.Add(new System.Windows.Forms.Binding("ValueDataSource", this.a01G300ViewDataBindingSource, "JotoShubetsu", true));
            this.jotoShubetsu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.jotoShubetsu.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.jotoShubetsu.FormattingEnabled = true;
            this.errorProvider.SetIconPadding(this.jotoShubetsu, -35);
            this.jotoShubetsu.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.jotoShubetsu.Location = new System.Drawing.Point(475, 18);
            this.jotoShubetsu.Margin = new System.Windows.Forms.Padding(0);
            this.jotoShubetsu.Name = "jotoShubetsu";
            this.jotoShubetsu.Size = new System.Drawing.Size(80, 20);
            this.jotoShubetsu.TabIndex = 9;
            // 
            // jotosakiYobidaiButton
            // 
            this.jotosakiYobidaiButton.Location = new System.Drawing.Point(15, 31);
            this.jotosakiYobidaiButton.Margin = new System.Windows.Forms.Padding(0);
            this.jotosakiYobidaiButton.Name = "jotosakiYobidaiButton";
            this.jotosakiYobidaiButton.Size = new System.Drawing.Size(46, 23);
            this.jotosakiYobidaiButton.TabIndex = 0;
            this.jotosakiYobidaiButton.Text = "呼出";
            this.jotosakiYobidaiButton.UseVisualStyleBackColor = true;
            this.jotosakiYobidaiButton.Click += new System.EventHandler(this.jotosakiYobidaiButton_Click);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.Controls.Add(this.hoshoZuihanUmuLable, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.hoshoZuihanUmu, 0, 1);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(15, 15);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.Size = new System.Drawing.Size(95, 39);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // hoshoZuihanUmuLable
            // 
            this.hoshoZuihanUmuLable.Location = new System.Drawing.Point(4, 1);
            this.hoshoZuihanUmuLable.Name = "hoshoZuihanUmuLable";
            this.hoshoZuihanUmuLable.Size = new System.Drawing.Size(90, 16);
            this.hoshoZuihanUmuLable.TabIndex = 0;
            this.hoshoZuihanUmuLable.Text = "保証随伴有無*";
            this.hoshoZuihanUmuLable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // hoshoZuihanUmu
            // 
            this.hoshoZuihanUmu.DataBindings.Add(new System.Windows.Forms.Binding("ValueDataSource", this.a01G300ViewDataBindingSource, "HoshoZuihanUmu", true));
            this.hoshoZuihanUmu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.hoshoZuihanUmu.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.hoshoZuihanUmu.FormattingEnabled = true;
            this.errorProvider.SetIconPadding(this.hoshoZuihanUmu, -35);
            this.hoshoZuihanUmu.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.hoshoZuihanUmu.Location = new System.Drawing.Point(1, 18);
            this.hoshoZuihanUmu.Margin = new System.Windows.Forms.Padding(0);
            this.hoshoZuihanUmu.Name = "hoshoZuihanUmu";
            this.hoshoZuihanUmu.Size = new System.Drawing.Size(93, 20);
            this.hoshoZuihanUmu.TabIndex = 1;
            // 
            // modoruButton
            // 
            this.modoruButton.Location = new System.Drawing.Point(14, 562);
            this.modoruButton.Name = "modoruButton";
            this.modoruButton.Size = new System.Drawing.Size(110, 25);
            this.modoruButton.TabIndex = 9;
            this.modoruButton.Text = "戻る";
            this.modoruButton.UseVisualStyleBackColor = true;
            this.modoruButton.Click += new System.EventHandler(this.modoruButton_Click);
            // 
            // ikkatsuSeikyuFileButton
            // 
            this.ikkatsuSeikyuFileButton.Location = new System.Drawing.Point(726, 562);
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
        new Terasoluna.DataCopy.MappingItem("RiyoushaKana", "SaikenshaMeiKana"),
        new Terasoluna.DataCopy.MappingItem("BankCode", "SaikenshaGinkoCode"),
        new Terasoluna.DataCopy.MappingItem("ShitenCode", "SaikenshaShitenCode"),
        new Terasoluna.DataCopy.MappingItem("KouzaShubetsu", "SaikenshaShubetsu"),
        new Terasoluna.DataCopy.MappingItem("KouzaBangou", "SaikenshaKozaBango")},
                new string[] {
        "RiyoushaKana",
        "BankCode",
        "ShitenCode",
        "KouzaShubetsu",
        "KouzaBangou"},
                null,
                new string[] {
        "SaikenshaMeiKana",
        "SaikenshaGinkoCode",
        "SaikenshaShitenCode",
        "SaikenshaShubetsu",
        "SaikenshaKozaBango"},
                null);
            this.formForwarder_B01_G210View.ForwardGroup = "Group01";
            this.formForwarder_B01_G210View.ForwardMapping = null;
            this.formForwarder_B01_G210View.ForwardType = Terasoluna.Windows.Forms.FormForward.FormForwardType.Backward;
            this.formForwarder_B01_G210View.ScreenId = "V03_B01_G210View";
            this.formForwarder_B01_G210View.ScreenName = null;
            this.formForwarder_B01_G210View.TargetControl = this;
            this.formForwarder_B01_G210View.ForwardFormClosed += new System.EventHandler<Terasoluna.Windows.Forms.FormForward.ForwardFormClosedEventArgs>(this.formForwarder_B01_G210View_ForwardFormClosed);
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
            // saikenJohoListBindingSource
            // 
            this.saikenJohoListBindingSource.DataSource = typeof(V03.ELDAREX.FR.A01.ViewData.A01_G300ViewNestedData);
            // 
            // eventProcessWorker_A01G300E07
            // 
            this.eventProcessWorker_A01G300E07.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(App.Furikomi.BizLogic.ReceivableStatementBizLogic), "", "DoWork"));
            this.eventProcessWorker_A01G300E07.LockControls = null;
            this.eventProcessWorker_A01G300E07.RequestDataBuild = null;
            this.eventProcessWorker_A01G300E07.ResponseDataReflection = null;
            this.eventProcessWorker_A01G300E07.TargetControl = this;
            this.eventProcessWorker_A01G300E07.ViewDataValidation = new Terasoluna.Windows.Forms.Events.ViewDataValidationInfo("RS01");
            // 
            // dataGridView1
            // 
            this.dataGridView1.AutoGenerateColumns = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.yomikomiNoDataGridViewTextBoxColumn,
            this.kirokuNoDataGridViewTextBoxColumn,
            this.jotoKubunDataGridViewTextBoxColumn,
            this.jotoKingakuDataGridViewTextBoxColumn,
            this.iraininRefNoDataGridViewTextBoxColumn});
            this.dataGridView1.DataSource = this.saikenJohoListBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dataGridView1.Location = new System.Drawing.Point(15, 18);
            this.dataGridView1.Name = "dataGridView1";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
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
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            this.yomikomiNoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.yomikomiNoDataGridViewTextBoxColumn.HeaderText = "読込\nNo";
            this.yomikomiNoDataGridViewTextBoxColumn.MaxInputLength = 4;
            this.yomikomiNoDataGridViewTextBoxColumn.Name = "yomikomiNoDataGridViewTextBoxColumn";
            this.yomikomiNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.yomikomiNoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.yomikomiNoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.yomikomiNoDataGridViewTextBoxColumn.Width = 60;
            // 
            // kirokuNoDataGridViewTextBoxColumn
            // 
            this.kirokuNoDataGridViewTextBoxColumn.DataPropertyName = "KirokuNo";
            this.kirokuNoDataGridViewTextBoxColumn.HeaderText = "記録番号*";
            this.kirokuNoDataGridViewTextBoxColumn.MaxInputLength = 20;
            this.kirokuNoDataGridViewTextBoxColumn.Name = "kirokuNoDataGridViewTextBoxColumn";
            this.kirokuNoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.kirokuNoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kirokuNoDataGridViewTextBoxColumn.Width = 185;
            // 
            // jotoKubunDataGridViewTextBoxColumn
            // 
            this.jotoKubunDataGridViewTextBoxColumn.DataPropertyName = "JotoKubun";
            this.jotoKubunDataGridViewTextBoxColumn.HeaderText = "譲渡区分*";
            this.jotoKubunDataGridViewTextBoxColumn.Name = "jotoKubunDataGridViewTextBoxColumn";
            this.jotoKubunDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.jotoKubunDataGridViewTextBoxColumn.Width = 80;
            // 
            // jotoKingakuDataGridViewTextBoxColumn
            // 
            this.jotoKingakuDataGridViewTextBoxColumn.DataPropertyName = "JotoKingaku";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.jotoKingakuDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.jotoKingakuDataGridViewTextBoxColumn.HeaderText = "譲渡金額（円）*";
            this.jotoKingakuDataGridViewTextBoxColumn.MaxInputLength = 13;
            this.jotoKingakuDataGridViewTextBoxColumn.Name = "jotoKingakuDataGridViewTextBoxColumn";
            this.jotoKingakuDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.jotoKingakuDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.jotoKingakuDataGridViewTextBoxColumn.Width = 120;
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
            // eventProcessWorker_A01G300E03
            // 
            this.eventProcessWorker_A01G300E03.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(App.Furikomi.BizLogic.A01G300E03BizLogic), "", "DoWork"));
            this.eventProcessWorker_A01G300E03.LockControls = null;
            this.eventProcessWorker_A01G300E03.RequestDataBuild = null;
            this.eventProcessWorker_A01G300E03.ResponseDataReflection = null;
            this.eventProcessWorker_A01G300E03.TargetControl = this;
            this.eventProcessWorker_A01G300E03.ViewDataValidation = new Terasoluna.Windows.Forms.Events.ViewDataValidationInfo(null);
            // 
            // openFileDialog_csvFile
            // 
            this.openFileDialog_csvFile.Filter = "CSVファイル(*.csv)|*.csv";
            // 
            // eventProcessWorker_A01G300E02
            // 
            this.eventProcessWorker_A01G300E02.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(App.Furikomi.BizLogic.A01G300E02BizLogic), "", "DoWork"));
            this.eventProcessWorker_A01G300E02.LockControls = null;
            this.eventProcessWorker_A01G300E02.RequestDataBuild = null;
            this.eventProcessWorker_A01G300E02.ResponseDataReflection = null;
            this.eventProcessWorker_A01G300E02.TargetControl = this;
            this.eventProcessWorker_A01G300E02.ViewDataValidation = null;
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
            this.groupBox1.Controls.Add(this.saikensyaYobidashiButton);
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Location = new System.Drawing.Point(15, 73);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(730, 61);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "債権者（請求者）情報";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.jotosakiYobidaiButton);
            this.groupBox2.Controls.Add(this.tableLayoutPanel3);
            this.groupBox2.Location = new System.Drawing.Point(15, 139);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(730, 60);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "譲渡先(取引先）情報";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tableLayoutPanel4);
            this.groupBox3.Location = new System.Drawing.Point(750, 139);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(125, 60);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "保証情報";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.dataGridView1);
            this.groupBox4.Location = new System.Drawing.Point(15, 205);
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
            this.Label_Hissu.Location = new System.Drawing.Point(12, 547);
            this.Label_Hissu.Name = "Label_Hissu";
            this.Label_Hissu.Size = new System.Drawing.Size(245, 12);
            this.Label_Hissu.TabIndex = 8;
            this.Label_Hissu.Text = "*必須項目  **一括請求ファイル出力対象外項目";
            // 
            // A01_G300View
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(894, 598);
            this.Controls.Add(this.Label_Hissu);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tableLayoutPanel5);
            this.Controls.Add(this.ikkatsuSeikyuFileYomikomiButton);
            this.Controls.Add(this.csvFileYomikomiButton);
            this.Controls.Add(this.ikkatsuSeikyuFileButton);
            this.Controls.Add(this.modoruButton);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "A01_G300View";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "譲渡記録請求作成";
            this.Load += new System.EventHandler(this.A01_G300View_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.A01_G300_formClosing);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.a01G300ViewDataBindingSource)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.saikenJohoListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label yomikomiFileLabel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label jotoKirokuDateLabel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label saikenshaRiyosyaBangoLabel;
        private System.Windows.Forms.Label saikenshaMeiKanaLabel;
        private System.Windows.Forms.Label saikenshaGinkoCodeLabel;
        private System.Windows.Forms.Label saikenshaShitenCodeLabel;
        private System.Windows.Forms.Label saikenshaShubetsuLabel;
        private System.Windows.Forms.Label saikenshaKozaBangoLabel;
        private System.Windows.Forms.TextBox saikenshaRiyoshaBango;
        private System.Windows.Forms.TextBox saikenshaMeiKana;
        private System.Windows.Forms.TextBox saikenshaGinkoCode;
        private System.Windows.Forms.TextBox saikenshaShitenCode;
        private System.Windows.Forms.TextBox saikenshaKozaBango;
        private V03.ELDAREX.FR.Controls.PAssistComboBox saikenshaShubetsu;
        private System.Windows.Forms.Button saikensyaYobidashiButton;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label jotoRiyosyaBangoLabel;
        private System.Windows.Forms.Label jotosakiNameLabel;
        private System.Windows.Forms.Label jotoGinkoCodeLabel;
        private System.Windows.Forms.Label jotoShitenCodeLabel;
        private System.Windows.Forms.Label jotoShubetsuLabel;
        private System.Windows.Forms.Label jotoKozaBangoLabel;
        private System.Windows.Forms.TextBox jotoRiyoshaBango;
        private System.Windows.Forms.TextBox jotosakiMei;
        private System.Windows.Forms.TextBox jotoGinkoCode;
        private System.Windows.Forms.TextBox jotoShitenCode;
        private System.Windows.Forms.TextBox jotoKozaBango;
        private V03.ELDAREX.FR.Controls.PAssistComboBox jotoShubetsu;
        private System.Windows.Forms.Button jotosakiYobidaiButton;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label hoshoZuihanUmuLable;
        private V03.ELDAREX.FR.Controls.PAssistComboBox hoshoZuihanUmu;
        private V03.ELDAREX.FR.Controls.PAssistDataGridView dataGridView1;
        private System.Windows.Forms.Button modoruButton;
        private System.Windows.Forms.Button ikkatsuSeikyuFileButton;
        private Terasoluna.Windows.Forms.Controls.FormForwarder formForwarder_B01_G210View;
        private Terasoluna.Windows.Forms.Controls.FormForwarder formForwarder_B01_G110View;
        private System.Windows.Forms.BindingSource a01G300ViewDataBindingSource;
        private System.Windows.Forms.BindingSource saikenJohoListBindingSource;
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker eventProcessWorker_A01G300E07;
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker eventProcessWorker_A01G300E03;
        private System.Windows.Forms.OpenFileDialog openFileDialog_csvFile;
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker eventProcessWorker_A01G300E02;
        private System.Windows.Forms.OpenFileDialog openFileDialog_ikkatsuSeikyuFile;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button ikkatsuSeikyuFileYomikomiButton;
        private System.Windows.Forms.Button csvFileYomikomiButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label Label_Hissu;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn yomikomiNoDataGridViewTextBoxColumn;
        private V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn kirokuNoDataGridViewTextBoxColumn;
        private V03.ELDAREX.FR.Controls.PAssistDataGridViewComboColumn jotoKubunDataGridViewTextBoxColumn;
        private V03.ELDAREX.FR.Controls.PAssistDataGridViewDecimalColumn jotoKingakuDataGridViewTextBoxColumn;
        private V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn iraininRefNoDataGridViewTextBoxColumn;
    }
}
