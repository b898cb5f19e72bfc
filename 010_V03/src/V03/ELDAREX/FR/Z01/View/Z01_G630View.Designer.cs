namespace V03.ELDAREX.FR.Z01.View
{
    partial class Z01_G630View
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
            this.formatNameLabel = new System.Windows.Forms.Label();
            this.formatNameTextBox = new System.Windows.Forms.TextBox();
            this.headerRecordUmuLabel = new System.Windows.Forms.Label();
            this.headerRecordUmuTextBox = new System.Windows.Forms.TextBox();
            this.targetFileLabel = new System.Windows.Forms.Label();
            this.targetFileTextBox = new System.Windows.Forms.TextBox();
            this.csvKoumokusuuLabel = new System.Windows.Forms.Label();
            this.csvKoumokusuuTextBox = new System.Windows.Forms.TextBox();
            this.riyoshaJohoHokanUmu1Label = new System.Windows.Forms.Label();
            this.riyoshaJohoHokanUmu1RadioButton = new System.Windows.Forms.RadioButton();
            this.riyoshaJohoHokanUmu1ElseRadioButton = new System.Windows.Forms.RadioButton();
            this.riyoshaJohoHokanUmu1Panel = new System.Windows.Forms.Panel();
            this.riyoshaJohoHokanUmu2Label = new System.Windows.Forms.Label();
            this.riyoshaJohoHokanUmu2RadioButton = new System.Windows.Forms.RadioButton();
            this.riyoshaJohoHokanUmu2ElseRadioButton = new System.Windows.Forms.RadioButton();
            this.riyoshaJohoHokanUmu2Panel = new System.Windows.Forms.Panel();
            this.titleGyouUmuLabel = new System.Windows.Forms.Label();
            this.titleGyouUmuRadioButton = new System.Windows.Forms.RadioButton();
            this.titleGyouUmuElseRadioButton = new System.Windows.Forms.RadioButton();
            this.titleGyouUmuPanel = new System.Windows.Forms.Panel();
            this.komokuMeiColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.komokuBangoColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.formatJohoList1BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.formatJohoList1PAssistDataGridView = new V03.ELDAREX.FR.Controls.PAssistDataGridView(this.components);
            this.komokuMeiColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.komokuBangoColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.koteichiColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.formatJohoList2BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.formatJohoList2PAssistDataGridView = new V03.ELDAREX.FR.Controls.PAssistDataGridView(this.components);
            this.dataRecordGroupBox = new System.Windows.Forms.GroupBox();
            this.cancelButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.eventProcessWorker_Z01G630E01 = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.eventProcessWorker_Z01G630E03 = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.z01G630ViewDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.riyoshaJohoHokanUmu1Panel.SuspendLayout();
            this.riyoshaJohoHokanUmu2Panel.SuspendLayout();
            this.titleGyouUmuPanel.SuspendLayout();
            this.dataRecordGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.formatJohoList1BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formatJohoList1PAssistDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formatJohoList2BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formatJohoList2PAssistDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.z01G630ViewDataBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.DataSource = this.z01G630ViewDataBindingSource;
            // 
            // formatNameLabel
            // 
            this.formatNameLabel.AutoSize = true;
            this.formatNameLabel.Location = new System.Drawing.Point(12, 16);
            this.formatNameLabel.Name = "formatNameLabel";
            this.formatNameLabel.Size = new System.Drawing.Size(120, 12);
            this.formatNameLabel.Text = "フォーマット名";
            // 
            // formatNameTextBox
            // 
            this.formatNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.z01G630ViewDataBindingSource, "FormatName", true));
            this.formatNameTextBox.Location = new System.Drawing.Point(140, 12);
            this.formatNameTextBox.Name = "formatNameTextBox";
            this.formatNameTextBox.ReadOnly = true;
            this.formatNameTextBox.Size = new System.Drawing.Size(230, 19);
            this.formatNameTextBox.TabIndex = 0;
            // 
            // headerRecordUmuLabel
            // 
            this.headerRecordUmuLabel.AutoSize = true;
            this.headerRecordUmuLabel.Location = new System.Drawing.Point(12, 42);
            this.headerRecordUmuLabel.Name = "headerRecordUmuLabel";
            this.headerRecordUmuLabel.Size = new System.Drawing.Size(120, 12);
            this.headerRecordUmuLabel.Text = "フォーマット形式";
            // 
            // headerRecordUmuTextBox
            // 
            this.headerRecordUmuTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.z01G630ViewDataBindingSource, "ViewHeaderRecordUmu", true));
            this.headerRecordUmuTextBox.Location = new System.Drawing.Point(140, 38);
            this.headerRecordUmuTextBox.Name = "headerRecordUmuTextBox";
            this.headerRecordUmuTextBox.ReadOnly = true;
            this.headerRecordUmuTextBox.Size = new System.Drawing.Size(230, 19);
            this.headerRecordUmuTextBox.TabIndex = 1;
            // 
            // targetFileLabel
            // 
            this.targetFileLabel.AutoSize = true;
            this.targetFileLabel.Location = new System.Drawing.Point(12, 68);
            this.targetFileLabel.Name = "targetFileLabel";
            this.targetFileLabel.Size = new System.Drawing.Size(120, 12);
            this.targetFileLabel.Text = "対象ファイル";
            // 
            // targetFileTextBox
            // 
            this.targetFileTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.z01G630ViewDataBindingSource, "ViewTaisyouFile", true));
            this.targetFileTextBox.Location = new System.Drawing.Point(140, 64);
            this.targetFileTextBox.Name = "targetFileTextBox";
            this.targetFileTextBox.ReadOnly = true;
            this.targetFileTextBox.Size = new System.Drawing.Size(230, 19);
            this.targetFileTextBox.TabIndex = 2;
            // 
            // csvKoumokusuuLabel
            // 
            this.csvKoumokusuuLabel.AutoSize = true;
            this.csvKoumokusuuLabel.Location = new System.Drawing.Point(12, 94);
            this.csvKoumokusuuLabel.Name = "csvKoumokusuuLabel";
            this.csvKoumokusuuLabel.Size = new System.Drawing.Size(120, 12);
            this.csvKoumokusuuLabel.Text = "CSV項目数";
            // 
            // csvKoumokusuuTextBox
            // 
            this.csvKoumokusuuTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.z01G630ViewDataBindingSource, "CSVKoumokusuu", true));
            this.errorProvider.SetIconPadding(this.csvKoumokusuuTextBox, -20);
            this.csvKoumokusuuTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.csvKoumokusuuTextBox.Location = new System.Drawing.Point(140, 90);
            this.csvKoumokusuuTextBox.MaxLength = 3;
            this.csvKoumokusuuTextBox.Name = "csvKoumokusuuTextBox";
            this.csvKoumokusuuTextBox.Size = new System.Drawing.Size(50, 19);
            this.csvKoumokusuuTextBox.TabIndex = 3;
            // 
            // riyoshaJohoHokanUmu1Label
            // 
            this.riyoshaJohoHokanUmu1Label.AutoSize = true;
            this.riyoshaJohoHokanUmu1Label.Location = new System.Drawing.Point(12, 120);
            this.riyoshaJohoHokanUmu1Label.Name = "riyoshaJohoHokanUmu1Label";
            this.riyoshaJohoHokanUmu1Label.Size = new System.Drawing.Size(120, 12);
            this.riyoshaJohoHokanUmu1Label.Text = "利用者情報補完有無1";
            // 
            // riyoshaJohoHokanUmu1RadioButton
            // 
            this.riyoshaJohoHokanUmu1RadioButton.AutoSize = true;
            this.riyoshaJohoHokanUmu1RadioButton.Checked = true;
            this.riyoshaJohoHokanUmu1RadioButton.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.z01G630ViewDataBindingSource, "RiyoushajohoHokanUmu1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.riyoshaJohoHokanUmu1RadioButton.Location = new System.Drawing.Point(3, 3);
            this.riyoshaJohoHokanUmu1RadioButton.Name = "riyoshaJohoHokanUmu1RadioButton";
            this.riyoshaJohoHokanUmu1RadioButton.Size = new System.Drawing.Size(90, 16);
            this.riyoshaJohoHokanUmu1RadioButton.TabIndex = 4;
            this.riyoshaJohoHokanUmu1RadioButton.TabStop = true;
            this.riyoshaJohoHokanUmu1RadioButton.Text = "補完する";
            this.riyoshaJohoHokanUmu1RadioButton.UseVisualStyleBackColor = true;
            // 
            // riyoshaJohoHokanUmu1ElseRadioButton
            // 
            this.riyoshaJohoHokanUmu1ElseRadioButton.AutoSize = true;
            this.riyoshaJohoHokanUmu1ElseRadioButton.Location = new System.Drawing.Point(113, 3);
            this.riyoshaJohoHokanUmu1ElseRadioButton.Name = "riyoshaJohoHokanUmu1ElseRadioButton";
            this.riyoshaJohoHokanUmu1ElseRadioButton.Size = new System.Drawing.Size(90, 16);
            this.riyoshaJohoHokanUmu1ElseRadioButton.TabIndex = 5;
            this.riyoshaJohoHokanUmu1ElseRadioButton.Text = "補完しない";
            this.riyoshaJohoHokanUmu1ElseRadioButton.UseVisualStyleBackColor = true;
            // 
            // riyoshaJohoHokanUmu1Panel
            // 
            this.riyoshaJohoHokanUmu1Panel.Controls.Add(this.riyoshaJohoHokanUmu1RadioButton);
            this.riyoshaJohoHokanUmu1Panel.Controls.Add(this.riyoshaJohoHokanUmu1ElseRadioButton);
            this.riyoshaJohoHokanUmu1Panel.Location = new System.Drawing.Point(140, 116);
            this.riyoshaJohoHokanUmu1Panel.Name = "riyoshaJohoHokanUmu1Panel";
            this.riyoshaJohoHokanUmu1Panel.Size = new System.Drawing.Size(230, 22);
            this.riyoshaJohoHokanUmu1Panel.TabIndex = 6;
            // 
            // riyoshaJohoHokanUmu2Label
            // 
            this.riyoshaJohoHokanUmu2Label.AutoSize = true;
            this.riyoshaJohoHokanUmu2Label.Location = new System.Drawing.Point(12, 146);
            this.riyoshaJohoHokanUmu2Label.Name = "riyoshaJohoHokanUmu2Label";
            this.riyoshaJohoHokanUmu2Label.Size = new System.Drawing.Size(120, 12);
            this.riyoshaJohoHokanUmu2Label.Text = "利用者情報補完有無2";
            // 
            // riyoshaJohoHokanUmu2RadioButton
            // 
            this.riyoshaJohoHokanUmu2RadioButton.AutoSize = true;
            this.riyoshaJohoHokanUmu2RadioButton.Checked = true;
            this.riyoshaJohoHokanUmu2RadioButton.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.z01G630ViewDataBindingSource, "RiyoushajohoHokanUmu2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.riyoshaJohoHokanUmu2RadioButton.Location = new System.Drawing.Point(3, 3);
            this.riyoshaJohoHokanUmu2RadioButton.Name = "riyoshaJohoHokanUmu2RadioButton";
            this.riyoshaJohoHokanUmu2RadioButton.Size = new System.Drawing.Size(90, 16);
            this.riyoshaJohoHokanUmu2RadioButton.TabIndex = 7;
            this.riyoshaJohoHokanUmu2RadioButton.TabStop = true;
            this.riyoshaJohoHokanUmu2RadioButton.Text = "補完する";
            this.riyoshaJohoHokanUmu2RadioButton.UseVisualStyleBackColor = true;
            // 
            // riyoshaJohoHokanUmu2ElseRadioButton
            // 
            this.riyoshaJohoHokanUmu2ElseRadioButton.AutoSize = true;
            this.riyoshaJohoHokanUmu2ElseRadioButton.Location = new System.Drawing.Point(113, 3);
            this.riyoshaJohoHokanUmu2ElseRadioButton.Name = "riyoshaJohoHokanUmu2ElseRadioButton";
            this.riyoshaJohoHokanUmu2ElseRadioButton.Size = new System.Drawing.Size(90, 16);
            this.riyoshaJohoHokanUmu2ElseRadioButton.TabIndex = 8;
            this.riyoshaJohoHokanUmu2ElseRadioButton.Text = "補完しない";
            this.riyoshaJohoHokanUmu2ElseRadioButton.UseVisualStyleBackColor = true;
            // 
            // riyoshaJohoHokanUmu2Panel
            // 
            this.riyoshaJohoHokanUmu2Panel.Controls.Add(this.riyoshaJohoHokanUmu2RadioButton);
            this.riyoshaJohoHokanUmu2Panel.Controls.Add(this.riyoshaJohoHokanUmu2ElseRadioButton);
            this.riyoshaJohoHokanUmu2Panel.Location = new System.Drawing.Point(140, 142);
            this.riyoshaJohoHokanUmu2Panel.Name = "riyoshaJohoHokanUmu2Panel";
            this.riyoshaJohoHokanUmu2Panel.Size = new System.Drawing.Size(230, 22);
            this.riyoshaJohoHokanUmu2Panel.TabIndex = 9;
            // 
            // titleGyouUmuLabel
            // 
            this.titleGyouUmuLabel.AutoSize = true;
            this.titleGyouUmuLabel.Location = new System.Drawing.Point(12, 172);
            this.titleGyouUmuLabel.Name = "titleGyouUmuLabel";
            this.titleGyouUmuLabel.Size = new System.Drawing.Size(120, 12);
            this.titleGyouUmuLabel.Text = "タイトル行";
            // 
            // titleGyouUmuRadioButton
            // 
            this.titleGyouUmuRadioButton.AutoSize = true;
            this.titleGyouUmuRadioButton.Checked = true;
            this.titleGyouUmuRadioButton.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.z01G630ViewDataBindingSource, "TitleGyouUmu", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.titleGyouUmuRadioButton.Location = new System.Drawing.Point(3, 3);
            this.titleGyouUmuRadioButton.Name = "titleGyouUmuRadioButton";
            this.titleGyouUmuRadioButton.Size = new System.Drawing.Size(90, 16);
            this.titleGyouUmuRadioButton.TabIndex = 10;
            this.titleGyouUmuRadioButton.TabStop = true;
            this.titleGyouUmuRadioButton.Text = "有";
            this.titleGyouUmuRadioButton.UseVisualStyleBackColor = true;
            // 
            // titleGyouUmuElseRadioButton
            // 
            this.titleGyouUmuElseRadioButton.AutoSize = true;
            this.titleGyouUmuElseRadioButton.Location = new System.Drawing.Point(113, 3);
            this.titleGyouUmuElseRadioButton.Name = "titleGyouUmuElseRadioButton";
            this.titleGyouUmuElseRadioButton.Size = new System.Drawing.Size(90, 16);
            this.titleGyouUmuElseRadioButton.TabIndex = 11;
            this.titleGyouUmuElseRadioButton.Text = "無";
            this.titleGyouUmuElseRadioButton.UseVisualStyleBackColor = true;
            // 
            // titleGyouUmuPanel
            // 
            this.titleGyouUmuPanel.Controls.Add(this.titleGyouUmuRadioButton);
            this.titleGyouUmuPanel.Controls.Add(this.titleGyouUmuElseRadioButton);
            this.titleGyouUmuPanel.Location = new System.Drawing.Point(140, 168);
            this.titleGyouUmuPanel.Name = "titleGyouUmuPanel";
            this.titleGyouUmuPanel.Size = new System.Drawing.Size(230, 22);
            this.titleGyouUmuPanel.TabIndex = 12;
            // 
            // komokuMeiColumn1
            // 
            this.komokuMeiColumn1.DataPropertyName = "komokuMei";
            this.komokuMeiColumn1.HeaderText = "項目名";
            this.komokuMeiColumn1.Name = "komokuMeiColumn1";
            this.komokuMeiColumn1.ReadOnly = true;
            this.komokuMeiColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.komokuMeiColumn1.Width = 180;
            // 
            // komokuBangoColumn1
            // 
            this.komokuBangoColumn1.DataPropertyName = "komokuBango";
            this.komokuBangoColumn1.HeaderText = "項目番号";
            this.komokuBangoColumn1.MaxInputLength = 3;
            this.komokuBangoColumn1.Name = "komokuBangoColumn1";
            this.komokuBangoColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.komokuBangoColumn1.Width = 70;
            // 
            // formatJohoList1BindingSource
            // 
            this.formatJohoList1BindingSource.DataSource = typeof(V03.ELDAREX.FR.Z01.ViewData.Z01_G630NestedViewDataExist);
            // 
            // formatJohoList1PAssistDataGridView
            // 
            this.formatJohoList1PAssistDataGridView.AllowUserToAddRows = false;
            this.formatJohoList1PAssistDataGridView.AllowUserToDeleteRows = false;
            this.formatJohoList1PAssistDataGridView.AutoGenerateColumns = false;
            this.formatJohoList1PAssistDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.formatJohoList1PAssistDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.komokuMeiColumn1,
            this.komokuBangoColumn1});
            this.formatJohoList1PAssistDataGridView.DataSource = this.formatJohoList1BindingSource;
            this.formatJohoList1PAssistDataGridView.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.formatJohoList1PAssistDataGridView.Location = new System.Drawing.Point(8, 18);
            this.formatJohoList1PAssistDataGridView.Name = "formatJohoList1PAssistDataGridView";
            this.formatJohoList1PAssistDataGridView.RowHeadersWidth = 20;
            this.formatJohoList1PAssistDataGridView.RowTemplate.Height = 21;
            this.formatJohoList1PAssistDataGridView.Size = new System.Drawing.Size(290, 250);
            this.formatJohoList1PAssistDataGridView.TabIndex = 13;
            // 
            // komokuMeiColumn2
            // 
            this.komokuMeiColumn2.DataPropertyName = "komokuMei";
            this.komokuMeiColumn2.HeaderText = "項目名";
            this.komokuMeiColumn2.MaxInputLength = 15;
            this.komokuMeiColumn2.Name = "komokuMeiColumn2";
            this.komokuMeiColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.komokuMeiColumn2.Width = 180;
            // 
            // komokuBangoColumn2
            // 
            this.komokuBangoColumn2.DataPropertyName = "komokuBango";
            this.komokuBangoColumn2.HeaderText = "項目番号";
            this.komokuBangoColumn2.MaxInputLength = 3;
            this.komokuBangoColumn2.Name = "komokuBangoColumn2";
            this.komokuBangoColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.komokuBangoColumn2.Width = 70;
            // 
            // koteichiColumn2
            // 
            this.koteichiColumn2.DataPropertyName = "koteichi";
            this.koteichiColumn2.HeaderText = "固定値";
            this.koteichiColumn2.MaxInputLength = 40;
            this.koteichiColumn2.Name = "koteichiColumn2";
            this.koteichiColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.koteichiColumn2.Width = 120;
            // 
            // formatJohoList2BindingSource
            // 
            this.formatJohoList2BindingSource.DataSource = typeof(V03.ELDAREX.FR.Z01.ViewData.Z01_G630NestedViewDataAdd);
            // 
            // formatJohoList2PAssistDataGridView
            // 
            this.formatJohoList2PAssistDataGridView.AllowUserToAddRows = true;
            this.formatJohoList2PAssistDataGridView.AllowUserToDeleteRows = true;
            this.formatJohoList2PAssistDataGridView.AutoGenerateColumns = false;
            this.formatJohoList2PAssistDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.formatJohoList2PAssistDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.komokuMeiColumn2,
            this.komokuBangoColumn2,
            this.koteichiColumn2});
            this.formatJohoList2PAssistDataGridView.DataSource = this.formatJohoList2BindingSource;
            this.formatJohoList2PAssistDataGridView.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.formatJohoList2PAssistDataGridView.Location = new System.Drawing.Point(306, 18);
            this.formatJohoList2PAssistDataGridView.Name = "formatJohoList2PAssistDataGridView";
            this.formatJohoList2PAssistDataGridView.RowHeadersWidth = 20;
            this.formatJohoList2PAssistDataGridView.RowTemplate.Height = 21;
            this.formatJohoList2PAssistDataGridView.Size = new System.Drawing.Size(410, 250);
            this.formatJohoList2PAssistDataGridView.TabIndex = 14;
            // 
            // dataRecordGroupBox
            // 
            this.dataRecordGroupBox.Controls.Add(this.formatJohoList1PAssistDataGridView);
            this.dataRecordGroupBox.Controls.Add(this.formatJohoList2PAssistDataGridView);
            this.dataRecordGroupBox.Location = new System.Drawing.Point(12, 200);
            this.dataRecordGroupBox.Name = "dataRecordGroupBox";
            this.dataRecordGroupBox.Size = new System.Drawing.Size(730, 278);
            this.dataRecordGroupBox.TabIndex = 15;
            this.dataRecordGroupBox.TabStop = false;
            this.dataRecordGroupBox.Text = "データレコード";
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(12, 488);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(110, 25);
            this.cancelButton.TabIndex = 16;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(632, 488);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(110, 25);
            this.saveButton.TabIndex = 17;
            this.saveButton.Text = "保存";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // eventProcessWorker_Z01G630E01
            // 
            this.eventProcessWorker_Z01G630E01.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(CsvFormat.BizLogic.Z01G630E01BizLogic), "", "DoWork"));
            this.eventProcessWorker_Z01G630E01.LockControls = null;
            this.eventProcessWorker_Z01G630E01.RequestDataBuild = null;
            this.eventProcessWorker_Z01G630E01.ResponseDataReflection = null;
            this.eventProcessWorker_Z01G630E01.TargetControl = this;
            this.eventProcessWorker_Z01G630E01.ViewDataValidation = null;
            // 
            // eventProcessWorker_Z01G630E03
            // 
            this.eventProcessWorker_Z01G630E03.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(CsvFormat.BizLogic.Z01G630E03BizLogic), "", "DoWork"));
            this.eventProcessWorker_Z01G630E03.LockControls = null;
            this.eventProcessWorker_Z01G630E03.RequestDataBuild = null;
            this.eventProcessWorker_Z01G630E03.ResponseDataReflection = null;
            this.eventProcessWorker_Z01G630E03.TargetControl = this;
            this.eventProcessWorker_Z01G630E03.ViewDataValidation = new Terasoluna.Windows.Forms.Events.ViewDataValidationInfo("RS01");
            // 
            // z01G630ViewDataBindingSource
            // 
            this.z01G630ViewDataBindingSource.DataSource = typeof(V03.ELDAREX.FR.Z01.ViewData.Z01_G630ViewData);
            // 
            // Z01_G630View
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(754, 520);
            this.Controls.Add(this.formatNameLabel);
            this.Controls.Add(this.formatNameTextBox);
            this.Controls.Add(this.headerRecordUmuLabel);
            this.Controls.Add(this.headerRecordUmuTextBox);
            this.Controls.Add(this.targetFileLabel);
            this.Controls.Add(this.targetFileTextBox);
            this.Controls.Add(this.csvKoumokusuuLabel);
            this.Controls.Add(this.csvKoumokusuuTextBox);
            this.Controls.Add(this.riyoshaJohoHokanUmu1Label);
            this.Controls.Add(this.riyoshaJohoHokanUmu1Panel);
            this.Controls.Add(this.riyoshaJohoHokanUmu2Label);
            this.Controls.Add(this.riyoshaJohoHokanUmu2Panel);
            this.Controls.Add(this.titleGyouUmuLabel);
            this.Controls.Add(this.titleGyouUmuPanel);
            this.Controls.Add(this.dataRecordGroupBox);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.saveButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Z01_G630View";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "出力CSVフォーマット詳細設定";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Z01_G630View_FormClosing);
            this.Load += new System.EventHandler(this.Z01_G630View_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.riyoshaJohoHokanUmu1Panel.ResumeLayout(false);
            this.riyoshaJohoHokanUmu1Panel.PerformLayout();
            this.riyoshaJohoHokanUmu2Panel.ResumeLayout(false);
            this.riyoshaJohoHokanUmu2Panel.PerformLayout();
            this.titleGyouUmuPanel.ResumeLayout(false);
            this.titleGyouUmuPanel.PerformLayout();
            this.dataRecordGroupBox.ResumeLayout(false);
            this.dataRecordGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.formatJohoList1BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formatJohoList1PAssistDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formatJohoList2BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formatJohoList2PAssistDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.z01G630ViewDataBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label formatNameLabel;
        private System.Windows.Forms.TextBox formatNameTextBox;
        private System.Windows.Forms.Label headerRecordUmuLabel;
        private System.Windows.Forms.TextBox headerRecordUmuTextBox;
        private System.Windows.Forms.Label targetFileLabel;
        private System.Windows.Forms.TextBox targetFileTextBox;
        private System.Windows.Forms.Label csvKoumokusuuLabel;
        private System.Windows.Forms.TextBox csvKoumokusuuTextBox;
        private System.Windows.Forms.Label riyoshaJohoHokanUmu1Label;
        private System.Windows.Forms.RadioButton riyoshaJohoHokanUmu1RadioButton;
        private System.Windows.Forms.RadioButton riyoshaJohoHokanUmu1ElseRadioButton;
        private System.Windows.Forms.Panel riyoshaJohoHokanUmu1Panel;
        private System.Windows.Forms.Label riyoshaJohoHokanUmu2Label;
        private System.Windows.Forms.RadioButton riyoshaJohoHokanUmu2RadioButton;
        private System.Windows.Forms.RadioButton riyoshaJohoHokanUmu2ElseRadioButton;
        private System.Windows.Forms.Panel riyoshaJohoHokanUmu2Panel;
        private System.Windows.Forms.Label titleGyouUmuLabel;
        private System.Windows.Forms.RadioButton titleGyouUmuRadioButton;
        private System.Windows.Forms.RadioButton titleGyouUmuElseRadioButton;
        private System.Windows.Forms.Panel titleGyouUmuPanel;
        private System.Windows.Forms.DataGridViewTextBoxColumn komokuMeiColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn komokuBangoColumn1;
        private System.Windows.Forms.BindingSource formatJohoList1BindingSource;
        private V03.ELDAREX.FR.Controls.PAssistDataGridView formatJohoList1PAssistDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn komokuMeiColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn komokuBangoColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn koteichiColumn2;
        private System.Windows.Forms.BindingSource formatJohoList2BindingSource;
        private V03.ELDAREX.FR.Controls.PAssistDataGridView formatJohoList2PAssistDataGridView;
        private System.Windows.Forms.GroupBox dataRecordGroupBox;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button saveButton;
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker eventProcessWorker_Z01G630E01;
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker eventProcessWorker_Z01G630E03;
        private System.Windows.Forms.BindingSource z01G630ViewDataBindingSource;
    }
}
