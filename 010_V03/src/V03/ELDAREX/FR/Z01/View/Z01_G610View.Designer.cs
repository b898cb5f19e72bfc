namespace V03.ELDAREX.FR.Z01.View
{
    partial class Z01_G610View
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
            this.commonSettingsgroupBox = new System.Windows.Forms.GroupBox();
            this.mainFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.commonflowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.seikyuShaBangouSanshouMotoPanel = new System.Windows.Forms.Panel();
            this.FormatNameLabel = new System.Windows.Forms.Label();
            this.formatNameTextBox = new System.Windows.Forms.TextBox();
            this.HeaderRecordUmuPanel = new System.Windows.Forms.Panel();
            this.HeaderRecordUmutextBox = new System.Windows.Forms.TextBox();
            this.HeaderRecordUmuLabel = new System.Windows.Forms.Label();
            this.KoushinButtonPanel = new System.Windows.Forms.Panel();
            this.KoushinBottun = new System.Windows.Forms.Button();
            this.CloseButtonPanel = new System.Windows.Forms.Panel();
            this.CloseButton = new System.Windows.Forms.Button();
            this.ShutsuryokuCSVFormatSettingflowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.IkkatsuSeikyuuKekkaPanel = new System.Windows.Forms.Panel();
            this.IkkatsuSeikyuuKekkaMisetteilabel = new System.Windows.Forms.Label();
            this.IkkatsuSeikyuuKekkaSettingbutton = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.TsuuchiKakuninPanel = new System.Windows.Forms.Panel();
            this.TsuuchiKakuninMisetteilabel = new System.Windows.Forms.Label();
            this.TsuuchiKakuninSettingbutton = new System.Windows.Forms.Button();
            this.ShutsuryokuKeishikiGroupBox = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.CsvFormatDateKeishiki_YYYYMMDD_RadioButton = new System.Windows.Forms.RadioButton();
            this.CsvFormatDateKeishiki_YYYY_M_D_RadioButton = new System.Windows.Forms.RadioButton();
            this.CsvFormatDateKeishiki_YYYY_MM_DD_RadioButton = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.CsvFormatKingakuKeishikiElseRadioButton = new System.Windows.Forms.RadioButton();
            this.CsvFormatKingakuKeishikiRadioButton = new System.Windows.Forms.RadioButton();
            this.formForwarder_Z01_G630 = new Terasoluna.Windows.Forms.Controls.FormForwarder(this.components);
            this.formForwarder_Z01_G620 = new Terasoluna.Windows.Forms.Controls.FormForwarder(this.components);
            this.z01_G610ViewDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.eventProcessWorker_Z01G610E07 = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.commonSettingsgroupBox.SuspendLayout();
            this.mainFlowLayoutPanel.SuspendLayout();
            this.commonflowLayoutPanel.SuspendLayout();
            this.seikyuShaBangouSanshouMotoPanel.SuspendLayout();
            this.HeaderRecordUmuPanel.SuspendLayout();
            this.KoushinButtonPanel.SuspendLayout();
            this.CloseButtonPanel.SuspendLayout();
            this.ShutsuryokuCSVFormatSettingflowLayoutPanel.SuspendLayout();
            this.IkkatsuSeikyuuKekkaPanel.SuspendLayout();
            this.TsuuchiKakuninPanel.SuspendLayout();
            this.ShutsuryokuKeishikiGroupBox.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.z01_G610ViewDataBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.DataSource = this.z01_G610ViewDataBindingSource;
            // 
            // commonSettingsgroupBox
            // 
            this.commonSettingsgroupBox.Controls.Add(this.mainFlowLayoutPanel);
            this.commonSettingsgroupBox.Location = new System.Drawing.Point(3, 3);
            this.commonSettingsgroupBox.Name = "commonSettingsgroupBox";
            this.commonSettingsgroupBox.Size = new System.Drawing.Size(659, 210);
            this.commonSettingsgroupBox.TabIndex = 0;
            this.commonSettingsgroupBox.TabStop = false;
            this.commonSettingsgroupBox.Text = "共通設定";
            // 
            // mainFlowLayoutPanel
            // 
            this.mainFlowLayoutPanel.Controls.Add(this.commonflowLayoutPanel);
            this.mainFlowLayoutPanel.Controls.Add(this.ShutsuryokuCSVFormatSettingflowLayoutPanel);
            this.mainFlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.mainFlowLayoutPanel.Location = new System.Drawing.Point(7, 16);
            this.mainFlowLayoutPanel.Name = "mainFlowLayoutPanel";
            this.mainFlowLayoutPanel.Size = new System.Drawing.Size(646, 190);
            this.mainFlowLayoutPanel.TabIndex = 2;
            // 
            // commonflowLayoutPanel
            // 
            this.commonflowLayoutPanel.AutoScroll = true;
            this.commonflowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.commonflowLayoutPanel.Controls.Add(this.seikyuShaBangouSanshouMotoPanel);
            this.commonflowLayoutPanel.Controls.Add(this.HeaderRecordUmuPanel);
            this.commonflowLayoutPanel.Controls.Add(this.KoushinButtonPanel);
            this.commonflowLayoutPanel.Controls.Add(this.CloseButtonPanel);
            this.commonflowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.commonflowLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.commonflowLayoutPanel.Name = "commonflowLayoutPanel";
            this.commonflowLayoutPanel.Size = new System.Drawing.Size(549, 115);
            this.commonflowLayoutPanel.TabIndex = 0;
            // 
            // seikyuShaBangouSanshouMotoPanel
            // 
            this.seikyuShaBangouSanshouMotoPanel.Controls.Add(this.FormatNameLabel);
            this.seikyuShaBangouSanshouMotoPanel.Controls.Add(this.formatNameTextBox);
            this.seikyuShaBangouSanshouMotoPanel.Location = new System.Drawing.Point(3, 3);
            this.seikyuShaBangouSanshouMotoPanel.Name = "seikyuShaBangouSanshouMotoPanel";
            this.seikyuShaBangouSanshouMotoPanel.Size = new System.Drawing.Size(519, 22);
            this.seikyuShaBangouSanshouMotoPanel.TabIndex = 0;
            // 
            // FormatNameLabel
            // 
            this.FormatNameLabel.AutoSize = true;
            this.FormatNameLabel.Location = new System.Drawing.Point(4, 6);
            this.FormatNameLabel.Name = "FormatNameLabel";
            this.FormatNameLabel.Size = new System.Drawing.Size(67, 12);
            this.FormatNameLabel.TabIndex = 0;
            this.FormatNameLabel.Text = "フォーマット名";
            // 
            // formatNameTextBox
            // 
            this.formatNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.z01_G610ViewDataBindingSource, "FormatName", true));
            this.formatNameTextBox.Location = new System.Drawing.Point(117, 4);
            this.formatNameTextBox.MaxLength = 20;
            this.formatNameTextBox.Name = "formatNameTextBox";
            this.formatNameTextBox.Size = new System.Drawing.Size(242, 19);
            this.formatNameTextBox.TabIndex = 1;
            // 
            // HeaderRecordUmuPanel
            // 
            this.HeaderRecordUmuPanel.Controls.Add(this.HeaderRecordUmutextBox);
            this.HeaderRecordUmuPanel.Controls.Add(this.HeaderRecordUmuLabel);
            this.HeaderRecordUmuPanel.Location = new System.Drawing.Point(3, 31);
            this.HeaderRecordUmuPanel.Name = "HeaderRecordUmuPanel";
            this.HeaderRecordUmuPanel.Size = new System.Drawing.Size(519, 22);
            this.HeaderRecordUmuPanel.TabIndex = 2;
            // 
            // HeaderRecordUmutextBox
            // 
            this.HeaderRecordUmutextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.z01_G610ViewDataBindingSource, "ViewHeaderRecordUmu", true));
            this.HeaderRecordUmutextBox.Location = new System.Drawing.Point(117, 3);
            this.HeaderRecordUmutextBox.MaxLength = 8;
            this.HeaderRecordUmutextBox.Name = "HeaderRecordUmutextBox";
            this.HeaderRecordUmutextBox.ReadOnly = true;
            this.HeaderRecordUmutextBox.Size = new System.Drawing.Size(243, 19);
            this.HeaderRecordUmutextBox.TabIndex = 3;
            // 
            // HeaderRecordUmuLabel
            // 
            this.HeaderRecordUmuLabel.AutoSize = true;
            this.HeaderRecordUmuLabel.Location = new System.Drawing.Point(4, 6);
            this.HeaderRecordUmuLabel.Name = "HeaderRecordUmuLabel";
            this.HeaderRecordUmuLabel.Size = new System.Drawing.Size(79, 12);
            this.HeaderRecordUmuLabel.TabIndex = 2;
            this.HeaderRecordUmuLabel.Text = "フォーマット形式";
            // 
            // KoushinButtonPanel
            // 
            this.KoushinButtonPanel.Controls.Add(this.KoushinBottun);
            this.KoushinButtonPanel.Location = new System.Drawing.Point(3, 59);
            this.KoushinButtonPanel.Name = "KoushinButtonPanel";
            this.KoushinButtonPanel.Size = new System.Drawing.Size(519, 22);
            this.KoushinButtonPanel.TabIndex = 4;
            // 
            // KoushinBottun
            // 
            this.KoushinBottun.Location = new System.Drawing.Point(396, 1);
            this.KoushinBottun.Name = "KoushinBottun";
            this.KoushinBottun.Size = new System.Drawing.Size(113, 20);
            this.KoushinBottun.TabIndex = 0;
            this.KoushinBottun.Text = "更新(&U)";
            this.KoushinBottun.UseVisualStyleBackColor = true;
            this.KoushinBottun.Click += new System.EventHandler(this.KoushinBottun_Click);
            // 
            // CloseButtonPanel
            // 
            this.CloseButtonPanel.Controls.Add(this.CloseButton);
            this.CloseButtonPanel.Location = new System.Drawing.Point(3, 87);
            this.CloseButtonPanel.Name = "CloseButtonPanel";
            this.CloseButtonPanel.Size = new System.Drawing.Size(519, 22);
            this.CloseButtonPanel.TabIndex = 5;
            // 
            // CloseButton
            // 
            this.CloseButton.Location = new System.Drawing.Point(4, 0);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(110, 20);
            this.CloseButton.TabIndex = 0;
            this.CloseButton.Text = "(U) 閉じる";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // ShutsuryokuCSVFormatSettingflowLayoutPanel
            // 
            this.ShutsuryokuCSVFormatSettingflowLayoutPanel.AutoScroll = true;
            this.ShutsuryokuCSVFormatSettingflowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ShutsuryokuCSVFormatSettingflowLayoutPanel.Controls.Add(this.IkkatsuSeikyuuKekkaPanel);
            this.ShutsuryokuCSVFormatSettingflowLayoutPanel.Controls.Add(this.TsuuchiKakuninPanel);
            this.ShutsuryokuCSVFormatSettingflowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.ShutsuryokuCSVFormatSettingflowLayoutPanel.Location = new System.Drawing.Point(558, 3);
            this.ShutsuryokuCSVFormatSettingflowLayoutPanel.Name = "ShutsuryokuCSVFormatSettingflowLayoutPanel";
            this.ShutsuryokuCSVFormatSettingflowLayoutPanel.Size = new System.Drawing.Size(360, 62);
            this.ShutsuryokuCSVFormatSettingflowLayoutPanel.TabIndex = 3;
            // 
            // IkkatsuSeikyuuKekkaPanel
            // 
            this.IkkatsuSeikyuuKekkaPanel.Controls.Add(this.IkkatsuSeikyuuKekkaMisetteilabel);
            this.IkkatsuSeikyuuKekkaPanel.Controls.Add(this.IkkatsuSeikyuuKekkaSettingbutton);
            this.IkkatsuSeikyuuKekkaPanel.Controls.Add(this.groupBox2);
            this.IkkatsuSeikyuuKekkaPanel.Location = new System.Drawing.Point(3, 3);
            this.IkkatsuSeikyuuKekkaPanel.Name = "IkkatsuSeikyuuKekkaPanel";
            this.IkkatsuSeikyuuKekkaPanel.Size = new System.Drawing.Size(332, 22);
            this.IkkatsuSeikyuuKekkaPanel.TabIndex = 0;
            // 
            // IkkatsuSeikyuuKekkaMisetteilabel
            // 
            this.IkkatsuSeikyuuKekkaMisetteilabel.AutoSize = true;
            this.IkkatsuSeikyuuKekkaMisetteilabel.ForeColor = System.Drawing.Color.Blue;
            this.IkkatsuSeikyuuKekkaMisetteilabel.Location = new System.Drawing.Point(112, 3);
            this.IkkatsuSeikyuuKekkaMisetteilabel.Name = "IkkatsuSeikyuuKekkaMisetteilabel";
            this.IkkatsuSeikyuuKekkaMisetteilabel.Size = new System.Drawing.Size(13, 12);
            this.IkkatsuSeikyuuKekkaMisetteilabel.TabIndex = 16;
            this.IkkatsuSeikyuuKekkaMisetteilabel.Text = "*";
            // 
            // IkkatsuSeikyuuKekkaSettingbutton
            // 
            this.IkkatsuSeikyuuKekkaSettingbutton.Location = new System.Drawing.Point(130, 0);
            this.IkkatsuSeikyuuKekkaSettingbutton.Name = "IkkatsuSeikyuuKekkaSettingbutton";
            this.IkkatsuSeikyuuKekkaSettingbutton.Size = new System.Drawing.Size(199, 20);
            this.IkkatsuSeikyuuKekkaSettingbutton.TabIndex = 0;
            this.IkkatsuSeikyuuKekkaSettingbutton.Text = "一括請求結果フォーマット設定";
            this.IkkatsuSeikyuuKekkaSettingbutton.UseVisualStyleBackColor = true;
            this.IkkatsuSeikyuuKekkaSettingbutton.Click += new System.EventHandler(this.IkkatsuSeikyuuKekkaSettingbutton_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(66, 53);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 100);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "番号照会請求項目";
            // 
            // TsuuchiKakuninPanel
            // 
            this.TsuuchiKakuninPanel.Controls.Add(this.TsuuchiKakuninMisetteilabel);
            this.TsuuchiKakuninPanel.Controls.Add(this.TsuuchiKakuninSettingbutton);
            this.TsuuchiKakuninPanel.Location = new System.Drawing.Point(3, 31);
            this.TsuuchiKakuninPanel.Name = "TsuuchiKakuninPanel";
            this.TsuuchiKakuninPanel.Size = new System.Drawing.Size(331, 22);
            this.TsuuchiKakuninPanel.TabIndex = 1;
            // 
            // TsuuchiKakuninMisetteilabel
            // 
            this.TsuuchiKakuninMisetteilabel.AutoSize = true;
            this.TsuuchiKakuninMisetteilabel.ForeColor = System.Drawing.Color.Blue;
            this.TsuuchiKakuninMisetteilabel.Location = new System.Drawing.Point(112, 3);
            this.TsuuchiKakuninMisetteilabel.Name = "TsuuchiKakuninMisetteilabel";
            this.TsuuchiKakuninMisetteilabel.Size = new System.Drawing.Size(13, 12);
            this.TsuuchiKakuninMisetteilabel.TabIndex = 1;
            this.TsuuchiKakuninMisetteilabel.Text = "*";
            // 
            // TsuuchiKakuninSettingbutton
            // 
            this.TsuuchiKakuninSettingbutton.Location = new System.Drawing.Point(130, 0);
            this.TsuuchiKakuninSettingbutton.Name = "TsuuchiKakuninSettingbutton";
            this.TsuuchiKakuninSettingbutton.Size = new System.Drawing.Size(198, 20);
            this.TsuuchiKakuninSettingbutton.TabIndex = 0;
            this.TsuuchiKakuninSettingbutton.Text = "通知確認フォーマット設定";
            this.TsuuchiKakuninSettingbutton.UseVisualStyleBackColor = true;
            this.TsuuchiKakuninSettingbutton.Click += new System.EventHandler(this.TsuuchiKakuninSettingbutton_Click);
            // 
            // ShutsuryokuKeishikiGroupBox
            // 
            this.ShutsuryokuKeishikiGroupBox.Controls.Add(this.flowLayoutPanel1);
            this.ShutsuryokuKeishikiGroupBox.Location = new System.Drawing.Point(3, 219);
            this.ShutsuryokuKeishikiGroupBox.Name = "ShutsuryokuKeishikiGroupBox";
            this.ShutsuryokuKeishikiGroupBox.Size = new System.Drawing.Size(658, 45);
            this.ShutsuryokuKeishikiGroupBox.TabIndex = 1;
            this.ShutsuryokuKeishikiGroupBox.TabStop = false;
            this.ShutsuryokuKeishikiGroupBox.Text = "出力ファイルデータ書式";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.panel3);
            this.flowLayoutPanel1.Controls.Add(this.panel2);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(8, 15);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(360, 29);
            this.flowLayoutPanel1.TabIndex = 9;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.CsvFormatDateKeishiki_YYYYMMDD_RadioButton);
            this.panel3.Controls.Add(this.CsvFormatDateKeishiki_YYYY_M_D_RadioButton);
            this.panel3.Controls.Add(this.CsvFormatDateKeishiki_YYYY_MM_DD_RadioButton);
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(210, 22);
            this.panel3.TabIndex = 2;
            // 
            // CsvFormatDateKeishiki_YYYYMMDD_RadioButton
            // 
            this.CsvFormatDateKeishiki_YYYYMMDD_RadioButton.AutoSize = true;
            this.CsvFormatDateKeishiki_YYYYMMDD_RadioButton.Location = new System.Drawing.Point(3, 3);
            this.CsvFormatDateKeishiki_YYYYMMDD_RadioButton.Name = "CsvFormatDateKeishiki_YYYYMMDD_RadioButton";
            this.CsvFormatDateKeishiki_YYYYMMDD_RadioButton.Size = new System.Drawing.Size(65, 16);
            this.CsvFormatDateKeishiki_YYYYMMDD_RadioButton.TabIndex = 6;
            this.CsvFormatDateKeishiki_YYYYMMDD_RadioButton.Text = "YYYYMMDD";
            this.CsvFormatDateKeishiki_YYYYMMDD_RadioButton.UseVisualStyleBackColor = true;
            this.CsvFormatDateKeishiki_YYYYMMDD_RadioButton.CheckedChanged += new System.EventHandler(this.CsvFormatDateKeishiki_YYYYMMDD_RadioButton_CheckedChanged);
            // 
            // CsvFormatDateKeishiki_YYYY_M_D_RadioButton
            // 
            this.CsvFormatDateKeishiki_YYYY_M_D_RadioButton.AutoSize = true;
            this.CsvFormatDateKeishiki_YYYY_M_D_RadioButton.Location = new System.Drawing.Point(139, 3);
            this.CsvFormatDateKeishiki_YYYY_M_D_RadioButton.Name = "CsvFormatDateKeishiki_YYYY_M_D_RadioButton";
            this.CsvFormatDateKeishiki_YYYY_M_D_RadioButton.Size = new System.Drawing.Size(66, 16);
            this.CsvFormatDateKeishiki_YYYY_M_D_RadioButton.TabIndex = 5;
            this.CsvFormatDateKeishiki_YYYY_M_D_RadioButton.Text = "YYYY/M/D";
            this.CsvFormatDateKeishiki_YYYY_M_D_RadioButton.UseVisualStyleBackColor = true;
            this.CsvFormatDateKeishiki_YYYY_M_D_RadioButton.CheckedChanged += new System.EventHandler(this.CsvFormatDateKeishiki_YYYY_M_D_RadioButton_CheckedChanged);
            // 
            // CsvFormatDateKeishiki_YYYY_MM_DD_RadioButton
            // 
            this.CsvFormatDateKeishiki_YYYY_MM_DD_RadioButton.AutoSize = true;
            this.CsvFormatDateKeishiki_YYYY_MM_DD_RadioButton.Location = new System.Drawing.Point(71, 3);
            this.CsvFormatDateKeishiki_YYYY_MM_DD_RadioButton.Name = "CsvFormatDateKeishiki_YYYY_MM_DD_RadioButton";
            this.CsvFormatDateKeishiki_YYYY_MM_DD_RadioButton.Size = new System.Drawing.Size(75, 16);
            this.CsvFormatDateKeishiki_YYYY_MM_DD_RadioButton.TabIndex = 5;
            this.CsvFormatDateKeishiki_YYYY_MM_DD_RadioButton.Text = "YYYY/MM/DD";
            this.CsvFormatDateKeishiki_YYYY_MM_DD_RadioButton.UseVisualStyleBackColor = true;
            this.CsvFormatDateKeishiki_YYYY_MM_DD_RadioButton.CheckedChanged += new System.EventHandler(this.CsvFormatDateKeishiki_YYYY_MM_DD_RadioButton_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.CsvFormatKingakuKeishikiElseRadioButton);
            this.panel2.Controls.Add(this.CsvFormatKingakuKeishikiRadioButton);
            this.panel2.Location = new System.Drawing.Point(219, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(127, 22);
            this.panel2.TabIndex = 3;
            // 
            // CsvFormatKingakuKeishikiElseRadioButton
            // 
            this.CsvFormatKingakuKeishikiElseRadioButton.AutoSize = true;
            this.CsvFormatKingakuKeishikiElseRadioButton.Checked = true;
            this.CsvFormatKingakuKeishikiElseRadioButton.Location = new System.Drawing.Point(3, 3);
            this.CsvFormatKingakuKeishikiElseRadioButton.Name = "CsvFormatKingakuKeishikiElseRadioButton";
            this.CsvFormatKingakuKeishikiElseRadioButton.Size = new System.Drawing.Size(50, 16);
            this.CsvFormatKingakuKeishikiElseRadioButton.TabIndex = 3;
            this.CsvFormatKingakuKeishikiElseRadioButton.TabStop = true;
            this.CsvFormatKingakuKeishikiElseRadioButton.Text = "なし";
            this.CsvFormatKingakuKeishikiElseRadioButton.UseVisualStyleBackColor = true;
            this.CsvFormatKingakuKeishikiElseRadioButton.CheckedChanged += new System.EventHandler(this.CsvFormatKingakuKeishiki_Else_RadioButton_CheckedChanged);
            // 
            // CsvFormatKingakuKeishikiRadioButton
            // 
            this.CsvFormatKingakuKeishikiRadioButton.AutoSize = true;
            this.CsvFormatKingakuKeishikiRadioButton.Location = new System.Drawing.Point(68, 3);
            this.CsvFormatKingakuKeishikiRadioButton.Name = "CsvFormatKingakuKeishikiRadioButton";
            this.CsvFormatKingakuKeishikiRadioButton.Size = new System.Drawing.Size(41, 16);
            this.CsvFormatKingakuKeishikiRadioButton.TabIndex = 2;
            this.CsvFormatKingakuKeishikiRadioButton.Text = "あり";
            this.CsvFormatKingakuKeishikiRadioButton.UseVisualStyleBackColor = true;
            this.CsvFormatKingakuKeishikiRadioButton.CheckedChanged += new System.EventHandler(this.CsvFormatKingakuKeishiki_RadioButton_CheckedChanged);
            // 
            // formForwarder_Z01_G630
            // 
            this.formForwarder_Z01_G630.Form = typeof(V03.ELDAREX.FR.Z01.View.Z01_G630View);
            this.formForwarder_Z01_G630.ForwardFormClosed += new System.EventHandler<Terasoluna.Windows.Forms.FormForward.ForwardFormClosedEventArgs>(this.formForwarder_Z01_G620_G630_View_ForwardFormClosed);
            this.formForwarder_Z01_G630.ReturnFormName = "Z01_G610View";
            this.formForwarder_Z01_G630.ReturnScreenID = "V03_Z01_G610View";
            this.formForwarder_Z01_G630.TargetControl = this;
            // 
            // formForwarder_Z01_G620
            // 
            this.formForwarder_Z01_G620.Form = typeof(V03.ELDAREX.FR.Z01.View.Z01_G620View);
            this.formForwarder_Z01_G620.ForwardFormClosed += new System.EventHandler<Terasoluna.Windows.Forms.FormForward.ForwardFormClosedEventArgs>(this.formForwarder_Z01_G620_G630_View_ForwardFormClosed);
            this.formForwarder_Z01_G620.ReturnFormName = "Z01_G610View";
            this.formForwarder_Z01_G620.ReturnScreenID = "V03_Z01_G610View";
            this.formForwarder_Z01_G620.TargetControl = this;
            // 
            // z01_G610ViewDataBindingSource
            // 
            this.z01_G610ViewDataBindingSource.DataSource = typeof(V03.ELDAREX.FR.Z01.ViewData.Z01_G610ViewData);
            // 
            // eventProcessWorker_Z01G610E07
            // 
            this.eventProcessWorker_Z01G610E07.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(CsvFormat.BizLogic.Z01G610E07BizLogic), "", "DoWork"));
            this.eventProcessWorker_Z01G610E07.LockControls = null;
            this.eventProcessWorker_Z01G610E07.RequestDataBuild = new Terasoluna.Windows.Forms.Events.RequestDataBuildInfo(null);
            this.eventProcessWorker_Z01G610E07.ResponseDataReflection = null;
            this.eventProcessWorker_Z01G610E07.TargetControl = this;
            this.eventProcessWorker_Z01G610E07.ViewDataValidation = new Terasoluna.Windows.Forms.Events.ViewDataValidationInfo("RS01");
            // 
            // Z01_G610View
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(666, 274);
            this.Controls.Add(this.commonSettingsgroupBox);
            this.Controls.Add(this.ShutsuryokuKeishikiGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Z01_G610View";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "出力CSVフォーマット登録";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Z01_G610View_FormClosing);
            this.Load += new System.EventHandler(this.Z01_G610View_Load);
            this.commonSettingsgroupBox.ResumeLayout(false);
            this.mainFlowLayoutPanel.ResumeLayout(false);
            this.commonflowLayoutPanel.ResumeLayout(false);
            this.seikyuShaBangouSanshouMotoPanel.ResumeLayout(false);
            this.seikyuShaBangouSanshouMotoPanel.PerformLayout();
            this.HeaderRecordUmuPanel.ResumeLayout(false);
            this.HeaderRecordUmuPanel.PerformLayout();
            this.KoushinButtonPanel.ResumeLayout(false);
            this.CloseButtonPanel.ResumeLayout(false);
            this.ShutsuryokuCSVFormatSettingflowLayoutPanel.ResumeLayout(false);
            this.IkkatsuSeikyuuKekkaPanel.ResumeLayout(false);
            this.IkkatsuSeikyuuKekkaPanel.PerformLayout();
            this.TsuuchiKakuninPanel.ResumeLayout(false);
            this.TsuuchiKakuninPanel.PerformLayout();
            this.ShutsuryokuKeishikiGroupBox.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.z01_G610ViewDataBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox commonSettingsgroupBox;
        private System.Windows.Forms.Label HeaderRecordUmuLabel;
        private System.Windows.Forms.TextBox HeaderRecordUmutextBox;
        private System.Windows.Forms.TextBox formatNameTextBox;
        private System.Windows.Forms.Button KoushinBottun;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button IkkatsuSeikyuuKekkaSettingbutton;
        private System.Windows.Forms.Label TsuuchiKakuninMisetteilabel;
        private System.Windows.Forms.Label IkkatsuSeikyuuKekkaMisetteilabel;
        private System.Windows.Forms.FlowLayoutPanel mainFlowLayoutPanel;
        private System.Windows.Forms.FlowLayoutPanel commonflowLayoutPanel;
        private System.Windows.Forms.Panel seikyuShaBangouSanshouMotoPanel;
        private System.Windows.Forms.Label FormatNameLabel;
        private System.Windows.Forms.Panel HeaderRecordUmuPanel;
        private System.Windows.Forms.Panel KoushinButtonPanel;
        private System.Windows.Forms.Button CloseButton;
        private System.Windows.Forms.FlowLayoutPanel ShutsuryokuCSVFormatSettingflowLayoutPanel;
        private System.Windows.Forms.Panel IkkatsuSeikyuuKekkaPanel;
        private System.Windows.Forms.Panel TsuuchiKakuninPanel;
        private System.Windows.Forms.GroupBox ShutsuryokuKeishikiGroupBox;
        private System.Windows.Forms.Button TsuuchiKakuninSettingbutton;
        private System.Windows.Forms.Panel CloseButtonPanel;
        private Terasoluna.Windows.Forms.Controls.FormForwarder formForwarder_Z01_G630;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton CsvFormatDateKeishiki_YYYYMMDD_RadioButton;
        private System.Windows.Forms.RadioButton CsvFormatDateKeishiki_YYYY_M_D_RadioButton;
        private System.Windows.Forms.RadioButton CsvFormatDateKeishiki_YYYY_MM_DD_RadioButton;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton CsvFormatKingakuKeishikiElseRadioButton;
        private System.Windows.Forms.RadioButton CsvFormatKingakuKeishikiRadioButton;
        private Terasoluna.Windows.Forms.Controls.FormForwarder formForwarder_Z01_G620;
        private System.Windows.Forms.BindingSource z01_G610ViewDataBindingSource;
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker eventProcessWorker_Z01G610E07;
    }
}
