namespace V03.ELDAREX.FR.Z01.View
{
    partial class Z01_G200View
    {
        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.seikyuShaBangouSanshouMotoLabel = new System.Windows.Forms.Label();
            this.seikyuShaBangouSanshouMotoRadioButton = new System.Windows.Forms.RadioButton();
            this.seikyuShaBangouSanshouMotoElseRadioButton = new System.Windows.Forms.RadioButton();
            this.seikyuShaBangouSanshouMotoPanel = new System.Windows.Forms.Panel();
            this.seikyuShaBangouLabel = new System.Windows.Forms.Label();
            this.seikyuShaBangouTextBox = new System.Windows.Forms.TextBox();
            this.seikyuShaBangouPanel = new System.Windows.Forms.Panel();
            this.fileShutsuryokuSakiLabel = new System.Windows.Forms.Label();
            this.fileShutsuryokuSakiTextBox = new System.Windows.Forms.TextBox();
            this.fileShutsuryokuSakiButton = new System.Windows.Forms.Button();
            this.fileShutsuryokuSakiPanel = new System.Windows.Forms.Panel();
            this.kouzaShubetsuKubunLabel = new System.Windows.Forms.Label();
            this.kouzaShubetsuKubunRadioButton = new System.Windows.Forms.RadioButton();
            this.kouzaShubetsuKubunElseRadioButton = new System.Windows.Forms.RadioButton();
            this.kouzaShubetsuKubunPanel = new System.Windows.Forms.Panel();
            this.ikkatsuSeikyuFileExtentionLabel = new System.Windows.Forms.Label();
            this.ikkatsuSeikyuFileExtentionRadioButton = new System.Windows.Forms.RadioButton();
            this.ikkatsuSeikyuFileExtentionElseRadioButton = new System.Windows.Forms.RadioButton();
            this.ikkatsuSeikyuFileExtentionUmuPanel = new System.Windows.Forms.Panel();
            this.extentionLabel = new System.Windows.Forms.Label();
            this.ikkatsuSeikyuFileExtentionTextBox = new System.Windows.Forms.TextBox();
            this.ikkatsuSeikyuFileExtentionCommentLabel = new System.Windows.Forms.Label();
            this.ikkatsuSeikyuFileExtentionPanel = new System.Windows.Forms.Panel();
            this.commonSettingsFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.commonSettingsGroupBox = new System.Windows.Forms.GroupBox();
            this.hasseiKirokuHyoujiLabel = new System.Windows.Forms.Label();
            this.hasseiKirokuHyoujiRadioButton = new System.Windows.Forms.RadioButton();
            this.hasseiKirokuHyoujiElseRadioButton = new System.Windows.Forms.RadioButton();
            this.hasseiKirokuHyoujiPanel = new System.Windows.Forms.Panel();
            this.menuDispGroupBox = new System.Windows.Forms.GroupBox();
            this.hoshouZuihanUmuSentakuLabel = new System.Windows.Forms.Label();
            this.hoshouZuihanUmuSentakuRadioButton = new System.Windows.Forms.RadioButton();
            this.hoshouZuihanUmuSentakuElseRadioButton = new System.Windows.Forms.RadioButton();
            this.hoshouZuihanUmuSentakuPanel = new System.Windows.Forms.Panel();
            this.zengakuJyotoJiKingakuNyuryokuLabel = new System.Windows.Forms.Label();
            this.zengakuJyotoJiKingakuNyuryokuRadioButton = new System.Windows.Forms.RadioButton();
            this.zengakuJyotoJiKingakuNyuryokuElseRadioButton = new System.Windows.Forms.RadioButton();
            this.zengakuJyotoJiKingakuNyuryokuPanel = new System.Windows.Forms.Panel();
            this.jyoutoKirokuGroupBox = new System.Windows.Forms.GroupBox();
            this.saikenJyotaiTorikeshiShutsuryokuLabel = new System.Windows.Forms.Label();
            this.saikenJyotaiTorikeshiShutsuryokuRadioButton = new System.Windows.Forms.RadioButton();
            this.saikenJyotaiTorikeshiShutsuryokuElseRadioButton = new System.Windows.Forms.RadioButton();
            this.saikenJyotaiTorikeshiShutsuryokuPanel = new System.Windows.Forms.Panel();
            this.kaijiKekkaCsvShutsuryokuLabel = new System.Windows.Forms.Label();
            this.kaijiKekkaCsvShutsuryokuOutputRadioButton = new System.Windows.Forms.RadioButton();
            this.kaijiKekkaCsvShutsuryokuOutputElseRadioButton = new System.Windows.Forms.RadioButton();
            this.kaijiKekkaCsvShutsuryokuNonOutputRadioButton = new System.Windows.Forms.RadioButton();
            this.kaijiKekkaCsvShutsuryokuPanel = new System.Windows.Forms.Panel();
            this.saikenJyotaiTorikeshiShutsuryokuGroupBox = new System.Windows.Forms.GroupBox();
            this.yoyakuTsuuchiLabel = new System.Windows.Forms.Label();
            this.yoyakuTsuuchiRadioButton = new System.Windows.Forms.RadioButton();
            this.yoyakuTsuuchiElseRadioButton = new System.Windows.Forms.RadioButton();
            this.yoyakuTsuuchiPanel = new System.Windows.Forms.Panel();
            this.tsuuchiKakuninCsvShutsuryokuLabel = new System.Windows.Forms.Label();
            this.tsuuchiKakuninCsvShutsuryokuRadioButton = new System.Windows.Forms.RadioButton();
            this.tsuuchiKakuninCsvShutsuryokuElseRadioButton = new System.Windows.Forms.RadioButton();
            this.yoyakuTsuchiCsvShutsuryokuPanel = new System.Windows.Forms.Panel();
            this.tsuuchiKakuninnSetteijouhouGroupBox = new System.Windows.Forms.GroupBox();
            this.inputFormatLabel = new System.Windows.Forms.Label();
            this.YomikomiCSVFormatComboBox = new V03.ELDAREX.FR.Controls.PAssistComboBox(this.components);
            this.createInputFormatButton = new System.Windows.Forms.Button();
            this.editInputFormatButton = new System.Windows.Forms.Button();
            this.deleteInputFormatButton = new System.Windows.Forms.Button();
            this.inputFormatFileYomikomiButton = new System.Windows.Forms.Button();
            this.inputFormatFileShutsuryokuButton = new System.Windows.Forms.Button();
            this.inputFormatPanel = new System.Windows.Forms.Panel();
            this.inputCSVFileFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.inputCSVFileGroupBox = new System.Windows.Forms.GroupBox();
            this.outputFormatLabel = new System.Windows.Forms.Label();
            this.ShutsuryokuCSVFormatComboBox = new V03.ELDAREX.FR.Controls.PAssistComboBox(this.components);
            this.createOutputFormatButton = new System.Windows.Forms.Button();
            this.editOutputFormatButton = new System.Windows.Forms.Button();
            this.deleteOutputFormatButton = new System.Windows.Forms.Button();
            this.outputFormatFileYomikomiButton = new System.Windows.Forms.Button();
            this.outputFormatFileShutsuryokuButton = new System.Windows.Forms.Button();
            this.outputFormatPanel = new System.Windows.Forms.Panel();
            this.cSVIkkatsuSeikyuFileSakuseijiLabel = new System.Windows.Forms.Label();
            this.cSVOutIkkatsuSeikyuFileSakuseijiRadioButton = new System.Windows.Forms.RadioButton();
            this.cSVOutIkkatsuSeikyuFileSakuseijiElseRadioButton = new System.Windows.Forms.RadioButton();
            this.cSVIkkatsuSeikyuFileSakuseijiPanel = new System.Windows.Forms.Panel();
            this.cSVOutIkkastuSeikyuKekkaYomikomiJikkojiLabel = new System.Windows.Forms.Label();
            this.cSVOutIkkastuSeikyuKekkaYomikomiJikkojiRadioButton = new System.Windows.Forms.RadioButton();
            this.cSVOutIkkastuSeikyuKekkaYomikomiJikkojiElseRadioButton = new System.Windows.Forms.RadioButton();
            this.cSVOutIkkastuSeikyuKekkaYomikomiJikkojiPanel = new System.Windows.Forms.Panel();
            this.outputCSVFileFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.outputCSVFileGroupBox = new System.Windows.Forms.GroupBox();
            this.seikyubiCheckUmuLabel = new System.Windows.Forms.Label();
            this.seikyubiCheckUmuRadioButton = new System.Windows.Forms.RadioButton();
            this.seikyubiCheckUmuElseRadioButton = new System.Windows.Forms.RadioButton();
            this.seikyubiCheckUmuPanel = new System.Windows.Forms.Panel();
            this.kinyuuKikanMenuGroupBox = new System.Windows.Forms.GroupBox();
            this.cancelButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.buttonPanel = new System.Windows.Forms.Panel();
            this.mainFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog_csvTransitionZipFile = new System.Windows.Forms.OpenFileDialog();
            this.event_Z01G200E01 = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.event_Z01G200E03 = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.event_Z01G200E05 = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.event_Z01G200E07 = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.event_Z01G200E12 = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.event_Z01G200E13 = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.event_Z01G200E14 = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.eventProcessWorker1 = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.formForwarder_Z01_G500 = new Terasoluna.Windows.Forms.Controls.FormForwarder(this.components);
            this.formForwarder_Z01_G510 = new Terasoluna.Windows.Forms.Controls.FormForwarder(this.components);
            this.formForwarder_Z01_G600 = new Terasoluna.Windows.Forms.Controls.FormForwarder(this.components);
            this.formForwarder_Z01_G610 = new Terasoluna.Windows.Forms.Controls.FormForwarder(this.components);
            this.z01G200ViewDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.seikyuShaBangouSanshouMotoPanel.SuspendLayout();
            this.seikyuShaBangouPanel.SuspendLayout();
            this.fileShutsuryokuSakiPanel.SuspendLayout();
            this.kouzaShubetsuKubunPanel.SuspendLayout();
            this.ikkatsuSeikyuFileExtentionUmuPanel.SuspendLayout();
            this.ikkatsuSeikyuFileExtentionPanel.SuspendLayout();
            this.commonSettingsFlowLayoutPanel.SuspendLayout();
            this.commonSettingsGroupBox.SuspendLayout();
            this.hasseiKirokuHyoujiPanel.SuspendLayout();
            this.menuDispGroupBox.SuspendLayout();
            this.hoshouZuihanUmuSentakuPanel.SuspendLayout();
            this.zengakuJyotoJiKingakuNyuryokuPanel.SuspendLayout();
            this.jyoutoKirokuGroupBox.SuspendLayout();
            this.saikenJyotaiTorikeshiShutsuryokuPanel.SuspendLayout();
            this.kaijiKekkaCsvShutsuryokuPanel.SuspendLayout();
            this.saikenJyotaiTorikeshiShutsuryokuGroupBox.SuspendLayout();
            this.yoyakuTsuuchiPanel.SuspendLayout();
            this.yoyakuTsuchiCsvShutsuryokuPanel.SuspendLayout();
            this.tsuuchiKakuninnSetteijouhouGroupBox.SuspendLayout();
            this.inputFormatPanel.SuspendLayout();
            this.inputCSVFileFlowLayoutPanel.SuspendLayout();
            this.inputCSVFileGroupBox.SuspendLayout();
            this.outputFormatPanel.SuspendLayout();
            this.cSVIkkatsuSeikyuFileSakuseijiPanel.SuspendLayout();
            this.cSVOutIkkastuSeikyuKekkaYomikomiJikkojiPanel.SuspendLayout();
            this.outputCSVFileFlowLayoutPanel.SuspendLayout();
            this.outputCSVFileGroupBox.SuspendLayout();
            this.seikyubiCheckUmuPanel.SuspendLayout();
            this.kinyuuKikanMenuGroupBox.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.mainFlowLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.z01G200ViewDataBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.DataSource = this.z01G200ViewDataBindingSource;
            // 
            // seikyuShaBangouSanshouMotoLabel
            // 
            this.seikyuShaBangouSanshouMotoLabel.AutoSize = true;
            this.seikyuShaBangouSanshouMotoLabel.Location = new System.Drawing.Point(6, 7);
            this.seikyuShaBangouSanshouMotoLabel.Name = "seikyuShaBangouSanshouMotoLabel";
            this.seikyuShaBangouSanshouMotoLabel.Size = new System.Drawing.Size(200, 12);
            this.seikyuShaBangouSanshouMotoLabel.Text = "請求者利用者番号の参照元";
            // 
            // seikyuShaBangouSanshouMotoRadioButton
            // 
            this.seikyuShaBangouSanshouMotoRadioButton.AutoSize = true;
            this.seikyuShaBangouSanshouMotoRadioButton.Checked = true;
            this.seikyuShaBangouSanshouMotoRadioButton.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.z01G200ViewDataBindingSource, "SeikyushaRiyoshaNoSanshoMoto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.seikyuShaBangouSanshouMotoRadioButton.Location = new System.Drawing.Point(230, 5);
            this.seikyuShaBangouSanshouMotoRadioButton.Name = "seikyuShaBangouSanshouMotoRadioButton";
            this.seikyuShaBangouSanshouMotoRadioButton.Size = new System.Drawing.Size(116, 16);
            this.seikyuShaBangouSanshouMotoRadioButton.TabIndex = 0;
            this.seikyuShaBangouSanshouMotoRadioButton.TabStop = true;
            this.seikyuShaBangouSanshouMotoRadioButton.Text = "システム設定の値";
            this.seikyuShaBangouSanshouMotoRadioButton.UseVisualStyleBackColor = true;
            this.seikyuShaBangouSanshouMotoRadioButton.CheckedChanged += new System.EventHandler(this.seikyuShaBangouSanshouMotoRadioButton_CheckedChanged);
            // 
            // seikyuShaBangouSanshouMotoElseRadioButton
            // 
            this.seikyuShaBangouSanshouMotoElseRadioButton.AutoSize = true;
            this.seikyuShaBangouSanshouMotoElseRadioButton.Location = new System.Drawing.Point(400, 5);
            this.seikyuShaBangouSanshouMotoElseRadioButton.Name = "seikyuShaBangouSanshouMotoElseRadioButton";
            this.seikyuShaBangouSanshouMotoElseRadioButton.Size = new System.Drawing.Size(140, 16);
            this.seikyuShaBangouSanshouMotoElseRadioButton.TabIndex = 1;
            this.seikyuShaBangouSanshouMotoElseRadioButton.Text = "社内口座の利用者番号";
            this.seikyuShaBangouSanshouMotoElseRadioButton.UseVisualStyleBackColor = true;
            this.seikyuShaBangouSanshouMotoElseRadioButton.CheckedChanged += new System.EventHandler(this.seikyuShaBangouSanshouMotoElseRadioButton_CheckedChanged);
            // 
            // seikyuShaBangouSanshouMotoPanel
            // 
            this.seikyuShaBangouSanshouMotoPanel.Controls.Add(this.seikyuShaBangouSanshouMotoLabel);
            this.seikyuShaBangouSanshouMotoPanel.Controls.Add(this.seikyuShaBangouSanshouMotoRadioButton);
            this.seikyuShaBangouSanshouMotoPanel.Controls.Add(this.seikyuShaBangouSanshouMotoElseRadioButton);
            this.seikyuShaBangouSanshouMotoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.seikyuShaBangouSanshouMotoPanel.Name = "seikyuShaBangouSanshouMotoPanel";
            this.seikyuShaBangouSanshouMotoPanel.Size = new System.Drawing.Size(560, 26);
            this.seikyuShaBangouSanshouMotoPanel.TabIndex = 2;
            // 
            // seikyuShaBangouLabel
            // 
            this.seikyuShaBangouLabel.AutoSize = true;
            this.seikyuShaBangouLabel.Location = new System.Drawing.Point(6, 7);
            this.seikyuShaBangouLabel.Name = "seikyuShaBangouLabel";
            this.seikyuShaBangouLabel.Size = new System.Drawing.Size(200, 12);
            this.seikyuShaBangouLabel.Text = "請求者利用者番号";
            // 
            // seikyuShaBangouTextBox
            // 
            // Mono の Binding は追加時に Validating を受けるため、0埋めのハンドラを先に登録する
            this.seikyuShaBangouTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.seikyuShaBangouTextBox_Validating);
            this.seikyuShaBangouTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.z01G200ViewDataBindingSource, "SeikyuShaBangou", true));
            this.errorProvider.SetIconPadding(this.seikyuShaBangouTextBox, -20);
            this.seikyuShaBangouTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.seikyuShaBangouTextBox.Location = new System.Drawing.Point(230, 3);
            this.seikyuShaBangouTextBox.MaxLength = 9;
            this.seikyuShaBangouTextBox.Name = "seikyuShaBangouTextBox";
            this.seikyuShaBangouTextBox.Size = new System.Drawing.Size(100, 19);
            this.seikyuShaBangouTextBox.TabIndex = 3;
            // 
            // seikyuShaBangouPanel
            // 
            this.seikyuShaBangouPanel.Controls.Add(this.seikyuShaBangouLabel);
            this.seikyuShaBangouPanel.Controls.Add(this.seikyuShaBangouTextBox);
            this.seikyuShaBangouPanel.Margin = new System.Windows.Forms.Padding(0);
            this.seikyuShaBangouPanel.Name = "seikyuShaBangouPanel";
            this.seikyuShaBangouPanel.Size = new System.Drawing.Size(560, 26);
            this.seikyuShaBangouPanel.TabIndex = 4;
            // 
            // fileShutsuryokuSakiLabel
            // 
            this.fileShutsuryokuSakiLabel.AutoSize = true;
            this.fileShutsuryokuSakiLabel.Location = new System.Drawing.Point(6, 7);
            this.fileShutsuryokuSakiLabel.Name = "fileShutsuryokuSakiLabel";
            this.fileShutsuryokuSakiLabel.Size = new System.Drawing.Size(200, 12);
            this.fileShutsuryokuSakiLabel.Text = "ファイル出力先";
            // 
            // fileShutsuryokuSakiTextBox
            // 
            this.fileShutsuryokuSakiTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.z01G200ViewDataBindingSource, "FileShutsuryokuSaki", true));
            this.errorProvider.SetIconPadding(this.fileShutsuryokuSakiTextBox, -20);
            this.fileShutsuryokuSakiTextBox.Location = new System.Drawing.Point(230, 3);
            this.fileShutsuryokuSakiTextBox.Name = "fileShutsuryokuSakiTextBox";
            this.fileShutsuryokuSakiTextBox.ReadOnly = true;
            this.fileShutsuryokuSakiTextBox.Size = new System.Drawing.Size(260, 19);
            this.fileShutsuryokuSakiTextBox.TabIndex = 5;
            // 
            // fileShutsuryokuSakiButton
            // 
            this.fileShutsuryokuSakiButton.Location = new System.Drawing.Point(496, 1);
            this.fileShutsuryokuSakiButton.Name = "fileShutsuryokuSakiButton";
            this.fileShutsuryokuSakiButton.Size = new System.Drawing.Size(56, 23);
            this.fileShutsuryokuSakiButton.TabIndex = 6;
            this.fileShutsuryokuSakiButton.Text = "参照";
            this.fileShutsuryokuSakiButton.UseVisualStyleBackColor = true;
            this.fileShutsuryokuSakiButton.Click += new System.EventHandler(this.fileShutsuryokuSakiButton_Click);
            // 
            // fileShutsuryokuSakiPanel
            // 
            this.fileShutsuryokuSakiPanel.Controls.Add(this.fileShutsuryokuSakiLabel);
            this.fileShutsuryokuSakiPanel.Controls.Add(this.fileShutsuryokuSakiTextBox);
            this.fileShutsuryokuSakiPanel.Controls.Add(this.fileShutsuryokuSakiButton);
            this.fileShutsuryokuSakiPanel.Margin = new System.Windows.Forms.Padding(0);
            this.fileShutsuryokuSakiPanel.Name = "fileShutsuryokuSakiPanel";
            this.fileShutsuryokuSakiPanel.Size = new System.Drawing.Size(560, 26);
            this.fileShutsuryokuSakiPanel.TabIndex = 7;
            // 
            // kouzaShubetsuKubunLabel
            // 
            this.kouzaShubetsuKubunLabel.AutoSize = true;
            this.kouzaShubetsuKubunLabel.Location = new System.Drawing.Point(6, 7);
            this.kouzaShubetsuKubunLabel.Name = "kouzaShubetsuKubunLabel";
            this.kouzaShubetsuKubunLabel.Size = new System.Drawing.Size(200, 12);
            this.kouzaShubetsuKubunLabel.Text = "口座種別区分";
            // 
            // kouzaShubetsuKubunRadioButton
            // 
            this.kouzaShubetsuKubunRadioButton.AutoSize = true;
            this.kouzaShubetsuKubunRadioButton.Checked = true;
            this.kouzaShubetsuKubunRadioButton.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.z01G200ViewDataBindingSource, "KouzaShubetsuKubun", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.kouzaShubetsuKubunRadioButton.Location = new System.Drawing.Point(230, 5);
            this.kouzaShubetsuKubunRadioButton.Name = "kouzaShubetsuKubunRadioButton";
            this.kouzaShubetsuKubunRadioButton.Size = new System.Drawing.Size(176, 16);
            this.kouzaShubetsuKubunRadioButton.TabIndex = 8;
            this.kouzaShubetsuKubunRadioButton.TabStop = true;
            this.kouzaShubetsuKubunRadioButton.Text = "3種類（普通・当座・別段）";
            this.kouzaShubetsuKubunRadioButton.UseVisualStyleBackColor = true;
            // 
            // kouzaShubetsuKubunElseRadioButton
            // 
            this.kouzaShubetsuKubunElseRadioButton.AutoSize = true;
            this.kouzaShubetsuKubunElseRadioButton.Location = new System.Drawing.Point(400, 5);
            this.kouzaShubetsuKubunElseRadioButton.Name = "kouzaShubetsuKubunElseRadioButton";
            this.kouzaShubetsuKubunElseRadioButton.Size = new System.Drawing.Size(140, 16);
            this.kouzaShubetsuKubunElseRadioButton.TabIndex = 9;
            this.kouzaShubetsuKubunElseRadioButton.Text = "2種類（普通・当座）";
            this.kouzaShubetsuKubunElseRadioButton.UseVisualStyleBackColor = true;
            // 
            // kouzaShubetsuKubunPanel
            // 
            this.kouzaShubetsuKubunPanel.Controls.Add(this.kouzaShubetsuKubunLabel);
            this.kouzaShubetsuKubunPanel.Controls.Add(this.kouzaShubetsuKubunRadioButton);
            this.kouzaShubetsuKubunPanel.Controls.Add(this.kouzaShubetsuKubunElseRadioButton);
            this.kouzaShubetsuKubunPanel.Margin = new System.Windows.Forms.Padding(0);
            this.kouzaShubetsuKubunPanel.Name = "kouzaShubetsuKubunPanel";
            this.kouzaShubetsuKubunPanel.Size = new System.Drawing.Size(560, 26);
            this.kouzaShubetsuKubunPanel.TabIndex = 10;
            // 
            // ikkatsuSeikyuFileExtentionLabel
            // 
            this.ikkatsuSeikyuFileExtentionLabel.AutoSize = true;
            this.ikkatsuSeikyuFileExtentionLabel.Location = new System.Drawing.Point(6, 7);
            this.ikkatsuSeikyuFileExtentionLabel.Name = "ikkatsuSeikyuFileExtentionLabel";
            this.ikkatsuSeikyuFileExtentionLabel.Size = new System.Drawing.Size(200, 12);
            this.ikkatsuSeikyuFileExtentionLabel.Text = "一括請求ファイルの拡張子";
            // 
            // ikkatsuSeikyuFileExtentionRadioButton
            // 
            this.ikkatsuSeikyuFileExtentionRadioButton.AutoSize = true;
            this.ikkatsuSeikyuFileExtentionRadioButton.Checked = true;
            this.ikkatsuSeikyuFileExtentionRadioButton.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.z01G200ViewDataBindingSource, "SeikyuFileKakutyoshiUmu", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ikkatsuSeikyuFileExtentionRadioButton.Location = new System.Drawing.Point(230, 5);
            this.ikkatsuSeikyuFileExtentionRadioButton.Name = "ikkatsuSeikyuFileExtentionRadioButton";
            this.ikkatsuSeikyuFileExtentionRadioButton.Size = new System.Drawing.Size(60, 16);
            this.ikkatsuSeikyuFileExtentionRadioButton.TabIndex = 11;
            this.ikkatsuSeikyuFileExtentionRadioButton.TabStop = true;
            this.ikkatsuSeikyuFileExtentionRadioButton.Text = "付ける";
            this.ikkatsuSeikyuFileExtentionRadioButton.UseVisualStyleBackColor = true;
            this.ikkatsuSeikyuFileExtentionRadioButton.CheckedChanged += new System.EventHandler(this.ikkatsuSeikyuFileExtentionRadioButton_CheckedChanged);
            // 
            // ikkatsuSeikyuFileExtentionElseRadioButton
            // 
            this.ikkatsuSeikyuFileExtentionElseRadioButton.AutoSize = true;
            this.ikkatsuSeikyuFileExtentionElseRadioButton.Location = new System.Drawing.Point(400, 5);
            this.ikkatsuSeikyuFileExtentionElseRadioButton.Name = "ikkatsuSeikyuFileExtentionElseRadioButton";
            this.ikkatsuSeikyuFileExtentionElseRadioButton.Size = new System.Drawing.Size(68, 16);
            this.ikkatsuSeikyuFileExtentionElseRadioButton.TabIndex = 12;
            this.ikkatsuSeikyuFileExtentionElseRadioButton.Text = "付けない";
            this.ikkatsuSeikyuFileExtentionElseRadioButton.UseVisualStyleBackColor = true;
            this.ikkatsuSeikyuFileExtentionElseRadioButton.CheckedChanged += new System.EventHandler(this.ikkatsuSeikyuFileExtentionElseRadioButton_CheckedChanged);
            // 
            // ikkatsuSeikyuFileExtentionUmuPanel
            // 
            this.ikkatsuSeikyuFileExtentionUmuPanel.Controls.Add(this.ikkatsuSeikyuFileExtentionLabel);
            this.ikkatsuSeikyuFileExtentionUmuPanel.Controls.Add(this.ikkatsuSeikyuFileExtentionRadioButton);
            this.ikkatsuSeikyuFileExtentionUmuPanel.Controls.Add(this.ikkatsuSeikyuFileExtentionElseRadioButton);
            this.ikkatsuSeikyuFileExtentionUmuPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ikkatsuSeikyuFileExtentionUmuPanel.Name = "ikkatsuSeikyuFileExtentionUmuPanel";
            this.ikkatsuSeikyuFileExtentionUmuPanel.Size = new System.Drawing.Size(560, 26);
            this.ikkatsuSeikyuFileExtentionUmuPanel.TabIndex = 13;
            // 
            // extentionLabel
            // 
            this.extentionLabel.AutoSize = true;
            this.extentionLabel.Location = new System.Drawing.Point(30, 7);
            this.extentionLabel.Name = "extentionLabel";
            this.extentionLabel.Size = new System.Drawing.Size(200, 12);
            this.extentionLabel.Text = "拡張子";
            // 
            // ikkatsuSeikyuFileExtentionTextBox
            // 
            this.ikkatsuSeikyuFileExtentionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.z01G200ViewDataBindingSource, "SeikyuFileKakutyoshi", true));
            this.errorProvider.SetIconPadding(this.ikkatsuSeikyuFileExtentionTextBox, -20);
            this.ikkatsuSeikyuFileExtentionTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ikkatsuSeikyuFileExtentionTextBox.Location = new System.Drawing.Point(230, 3);
            this.ikkatsuSeikyuFileExtentionTextBox.MaxLength = 10;
            this.ikkatsuSeikyuFileExtentionTextBox.Name = "ikkatsuSeikyuFileExtentionTextBox";
            this.ikkatsuSeikyuFileExtentionTextBox.Size = new System.Drawing.Size(100, 19);
            this.ikkatsuSeikyuFileExtentionTextBox.TabIndex = 14;
            // 
            // ikkatsuSeikyuFileExtentionCommentLabel
            // 
            this.ikkatsuSeikyuFileExtentionCommentLabel.AutoSize = true;
            this.ikkatsuSeikyuFileExtentionCommentLabel.Location = new System.Drawing.Point(340, 7);
            this.ikkatsuSeikyuFileExtentionCommentLabel.Name = "ikkatsuSeikyuFileExtentionCommentLabel";
            this.ikkatsuSeikyuFileExtentionCommentLabel.Size = new System.Drawing.Size(210, 12);
            this.ikkatsuSeikyuFileExtentionCommentLabel.Text = "（半角英数字10文字以内、ピリオドは不要）";
            // 
            // ikkatsuSeikyuFileExtentionPanel
            // 
            this.ikkatsuSeikyuFileExtentionPanel.Controls.Add(this.extentionLabel);
            this.ikkatsuSeikyuFileExtentionPanel.Controls.Add(this.ikkatsuSeikyuFileExtentionTextBox);
            this.ikkatsuSeikyuFileExtentionPanel.Controls.Add(this.ikkatsuSeikyuFileExtentionCommentLabel);
            this.ikkatsuSeikyuFileExtentionPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ikkatsuSeikyuFileExtentionPanel.Name = "ikkatsuSeikyuFileExtentionPanel";
            this.ikkatsuSeikyuFileExtentionPanel.Size = new System.Drawing.Size(560, 26);
            this.ikkatsuSeikyuFileExtentionPanel.TabIndex = 15;
            // 
            // commonSettingsFlowLayoutPanel
            // 
            this.commonSettingsFlowLayoutPanel.AutoSize = true;
            this.commonSettingsFlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.commonSettingsFlowLayoutPanel.Controls.Add(this.seikyuShaBangouSanshouMotoPanel);
            this.commonSettingsFlowLayoutPanel.Controls.Add(this.seikyuShaBangouPanel);
            this.commonSettingsFlowLayoutPanel.Controls.Add(this.fileShutsuryokuSakiPanel);
            this.commonSettingsFlowLayoutPanel.Controls.Add(this.kouzaShubetsuKubunPanel);
            this.commonSettingsFlowLayoutPanel.Controls.Add(this.ikkatsuSeikyuFileExtentionUmuPanel);
            this.commonSettingsFlowLayoutPanel.Controls.Add(this.ikkatsuSeikyuFileExtentionPanel);
            this.commonSettingsFlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.commonSettingsFlowLayoutPanel.Location = new System.Drawing.Point(3, 15);
            this.commonSettingsFlowLayoutPanel.Name = "commonSettingsFlowLayoutPanel";
            this.commonSettingsFlowLayoutPanel.TabIndex = 16;
            this.commonSettingsFlowLayoutPanel.WrapContents = false;
            // 
            // commonSettingsGroupBox
            // 
            this.commonSettingsGroupBox.AutoSize = true;
            this.commonSettingsGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.commonSettingsGroupBox.Controls.Add(this.commonSettingsFlowLayoutPanel);
            this.commonSettingsGroupBox.Name = "commonSettingsGroupBox";
            this.commonSettingsGroupBox.TabIndex = 17;
            this.commonSettingsGroupBox.TabStop = false;
            this.commonSettingsGroupBox.Text = "共通設定";
            // 
            // hasseiKirokuHyoujiLabel
            // 
            this.hasseiKirokuHyoujiLabel.AutoSize = true;
            this.hasseiKirokuHyoujiLabel.Location = new System.Drawing.Point(6, 7);
            this.hasseiKirokuHyoujiLabel.Name = "hasseiKirokuHyoujiLabel";
            this.hasseiKirokuHyoujiLabel.Size = new System.Drawing.Size(200, 12);
            this.hasseiKirokuHyoujiLabel.Text = "発生記録（債権者）請求作成";
            // 
            // hasseiKirokuHyoujiRadioButton
            // 
            this.hasseiKirokuHyoujiRadioButton.AutoSize = true;
            this.hasseiKirokuHyoujiRadioButton.Checked = true;
            this.hasseiKirokuHyoujiRadioButton.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.z01G200ViewDataBindingSource, "HasseiKirokuSaikenHyouji", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.hasseiKirokuHyoujiRadioButton.Location = new System.Drawing.Point(230, 5);
            this.hasseiKirokuHyoujiRadioButton.Name = "hasseiKirokuHyoujiRadioButton";
            this.hasseiKirokuHyoujiRadioButton.Size = new System.Drawing.Size(68, 16);
            this.hasseiKirokuHyoujiRadioButton.TabIndex = 18;
            this.hasseiKirokuHyoujiRadioButton.TabStop = true;
            this.hasseiKirokuHyoujiRadioButton.Text = "表示する";
            this.hasseiKirokuHyoujiRadioButton.UseVisualStyleBackColor = true;
            // 
            // hasseiKirokuHyoujiElseRadioButton
            // 
            this.hasseiKirokuHyoujiElseRadioButton.AutoSize = true;
            this.hasseiKirokuHyoujiElseRadioButton.Location = new System.Drawing.Point(400, 5);
            this.hasseiKirokuHyoujiElseRadioButton.Name = "hasseiKirokuHyoujiElseRadioButton";
            this.hasseiKirokuHyoujiElseRadioButton.Size = new System.Drawing.Size(80, 16);
            this.hasseiKirokuHyoujiElseRadioButton.TabIndex = 19;
            this.hasseiKirokuHyoujiElseRadioButton.Text = "表示しない";
            this.hasseiKirokuHyoujiElseRadioButton.UseVisualStyleBackColor = true;
            // 
            // hasseiKirokuHyoujiPanel
            // 
            this.hasseiKirokuHyoujiPanel.Controls.Add(this.hasseiKirokuHyoujiLabel);
            this.hasseiKirokuHyoujiPanel.Controls.Add(this.hasseiKirokuHyoujiRadioButton);
            this.hasseiKirokuHyoujiPanel.Controls.Add(this.hasseiKirokuHyoujiElseRadioButton);
            this.hasseiKirokuHyoujiPanel.Location = new System.Drawing.Point(3, 15);
            this.hasseiKirokuHyoujiPanel.Margin = new System.Windows.Forms.Padding(0);
            this.hasseiKirokuHyoujiPanel.Name = "hasseiKirokuHyoujiPanel";
            this.hasseiKirokuHyoujiPanel.Size = new System.Drawing.Size(560, 26);
            this.hasseiKirokuHyoujiPanel.TabIndex = 20;
            // 
            // menuDispGroupBox
            // 
            this.menuDispGroupBox.AutoSize = true;
            this.menuDispGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.menuDispGroupBox.Controls.Add(this.hasseiKirokuHyoujiPanel);
            this.menuDispGroupBox.Name = "menuDispGroupBox";
            this.menuDispGroupBox.TabIndex = 21;
            this.menuDispGroupBox.TabStop = false;
            this.menuDispGroupBox.Text = "メニュー表示";
            // 
            // hoshouZuihanUmuSentakuLabel
            // 
            this.hoshouZuihanUmuSentakuLabel.AutoSize = true;
            this.hoshouZuihanUmuSentakuLabel.Location = new System.Drawing.Point(6, 7);
            this.hoshouZuihanUmuSentakuLabel.Name = "hoshouZuihanUmuSentakuLabel";
            this.hoshouZuihanUmuSentakuLabel.Size = new System.Drawing.Size(200, 12);
            this.hoshouZuihanUmuSentakuLabel.Text = "保証随伴有無の選択";
            // 
            // hoshouZuihanUmuSentakuRadioButton
            // 
            this.hoshouZuihanUmuSentakuRadioButton.AutoSize = true;
            this.hoshouZuihanUmuSentakuRadioButton.Checked = true;
            this.hoshouZuihanUmuSentakuRadioButton.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.z01G200ViewDataBindingSource, "HoshouZuihanUmuSentaku", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.hoshouZuihanUmuSentakuRadioButton.Location = new System.Drawing.Point(230, 5);
            this.hoshouZuihanUmuSentakuRadioButton.Name = "hoshouZuihanUmuSentakuRadioButton";
            this.hoshouZuihanUmuSentakuRadioButton.Size = new System.Drawing.Size(68, 16);
            this.hoshouZuihanUmuSentakuRadioButton.TabIndex = 22;
            this.hoshouZuihanUmuSentakuRadioButton.TabStop = true;
            this.hoshouZuihanUmuSentakuRadioButton.Text = "選択する";
            this.hoshouZuihanUmuSentakuRadioButton.UseVisualStyleBackColor = true;
            // 
            // hoshouZuihanUmuSentakuElseRadioButton
            // 
            this.hoshouZuihanUmuSentakuElseRadioButton.AutoSize = true;
            this.hoshouZuihanUmuSentakuElseRadioButton.Location = new System.Drawing.Point(400, 5);
            this.hoshouZuihanUmuSentakuElseRadioButton.Name = "hoshouZuihanUmuSentakuElseRadioButton";
            this.hoshouZuihanUmuSentakuElseRadioButton.Size = new System.Drawing.Size(80, 16);
            this.hoshouZuihanUmuSentakuElseRadioButton.TabIndex = 23;
            this.hoshouZuihanUmuSentakuElseRadioButton.Text = "選択しない";
            this.hoshouZuihanUmuSentakuElseRadioButton.UseVisualStyleBackColor = true;
            // 
            // hoshouZuihanUmuSentakuPanel
            // 
            this.hoshouZuihanUmuSentakuPanel.Controls.Add(this.hoshouZuihanUmuSentakuLabel);
            this.hoshouZuihanUmuSentakuPanel.Controls.Add(this.hoshouZuihanUmuSentakuRadioButton);
            this.hoshouZuihanUmuSentakuPanel.Controls.Add(this.hoshouZuihanUmuSentakuElseRadioButton);
            this.hoshouZuihanUmuSentakuPanel.Location = new System.Drawing.Point(3, 15);
            this.hoshouZuihanUmuSentakuPanel.Margin = new System.Windows.Forms.Padding(0);
            this.hoshouZuihanUmuSentakuPanel.Name = "hoshouZuihanUmuSentakuPanel";
            this.hoshouZuihanUmuSentakuPanel.Size = new System.Drawing.Size(560, 26);
            this.hoshouZuihanUmuSentakuPanel.TabIndex = 24;
            // 
            // zengakuJyotoJiKingakuNyuryokuLabel
            // 
            this.zengakuJyotoJiKingakuNyuryokuLabel.AutoSize = true;
            this.zengakuJyotoJiKingakuNyuryokuLabel.Location = new System.Drawing.Point(6, 7);
            this.zengakuJyotoJiKingakuNyuryokuLabel.Name = "zengakuJyotoJiKingakuNyuryokuLabel";
            this.zengakuJyotoJiKingakuNyuryokuLabel.Size = new System.Drawing.Size(200, 12);
            this.zengakuJyotoJiKingakuNyuryokuLabel.Text = "全額譲渡時の金額入力";
            // 
            // zengakuJyotoJiKingakuNyuryokuRadioButton
            // 
            this.zengakuJyotoJiKingakuNyuryokuRadioButton.AutoSize = true;
            this.zengakuJyotoJiKingakuNyuryokuRadioButton.Checked = true;
            this.zengakuJyotoJiKingakuNyuryokuRadioButton.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.z01G200ViewDataBindingSource, "ZengakuJyotoJiKingakuNyuryoku", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.zengakuJyotoJiKingakuNyuryokuRadioButton.Location = new System.Drawing.Point(230, 5);
            this.zengakuJyotoJiKingakuNyuryokuRadioButton.Name = "zengakuJyotoJiKingakuNyuryokuRadioButton";
            this.zengakuJyotoJiKingakuNyuryokuRadioButton.Size = new System.Drawing.Size(68, 16);
            this.zengakuJyotoJiKingakuNyuryokuRadioButton.TabIndex = 25;
            this.zengakuJyotoJiKingakuNyuryokuRadioButton.TabStop = true;
            this.zengakuJyotoJiKingakuNyuryokuRadioButton.Text = "入力する";
            this.zengakuJyotoJiKingakuNyuryokuRadioButton.UseVisualStyleBackColor = true;
            // 
            // zengakuJyotoJiKingakuNyuryokuElseRadioButton
            // 
            this.zengakuJyotoJiKingakuNyuryokuElseRadioButton.AutoSize = true;
            this.zengakuJyotoJiKingakuNyuryokuElseRadioButton.Location = new System.Drawing.Point(400, 5);
            this.zengakuJyotoJiKingakuNyuryokuElseRadioButton.Name = "zengakuJyotoJiKingakuNyuryokuElseRadioButton";
            this.zengakuJyotoJiKingakuNyuryokuElseRadioButton.Size = new System.Drawing.Size(80, 16);
            this.zengakuJyotoJiKingakuNyuryokuElseRadioButton.TabIndex = 26;
            this.zengakuJyotoJiKingakuNyuryokuElseRadioButton.Text = "入力しない";
            this.zengakuJyotoJiKingakuNyuryokuElseRadioButton.UseVisualStyleBackColor = true;
            // 
            // zengakuJyotoJiKingakuNyuryokuPanel
            // 
            this.zengakuJyotoJiKingakuNyuryokuPanel.Controls.Add(this.zengakuJyotoJiKingakuNyuryokuLabel);
            this.zengakuJyotoJiKingakuNyuryokuPanel.Controls.Add(this.zengakuJyotoJiKingakuNyuryokuRadioButton);
            this.zengakuJyotoJiKingakuNyuryokuPanel.Controls.Add(this.zengakuJyotoJiKingakuNyuryokuElseRadioButton);
            this.zengakuJyotoJiKingakuNyuryokuPanel.Location = new System.Drawing.Point(3, 41);
            this.zengakuJyotoJiKingakuNyuryokuPanel.Margin = new System.Windows.Forms.Padding(0);
            this.zengakuJyotoJiKingakuNyuryokuPanel.Name = "zengakuJyotoJiKingakuNyuryokuPanel";
            this.zengakuJyotoJiKingakuNyuryokuPanel.Size = new System.Drawing.Size(560, 26);
            this.zengakuJyotoJiKingakuNyuryokuPanel.TabIndex = 27;
            // 
            // jyoutoKirokuGroupBox
            // 
            this.jyoutoKirokuGroupBox.AutoSize = true;
            this.jyoutoKirokuGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.jyoutoKirokuGroupBox.Controls.Add(this.hoshouZuihanUmuSentakuPanel);
            this.jyoutoKirokuGroupBox.Controls.Add(this.zengakuJyotoJiKingakuNyuryokuPanel);
            this.jyoutoKirokuGroupBox.Name = "jyoutoKirokuGroupBox";
            this.jyoutoKirokuGroupBox.TabIndex = 28;
            this.jyoutoKirokuGroupBox.TabStop = false;
            this.jyoutoKirokuGroupBox.Text = "譲渡記録請求";
            // 
            // saikenJyotaiTorikeshiShutsuryokuLabel
            // 
            this.saikenJyotaiTorikeshiShutsuryokuLabel.AutoSize = true;
            this.saikenJyotaiTorikeshiShutsuryokuLabel.Location = new System.Drawing.Point(6, 7);
            this.saikenJyotaiTorikeshiShutsuryokuLabel.Name = "saikenJyotaiTorikeshiShutsuryokuLabel";
            this.saikenJyotaiTorikeshiShutsuryokuLabel.Size = new System.Drawing.Size(200, 12);
            this.saikenJyotaiTorikeshiShutsuryokuLabel.Text = "取消済債権の出力";
            // 
            // saikenJyotaiTorikeshiShutsuryokuRadioButton
            // 
            this.saikenJyotaiTorikeshiShutsuryokuRadioButton.AutoSize = true;
            this.saikenJyotaiTorikeshiShutsuryokuRadioButton.Checked = true;
            this.saikenJyotaiTorikeshiShutsuryokuRadioButton.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.z01G200ViewDataBindingSource, "SaikenJyotaiTorikeshiShutsuryoku", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.saikenJyotaiTorikeshiShutsuryokuRadioButton.Location = new System.Drawing.Point(230, 5);
            this.saikenJyotaiTorikeshiShutsuryokuRadioButton.Name = "saikenJyotaiTorikeshiShutsuryokuRadioButton";
            this.saikenJyotaiTorikeshiShutsuryokuRadioButton.Size = new System.Drawing.Size(68, 16);
            this.saikenJyotaiTorikeshiShutsuryokuRadioButton.TabIndex = 29;
            this.saikenJyotaiTorikeshiShutsuryokuRadioButton.TabStop = true;
            this.saikenJyotaiTorikeshiShutsuryokuRadioButton.Text = "出力する";
            this.saikenJyotaiTorikeshiShutsuryokuRadioButton.UseVisualStyleBackColor = true;
            // 
            // saikenJyotaiTorikeshiShutsuryokuElseRadioButton
            // 
            this.saikenJyotaiTorikeshiShutsuryokuElseRadioButton.AutoSize = true;
            this.saikenJyotaiTorikeshiShutsuryokuElseRadioButton.Location = new System.Drawing.Point(400, 5);
            this.saikenJyotaiTorikeshiShutsuryokuElseRadioButton.Name = "saikenJyotaiTorikeshiShutsuryokuElseRadioButton";
            this.saikenJyotaiTorikeshiShutsuryokuElseRadioButton.Size = new System.Drawing.Size(80, 16);
            this.saikenJyotaiTorikeshiShutsuryokuElseRadioButton.TabIndex = 30;
            this.saikenJyotaiTorikeshiShutsuryokuElseRadioButton.Text = "出力しない";
            this.saikenJyotaiTorikeshiShutsuryokuElseRadioButton.UseVisualStyleBackColor = true;
            // 
            // saikenJyotaiTorikeshiShutsuryokuPanel
            // 
            this.saikenJyotaiTorikeshiShutsuryokuPanel.Controls.Add(this.saikenJyotaiTorikeshiShutsuryokuLabel);
            this.saikenJyotaiTorikeshiShutsuryokuPanel.Controls.Add(this.saikenJyotaiTorikeshiShutsuryokuRadioButton);
            this.saikenJyotaiTorikeshiShutsuryokuPanel.Controls.Add(this.saikenJyotaiTorikeshiShutsuryokuElseRadioButton);
            this.saikenJyotaiTorikeshiShutsuryokuPanel.Location = new System.Drawing.Point(3, 15);
            this.saikenJyotaiTorikeshiShutsuryokuPanel.Margin = new System.Windows.Forms.Padding(0);
            this.saikenJyotaiTorikeshiShutsuryokuPanel.Name = "saikenJyotaiTorikeshiShutsuryokuPanel";
            this.saikenJyotaiTorikeshiShutsuryokuPanel.Size = new System.Drawing.Size(560, 26);
            this.saikenJyotaiTorikeshiShutsuryokuPanel.TabIndex = 31;
            // 
            // kaijiKekkaCsvShutsuryokuLabel
            // 
            this.kaijiKekkaCsvShutsuryokuLabel.AutoSize = true;
            this.kaijiKekkaCsvShutsuryokuLabel.Location = new System.Drawing.Point(6, 7);
            this.kaijiKekkaCsvShutsuryokuLabel.Name = "kaijiKekkaCsvShutsuryokuLabel";
            this.kaijiKekkaCsvShutsuryokuLabel.Size = new System.Drawing.Size(200, 12);
            this.kaijiKekkaCsvShutsuryokuLabel.Text = "開示結果CSV出力";
            // 
            // kaijiKekkaCsvShutsuryokuOutputRadioButton
            // 
            this.kaijiKekkaCsvShutsuryokuOutputRadioButton.AutoSize = true;
            this.kaijiKekkaCsvShutsuryokuOutputRadioButton.Checked = true;
            this.kaijiKekkaCsvShutsuryokuOutputRadioButton.Location = new System.Drawing.Point(230, 5);
            this.kaijiKekkaCsvShutsuryokuOutputRadioButton.Name = "kaijiKekkaCsvShutsuryokuOutputRadioButton";
            this.kaijiKekkaCsvShutsuryokuOutputRadioButton.Size = new System.Drawing.Size(176, 16);
            this.kaijiKekkaCsvShutsuryokuOutputRadioButton.TabIndex = 32;
            this.kaijiKekkaCsvShutsuryokuOutputRadioButton.TabStop = true;
            this.kaijiKekkaCsvShutsuryokuOutputRadioButton.Text = "出力する（保証人情報あり）";
            this.kaijiKekkaCsvShutsuryokuOutputRadioButton.UseVisualStyleBackColor = true;
            this.kaijiKekkaCsvShutsuryokuOutputRadioButton.CheckedChanged += new System.EventHandler(this.kaijiKekkaCsvShutsuryokuOutputRadioButton_CheckedChanged);
            // 
            // kaijiKekkaCsvShutsuryokuOutputElseRadioButton
            // 
            this.kaijiKekkaCsvShutsuryokuOutputElseRadioButton.AutoSize = true;
            this.kaijiKekkaCsvShutsuryokuOutputElseRadioButton.Location = new System.Drawing.Point(230, 27);
            this.kaijiKekkaCsvShutsuryokuOutputElseRadioButton.Name = "kaijiKekkaCsvShutsuryokuOutputElseRadioButton";
            this.kaijiKekkaCsvShutsuryokuOutputElseRadioButton.Size = new System.Drawing.Size(176, 16);
            this.kaijiKekkaCsvShutsuryokuOutputElseRadioButton.TabIndex = 33;
            this.kaijiKekkaCsvShutsuryokuOutputElseRadioButton.Text = "出力する（保証人情報なし）";
            this.kaijiKekkaCsvShutsuryokuOutputElseRadioButton.UseVisualStyleBackColor = true;
            this.kaijiKekkaCsvShutsuryokuOutputElseRadioButton.CheckedChanged += new System.EventHandler(this.kaijiKekkaCsvShutsuryokuOutputElseRadioButton_CheckedChanged);
            // 
            // kaijiKekkaCsvShutsuryokuNonOutputRadioButton
            // 
            this.kaijiKekkaCsvShutsuryokuNonOutputRadioButton.AutoSize = true;
            this.kaijiKekkaCsvShutsuryokuNonOutputRadioButton.Location = new System.Drawing.Point(230, 49);
            this.kaijiKekkaCsvShutsuryokuNonOutputRadioButton.Name = "kaijiKekkaCsvShutsuryokuNonOutputRadioButton";
            this.kaijiKekkaCsvShutsuryokuNonOutputRadioButton.Size = new System.Drawing.Size(80, 16);
            this.kaijiKekkaCsvShutsuryokuNonOutputRadioButton.TabIndex = 34;
            this.kaijiKekkaCsvShutsuryokuNonOutputRadioButton.Text = "出力しない";
            this.kaijiKekkaCsvShutsuryokuNonOutputRadioButton.UseVisualStyleBackColor = true;
            this.kaijiKekkaCsvShutsuryokuNonOutputRadioButton.CheckedChanged += new System.EventHandler(this.kaijiKekkaCsvShutsuryokuNonOutputRadioButton_CheckedChanged);
            // 
            // kaijiKekkaCsvShutsuryokuPanel
            // 
            this.kaijiKekkaCsvShutsuryokuPanel.Controls.Add(this.kaijiKekkaCsvShutsuryokuLabel);
            this.kaijiKekkaCsvShutsuryokuPanel.Controls.Add(this.kaijiKekkaCsvShutsuryokuOutputRadioButton);
            this.kaijiKekkaCsvShutsuryokuPanel.Controls.Add(this.kaijiKekkaCsvShutsuryokuOutputElseRadioButton);
            this.kaijiKekkaCsvShutsuryokuPanel.Controls.Add(this.kaijiKekkaCsvShutsuryokuNonOutputRadioButton);
            this.kaijiKekkaCsvShutsuryokuPanel.Location = new System.Drawing.Point(3, 41);
            this.kaijiKekkaCsvShutsuryokuPanel.Margin = new System.Windows.Forms.Padding(0);
            this.kaijiKekkaCsvShutsuryokuPanel.Name = "kaijiKekkaCsvShutsuryokuPanel";
            this.kaijiKekkaCsvShutsuryokuPanel.Size = new System.Drawing.Size(560, 70);
            this.kaijiKekkaCsvShutsuryokuPanel.TabIndex = 35;
            // 
            // saikenJyotaiTorikeshiShutsuryokuGroupBox
            // 
            this.saikenJyotaiTorikeshiShutsuryokuGroupBox.AutoSize = true;
            this.saikenJyotaiTorikeshiShutsuryokuGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.saikenJyotaiTorikeshiShutsuryokuGroupBox.Controls.Add(this.saikenJyotaiTorikeshiShutsuryokuPanel);
            this.saikenJyotaiTorikeshiShutsuryokuGroupBox.Controls.Add(this.kaijiKekkaCsvShutsuryokuPanel);
            this.saikenJyotaiTorikeshiShutsuryokuGroupBox.Name = "saikenJyotaiTorikeshiShutsuryokuGroupBox";
            this.saikenJyotaiTorikeshiShutsuryokuGroupBox.TabIndex = 36;
            this.saikenJyotaiTorikeshiShutsuryokuGroupBox.TabStop = false;
            this.saikenJyotaiTorikeshiShutsuryokuGroupBox.Text = "開示結果確認";
            // 
            // yoyakuTsuuchiLabel
            // 
            this.yoyakuTsuuchiLabel.AutoSize = true;
            this.yoyakuTsuuchiLabel.Location = new System.Drawing.Point(6, 7);
            this.yoyakuTsuuchiLabel.Name = "yoyakuTsuuchiLabel";
            this.yoyakuTsuuchiLabel.Size = new System.Drawing.Size(200, 12);
            this.yoyakuTsuuchiLabel.Text = "予約通知の出力";
            // 
            // yoyakuTsuuchiRadioButton
            // 
            this.yoyakuTsuuchiRadioButton.AutoSize = true;
            this.yoyakuTsuuchiRadioButton.Checked = true;
            this.yoyakuTsuuchiRadioButton.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.z01G200ViewDataBindingSource, "YoyakuTsuuchiShutsuryoku", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.yoyakuTsuuchiRadioButton.Location = new System.Drawing.Point(230, 5);
            this.yoyakuTsuuchiRadioButton.Name = "yoyakuTsuuchiRadioButton";
            this.yoyakuTsuuchiRadioButton.Size = new System.Drawing.Size(68, 16);
            this.yoyakuTsuuchiRadioButton.TabIndex = 37;
            this.yoyakuTsuuchiRadioButton.TabStop = true;
            this.yoyakuTsuuchiRadioButton.Text = "出力する";
            this.yoyakuTsuuchiRadioButton.UseVisualStyleBackColor = true;
            // 
            // yoyakuTsuuchiElseRadioButton
            // 
            this.yoyakuTsuuchiElseRadioButton.AutoSize = true;
            this.yoyakuTsuuchiElseRadioButton.Location = new System.Drawing.Point(400, 5);
            this.yoyakuTsuuchiElseRadioButton.Name = "yoyakuTsuuchiElseRadioButton";
            this.yoyakuTsuuchiElseRadioButton.Size = new System.Drawing.Size(80, 16);
            this.yoyakuTsuuchiElseRadioButton.TabIndex = 38;
            this.yoyakuTsuuchiElseRadioButton.Text = "出力しない";
            this.yoyakuTsuuchiElseRadioButton.UseVisualStyleBackColor = true;
            // 
            // yoyakuTsuuchiPanel
            // 
            this.yoyakuTsuuchiPanel.Controls.Add(this.yoyakuTsuuchiLabel);
            this.yoyakuTsuuchiPanel.Controls.Add(this.yoyakuTsuuchiRadioButton);
            this.yoyakuTsuuchiPanel.Controls.Add(this.yoyakuTsuuchiElseRadioButton);
            this.yoyakuTsuuchiPanel.Location = new System.Drawing.Point(3, 15);
            this.yoyakuTsuuchiPanel.Margin = new System.Windows.Forms.Padding(0);
            this.yoyakuTsuuchiPanel.Name = "yoyakuTsuuchiPanel";
            this.yoyakuTsuuchiPanel.Size = new System.Drawing.Size(560, 26);
            this.yoyakuTsuuchiPanel.TabIndex = 39;
            // 
            // tsuuchiKakuninCsvShutsuryokuLabel
            // 
            this.tsuuchiKakuninCsvShutsuryokuLabel.AutoSize = true;
            this.tsuuchiKakuninCsvShutsuryokuLabel.Location = new System.Drawing.Point(6, 7);
            this.tsuuchiKakuninCsvShutsuryokuLabel.Name = "tsuuchiKakuninCsvShutsuryokuLabel";
            this.tsuuchiKakuninCsvShutsuryokuLabel.Size = new System.Drawing.Size(200, 12);
            this.tsuuchiKakuninCsvShutsuryokuLabel.Text = "通知確認CSV出力";
            // 
            // tsuuchiKakuninCsvShutsuryokuRadioButton
            // 
            this.tsuuchiKakuninCsvShutsuryokuRadioButton.AutoSize = true;
            this.tsuuchiKakuninCsvShutsuryokuRadioButton.Checked = true;
            this.tsuuchiKakuninCsvShutsuryokuRadioButton.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.z01G200ViewDataBindingSource, "TsuuchiCsvShutsuryoku", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tsuuchiKakuninCsvShutsuryokuRadioButton.Location = new System.Drawing.Point(230, 5);
            this.tsuuchiKakuninCsvShutsuryokuRadioButton.Name = "tsuuchiKakuninCsvShutsuryokuRadioButton";
            this.tsuuchiKakuninCsvShutsuryokuRadioButton.Size = new System.Drawing.Size(68, 16);
            this.tsuuchiKakuninCsvShutsuryokuRadioButton.TabIndex = 40;
            this.tsuuchiKakuninCsvShutsuryokuRadioButton.TabStop = true;
            this.tsuuchiKakuninCsvShutsuryokuRadioButton.Text = "出力する";
            this.tsuuchiKakuninCsvShutsuryokuRadioButton.UseVisualStyleBackColor = true;
            // 
            // tsuuchiKakuninCsvShutsuryokuElseRadioButton
            // 
            this.tsuuchiKakuninCsvShutsuryokuElseRadioButton.AutoSize = true;
            this.tsuuchiKakuninCsvShutsuryokuElseRadioButton.Location = new System.Drawing.Point(400, 5);
            this.tsuuchiKakuninCsvShutsuryokuElseRadioButton.Name = "tsuuchiKakuninCsvShutsuryokuElseRadioButton";
            this.tsuuchiKakuninCsvShutsuryokuElseRadioButton.Size = new System.Drawing.Size(80, 16);
            this.tsuuchiKakuninCsvShutsuryokuElseRadioButton.TabIndex = 41;
            this.tsuuchiKakuninCsvShutsuryokuElseRadioButton.Text = "出力しない";
            this.tsuuchiKakuninCsvShutsuryokuElseRadioButton.UseVisualStyleBackColor = true;
            // 
            // yoyakuTsuchiCsvShutsuryokuPanel
            // 
            this.yoyakuTsuchiCsvShutsuryokuPanel.Controls.Add(this.tsuuchiKakuninCsvShutsuryokuLabel);
            this.yoyakuTsuchiCsvShutsuryokuPanel.Controls.Add(this.tsuuchiKakuninCsvShutsuryokuRadioButton);
            this.yoyakuTsuchiCsvShutsuryokuPanel.Controls.Add(this.tsuuchiKakuninCsvShutsuryokuElseRadioButton);
            this.yoyakuTsuchiCsvShutsuryokuPanel.Location = new System.Drawing.Point(3, 41);
            this.yoyakuTsuchiCsvShutsuryokuPanel.Margin = new System.Windows.Forms.Padding(0);
            this.yoyakuTsuchiCsvShutsuryokuPanel.Name = "yoyakuTsuchiCsvShutsuryokuPanel";
            this.yoyakuTsuchiCsvShutsuryokuPanel.Size = new System.Drawing.Size(560, 26);
            this.yoyakuTsuchiCsvShutsuryokuPanel.TabIndex = 42;
            // 
            // tsuuchiKakuninnSetteijouhouGroupBox
            // 
            this.tsuuchiKakuninnSetteijouhouGroupBox.AutoSize = true;
            this.tsuuchiKakuninnSetteijouhouGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tsuuchiKakuninnSetteijouhouGroupBox.Controls.Add(this.yoyakuTsuuchiPanel);
            this.tsuuchiKakuninnSetteijouhouGroupBox.Controls.Add(this.yoyakuTsuchiCsvShutsuryokuPanel);
            this.tsuuchiKakuninnSetteijouhouGroupBox.Name = "tsuuchiKakuninnSetteijouhouGroupBox";
            this.tsuuchiKakuninnSetteijouhouGroupBox.TabIndex = 43;
            this.tsuuchiKakuninnSetteijouhouGroupBox.TabStop = false;
            this.tsuuchiKakuninnSetteijouhouGroupBox.Text = "通知確認";
            // 
            // inputFormatLabel
            // 
            this.inputFormatLabel.AutoSize = true;
            this.inputFormatLabel.Location = new System.Drawing.Point(6, 7);
            this.inputFormatLabel.Name = "inputFormatLabel";
            this.inputFormatLabel.Size = new System.Drawing.Size(200, 12);
            this.inputFormatLabel.Text = "使用フォーマット";
            // 
            // YomikomiCSVFormatComboBox
            // 
            this.YomikomiCSVFormatComboBox.DataBindings.Add(new System.Windows.Forms.Binding("ValueDataSource", this.z01G200ViewDataBindingSource, "YomikomiCSVFormatName", true));
            this.YomikomiCSVFormatComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.YomikomiCSVFormatComboBox.FormattingEnabled = true;
            this.YomikomiCSVFormatComboBox.Location = new System.Drawing.Point(120, 3);
            this.YomikomiCSVFormatComboBox.Name = "YomikomiCSVFormatComboBox";
            this.YomikomiCSVFormatComboBox.Size = new System.Drawing.Size(200, 20);
            this.YomikomiCSVFormatComboBox.TabIndex = 44;
            this.YomikomiCSVFormatComboBox.SelectedIndexChanged += new System.EventHandler(this.YomikomiCSVFormatComboBox_SelectedIndexChanged);
            // 
            // createInputFormatButton
            // 
            this.createInputFormatButton.Location = new System.Drawing.Point(330, 1);
            this.createInputFormatButton.Name = "createInputFormatButton";
            this.createInputFormatButton.Size = new System.Drawing.Size(74, 23);
            this.createInputFormatButton.TabIndex = 45;
            this.createInputFormatButton.Text = "新規作成";
            this.createInputFormatButton.UseVisualStyleBackColor = true;
            this.createInputFormatButton.Click += new System.EventHandler(this.createInputFormatButton_Click);
            // 
            // editInputFormatButton
            // 
            this.editInputFormatButton.Location = new System.Drawing.Point(408, 1);
            this.editInputFormatButton.Name = "editInputFormatButton";
            this.editInputFormatButton.Size = new System.Drawing.Size(70, 23);
            this.editInputFormatButton.TabIndex = 46;
            this.editInputFormatButton.Text = "編集";
            this.editInputFormatButton.UseVisualStyleBackColor = true;
            this.editInputFormatButton.Click += new System.EventHandler(this.editInputFormatButton_Click);
            // 
            // deleteInputFormatButton
            // 
            this.deleteInputFormatButton.Location = new System.Drawing.Point(482, 1);
            this.deleteInputFormatButton.Name = "deleteInputFormatButton";
            this.deleteInputFormatButton.Size = new System.Drawing.Size(70, 23);
            this.deleteInputFormatButton.TabIndex = 47;
            this.deleteInputFormatButton.Text = "削除";
            this.deleteInputFormatButton.UseVisualStyleBackColor = true;
            this.deleteInputFormatButton.Click += new System.EventHandler(this.deleteInputFormatButton_Click);
            // 
            // inputFormatFileYomikomiButton
            // 
            this.inputFormatFileYomikomiButton.Location = new System.Drawing.Point(330, 28);
            this.inputFormatFileYomikomiButton.Name = "inputFormatFileYomikomiButton";
            this.inputFormatFileYomikomiButton.Size = new System.Drawing.Size(110, 23);
            this.inputFormatFileYomikomiButton.TabIndex = 48;
            this.inputFormatFileYomikomiButton.Text = "フォーマット読込";
            this.inputFormatFileYomikomiButton.UseVisualStyleBackColor = true;
            this.inputFormatFileYomikomiButton.Click += new System.EventHandler(this.inputFormatFileYomikomiButton_Click);
            // 
            // inputFormatFileShutsuryokuButton
            // 
            this.inputFormatFileShutsuryokuButton.Location = new System.Drawing.Point(444, 28);
            this.inputFormatFileShutsuryokuButton.Name = "inputFormatFileShutsuryokuButton";
            this.inputFormatFileShutsuryokuButton.Size = new System.Drawing.Size(108, 23);
            this.inputFormatFileShutsuryokuButton.TabIndex = 49;
            this.inputFormatFileShutsuryokuButton.Text = "フォーマット出力";
            this.inputFormatFileShutsuryokuButton.UseVisualStyleBackColor = true;
            this.inputFormatFileShutsuryokuButton.Click += new System.EventHandler(this.inputFormatFileShutsuryokuButton_Click);
            // 
            // inputFormatPanel
            // 
            this.inputFormatPanel.Controls.Add(this.inputFormatLabel);
            this.inputFormatPanel.Controls.Add(this.YomikomiCSVFormatComboBox);
            this.inputFormatPanel.Controls.Add(this.createInputFormatButton);
            this.inputFormatPanel.Controls.Add(this.editInputFormatButton);
            this.inputFormatPanel.Controls.Add(this.deleteInputFormatButton);
            this.inputFormatPanel.Controls.Add(this.inputFormatFileYomikomiButton);
            this.inputFormatPanel.Controls.Add(this.inputFormatFileShutsuryokuButton);
            this.inputFormatPanel.Margin = new System.Windows.Forms.Padding(0);
            this.inputFormatPanel.Name = "inputFormatPanel";
            this.inputFormatPanel.Size = new System.Drawing.Size(560, 54);
            this.inputFormatPanel.TabIndex = 50;
            // 
            // inputCSVFileFlowLayoutPanel
            // 
            this.inputCSVFileFlowLayoutPanel.AutoSize = true;
            this.inputCSVFileFlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.inputCSVFileFlowLayoutPanel.Controls.Add(this.inputFormatPanel);
            this.inputCSVFileFlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.inputCSVFileFlowLayoutPanel.Location = new System.Drawing.Point(3, 15);
            this.inputCSVFileFlowLayoutPanel.Name = "inputCSVFileFlowLayoutPanel";
            this.inputCSVFileFlowLayoutPanel.TabIndex = 51;
            this.inputCSVFileFlowLayoutPanel.WrapContents = false;
            // 
            // inputCSVFileGroupBox
            // 
            this.inputCSVFileGroupBox.AutoSize = true;
            this.inputCSVFileGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.inputCSVFileGroupBox.Controls.Add(this.inputCSVFileFlowLayoutPanel);
            this.inputCSVFileGroupBox.Name = "inputCSVFileGroupBox";
            this.inputCSVFileGroupBox.TabIndex = 52;
            this.inputCSVFileGroupBox.TabStop = false;
            this.inputCSVFileGroupBox.Text = "読込CSVフォーマット";
            // 
            // outputFormatLabel
            // 
            this.outputFormatLabel.AutoSize = true;
            this.outputFormatLabel.Location = new System.Drawing.Point(6, 7);
            this.outputFormatLabel.Name = "outputFormatLabel";
            this.outputFormatLabel.Size = new System.Drawing.Size(200, 12);
            this.outputFormatLabel.Text = "使用フォーマット";
            // 
            // ShutsuryokuCSVFormatComboBox
            // 
            this.ShutsuryokuCSVFormatComboBox.DataBindings.Add(new System.Windows.Forms.Binding("ValueDataSource", this.z01G200ViewDataBindingSource, "ShutsuryokuCSVFormatName", true));
            this.ShutsuryokuCSVFormatComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ShutsuryokuCSVFormatComboBox.FormattingEnabled = true;
            this.ShutsuryokuCSVFormatComboBox.Location = new System.Drawing.Point(120, 3);
            this.ShutsuryokuCSVFormatComboBox.Name = "ShutsuryokuCSVFormatComboBox";
            this.ShutsuryokuCSVFormatComboBox.Size = new System.Drawing.Size(200, 20);
            this.ShutsuryokuCSVFormatComboBox.TabIndex = 53;
            this.ShutsuryokuCSVFormatComboBox.SelectedIndexChanged += new System.EventHandler(this.ShutsuryokuCSVFormatComboBox_SelectedIndexChanged);
            // 
            // createOutputFormatButton
            // 
            this.createOutputFormatButton.Location = new System.Drawing.Point(330, 1);
            this.createOutputFormatButton.Name = "createOutputFormatButton";
            this.createOutputFormatButton.Size = new System.Drawing.Size(74, 23);
            this.createOutputFormatButton.TabIndex = 54;
            this.createOutputFormatButton.Text = "新規作成";
            this.createOutputFormatButton.UseVisualStyleBackColor = true;
            this.createOutputFormatButton.Click += new System.EventHandler(this.createOutputFormatButton_Click);
            // 
            // editOutputFormatButton
            // 
            this.editOutputFormatButton.Location = new System.Drawing.Point(408, 1);
            this.editOutputFormatButton.Name = "editOutputFormatButton";
            this.editOutputFormatButton.Size = new System.Drawing.Size(70, 23);
            this.editOutputFormatButton.TabIndex = 55;
            this.editOutputFormatButton.Text = "編集";
            this.editOutputFormatButton.UseVisualStyleBackColor = true;
            this.editOutputFormatButton.Click += new System.EventHandler(this.editOutputFormatButton_Click);
            // 
            // deleteOutputFormatButton
            // 
            this.deleteOutputFormatButton.Location = new System.Drawing.Point(482, 1);
            this.deleteOutputFormatButton.Name = "deleteOutputFormatButton";
            this.deleteOutputFormatButton.Size = new System.Drawing.Size(70, 23);
            this.deleteOutputFormatButton.TabIndex = 56;
            this.deleteOutputFormatButton.Text = "削除";
            this.deleteOutputFormatButton.UseVisualStyleBackColor = true;
            this.deleteOutputFormatButton.Click += new System.EventHandler(this.deleteOutputFormatButton_Click);
            // 
            // outputFormatFileYomikomiButton
            // 
            this.outputFormatFileYomikomiButton.Location = new System.Drawing.Point(330, 28);
            this.outputFormatFileYomikomiButton.Name = "outputFormatFileYomikomiButton";
            this.outputFormatFileYomikomiButton.Size = new System.Drawing.Size(110, 23);
            this.outputFormatFileYomikomiButton.TabIndex = 57;
            this.outputFormatFileYomikomiButton.Text = "フォーマット読込";
            this.outputFormatFileYomikomiButton.UseVisualStyleBackColor = true;
            this.outputFormatFileYomikomiButton.Click += new System.EventHandler(this.outputFormatFileYomikomiButton_Click);
            // 
            // outputFormatFileShutsuryokuButton
            // 
            this.outputFormatFileShutsuryokuButton.Location = new System.Drawing.Point(444, 28);
            this.outputFormatFileShutsuryokuButton.Name = "outputFormatFileShutsuryokuButton";
            this.outputFormatFileShutsuryokuButton.Size = new System.Drawing.Size(108, 23);
            this.outputFormatFileShutsuryokuButton.TabIndex = 58;
            this.outputFormatFileShutsuryokuButton.Text = "フォーマット出力";
            this.outputFormatFileShutsuryokuButton.UseVisualStyleBackColor = true;
            this.outputFormatFileShutsuryokuButton.Click += new System.EventHandler(this.outputFormatFileShutsuryokuButton_Click);
            // 
            // outputFormatPanel
            // 
            this.outputFormatPanel.Controls.Add(this.outputFormatLabel);
            this.outputFormatPanel.Controls.Add(this.ShutsuryokuCSVFormatComboBox);
            this.outputFormatPanel.Controls.Add(this.createOutputFormatButton);
            this.outputFormatPanel.Controls.Add(this.editOutputFormatButton);
            this.outputFormatPanel.Controls.Add(this.deleteOutputFormatButton);
            this.outputFormatPanel.Controls.Add(this.outputFormatFileYomikomiButton);
            this.outputFormatPanel.Controls.Add(this.outputFormatFileShutsuryokuButton);
            this.outputFormatPanel.Margin = new System.Windows.Forms.Padding(0);
            this.outputFormatPanel.Name = "outputFormatPanel";
            this.outputFormatPanel.Size = new System.Drawing.Size(560, 54);
            this.outputFormatPanel.TabIndex = 59;
            // 
            // cSVIkkatsuSeikyuFileSakuseijiLabel
            // 
            this.cSVIkkatsuSeikyuFileSakuseijiLabel.AutoSize = true;
            this.cSVIkkatsuSeikyuFileSakuseijiLabel.Location = new System.Drawing.Point(6, 7);
            this.cSVIkkatsuSeikyuFileSakuseijiLabel.Name = "cSVIkkatsuSeikyuFileSakuseijiLabel";
            this.cSVIkkatsuSeikyuFileSakuseijiLabel.Size = new System.Drawing.Size(200, 12);
            this.cSVIkkatsuSeikyuFileSakuseijiLabel.Text = "一括請求ファイル作成時のCSV出力";
            // 
            // cSVOutIkkatsuSeikyuFileSakuseijiRadioButton
            // 
            this.cSVOutIkkatsuSeikyuFileSakuseijiRadioButton.AutoSize = true;
            this.cSVOutIkkatsuSeikyuFileSakuseijiRadioButton.Checked = true;
            this.cSVOutIkkatsuSeikyuFileSakuseijiRadioButton.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.z01G200ViewDataBindingSource, "SeikyuFileCsvShutsuryoku", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cSVOutIkkatsuSeikyuFileSakuseijiRadioButton.Location = new System.Drawing.Point(230, 5);
            this.cSVOutIkkatsuSeikyuFileSakuseijiRadioButton.Name = "cSVOutIkkatsuSeikyuFileSakuseijiRadioButton";
            this.cSVOutIkkatsuSeikyuFileSakuseijiRadioButton.Size = new System.Drawing.Size(68, 16);
            this.cSVOutIkkatsuSeikyuFileSakuseijiRadioButton.TabIndex = 60;
            this.cSVOutIkkatsuSeikyuFileSakuseijiRadioButton.TabStop = true;
            this.cSVOutIkkatsuSeikyuFileSakuseijiRadioButton.Text = "出力する";
            this.cSVOutIkkatsuSeikyuFileSakuseijiRadioButton.UseVisualStyleBackColor = true;
            // 
            // cSVOutIkkatsuSeikyuFileSakuseijiElseRadioButton
            // 
            this.cSVOutIkkatsuSeikyuFileSakuseijiElseRadioButton.AutoSize = true;
            this.cSVOutIkkatsuSeikyuFileSakuseijiElseRadioButton.Location = new System.Drawing.Point(400, 5);
            this.cSVOutIkkatsuSeikyuFileSakuseijiElseRadioButton.Name = "cSVOutIkkatsuSeikyuFileSakuseijiElseRadioButton";
            this.cSVOutIkkatsuSeikyuFileSakuseijiElseRadioButton.Size = new System.Drawing.Size(80, 16);
            this.cSVOutIkkatsuSeikyuFileSakuseijiElseRadioButton.TabIndex = 61;
            this.cSVOutIkkatsuSeikyuFileSakuseijiElseRadioButton.Text = "出力しない";
            this.cSVOutIkkatsuSeikyuFileSakuseijiElseRadioButton.UseVisualStyleBackColor = true;
            // 
            // cSVIkkatsuSeikyuFileSakuseijiPanel
            // 
            this.cSVIkkatsuSeikyuFileSakuseijiPanel.Controls.Add(this.cSVIkkatsuSeikyuFileSakuseijiLabel);
            this.cSVIkkatsuSeikyuFileSakuseijiPanel.Controls.Add(this.cSVOutIkkatsuSeikyuFileSakuseijiRadioButton);
            this.cSVIkkatsuSeikyuFileSakuseijiPanel.Controls.Add(this.cSVOutIkkatsuSeikyuFileSakuseijiElseRadioButton);
            this.cSVIkkatsuSeikyuFileSakuseijiPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cSVIkkatsuSeikyuFileSakuseijiPanel.Name = "cSVIkkatsuSeikyuFileSakuseijiPanel";
            this.cSVIkkatsuSeikyuFileSakuseijiPanel.Size = new System.Drawing.Size(560, 26);
            this.cSVIkkatsuSeikyuFileSakuseijiPanel.TabIndex = 62;
            // 
            // cSVOutIkkastuSeikyuKekkaYomikomiJikkojiLabel
            // 
            this.cSVOutIkkastuSeikyuKekkaYomikomiJikkojiLabel.AutoSize = true;
            this.cSVOutIkkastuSeikyuKekkaYomikomiJikkojiLabel.Location = new System.Drawing.Point(6, 7);
            this.cSVOutIkkastuSeikyuKekkaYomikomiJikkojiLabel.Name = "cSVOutIkkastuSeikyuKekkaYomikomiJikkojiLabel";
            this.cSVOutIkkastuSeikyuKekkaYomikomiJikkojiLabel.Size = new System.Drawing.Size(200, 12);
            this.cSVOutIkkastuSeikyuKekkaYomikomiJikkojiLabel.Text = "一括請求結果読込実行時のCSV出力";
            // 
            // cSVOutIkkastuSeikyuKekkaYomikomiJikkojiRadioButton
            // 
            this.cSVOutIkkastuSeikyuKekkaYomikomiJikkojiRadioButton.AutoSize = true;
            this.cSVOutIkkastuSeikyuKekkaYomikomiJikkojiRadioButton.Checked = true;
            this.cSVOutIkkastuSeikyuKekkaYomikomiJikkojiRadioButton.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.z01G200ViewDataBindingSource, "SeikyuKekkaCsvShutsuryoku", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cSVOutIkkastuSeikyuKekkaYomikomiJikkojiRadioButton.Location = new System.Drawing.Point(230, 5);
            this.cSVOutIkkastuSeikyuKekkaYomikomiJikkojiRadioButton.Name = "cSVOutIkkastuSeikyuKekkaYomikomiJikkojiRadioButton";
            this.cSVOutIkkastuSeikyuKekkaYomikomiJikkojiRadioButton.Size = new System.Drawing.Size(68, 16);
            this.cSVOutIkkastuSeikyuKekkaYomikomiJikkojiRadioButton.TabIndex = 63;
            this.cSVOutIkkastuSeikyuKekkaYomikomiJikkojiRadioButton.TabStop = true;
            this.cSVOutIkkastuSeikyuKekkaYomikomiJikkojiRadioButton.Text = "出力する";
            this.cSVOutIkkastuSeikyuKekkaYomikomiJikkojiRadioButton.UseVisualStyleBackColor = true;
            // 
            // cSVOutIkkastuSeikyuKekkaYomikomiJikkojiElseRadioButton
            // 
            this.cSVOutIkkastuSeikyuKekkaYomikomiJikkojiElseRadioButton.AutoSize = true;
            this.cSVOutIkkastuSeikyuKekkaYomikomiJikkojiElseRadioButton.Location = new System.Drawing.Point(400, 5);
            this.cSVOutIkkastuSeikyuKekkaYomikomiJikkojiElseRadioButton.Name = "cSVOutIkkastuSeikyuKekkaYomikomiJikkojiElseRadioButton";
            this.cSVOutIkkastuSeikyuKekkaYomikomiJikkojiElseRadioButton.Size = new System.Drawing.Size(80, 16);
            this.cSVOutIkkastuSeikyuKekkaYomikomiJikkojiElseRadioButton.TabIndex = 64;
            this.cSVOutIkkastuSeikyuKekkaYomikomiJikkojiElseRadioButton.Text = "出力しない";
            this.cSVOutIkkastuSeikyuKekkaYomikomiJikkojiElseRadioButton.UseVisualStyleBackColor = true;
            // 
            // cSVOutIkkastuSeikyuKekkaYomikomiJikkojiPanel
            // 
            this.cSVOutIkkastuSeikyuKekkaYomikomiJikkojiPanel.Controls.Add(this.cSVOutIkkastuSeikyuKekkaYomikomiJikkojiLabel);
            this.cSVOutIkkastuSeikyuKekkaYomikomiJikkojiPanel.Controls.Add(this.cSVOutIkkastuSeikyuKekkaYomikomiJikkojiRadioButton);
            this.cSVOutIkkastuSeikyuKekkaYomikomiJikkojiPanel.Controls.Add(this.cSVOutIkkastuSeikyuKekkaYomikomiJikkojiElseRadioButton);
            this.cSVOutIkkastuSeikyuKekkaYomikomiJikkojiPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cSVOutIkkastuSeikyuKekkaYomikomiJikkojiPanel.Name = "cSVOutIkkastuSeikyuKekkaYomikomiJikkojiPanel";
            this.cSVOutIkkastuSeikyuKekkaYomikomiJikkojiPanel.Size = new System.Drawing.Size(560, 26);
            this.cSVOutIkkastuSeikyuKekkaYomikomiJikkojiPanel.TabIndex = 65;
            // 
            // outputCSVFileFlowLayoutPanel
            // 
            this.outputCSVFileFlowLayoutPanel.AutoSize = true;
            this.outputCSVFileFlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.outputCSVFileFlowLayoutPanel.Controls.Add(this.outputFormatPanel);
            this.outputCSVFileFlowLayoutPanel.Controls.Add(this.cSVIkkatsuSeikyuFileSakuseijiPanel);
            this.outputCSVFileFlowLayoutPanel.Controls.Add(this.cSVOutIkkastuSeikyuKekkaYomikomiJikkojiPanel);
            this.outputCSVFileFlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.outputCSVFileFlowLayoutPanel.Location = new System.Drawing.Point(3, 15);
            this.outputCSVFileFlowLayoutPanel.Name = "outputCSVFileFlowLayoutPanel";
            this.outputCSVFileFlowLayoutPanel.TabIndex = 66;
            this.outputCSVFileFlowLayoutPanel.WrapContents = false;
            // 
            // outputCSVFileGroupBox
            // 
            this.outputCSVFileGroupBox.AutoSize = true;
            this.outputCSVFileGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.outputCSVFileGroupBox.Controls.Add(this.outputCSVFileFlowLayoutPanel);
            this.outputCSVFileGroupBox.Name = "outputCSVFileGroupBox";
            this.outputCSVFileGroupBox.TabIndex = 67;
            this.outputCSVFileGroupBox.TabStop = false;
            this.outputCSVFileGroupBox.Text = "出力CSVフォーマット";
            // 
            // seikyubiCheckUmuLabel
            // 
            this.seikyubiCheckUmuLabel.AutoSize = true;
            this.seikyubiCheckUmuLabel.Location = new System.Drawing.Point(6, 7);
            this.seikyubiCheckUmuLabel.Name = "seikyubiCheckUmuLabel";
            this.seikyubiCheckUmuLabel.Size = new System.Drawing.Size(200, 12);
            this.seikyubiCheckUmuLabel.Text = "請求日チェック";
            // 
            // seikyubiCheckUmuRadioButton
            // 
            this.seikyubiCheckUmuRadioButton.AutoSize = true;
            this.seikyubiCheckUmuRadioButton.Checked = true;
            this.seikyubiCheckUmuRadioButton.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.z01G200ViewDataBindingSource, "SeikyubiCheckUmu", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.seikyubiCheckUmuRadioButton.Location = new System.Drawing.Point(230, 5);
            this.seikyubiCheckUmuRadioButton.Name = "seikyubiCheckUmuRadioButton";
            this.seikyubiCheckUmuRadioButton.Size = new System.Drawing.Size(60, 16);
            this.seikyubiCheckUmuRadioButton.TabIndex = 68;
            this.seikyubiCheckUmuRadioButton.TabStop = true;
            this.seikyubiCheckUmuRadioButton.Text = "する";
            this.seikyubiCheckUmuRadioButton.UseVisualStyleBackColor = true;
            // 
            // seikyubiCheckUmuElseRadioButton
            // 
            this.seikyubiCheckUmuElseRadioButton.AutoSize = true;
            this.seikyubiCheckUmuElseRadioButton.Location = new System.Drawing.Point(400, 5);
            this.seikyubiCheckUmuElseRadioButton.Name = "seikyubiCheckUmuElseRadioButton";
            this.seikyubiCheckUmuElseRadioButton.Size = new System.Drawing.Size(60, 16);
            this.seikyubiCheckUmuElseRadioButton.TabIndex = 69;
            this.seikyubiCheckUmuElseRadioButton.Text = "しない";
            this.seikyubiCheckUmuElseRadioButton.UseVisualStyleBackColor = true;
            // 
            // seikyubiCheckUmuPanel
            // 
            this.seikyubiCheckUmuPanel.Controls.Add(this.seikyubiCheckUmuLabel);
            this.seikyubiCheckUmuPanel.Controls.Add(this.seikyubiCheckUmuRadioButton);
            this.seikyubiCheckUmuPanel.Controls.Add(this.seikyubiCheckUmuElseRadioButton);
            this.seikyubiCheckUmuPanel.Location = new System.Drawing.Point(3, 15);
            this.seikyubiCheckUmuPanel.Margin = new System.Windows.Forms.Padding(0);
            this.seikyubiCheckUmuPanel.Name = "seikyubiCheckUmuPanel";
            this.seikyubiCheckUmuPanel.Size = new System.Drawing.Size(560, 26);
            this.seikyubiCheckUmuPanel.TabIndex = 70;
            // 
            // kinyuuKikanMenuGroupBox
            // 
            this.kinyuuKikanMenuGroupBox.AutoSize = true;
            this.kinyuuKikanMenuGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kinyuuKikanMenuGroupBox.Controls.Add(this.seikyubiCheckUmuPanel);
            this.kinyuuKikanMenuGroupBox.Name = "kinyuuKikanMenuGroupBox";
            this.kinyuuKikanMenuGroupBox.TabIndex = 71;
            this.kinyuuKikanMenuGroupBox.TabStop = false;
            this.kinyuuKikanMenuGroupBox.Text = "金融機関メニュー";
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(3, 6);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(110, 25);
            this.cancelButton.TabIndex = 72;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(453, 6);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(110, 25);
            this.saveButton.TabIndex = 73;
            this.saveButton.Text = "保存";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // buttonPanel
            // 
            this.buttonPanel.Controls.Add(this.cancelButton);
            this.buttonPanel.Controls.Add(this.saveButton);
            this.buttonPanel.Margin = new System.Windows.Forms.Padding(0);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new System.Drawing.Size(566, 37);
            this.buttonPanel.TabIndex = 74;
            // 
            // mainFlowLayoutPanel
            // 
            this.mainFlowLayoutPanel.AutoSize = true;
            this.mainFlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.mainFlowLayoutPanel.Controls.Add(this.commonSettingsGroupBox);
            this.mainFlowLayoutPanel.Controls.Add(this.menuDispGroupBox);
            this.mainFlowLayoutPanel.Controls.Add(this.jyoutoKirokuGroupBox);
            this.mainFlowLayoutPanel.Controls.Add(this.saikenJyotaiTorikeshiShutsuryokuGroupBox);
            this.mainFlowLayoutPanel.Controls.Add(this.tsuuchiKakuninnSetteijouhouGroupBox);
            this.mainFlowLayoutPanel.Controls.Add(this.inputCSVFileGroupBox);
            this.mainFlowLayoutPanel.Controls.Add(this.outputCSVFileGroupBox);
            this.mainFlowLayoutPanel.Controls.Add(this.kinyuuKikanMenuGroupBox);
            this.mainFlowLayoutPanel.Controls.Add(this.buttonPanel);
            this.mainFlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.mainFlowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.mainFlowLayoutPanel.Name = "mainFlowLayoutPanel";
            this.mainFlowLayoutPanel.Padding = new System.Windows.Forms.Padding(6);
            this.mainFlowLayoutPanel.TabIndex = 0;
            this.mainFlowLayoutPanel.WrapContents = false;
            // 
            // openFileDialog_csvTransitionZipFile
            // 
            this.openFileDialog_csvTransitionZipFile.Filter = "フォーマットファイル(*.ast)|*.ast";
            this.openFileDialog_csvTransitionZipFile.Title = "フォーマットファイルの選択";
            // 
            // event_Z01G200E01
            // 
            this.event_Z01G200E01.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(CsvFormat.BizLogic.SettingsLoadBizLogic), "", "Execute"));
            this.event_Z01G200E01.LockControls = null;
            this.event_Z01G200E01.RequestDataBuild = null;
            this.event_Z01G200E01.ResponseDataReflection = null;
            this.event_Z01G200E01.TargetControl = this;
            this.event_Z01G200E01.ViewDataValidation = null;
            // 
            // event_Z01G200E03
            // 
            this.event_Z01G200E03.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(CsvFormat.BizLogic.Z01G200E03BizLogic), "", "Execute"));
            this.event_Z01G200E03.LockControls = null;
            this.event_Z01G200E03.RequestDataBuild = null;
            this.event_Z01G200E03.ResponseDataReflection = null;
            this.event_Z01G200E03.TargetControl = this;
            this.event_Z01G200E03.ViewDataValidation = new Terasoluna.Windows.Forms.Events.ViewDataValidationInfo("RS01");
            // 
            // event_Z01G200E05
            // 
            this.event_Z01G200E05.BizLogicExecution = null;
            this.event_Z01G200E05.LockControls = null;
            this.event_Z01G200E05.RequestDataBuild = null;
            this.event_Z01G200E05.ResponseDataReflection = null;
            this.event_Z01G200E05.TargetControl = this;
            this.event_Z01G200E05.ViewDataValidation = null;
            // 
            // event_Z01G200E07
            // 
            this.event_Z01G200E07.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(CsvFormat.BizLogic.Z01G200E07BizLogic), "", "Execute"));
            this.event_Z01G200E07.LockControls = null;
            this.event_Z01G200E07.RequestDataBuild = null;
            this.event_Z01G200E07.ResponseDataReflection = null;
            this.event_Z01G200E07.TargetControl = this;
            this.event_Z01G200E07.ViewDataValidation = null;
            // 
            // event_Z01G200E12
            // 
            this.event_Z01G200E12.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(CsvFormat.BizLogic.Z01G200E12BizLogic), "", "Execute"));
            this.event_Z01G200E12.LockControls = null;
            this.event_Z01G200E12.RequestDataBuild = null;
            this.event_Z01G200E12.ResponseDataReflection = null;
            this.event_Z01G200E12.TargetControl = this;
            this.event_Z01G200E12.ViewDataValidation = null;
            // 
            // event_Z01G200E13
            // 
            this.event_Z01G200E13.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(CsvFormat.BizLogic.CsvFormatCreateBizLogic), "", "DoWork"));
            this.event_Z01G200E13.LockControls = null;
            this.event_Z01G200E13.RequestDataBuild = null;
            this.event_Z01G200E13.ResponseDataReflection = null;
            this.event_Z01G200E13.TargetControl = this;
            this.event_Z01G200E13.ViewDataValidation = null;
            // 
            // event_Z01G200E14
            // 
            this.event_Z01G200E14.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(CsvFormat.BizLogic.CsvFormatExportBizLogic), "", "DoWork"));
            this.event_Z01G200E14.LockControls = null;
            this.event_Z01G200E14.RequestDataBuild = null;
            this.event_Z01G200E14.ResponseDataReflection = null;
            this.event_Z01G200E14.TargetControl = this;
            this.event_Z01G200E14.ViewDataValidation = null;
            // 
            // eventProcessWorker1
            // 
            this.eventProcessWorker1.BizLogicExecution = null;
            this.eventProcessWorker1.LockControls = null;
            this.eventProcessWorker1.RequestDataBuild = null;
            this.eventProcessWorker1.ResponseDataReflection = null;
            this.eventProcessWorker1.TargetControl = this;
            this.eventProcessWorker1.ViewDataValidation = new Terasoluna.Windows.Forms.Events.ViewDataValidationInfo("RS05");
            // 
            // formForwarder_Z01_G500
            // 
            this.formForwarder_Z01_G500.BackwardMapping = new Terasoluna.DataCopy.DesignTimeMappingInfo(
                new Terasoluna.DataCopy.MappingItem[] {
        new Terasoluna.DataCopy.MappingItem("NewFormatBango", "YomikomiCSVFormatName")},
                new string[] {
        "NewFormatBango"},
                null,
                new string[] {
        "YomikomiCSVFormatName"},
                null);
            this.formForwarder_Z01_G500.ForwardGroup = "";
            this.formForwarder_Z01_G500.ForwardMapping = new Terasoluna.DataCopy.DesignTimeMappingInfo(null, null, null, null, null);
            this.formForwarder_Z01_G500.ForwardType = Terasoluna.Windows.Forms.FormForward.FormForwardType.Modal;
            this.formForwarder_Z01_G500.ScreenId = "V03_Z01_G500View";
            this.formForwarder_Z01_G500.ScreenName = null;
            this.formForwarder_Z01_G500.TargetControl = this;
            this.formForwarder_Z01_G500.ForwardFormClosed += new System.EventHandler<Terasoluna.Windows.Forms.FormForward.ForwardFormClosedEventArgs>(this.formForwarder_Z01_G500_ForwardFormClosed);
            // 
            // formForwarder_Z01_G510
            // 
            this.formForwarder_Z01_G510.BackwardMapping = null;
            this.formForwarder_Z01_G510.ForwardGroup = "";
            this.formForwarder_Z01_G510.ForwardMapping = new Terasoluna.DataCopy.DesignTimeMappingInfo(
                new Terasoluna.DataCopy.MappingItem[] {
        new Terasoluna.DataCopy.MappingItem("YomikomiCSVFormatName", "FormatNo"),
        new Terasoluna.DataCopy.MappingItem("CsvSettingsJoho.HeaderRecordUmu", "HeaderRecordUmu")},
                new string[] {
        "YomikomiCSVFormatName",
        "CsvSettingsJoho.HeaderRecordUmu"},
                null,
                new string[] {
        "FormatNo",
        "HeaderRecordUmu"},
                null);
            this.formForwarder_Z01_G510.ForwardType = Terasoluna.Windows.Forms.FormForward.FormForwardType.Modal;
            this.formForwarder_Z01_G510.ScreenId = "V03_Z01_G510View";
            this.formForwarder_Z01_G510.ScreenName = null;
            this.formForwarder_Z01_G510.TargetControl = this;
            this.formForwarder_Z01_G510.ForwardFormClosed += new System.EventHandler<Terasoluna.Windows.Forms.FormForward.ForwardFormClosedEventArgs>(this.formForwarder_Z01_G510_ForwardFormClosed);
            // 
            // formForwarder_Z01_G600
            // 
            this.formForwarder_Z01_G600.BackwardMapping = new Terasoluna.DataCopy.DesignTimeMappingInfo(
                new Terasoluna.DataCopy.MappingItem[] {
        new Terasoluna.DataCopy.MappingItem("NewFormatBango", "ShutsuryokuCSVFormatName")},
                new string[] {
        "NewFormatBango"},
                null,
                new string[] {
        "ShutsuryokuCSVFormatName"},
                null);
            this.formForwarder_Z01_G600.ForwardGroup = "";
            this.formForwarder_Z01_G600.ForwardMapping = new Terasoluna.DataCopy.DesignTimeMappingInfo(null, null, null, null, null);
            this.formForwarder_Z01_G600.ForwardType = Terasoluna.Windows.Forms.FormForward.FormForwardType.Modal;
            this.formForwarder_Z01_G600.ScreenId = "V03_Z01_G600View";
            this.formForwarder_Z01_G600.ScreenName = null;
            this.formForwarder_Z01_G600.TargetControl = this;
            this.formForwarder_Z01_G600.ForwardFormClosed += new System.EventHandler<Terasoluna.Windows.Forms.FormForward.ForwardFormClosedEventArgs>(this.formForwarder_Z01_G600_ForwardFormClosed);
            // 
            // formForwarder_Z01_G610
            // 
            this.formForwarder_Z01_G610.BackwardMapping = null;
            this.formForwarder_Z01_G610.ForwardGroup = "";
            this.formForwarder_Z01_G610.ForwardMapping = new Terasoluna.DataCopy.DesignTimeMappingInfo(
                new Terasoluna.DataCopy.MappingItem[] {
        new Terasoluna.DataCopy.MappingItem("ShutsuryokuCSVFormatName", "FormatNo"),
        new Terasoluna.DataCopy.MappingItem("CsvSettingsJoho.HeaderRecordUmu", "HeaderRecordUmu"),
        new Terasoluna.DataCopy.MappingItem("CsvSettingsJoho.CSVFormatdateKsk", "DateKeishiki"),
        new Terasoluna.DataCopy.MappingItem("CsvSettingsJoho.CSVFormatKingakuKsk", "KingakuKeishiki")},
                new string[] {
        "ShutsuryokuCSVFormatName",
        "CsvSettingsJoho.HeaderRecordUmu",
        "CsvSettingsJoho.CSVFormatdateKsk",
        "CsvSettingsJoho.CSVFormatKingakuKsk"},
                null,
                new string[] {
        "FormatNo",
        "HeaderRecordUmu",
        "DateKeishiki",
        "KingakuKeishiki"},
                null);
            this.formForwarder_Z01_G610.ForwardType = Terasoluna.Windows.Forms.FormForward.FormForwardType.Modal;
            this.formForwarder_Z01_G610.ScreenId = "V03_Z01_G610View";
            this.formForwarder_Z01_G610.ScreenName = null;
            this.formForwarder_Z01_G610.TargetControl = this;
            this.formForwarder_Z01_G610.ForwardFormClosed += new System.EventHandler<Terasoluna.Windows.Forms.FormForward.ForwardFormClosedEventArgs>(this.formForwarder_Z01_G610_ForwardFormClosed);
            // 
            // z01G200ViewDataBindingSource
            // 
            this.z01G200ViewDataBindingSource.DataSource = typeof(V03.ELDAREX.FR.Z01.ViewData.Z01_G200ViewData);
            // 
            // Z01_G200View
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(584, 900);
            this.Controls.Add(this.mainFlowLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Z01_G200View";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "システム設定";
            this.Load += new System.EventHandler(this.Z01_G200View_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Z01_G200View_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.seikyuShaBangouSanshouMotoPanel.ResumeLayout(false);
            this.seikyuShaBangouSanshouMotoPanel.PerformLayout();
            this.seikyuShaBangouPanel.ResumeLayout(false);
            this.seikyuShaBangouPanel.PerformLayout();
            this.fileShutsuryokuSakiPanel.ResumeLayout(false);
            this.fileShutsuryokuSakiPanel.PerformLayout();
            this.kouzaShubetsuKubunPanel.ResumeLayout(false);
            this.kouzaShubetsuKubunPanel.PerformLayout();
            this.ikkatsuSeikyuFileExtentionUmuPanel.ResumeLayout(false);
            this.ikkatsuSeikyuFileExtentionUmuPanel.PerformLayout();
            this.ikkatsuSeikyuFileExtentionPanel.ResumeLayout(false);
            this.ikkatsuSeikyuFileExtentionPanel.PerformLayout();
            this.commonSettingsFlowLayoutPanel.ResumeLayout(false);
            this.commonSettingsFlowLayoutPanel.PerformLayout();
            this.commonSettingsGroupBox.ResumeLayout(false);
            this.commonSettingsGroupBox.PerformLayout();
            this.hasseiKirokuHyoujiPanel.ResumeLayout(false);
            this.hasseiKirokuHyoujiPanel.PerformLayout();
            this.menuDispGroupBox.ResumeLayout(false);
            this.menuDispGroupBox.PerformLayout();
            this.hoshouZuihanUmuSentakuPanel.ResumeLayout(false);
            this.hoshouZuihanUmuSentakuPanel.PerformLayout();
            this.zengakuJyotoJiKingakuNyuryokuPanel.ResumeLayout(false);
            this.zengakuJyotoJiKingakuNyuryokuPanel.PerformLayout();
            this.jyoutoKirokuGroupBox.ResumeLayout(false);
            this.jyoutoKirokuGroupBox.PerformLayout();
            this.saikenJyotaiTorikeshiShutsuryokuPanel.ResumeLayout(false);
            this.saikenJyotaiTorikeshiShutsuryokuPanel.PerformLayout();
            this.kaijiKekkaCsvShutsuryokuPanel.ResumeLayout(false);
            this.kaijiKekkaCsvShutsuryokuPanel.PerformLayout();
            this.saikenJyotaiTorikeshiShutsuryokuGroupBox.ResumeLayout(false);
            this.saikenJyotaiTorikeshiShutsuryokuGroupBox.PerformLayout();
            this.yoyakuTsuuchiPanel.ResumeLayout(false);
            this.yoyakuTsuuchiPanel.PerformLayout();
            this.yoyakuTsuchiCsvShutsuryokuPanel.ResumeLayout(false);
            this.yoyakuTsuchiCsvShutsuryokuPanel.PerformLayout();
            this.tsuuchiKakuninnSetteijouhouGroupBox.ResumeLayout(false);
            this.tsuuchiKakuninnSetteijouhouGroupBox.PerformLayout();
            this.inputFormatPanel.ResumeLayout(false);
            this.inputFormatPanel.PerformLayout();
            this.inputCSVFileFlowLayoutPanel.ResumeLayout(false);
            this.inputCSVFileFlowLayoutPanel.PerformLayout();
            this.inputCSVFileGroupBox.ResumeLayout(false);
            this.inputCSVFileGroupBox.PerformLayout();
            this.outputFormatPanel.ResumeLayout(false);
            this.outputFormatPanel.PerformLayout();
            this.cSVIkkatsuSeikyuFileSakuseijiPanel.ResumeLayout(false);
            this.cSVIkkatsuSeikyuFileSakuseijiPanel.PerformLayout();
            this.cSVOutIkkastuSeikyuKekkaYomikomiJikkojiPanel.ResumeLayout(false);
            this.cSVOutIkkastuSeikyuKekkaYomikomiJikkojiPanel.PerformLayout();
            this.outputCSVFileFlowLayoutPanel.ResumeLayout(false);
            this.outputCSVFileFlowLayoutPanel.PerformLayout();
            this.outputCSVFileGroupBox.ResumeLayout(false);
            this.outputCSVFileGroupBox.PerformLayout();
            this.seikyubiCheckUmuPanel.ResumeLayout(false);
            this.seikyubiCheckUmuPanel.PerformLayout();
            this.kinyuuKikanMenuGroupBox.ResumeLayout(false);
            this.kinyuuKikanMenuGroupBox.PerformLayout();
            this.buttonPanel.ResumeLayout(false);
            this.buttonPanel.PerformLayout();
            this.mainFlowLayoutPanel.ResumeLayout(false);
            this.mainFlowLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.z01G200ViewDataBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label seikyuShaBangouLabel;
        private System.Windows.Forms.Label fileShutsuryokuSakiLabel;
        private System.Windows.Forms.Label kouzaShubetsuKubunLabel;
        private System.Windows.Forms.Label hasseiKirokuHyoujiLabel;
        private System.Windows.Forms.Label hoshouZuihanUmuSentakuLabel;
        private System.Windows.Forms.Label cSVIkkatsuSeikyuFileSakuseijiLabel;
        private System.Windows.Forms.Label cSVOutIkkastuSeikyuKekkaYomikomiJikkojiLabel;
        private System.Windows.Forms.GroupBox outputCSVFileGroupBox;
    }
}
