namespace ELDAREX.FR.B01.View
{
    partial class B01_G210View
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
            this.b01G210ViewDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.searchRiyoushaMeiLabel = new System.Windows.Forms.Label();
            this.searchRiyoushaMei = new System.Windows.Forms.TextBox();
            this.searchRiyoushaKanaLabel = new System.Windows.Forms.Label();
            this.searchRiyoushaKana = new System.Windows.Forms.TextBox();
            this.searchBankCodeLabel = new System.Windows.Forms.Label();
            this.searchBankCode = new System.Windows.Forms.TextBox();
            this.searchShitenCodeLabel = new System.Windows.Forms.Label();
            this.searchShitenCode = new System.Windows.Forms.TextBox();
            this.searchKouzaShubetsuLabel = new System.Windows.Forms.Label();
            this.searchKouzaShubetsu = new ELDAREX.FR.Controls.PAssistComboBox(this.components);
            this.searchKouzaBangouLabel = new System.Windows.Forms.Label();
            this.searchKouzaBangou = new System.Windows.Forms.TextBox();
            this.kensakuButton = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.riyoushaMeiColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.riyoushaKanaColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bankCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shitenCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kouzaShubetsuColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kouzaBangouColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sentakuButton = new System.Windows.Forms.Button();
            this.modoruButton = new System.Windows.Forms.Button();
            this.event_B01G210E01 = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.event_B01G210E02 = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.b01G210ViewDataBindingSource)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.DataSource = this.b01G210ViewDataBindingSource;
            // 
            // b01G210ViewDataBindingSource
            // 
            this.b01G210ViewDataBindingSource.DataSource = typeof(ELDAREX.FR.B01.ViewData.B01_G210ViewData);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.searchRiyoushaMeiLabel);
            this.groupBox1.Controls.Add(this.searchRiyoushaMei);
            this.groupBox1.Controls.Add(this.searchRiyoushaKanaLabel);
            this.groupBox1.Controls.Add(this.searchRiyoushaKana);
            this.groupBox1.Controls.Add(this.searchBankCodeLabel);
            this.groupBox1.Controls.Add(this.searchBankCode);
            this.groupBox1.Controls.Add(this.searchShitenCodeLabel);
            this.groupBox1.Controls.Add(this.searchShitenCode);
            this.groupBox1.Controls.Add(this.searchKouzaShubetsuLabel);
            this.groupBox1.Controls.Add(this.searchKouzaShubetsu);
            this.groupBox1.Controls.Add(this.searchKouzaBangouLabel);
            this.groupBox1.Controls.Add(this.searchKouzaBangou);
            this.groupBox1.Controls.Add(this.kensakuButton);
            this.groupBox1.Location = new System.Drawing.Point(15, 15);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 75);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "検索条件";
            // 
            // searchRiyoushaMeiLabel
            // 
            this.searchRiyoushaMeiLabel.Location = new System.Drawing.Point(15, 20);
            this.searchRiyoushaMeiLabel.Name = "searchRiyoushaMeiLabel";
            this.searchRiyoushaMeiLabel.Size = new System.Drawing.Size(100, 16);
            this.searchRiyoushaMeiLabel.TabIndex = 0;
            this.searchRiyoushaMeiLabel.Text = "利用者名";
            // 
            // searchRiyoushaMei
            // 
            this.searchRiyoushaMei.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.b01G210ViewDataBindingSource, "SearchRiyoushaMei", true));
            this.searchRiyoushaMei.MaxLength = 15;
            this.errorProvider.SetIconPadding(this.searchRiyoushaMei, -20);
            this.searchRiyoushaMei.Location = new System.Drawing.Point(15, 38);
            this.searchRiyoushaMei.Name = "searchRiyoushaMei";
            this.searchRiyoushaMei.Size = new System.Drawing.Size(100, 19);
            this.searchRiyoushaMei.TabIndex = 1;
            // 
            // searchRiyoushaKanaLabel
            // 
            this.searchRiyoushaKanaLabel.Location = new System.Drawing.Point(120, 20);
            this.searchRiyoushaKanaLabel.Name = "searchRiyoushaKanaLabel";
            this.searchRiyoushaKanaLabel.Size = new System.Drawing.Size(170, 16);
            this.searchRiyoushaKanaLabel.TabIndex = 2;
            this.searchRiyoushaKanaLabel.Text = "利用者名ｶﾅ";
            // 
            // searchRiyoushaKana
            // 
            this.searchRiyoushaKana.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.b01G210ViewDataBindingSource, "SearchRiyoushaKana", true));
            this.searchRiyoushaKana.MaxLength = 30;
            this.errorProvider.SetIconPadding(this.searchRiyoushaKana, -20);
            this.searchRiyoushaKana.Location = new System.Drawing.Point(120, 38);
            this.searchRiyoushaKana.Name = "searchRiyoushaKana";
            this.searchRiyoushaKana.Size = new System.Drawing.Size(170, 19);
            this.searchRiyoushaKana.TabIndex = 3;
            // 
            // searchBankCodeLabel
            // 
            this.searchBankCodeLabel.Location = new System.Drawing.Point(295, 20);
            this.searchBankCodeLabel.Name = "searchBankCodeLabel";
            this.searchBankCodeLabel.Size = new System.Drawing.Size(70, 16);
            this.searchBankCodeLabel.TabIndex = 4;
            this.searchBankCodeLabel.Text = "金融機関コード";
            // 
            // searchBankCode
            // 
            this.searchBankCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.b01G210ViewDataBindingSource, "SearchBankCode", true));
            this.searchBankCode.MaxLength = 4;
            this.errorProvider.SetIconPadding(this.searchBankCode, -20);
            this.searchBankCode.Location = new System.Drawing.Point(295, 38);
            this.searchBankCode.Name = "searchBankCode";
            this.searchBankCode.Size = new System.Drawing.Size(70, 19);
            this.searchBankCode.TabIndex = 5;
            // 
            // searchShitenCodeLabel
            // 
            this.searchShitenCodeLabel.Location = new System.Drawing.Point(370, 20);
            this.searchShitenCodeLabel.Name = "searchShitenCodeLabel";
            this.searchShitenCodeLabel.Size = new System.Drawing.Size(70, 16);
            this.searchShitenCodeLabel.TabIndex = 6;
            this.searchShitenCodeLabel.Text = "支店コード";
            // 
            // searchShitenCode
            // 
            this.searchShitenCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.b01G210ViewDataBindingSource, "SearchShitenCode", true));
            this.searchShitenCode.MaxLength = 3;
            this.errorProvider.SetIconPadding(this.searchShitenCode, -20);
            this.searchShitenCode.Location = new System.Drawing.Point(370, 38);
            this.searchShitenCode.Name = "searchShitenCode";
            this.searchShitenCode.Size = new System.Drawing.Size(70, 19);
            this.searchShitenCode.TabIndex = 7;
            // 
            // searchKouzaShubetsuLabel
            // 
            this.searchKouzaShubetsuLabel.Location = new System.Drawing.Point(445, 20);
            this.searchKouzaShubetsuLabel.Name = "searchKouzaShubetsuLabel";
            this.searchKouzaShubetsuLabel.Size = new System.Drawing.Size(100, 16);
            this.searchKouzaShubetsuLabel.TabIndex = 8;
            this.searchKouzaShubetsuLabel.Text = "口座種別";
            // 
            // searchKouzaShubetsu
            // 
            this.searchKouzaShubetsu.DataBindings.Add(new System.Windows.Forms.Binding("ValueDataSource", this.b01G210ViewDataBindingSource, "SearchKouzaShubetsu", true));
            this.searchKouzaShubetsu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.searchKouzaShubetsu.FormattingEnabled = true;
            this.errorProvider.SetIconPadding(this.searchKouzaShubetsu, -20);
            this.searchKouzaShubetsu.Location = new System.Drawing.Point(445, 38);
            this.searchKouzaShubetsu.Name = "searchKouzaShubetsu";
            this.searchKouzaShubetsu.Size = new System.Drawing.Size(100, 19);
            this.searchKouzaShubetsu.TabIndex = 9;
            // 
            // searchKouzaBangouLabel
            // 
            this.searchKouzaBangouLabel.Location = new System.Drawing.Point(550, 20);
            this.searchKouzaBangouLabel.Name = "searchKouzaBangouLabel";
            this.searchKouzaBangouLabel.Size = new System.Drawing.Size(70, 16);
            this.searchKouzaBangouLabel.TabIndex = 10;
            this.searchKouzaBangouLabel.Text = "口座番号";
            // 
            // searchKouzaBangou
            // 
            this.searchKouzaBangou.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.b01G210ViewDataBindingSource, "SearchKouzaBangou", true));
            this.searchKouzaBangou.MaxLength = 7;
            this.errorProvider.SetIconPadding(this.searchKouzaBangou, -20);
            this.searchKouzaBangou.Location = new System.Drawing.Point(550, 38);
            this.searchKouzaBangou.Name = "searchKouzaBangou";
            this.searchKouzaBangou.Size = new System.Drawing.Size(70, 19);
            this.searchKouzaBangou.TabIndex = 11;
            // 
            // kensakuButton
            // 
            this.kensakuButton.Location = new System.Drawing.Point(625, 36);
            this.kensakuButton.Name = "kensakuButton";
            this.kensakuButton.Size = new System.Drawing.Size(70, 23);
            this.kensakuButton.TabIndex = 12;
            this.kensakuButton.Text = "検索";
            this.kensakuButton.UseVisualStyleBackColor = true;
            this.kensakuButton.Click += new System.EventHandler(this.kensakuButton_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.riyoushaMeiColumn,
            this.riyoushaKanaColumn,
            this.bankCodeColumn,
            this.shitenCodeColumn,
            this.kouzaShubetsuColumn,
            this.kouzaBangouColumn});
            this.dataGridView1.Location = new System.Drawing.Point(15, 100);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(700, 250);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // riyoushaMeiColumn
            // 
            this.riyoushaMeiColumn.DataPropertyName = "RiyoushaMei";
            this.riyoushaMeiColumn.HeaderText = "利用者名";
            this.riyoushaMeiColumn.Name = "riyoushaMeiColumn";
            this.riyoushaMeiColumn.ReadOnly = true;
            this.riyoushaMeiColumn.Width = 150;
            // 
            // riyoushaKanaColumn
            // 
            this.riyoushaKanaColumn.DataPropertyName = "RiyoushaKana";
            this.riyoushaKanaColumn.HeaderText = "利用者名ｶﾅ";
            this.riyoushaKanaColumn.Name = "riyoushaKanaColumn";
            this.riyoushaKanaColumn.ReadOnly = true;
            this.riyoushaKanaColumn.Width = 180;
            // 
            // bankCodeColumn
            // 
            this.bankCodeColumn.DataPropertyName = "BankCode";
            this.bankCodeColumn.HeaderText = "金融機関コード";
            this.bankCodeColumn.Name = "bankCodeColumn";
            this.bankCodeColumn.ReadOnly = true;
            this.bankCodeColumn.Width = 95;
            // 
            // shitenCodeColumn
            // 
            this.shitenCodeColumn.DataPropertyName = "ShitenCode";
            this.shitenCodeColumn.HeaderText = "支店コード";
            this.shitenCodeColumn.Name = "shitenCodeColumn";
            this.shitenCodeColumn.ReadOnly = true;
            this.shitenCodeColumn.Width = 80;
            // 
            // kouzaShubetsuColumn
            // 
            this.kouzaShubetsuColumn.DataPropertyName = "KouzaShubetsu";
            this.kouzaShubetsuColumn.HeaderText = "口座種別";
            this.kouzaShubetsuColumn.Name = "kouzaShubetsuColumn";
            this.kouzaShubetsuColumn.ReadOnly = true;
            this.kouzaShubetsuColumn.Width = 70;
            // 
            // kouzaBangouColumn
            // 
            this.kouzaBangouColumn.DataPropertyName = "KouzaBangou";
            this.kouzaBangouColumn.HeaderText = "口座番号";
            this.kouzaBangouColumn.Name = "kouzaBangouColumn";
            this.kouzaBangouColumn.ReadOnly = true;
            this.kouzaBangouColumn.Width = 90;
            // 
            // sentakuButton
            // 
            this.sentakuButton.Location = new System.Drawing.Point(605, 360);
            this.sentakuButton.Name = "sentakuButton";
            this.sentakuButton.Size = new System.Drawing.Size(110, 25);
            this.sentakuButton.TabIndex = 3;
            this.sentakuButton.Text = "選択";
            this.sentakuButton.UseVisualStyleBackColor = true;
            this.sentakuButton.Click += new System.EventHandler(this.sentakuButton_Click);
            // 
            // modoruButton
            // 
            this.modoruButton.Location = new System.Drawing.Point(15, 360);
            this.modoruButton.Name = "modoruButton";
            this.modoruButton.Size = new System.Drawing.Size(110, 25);
            this.modoruButton.TabIndex = 2;
            this.modoruButton.Text = "戻る";
            this.modoruButton.UseVisualStyleBackColor = true;
            this.modoruButton.Click += new System.EventHandler(this.modoruButton_Click);
            // 
            // event_B01G210E01
            // 
            this.event_B01G210E01.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(ELDAREX.FR.B01.BizLogic.B01G210E01BizLogic), "", "DoWork"));
            this.event_B01G210E01.LockControls = null;
            this.event_B01G210E01.RequestDataBuild = null;
            this.event_B01G210E01.ResponseDataReflection = null;
            this.event_B01G210E01.TargetControl = this;
            this.event_B01G210E01.ViewDataValidation = null;
            // 
            // event_B01G210E02
            // 
            this.event_B01G210E02.BizLogicExecution = null;
            this.event_B01G210E02.LockControls = null;
            this.event_B01G210E02.RequestDataBuild = null;
            this.event_B01G210E02.ResponseDataReflection = null;
            this.event_B01G210E02.TargetControl = this;
            this.event_B01G210E02.ViewDataValidation = new Terasoluna.Windows.Forms.Events.ViewDataValidationInfo("RS01");
            // 
            // B01_G210View
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(730, 397);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.modoruButton);
            this.Controls.Add(this.sentakuButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "B01_G210View";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "社内口座選択";
            this.Load += new System.EventHandler(this.B01_G210View_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.b01G210ViewDataBindingSource)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource b01G210ViewDataBindingSource;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label searchRiyoushaMeiLabel;
        private System.Windows.Forms.TextBox searchRiyoushaMei;
        private System.Windows.Forms.Label searchRiyoushaKanaLabel;
        private System.Windows.Forms.TextBox searchRiyoushaKana;
        private System.Windows.Forms.Label searchBankCodeLabel;
        private System.Windows.Forms.TextBox searchBankCode;
        private System.Windows.Forms.Label searchShitenCodeLabel;
        private System.Windows.Forms.TextBox searchShitenCode;
        private System.Windows.Forms.Label searchKouzaShubetsuLabel;
        private ELDAREX.FR.Controls.PAssistComboBox searchKouzaShubetsu;
        private System.Windows.Forms.Label searchKouzaBangouLabel;
        private System.Windows.Forms.TextBox searchKouzaBangou;
        private System.Windows.Forms.Button kensakuButton;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn riyoushaMeiColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn riyoushaKanaColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bankCodeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn shitenCodeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kouzaShubetsuColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kouzaBangouColumn;
        private System.Windows.Forms.Button sentakuButton;
        private System.Windows.Forms.Button modoruButton;
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker event_B01G210E01;
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker event_B01G210E02;
    }
}
