namespace V03.ELDAREX.FR.B01.View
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
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.searchRiyoushaBangouTextBoxLabel = new System.Windows.Forms.Label();
            this.searchRiyoushaBangouTextBox = new System.Windows.Forms.TextBox();
            this.searchRiyoushaKanaTextBoxLabel = new System.Windows.Forms.Label();
            this.searchRiyoushaKanaTextBox = new System.Windows.Forms.TextBox();
            this.searchBankCodeTextBoxLabel = new System.Windows.Forms.Label();
            this.searchBankCodeTextBox = new System.Windows.Forms.TextBox();
            this.searchShitenCodeTextBoxLabel = new System.Windows.Forms.Label();
            this.searchShitenCodeTextBox = new System.Windows.Forms.TextBox();
            this.searchKouzaShubetsuComboBoxLabel = new System.Windows.Forms.Label();
            this.searchKouzaBangouTextBoxLabel = new System.Windows.Forms.Label();
            this.searchKouzaBangouTextBox = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.searchButton = new System.Windows.Forms.Button();
            this.searchGroupBox = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.riyoushaBangouColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.riyoushaKanaColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bankCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shitenCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kouzaShubetsuColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kouzaBangouColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cancelButton = new System.Windows.Forms.Button();
            this.selectButton = new System.Windows.Forms.Button();
            this.searchKouzaShubetsuComboBox = new V03.ELDAREX.FR.Controls.PAssistComboBox(this.components);
            this.b01_G210_E01EventProcessWorker = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.b01_G210_E02EventProcessWorker = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.b01G210ViewDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.searchGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.b01G210ViewDataBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.DataSource = this.b01G210ViewDataBindingSource;
            // 
            // searchRiyoushaBangouTextBoxLabel
            // 
            this.searchRiyoushaBangouTextBoxLabel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.searchRiyoushaBangouTextBoxLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.searchRiyoushaBangouTextBoxLabel.Margin = new System.Windows.Forms.Padding(0);
            this.searchRiyoushaBangouTextBoxLabel.Name = "searchRiyoushaBangouTextBoxLabel";
            this.searchRiyoushaBangouTextBoxLabel.Text = "利用者番号";
            this.searchRiyoushaBangouTextBoxLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // searchRiyoushaBangouTextBox
            // 
            this.searchRiyoushaBangouTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.b01G210ViewDataBindingSource, "SearchRiyoushaBangou", true));
            this.errorProvider.SetIconPadding(this.searchRiyoushaBangouTextBox, -20);
            this.searchRiyoushaBangouTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.searchRiyoushaBangouTextBox.Location = new System.Drawing.Point(0, 0);
            this.searchRiyoushaBangouTextBox.MaxLength = 9;
            this.searchRiyoushaBangouTextBox.Name = "searchRiyoushaBangouTextBox";
            this.searchRiyoushaBangouTextBox.Size = new System.Drawing.Size(100, 19);
            this.searchRiyoushaBangouTextBox.TabIndex = 0;
            this.searchRiyoushaBangouTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // searchRiyoushaKanaTextBoxLabel
            // 
            this.searchRiyoushaKanaTextBoxLabel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.searchRiyoushaKanaTextBoxLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.searchRiyoushaKanaTextBoxLabel.Margin = new System.Windows.Forms.Padding(0);
            this.searchRiyoushaKanaTextBoxLabel.Name = "searchRiyoushaKanaTextBoxLabel";
            this.searchRiyoushaKanaTextBoxLabel.Text = "利用者名ｶﾅ";
            this.searchRiyoushaKanaTextBoxLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // searchRiyoushaKanaTextBox
            // 
            this.searchRiyoushaKanaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.b01G210ViewDataBindingSource, "SearchRiyoushaKana", true));
            this.errorProvider.SetIconPadding(this.searchRiyoushaKanaTextBox, -20);
            this.searchRiyoushaKanaTextBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.searchRiyoushaKanaTextBox.Location = new System.Drawing.Point(0, 0);
            this.searchRiyoushaKanaTextBox.MaxLength = 30;
            this.searchRiyoushaKanaTextBox.Name = "searchRiyoushaKanaTextBox";
            this.searchRiyoushaKanaTextBox.Size = new System.Drawing.Size(100, 19);
            this.searchRiyoushaKanaTextBox.TabIndex = 1;
            this.searchRiyoushaKanaTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // searchBankCodeTextBoxLabel
            // 
            this.searchBankCodeTextBoxLabel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.searchBankCodeTextBoxLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.searchBankCodeTextBoxLabel.Margin = new System.Windows.Forms.Padding(0);
            this.searchBankCodeTextBoxLabel.Name = "searchBankCodeTextBoxLabel";
            this.searchBankCodeTextBoxLabel.Text = "金融機関コード";
            this.searchBankCodeTextBoxLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // searchBankCodeTextBox
            // 
            this.searchBankCodeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.b01G210ViewDataBindingSource, "SearchBankCode", true));
            this.errorProvider.SetIconPadding(this.searchBankCodeTextBox, -20);
            this.searchBankCodeTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.searchBankCodeTextBox.Location = new System.Drawing.Point(0, 0);
            this.searchBankCodeTextBox.MaxLength = 4;
            this.searchBankCodeTextBox.Name = "searchBankCodeTextBox";
            this.searchBankCodeTextBox.Size = new System.Drawing.Size(100, 19);
            this.searchBankCodeTextBox.TabIndex = 2;
            this.searchBankCodeTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // searchShitenCodeTextBoxLabel
            // 
            this.searchShitenCodeTextBoxLabel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.searchShitenCodeTextBoxLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.searchShitenCodeTextBoxLabel.Margin = new System.Windows.Forms.Padding(0);
            this.searchShitenCodeTextBoxLabel.Name = "searchShitenCodeTextBoxLabel";
            this.searchShitenCodeTextBoxLabel.Text = "支店コード";
            this.searchShitenCodeTextBoxLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // searchShitenCodeTextBox
            // 
            this.searchShitenCodeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.b01G210ViewDataBindingSource, "SearchShitenCode", true));
            this.errorProvider.SetIconPadding(this.searchShitenCodeTextBox, -20);
            this.searchShitenCodeTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.searchShitenCodeTextBox.Location = new System.Drawing.Point(0, 0);
            this.searchShitenCodeTextBox.MaxLength = 3;
            this.searchShitenCodeTextBox.Name = "searchShitenCodeTextBox";
            this.searchShitenCodeTextBox.Size = new System.Drawing.Size(100, 19);
            this.searchShitenCodeTextBox.TabIndex = 3;
            this.searchShitenCodeTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // searchKouzaShubetsuComboBoxLabel
            // 
            this.searchKouzaShubetsuComboBoxLabel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.searchKouzaShubetsuComboBoxLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.searchKouzaShubetsuComboBoxLabel.Margin = new System.Windows.Forms.Padding(0);
            this.searchKouzaShubetsuComboBoxLabel.Name = "searchKouzaShubetsuComboBoxLabel";
            this.searchKouzaShubetsuComboBoxLabel.Text = "口座種別";
            this.searchKouzaShubetsuComboBoxLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // searchKouzaShubetsuComboBox
            // 
            this.searchKouzaShubetsuComboBox.DataBindings.Add(new System.Windows.Forms.Binding("ValueDataSource", this.b01G210ViewDataBindingSource, "SearchKouzaShubetsu", true));
            this.searchKouzaShubetsuComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.searchKouzaShubetsuComboBox.FormattingEnabled = true;
            this.errorProvider.SetIconPadding(this.searchKouzaShubetsuComboBox, -35);
            this.searchKouzaShubetsuComboBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.searchKouzaShubetsuComboBox.Location = new System.Drawing.Point(0, 0);
            this.searchKouzaShubetsuComboBox.Name = "searchKouzaShubetsuComboBox";
            this.searchKouzaShubetsuComboBox.Size = new System.Drawing.Size(100, 20);
            this.searchKouzaShubetsuComboBox.TabIndex = 4;
            this.searchKouzaShubetsuComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // searchKouzaBangouTextBoxLabel
            // 
            this.searchKouzaBangouTextBoxLabel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.searchKouzaBangouTextBoxLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.searchKouzaBangouTextBoxLabel.Margin = new System.Windows.Forms.Padding(0);
            this.searchKouzaBangouTextBoxLabel.Name = "searchKouzaBangouTextBoxLabel";
            this.searchKouzaBangouTextBoxLabel.Text = "口座番号";
            this.searchKouzaBangouTextBoxLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // searchKouzaBangouTextBox
            // 
            this.searchKouzaBangouTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.b01G210ViewDataBindingSource, "SearchKouzaBangou", true));
            this.errorProvider.SetIconPadding(this.searchKouzaBangouTextBox, -20);
            this.searchKouzaBangouTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.searchKouzaBangouTextBox.Location = new System.Drawing.Point(0, 0);
            this.searchKouzaBangouTextBox.MaxLength = 7;
            this.searchKouzaBangouTextBox.Name = "searchKouzaBangouTextBox";
            this.searchKouzaBangouTextBox.Size = new System.Drawing.Size(100, 19);
            this.searchKouzaBangouTextBox.TabIndex = 5;
            this.searchKouzaBangouTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.Controls.Add(this.searchRiyoushaBangouTextBoxLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.searchRiyoushaBangouTextBox, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.searchRiyoushaKanaTextBoxLabel, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.searchRiyoushaKanaTextBox, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.searchBankCodeTextBoxLabel, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.searchBankCodeTextBox, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.searchShitenCodeTextBoxLabel, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.searchShitenCodeTextBox, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.searchKouzaShubetsuComboBoxLabel, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.searchKouzaShubetsuComboBox, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.searchKouzaBangouTextBoxLabel, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.searchKouzaBangouTextBox, 5, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 20);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(697, 51);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // searchButton
            // 
            this.searchButton.Location = new System.Drawing.Point(721, 46);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(80, 25);
            this.searchButton.TabIndex = 1;
            this.searchButton.Text = "検索";
            this.searchButton.UseVisualStyleBackColor = true;
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            // 
            // searchGroupBox
            // 
            this.searchGroupBox.Controls.Add(this.tableLayoutPanel1);
            this.searchGroupBox.Controls.Add(this.searchButton);
            this.searchGroupBox.Location = new System.Drawing.Point(12, 12);
            this.searchGroupBox.Name = "searchGroupBox";
            this.searchGroupBox.Size = new System.Drawing.Size(817, 83);
            this.searchGroupBox.TabIndex = 0;
            this.searchGroupBox.TabStop = false;
            this.searchGroupBox.Text = "検索条件";
            // 
            // riyoushaBangouColumn
            // 
            this.riyoushaBangouColumn.DataPropertyName = "RiyoushaBangou";
            this.riyoushaBangouColumn.HeaderText = "利用者番号";
            this.riyoushaBangouColumn.Name = "riyoushaBangouColumn";
            this.riyoushaBangouColumn.ReadOnly = true;
            this.riyoushaBangouColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.riyoushaBangouColumn.Width = 100;
            // 
            // riyoushaKanaColumn
            // 
            this.riyoushaKanaColumn.DataPropertyName = "RiyoushaKana";
            this.riyoushaKanaColumn.HeaderText = "利用者名ｶﾅ";
            this.riyoushaKanaColumn.Name = "riyoushaKanaColumn";
            this.riyoushaKanaColumn.ReadOnly = true;
            this.riyoushaKanaColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.riyoushaKanaColumn.Width = 200;
            // 
            // bankCodeColumn
            // 
            this.bankCodeColumn.DataPropertyName = "BankCode";
            this.bankCodeColumn.HeaderText = "金融機関コード";
            this.bankCodeColumn.Name = "bankCodeColumn";
            this.bankCodeColumn.ReadOnly = true;
            this.bankCodeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.bankCodeColumn.Width = 110;
            // 
            // shitenCodeColumn
            // 
            this.shitenCodeColumn.DataPropertyName = "ShitenCode";
            this.shitenCodeColumn.HeaderText = "支店コード";
            this.shitenCodeColumn.Name = "shitenCodeColumn";
            this.shitenCodeColumn.ReadOnly = true;
            this.shitenCodeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.shitenCodeColumn.Width = 90;
            // 
            // kouzaShubetsuColumn
            // 
            this.kouzaShubetsuColumn.DataPropertyName = "KouzaShubetsu";
            this.kouzaShubetsuColumn.HeaderText = "口座種別";
            this.kouzaShubetsuColumn.Name = "kouzaShubetsuColumn";
            this.kouzaShubetsuColumn.ReadOnly = true;
            this.kouzaShubetsuColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kouzaShubetsuColumn.Width = 90;
            // 
            // kouzaBangouColumn
            // 
            this.kouzaBangouColumn.DataPropertyName = "KouzaBangou";
            this.kouzaBangouColumn.HeaderText = "口座番号";
            this.kouzaBangouColumn.Name = "kouzaBangouColumn";
            this.kouzaBangouColumn.ReadOnly = true;
            this.kouzaBangouColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kouzaBangouColumn.Width = 100;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.riyoushaBangouColumn,
            this.riyoushaKanaColumn,
            this.bankCodeColumn,
            this.shitenCodeColumn,
            this.kouzaShubetsuColumn,
            this.kouzaBangouColumn});
            this.dataGridView1.Location = new System.Drawing.Point(12, 103);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidth = 30;
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(817, 260);
            this.dataGridView1.TabIndex = 1;
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(12, 375);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(110, 25);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // selectButton
            // 
            this.selectButton.Location = new System.Drawing.Point(719, 375);
            this.selectButton.Name = "selectButton";
            this.selectButton.Size = new System.Drawing.Size(110, 25);
            this.selectButton.TabIndex = 3;
            this.selectButton.Text = "選択";
            this.selectButton.UseVisualStyleBackColor = true;
            this.selectButton.Click += new System.EventHandler(this.selectButton_Click);
            // 
            // b01_G210_E01EventProcessWorker
            // 
            this.b01_G210_E01EventProcessWorker.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(Counterparty.BizLogic.B01G200E01BizLogic), "", "DoWork"));
            this.b01_G210_E01EventProcessWorker.LockControls = null;
            this.b01_G210_E01EventProcessWorker.RequestDataBuild = null;
            this.b01_G210_E01EventProcessWorker.ResponseDataReflection = null;
            this.b01_G210_E01EventProcessWorker.TargetControl = this;
            this.b01_G210_E01EventProcessWorker.ViewDataValidation = null;
            // 
            // b01_G210_E02EventProcessWorker
            // 
            this.b01_G210_E02EventProcessWorker.BizLogicExecution = null;
            this.b01_G210_E02EventProcessWorker.LockControls = null;
            this.b01_G210_E02EventProcessWorker.RequestDataBuild = null;
            this.b01_G210_E02EventProcessWorker.ResponseDataReflection = null;
            this.b01_G210_E02EventProcessWorker.TargetControl = this;
            this.b01_G210_E02EventProcessWorker.ViewDataValidation = new Terasoluna.Windows.Forms.Events.ViewDataValidationInfo("RS01");
            // 
            // b01G210ViewDataBindingSource
            // 
            this.b01G210ViewDataBindingSource.DataSource = typeof(V03.ELDAREX.FR.B01.ViewData.B01_G210ViewData);
            // 
            // B01_G210View
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(841, 412);
            this.Controls.Add(this.searchGroupBox);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.selectButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "B01_G210View";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "社内口座選択";
            this.Load += new System.EventHandler(this.B01_G210View_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.searchGroupBox.ResumeLayout(false);
            this.searchGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.b01G210ViewDataBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label searchRiyoushaBangouTextBoxLabel;
        private System.Windows.Forms.TextBox searchRiyoushaBangouTextBox;
        private System.Windows.Forms.Label searchRiyoushaKanaTextBoxLabel;
        private System.Windows.Forms.TextBox searchRiyoushaKanaTextBox;
        private System.Windows.Forms.Label searchBankCodeTextBoxLabel;
        private System.Windows.Forms.TextBox searchBankCodeTextBox;
        private System.Windows.Forms.Label searchShitenCodeTextBoxLabel;
        private System.Windows.Forms.TextBox searchShitenCodeTextBox;
        private System.Windows.Forms.Label searchKouzaShubetsuComboBoxLabel;
        private System.Windows.Forms.Label searchKouzaBangouTextBoxLabel;
        private System.Windows.Forms.TextBox searchKouzaBangouTextBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button searchButton;
        private System.Windows.Forms.GroupBox searchGroupBox;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn riyoushaBangouColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn riyoushaKanaColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bankCodeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn shitenCodeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kouzaShubetsuColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kouzaBangouColumn;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button selectButton;
        private V03.ELDAREX.FR.Controls.PAssistComboBox searchKouzaShubetsuComboBox;
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker b01_G210_E01EventProcessWorker;
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker b01_G210_E02EventProcessWorker;
        private System.Windows.Forms.BindingSource b01G210ViewDataBindingSource;
    }
}
