using System.Windows.Forms;
using Terasoluna.Windows.Forms.Controls;
using V03.ELDAREX.FR.Controls;

namespace V03.ELDAREX.FR.B01.View
{
    public partial class B01_G100View
    {
        /// <summary>
        /// 必要なデザイナ変数
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.csvYomikomiButton = new System.Windows.Forms.Button();
            this.csvYomikomiButton_optionalFormat = new System.Windows.Forms.Button();
            this.csvShutsuryokuButton = new System.Windows.Forms.Button();
            this.modoruButton = new System.Windows.Forms.Button();
            this.koushinButton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pAssistDataGridViewErrorJumper1 = new V03.ELDAREX.FR.Controls.PAssistDataGridViewErrorJumper();
            this.dataGridView1 = new V03.ELDAREX.FR.Controls.PAssistDataGridView(this.components);
            this.dataListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.b01_G100ViewDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pAssistDataGridViewTextSearcher1 = new V03.ELDAREX.FR.Controls.PAssistDataGridViewTextSearcher();
            this.pAssistDataGridViewRowJumper1 = new V03.ELDAREX.FR.Controls.PAssistDataGridViewRowJumper();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.b01_G100_E01EventProcessWorker = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.b01_G100_E02EventProcessWorker = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.b01_G100_E09EventProcessWorker = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.b01_G100_E17EventProcessWorker = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.formForwarder_B01_G120View = new Terasoluna.Windows.Forms.Controls.FormForwarder(this.components);
            this.Label_Hissu = new System.Windows.Forms.Label();
            this.riyoushaBangouDataGridViewTextBoxColumn = new V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn();
            this.torihikisakiMeiDataGridViewTextBoxColumn = new V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn();
            this.bankCodeDataGridViewTextBoxColumn = new V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn();
            this.shitenCodeDataGridViewTextBoxColumn = new V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn();
            this.kouzaShubetsuDataGridViewComboBoxColumn = new V03.ELDAREX.FR.Controls.PAssistDataGridViewComboColumn();
            this.kouzaBangouDataGridViewTextBoxColumn = new V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn();
            this.torihikisakiIdDataGridViewTextBoxColumn = new V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.b01_G100ViewDataBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.DataSource = this.b01_G100ViewDataBindingSource;
            // 
            // csvYomikomiButton
            // 
            this.csvYomikomiButton.Location = new System.Drawing.Point(15, 15);
            this.csvYomikomiButton.Name = "csvYomikomiButton";
            this.csvYomikomiButton.Size = new System.Drawing.Size(110, 25);
            this.csvYomikomiButton.TabIndex = 0;
            this.csvYomikomiButton.Text = "ＣＳＶ読込";
            this.csvYomikomiButton.UseVisualStyleBackColor = true;
            this.csvYomikomiButton.Click += new System.EventHandler(this.csvYomikomiButton_Click);
            // 
            // csvYomikomiButton_optionalFormat
            // 
            this.csvYomikomiButton_optionalFormat.Location = new System.Drawing.Point(142, 15);
            this.csvYomikomiButton_optionalFormat.Name = "csvYomikomiButton_optionalFormat";
            this.csvYomikomiButton_optionalFormat.Size = new System.Drawing.Size(150, 25);
            this.csvYomikomiButton_optionalFormat.TabIndex = 1;
            this.csvYomikomiButton_optionalFormat.Text = "任意形式ＣＳＶ読込";
            this.csvYomikomiButton_optionalFormat.UseVisualStyleBackColor = true;
            this.csvYomikomiButton_optionalFormat.Click += new System.EventHandler(this.csvYomikomiButton_optionalFormat_Click);
            // 
            // csvShutsuryokuButton
            // 
            this.csvShutsuryokuButton.Location = new System.Drawing.Point(309, 15);
            this.csvShutsuryokuButton.Name = "csvShutsuryokuButton";
            this.csvShutsuryokuButton.Size = new System.Drawing.Size(110, 25);
            this.csvShutsuryokuButton.TabIndex = 2;
            this.csvShutsuryokuButton.Text = "ＣＳＶ出力";
            this.csvShutsuryokuButton.UseVisualStyleBackColor = true;
            this.csvShutsuryokuButton.Click += new System.EventHandler(this.csvShutsuryokuButton_Click);
            // 
            // modoruButton
            // 
            this.modoruButton.Location = new System.Drawing.Point(12, 395);
            this.modoruButton.Name = "modoruButton";
            this.modoruButton.Size = new System.Drawing.Size(110, 25);
            this.modoruButton.TabIndex = 4;
            this.modoruButton.Text = "戻る";
            this.modoruButton.UseVisualStyleBackColor = true;
            this.modoruButton.Click += new System.EventHandler(this.modoruButton_Click);
            // 
            // koushinButton
            // 
            this.koushinButton.Location = new System.Drawing.Point(795, 395);
            this.koushinButton.Name = "koushinButton";
            this.koushinButton.Size = new System.Drawing.Size(110, 25);
            this.koushinButton.TabIndex = 5;
            this.koushinButton.Text = "更新";
            this.koushinButton.UseVisualStyleBackColor = true;
            this.koushinButton.Click += new System.EventHandler(this.koushinButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pAssistDataGridViewErrorJumper1);
            this.groupBox1.Controls.Add(this.dataGridView1);
            this.groupBox1.Controls.Add(this.pAssistDataGridViewTextSearcher1);
            this.groupBox1.Controls.Add(this.pAssistDataGridViewRowJumper1);
            this.groupBox1.Location = new System.Drawing.Point(15, 46);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(890, 322);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "取引先情報";
            // 
            // pAssistDataGridViewErrorJumper1
            // 
            this.pAssistDataGridViewErrorJumper1.AutoSize = true;
            this.pAssistDataGridViewErrorJumper1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pAssistDataGridViewErrorJumper1.DataGridView = this.dataGridView1;
            this.pAssistDataGridViewErrorJumper1.Location = new System.Drawing.Point(411, 267);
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
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.riyoushaBangouDataGridViewTextBoxColumn,
            this.torihikisakiMeiDataGridViewTextBoxColumn,
            this.bankCodeDataGridViewTextBoxColumn,
            this.shitenCodeDataGridViewTextBoxColumn,
            this.kouzaShubetsuDataGridViewComboBoxColumn,
            this.kouzaBangouDataGridViewTextBoxColumn,
            this.torihikisakiIdDataGridViewTextBoxColumn});
            this.dataGridView1.DataSource = this.dataListBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dataGridView1.Location = new System.Drawing.Point(15, 15);
            this.dataGridView1.Name = "dataGridView1";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.RowHeadersWidth = 60;
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.Size = new System.Drawing.Size(860, 250);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            this.dataGridView1.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridView1_RowsAdded);
            this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            this.dataGridView1.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridView1_RowsRemoved);
            this.dataGridView1.DeletedRowsByContextMenu += new System.EventHandler(this.dataGridView1_DeletedRowsByContextMenu);
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // dataListBindingSource
            // 
            this.dataListBindingSource.DataMember = "DataList";
            this.dataListBindingSource.DataSource = this.b01_G100ViewDataBindingSource;
            // 
            // b01_G100ViewDataBindingSource
            // 
            this.b01_G100ViewDataBindingSource.DataSource = typeof(V03.ELDAREX.FR.B01.ViewData.B01_G100ViewData);
            // 
            // pAssistDataGridViewTextSearcher1
            // 
            this.pAssistDataGridViewTextSearcher1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pAssistDataGridViewTextSearcher1.DataGridView = this.dataGridView1;
            this.pAssistDataGridViewTextSearcher1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.pAssistDataGridViewTextSearcher1.Location = new System.Drawing.Point(155, 267);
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
            this.pAssistDataGridViewRowJumper1.Location = new System.Drawing.Point(15, 267);
            this.pAssistDataGridViewRowJumper1.Margin = new System.Windows.Forms.Padding(0);
            this.pAssistDataGridViewRowJumper1.Name = "pAssistDataGridViewRowJumper1";
            this.pAssistDataGridViewRowJumper1.Size = new System.Drawing.Size(140, 50);
            this.pAssistDataGridViewRowJumper1.TabIndex = 1;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "CSVファイル(*.csv)|*.csv";
            // 
            // b01_G100_E01EventProcessWorker
            // 
            this.b01_G100_E01EventProcessWorker.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(Counterparty.BizLogic.CounterpartyImportStrictBizLogic), "", "DoWork"));
            this.b01_G100_E01EventProcessWorker.LockControls = null;
            this.b01_G100_E01EventProcessWorker.RequestDataBuild = null;
            this.b01_G100_E01EventProcessWorker.ResponseDataReflection = null;
            this.b01_G100_E01EventProcessWorker.TargetControl = this;
            this.b01_G100_E01EventProcessWorker.ViewDataValidation = null;
            // 
            // b01_G100_E02EventProcessWorker
            // 
            this.b01_G100_E02EventProcessWorker.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(Counterparty.BizLogic.CounterpartyImportLenientBizLogic), "", "DoWork"));
            this.b01_G100_E02EventProcessWorker.LockControls = null;
            this.b01_G100_E02EventProcessWorker.RequestDataBuild = null;
            this.b01_G100_E02EventProcessWorker.ResponseDataReflection = null;
            this.b01_G100_E02EventProcessWorker.TargetControl = this;
            this.b01_G100_E02EventProcessWorker.ViewDataValidation = null;
            // 
            // b01_G100_E09EventProcessWorker
            // 
            this.b01_G100_E09EventProcessWorker.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(Counterparty.BizLogic.CounterpartyExportBizLogic), "", "DoWork"));
            this.b01_G100_E09EventProcessWorker.LockControls = null;
            this.b01_G100_E09EventProcessWorker.RequestDataBuild = null;
            this.b01_G100_E09EventProcessWorker.ResponseDataReflection = null;
            this.b01_G100_E09EventProcessWorker.TargetControl = this;
            this.b01_G100_E09EventProcessWorker.ViewDataValidation = new Terasoluna.Windows.Forms.Events.ViewDataValidationInfo("RS01");
            // 
            // b01_G100_E17EventProcessWorker
            // 
            this.b01_G100_E17EventProcessWorker.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(Counterparty.BizLogic.TorihikisakiCsvImportBizLogic), "", "DoWork"));
            this.b01_G100_E17EventProcessWorker.LockControls = null;
            this.b01_G100_E17EventProcessWorker.RequestDataBuild = null;
            this.b01_G100_E17EventProcessWorker.ResponseDataReflection = null;
            this.b01_G100_E17EventProcessWorker.TargetControl = this;
            this.b01_G100_E17EventProcessWorker.ViewDataValidation = null;
            // 
            // formForwarder_B01_G120View
            // 
            this.formForwarder_B01_G120View.BackwardMapping = new Terasoluna.DataCopy.DesignTimeMappingInfo(
                new Terasoluna.DataCopy.MappingItem[] {
        new Terasoluna.DataCopy.MappingItem("SkipLineNoStart", "SkipLineNoStart"),
        new Terasoluna.DataCopy.MappingItem("SkipLineNoEnd", "SkipLineNoEnd"),
        new Terasoluna.DataCopy.MappingItem("OutputType", "OutputType"),
        new Terasoluna.DataCopy.MappingItem("ItemNoRiyoushaNo", "ItemNoRiyoushaNo"),
        new Terasoluna.DataCopy.MappingItem("ItemNoTorihikisakiName", "ItemNoTorihikisakiName"),
        new Terasoluna.DataCopy.MappingItem("ItemNoBankCd", "ItemNoBankCd"),
        new Terasoluna.DataCopy.MappingItem("ItemNoBranchCd", "ItemNoBranchCd"),
        new Terasoluna.DataCopy.MappingItem("ItemNoKouzaShubetsu", "ItemNoKouzaShubetsu"),
        new Terasoluna.DataCopy.MappingItem("ItemNoKouzaBangou", "ItemNoKouzaBangou"),
        new Terasoluna.DataCopy.MappingItem("ItemNoTorihikisakiId", "ItemNoTorihikisakiId"),
        new Terasoluna.DataCopy.MappingItem("YomikomiFilePath", "YomikomiFilePath")},
                null,
                null,
                null,
                null);
            this.formForwarder_B01_G120View.ForwardMapping = null;
            this.formForwarder_B01_G120View.ForwardType = Terasoluna.Windows.Forms.FormForward.FormForwardType.Backward;
            this.formForwarder_B01_G120View.ScreenId = "V03_B01_G120View";
            this.formForwarder_B01_G120View.ScreenName = null;
            this.formForwarder_B01_G120View.TargetControl = this;
            this.formForwarder_B01_G120View.ForwardFormClosed += new System.EventHandler<Terasoluna.Windows.Forms.FormForward.ForwardFormClosedEventArgs>(this.formForwarder_B01_G120_View_ForwardFormClosed);
            // 
            // Label_Hissu
            // 
            this.Label_Hissu.AutoSize = true;
            this.Label_Hissu.BackColor = System.Drawing.Color.Transparent;
            this.Label_Hissu.ForeColor = System.Drawing.Color.Black;
            this.Label_Hissu.Location = new System.Drawing.Point(13, 380);
            this.Label_Hissu.Name = "Label_Hissu";
            this.Label_Hissu.Size = new System.Drawing.Size(59, 12);
            this.Label_Hissu.TabIndex = 9;
            this.Label_Hissu.Text = "*必須項目";
            // 
            // riyoushaBangouDataGridViewTextBoxColumn
            // 
            this.riyoushaBangouDataGridViewTextBoxColumn.DataPropertyName = "RiyoushaBangou";
            this.riyoushaBangouDataGridViewTextBoxColumn.HeaderText = "利用者番号*";
            this.riyoushaBangouDataGridViewTextBoxColumn.MaxInputLength = 9;
            this.riyoushaBangouDataGridViewTextBoxColumn.Name = "riyoushaBangouDataGridViewTextBoxColumn";
            this.riyoushaBangouDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // torihikisakiMeiDataGridViewTextBoxColumn
            // 
            this.torihikisakiMeiDataGridViewTextBoxColumn.DataPropertyName = "TorihikisakiMei";
            this.torihikisakiMeiDataGridViewTextBoxColumn.HeaderText = "取引先名*";
            this.torihikisakiMeiDataGridViewTextBoxColumn.MaxInputLength = 15;
            this.torihikisakiMeiDataGridViewTextBoxColumn.Name = "torihikisakiMeiDataGridViewTextBoxColumn";
            this.torihikisakiMeiDataGridViewTextBoxColumn.Width = 200;
            // 
            // bankCodeDataGridViewTextBoxColumn
            // 
            this.bankCodeDataGridViewTextBoxColumn.DataPropertyName = "BankCode";
            this.bankCodeDataGridViewTextBoxColumn.HeaderText = "金融機関コード*";
            this.bankCodeDataGridViewTextBoxColumn.MaxInputLength = 4;
            this.bankCodeDataGridViewTextBoxColumn.Name = "bankCodeDataGridViewTextBoxColumn";
            this.bankCodeDataGridViewTextBoxColumn.Width = 110;
            // 
            // shitenCodeDataGridViewTextBoxColumn
            // 
            this.shitenCodeDataGridViewTextBoxColumn.DataPropertyName = "ShitenCode";
            this.shitenCodeDataGridViewTextBoxColumn.HeaderText = "支店コード*";
            this.shitenCodeDataGridViewTextBoxColumn.MaxInputLength = 3;
            this.shitenCodeDataGridViewTextBoxColumn.Name = "shitenCodeDataGridViewTextBoxColumn";
            this.shitenCodeDataGridViewTextBoxColumn.Width = 90;
            // 
            // kouzaShubetsuDataGridViewComboBoxColumn
            // 
            this.kouzaShubetsuDataGridViewComboBoxColumn.DataPropertyName = "KouzaShubetsu";
            this.kouzaShubetsuDataGridViewComboBoxColumn.HeaderText = "口座種別*";
            this.kouzaShubetsuDataGridViewComboBoxColumn.Name = "kouzaShubetsuDataGridViewComboBoxColumn";
            this.kouzaShubetsuDataGridViewComboBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.kouzaShubetsuDataGridViewComboBoxColumn.Width = 80;
            // 
            // kouzaBangouDataGridViewTextBoxColumn
            // 
            this.kouzaBangouDataGridViewTextBoxColumn.DataPropertyName = "KouzaBangou";
            this.kouzaBangouDataGridViewTextBoxColumn.HeaderText = "口座番号*";
            this.kouzaBangouDataGridViewTextBoxColumn.MaxInputLength = 7;
            this.kouzaBangouDataGridViewTextBoxColumn.Name = "kouzaBangouDataGridViewTextBoxColumn";
            // 
            // torihikisakiIdDataGridViewTextBoxColumn
            // 
            this.torihikisakiIdDataGridViewTextBoxColumn.DataPropertyName = "TorihikisakiId";
            this.torihikisakiIdDataGridViewTextBoxColumn.HeaderText = "取引先ID";
            this.torihikisakiIdDataGridViewTextBoxColumn.MaxInputLength = 24;
            this.torihikisakiIdDataGridViewTextBoxColumn.Name = "torihikisakiIdDataGridViewTextBoxColumn";
            this.torihikisakiIdDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.torihikisakiIdDataGridViewTextBoxColumn.Width = 200;
            // 
            // B01_G100View
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(919, 433);
            this.Controls.Add(this.Label_Hissu);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.koushinButton);
            this.Controls.Add(this.modoruButton);
            this.Controls.Add(this.csvYomikomiButton);
            this.Controls.Add(this.csvYomikomiButton_optionalFormat);
            this.Controls.Add(this.csvShutsuryokuButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "B01_G100View";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "取引先管理";
            this.Load += new System.EventHandler(this.B01_G100View_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.B01_G100_formClosing);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.b01_G100ViewDataBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private GroupBox groupBox1;
        private Button koushinButton;
        private Button csvYomikomiButton;
        private Button csvShutsuryokuButton;
        private OpenFileDialog openFileDialog1;
        private EventProcessWorker b01_G100_E02EventProcessWorker;
        private BindingSource b01_G100ViewDataBindingSource;
        private EventProcessWorker b01_G100_E09EventProcessWorker;
        private PAssistDataGridView dataGridView1;
        private PAssistDataGridViewErrorJumper pAssistDataGridViewErrorJumper1;
        private PAssistDataGridViewTextSearcher pAssistDataGridViewTextSearcher1;
        private PAssistDataGridViewRowJumper pAssistDataGridViewRowJumper1;
        private BindingSource dataListBindingSource;
        private EventProcessWorker b01_G100_E01EventProcessWorker;
        private Label Label_Hissu;
        private Button modoruButton;
        private PAssistDataGridViewTextColumn riyoushaBangouDataGridViewTextBoxColumn;
        private PAssistDataGridViewTextColumn torihikisakiMeiDataGridViewTextBoxColumn;
        private PAssistDataGridViewTextColumn bankCodeDataGridViewTextBoxColumn;
        private PAssistDataGridViewTextColumn shitenCodeDataGridViewTextBoxColumn;
        private PAssistDataGridViewComboColumn kouzaShubetsuDataGridViewComboBoxColumn;
        private PAssistDataGridViewTextColumn kouzaBangouDataGridViewTextBoxColumn;
        private PAssistDataGridViewTextColumn torihikisakiIdDataGridViewTextBoxColumn;
        private Button csvYomikomiButton_optionalFormat;
        private FormForwarder formForwarder_B01_G120View;
        private EventProcessWorker b01_G100_E17EventProcessWorker;
    }
}
