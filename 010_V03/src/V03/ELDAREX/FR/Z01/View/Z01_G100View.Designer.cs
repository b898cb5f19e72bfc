namespace V03.ELDAREX.FR.Z01.View
{
    partial class Z01_G100View
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用されているリソースに対してクリーンアップを実行します。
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

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.torihikiKanriButton = new System.Windows.Forms.Button();
            this.syanaiKanriButton = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.formForwarder_A01_G100 = new Terasoluna.Windows.Forms.Controls.FormForwarder(this.components);
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.FileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CloseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SonotaToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.SystemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.VersionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LicenseListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.設定情報管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SettingInfoOutputToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SettingInfoInputToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ManualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OperatingManualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SampleDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.formForwarder_A01_G200 = new Terasoluna.Windows.Forms.Controls.FormForwarder(this.components);
            this.formForwarder_A01_G300 = new Terasoluna.Windows.Forms.Controls.FormForwarder(this.components);
            this.formForwarder_A01_G400 = new Terasoluna.Windows.Forms.Controls.FormForwarder(this.components);
            this.formForwarder_B01_G100 = new Terasoluna.Windows.Forms.Controls.FormForwarder(this.components);
            this.formForwarder_B01_G200 = new Terasoluna.Windows.Forms.Controls.FormForwarder(this.components);
            this.formForwarder_Z01_G200 = new Terasoluna.Windows.Forms.Controls.FormForwarder(this.components);
            this.formForwarder_Z01_G300 = new Terasoluna.Windows.Forms.Controls.FormForwarder(this.components);
            this.formForwarder_Z01_G400 = new Terasoluna.Windows.Forms.Controls.FormForwarder(this.components);
            this.event_Z01G100E01 = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.Z01_G100ViewDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.menuPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.hasseiKirokuSaimuButton = new System.Windows.Forms.Button();
            this.hasseiKirokuSaikenButton = new System.Windows.Forms.Button();
            this.jyoutoKirokuButton = new System.Windows.Forms.Button();
            this.hukusuJyoutoKirokuButton = new System.Windows.Forms.Button();
            this.errorTorikomiButton = new System.Windows.Forms.Button();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.kaijiKekkaKakuninButton = new System.Windows.Forms.Button();
            this.tsuuchiKakuninButton = new System.Windows.Forms.Button();
            this.formForwarder_A01_G500 = new Terasoluna.Windows.Forms.Controls.FormForwarder(this.components);
            this.formForwarder_C01_G100 = new Terasoluna.Windows.Forms.Controls.FormForwarder(this.components);
            this.formForwarder_C01_G200 = new Terasoluna.Windows.Forms.Controls.FormForwarder(this.components);
            this.endButton = new System.Windows.Forms.Button();
            this.buttonPanel = new System.Windows.Forms.Panel();
            this.mainPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.headerTaiyoPanel = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.formForwarder_Z01_G410 = new Terasoluna.Windows.Forms.Controls.FormForwarder(this.components);
            this.event_Z01G100E20 = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.openFileDialog_settingFile = new System.Windows.Forms.OpenFileDialog();
            this.event_Z01G100E19 = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.menuPanel.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.headerTaiyoPanel.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Z01_G100ViewDataBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.DataSource = this.Z01_G100ViewDataBindingSource;
            // 
            // torihikiKanriButton
            // 
            this.torihikiKanriButton.Location = new System.Drawing.Point(8, 8);
            this.torihikiKanriButton.Name = "torihikiKanriButton";
            this.torihikiKanriButton.Size = new System.Drawing.Size(239, 45);
            this.torihikiKanriButton.TabIndex = 0;
            this.torihikiKanriButton.Text = "取引先管理";
            this.torihikiKanriButton.UseVisualStyleBackColor = true;
            this.torihikiKanriButton.Click += new System.EventHandler(this.torihikiKanriButton_Click);
            // 
            // syanaiKanriButton
            // 
            this.syanaiKanriButton.Location = new System.Drawing.Point(8, 59);
            this.syanaiKanriButton.Name = "syanaiKanriButton";
            this.syanaiKanriButton.Size = new System.Drawing.Size(239, 45);
            this.syanaiKanriButton.TabIndex = 1;
            this.syanaiKanriButton.Text = "社内口座管理";
            this.syanaiKanriButton.UseVisualStyleBackColor = true;
            this.syanaiKanriButton.Click += new System.EventHandler(this.syanaiKanriButton_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.AutoSize = true;
            this.groupBox2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox2.Controls.Add(this.flowLayoutPanel2);
            this.groupBox2.Location = new System.Drawing.Point(3, 156);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 20, 3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(261, 130);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "利用者管理";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel2.Controls.Add(this.torihikiKanriButton);
            this.flowLayoutPanel2.Controls.Add(this.syanaiKanriButton);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 15);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Padding = new System.Windows.Forms.Padding(5);
            this.flowLayoutPanel2.Size = new System.Drawing.Size(255, 112);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // formForwarder_A01_G100
            // 
            this.formForwarder_A01_G100.BackwardMapping = null;
            this.formForwarder_A01_G100.ForwardGroup = "Group01";
            this.formForwarder_A01_G100.ForwardMapping = new Terasoluna.DataCopy.DesignTimeMappingInfo(null, null, null, null, null);
            this.formForwarder_A01_G100.ForwardType = Terasoluna.Windows.Forms.FormForward.FormForwardType.InsteadOfHideToLoder;
            this.formForwarder_A01_G100.ScreenId = "V03_A01_G100View";
            this.formForwarder_A01_G100.ScreenName = null;
            this.formForwarder_A01_G100.TargetControl = this;
            this.formForwarder_A01_G100.ForwardFormLoading += new System.EventHandler<Terasoluna.Windows.Forms.FormForward.ForwardFormLoadingEventArgs>(this.ForwardForm_Loading);
            this.formForwarder_A01_G100.ForwardFormClosed += new System.EventHandler<Terasoluna.Windows.Forms.FormForward.ForwardFormClosedEventArgs>(this.fromForwarder_ForwardFormClosed);
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileToolStripMenuItem,
            this.SonotaToolStripMenuItem2,
            this.ManualToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip.Size = new System.Drawing.Size(564, 26);
            this.menuStrip.TabIndex = 1;
            this.menuStrip.Text = "menuStrip2";
            // 
            // FileToolStripMenuItem
            // 
            this.FileToolStripMenuItem.Checked = true;
            this.FileToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.FileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CloseToolStripMenuItem});
            this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
            this.FileToolStripMenuItem.Size = new System.Drawing.Size(85, 22);
            this.FileToolStripMenuItem.Text = "ファイル(&F)";
            // 
            // CloseToolStripMenuItem
            // 
            this.CloseToolStripMenuItem.Name = "CloseToolStripMenuItem";
            this.CloseToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.CloseToolStripMenuItem.Text = "終了(&X)";
            this.CloseToolStripMenuItem.Click += new System.EventHandler(this.CloseToolStripMenuItem_Click);
            // 
            // SonotaToolStripMenuItem2
            // 
            this.SonotaToolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SystemToolStripMenuItem,
            this.VersionToolStripMenuItem,
            this.LicenseListToolStripMenuItem,
            this.設定情報管理ToolStripMenuItem,
            new System.Windows.Forms.ToolStripMenuItem("ライセンス登録(&L)", null, this.licenseToolStripMenuItem_Click, "licenseToolStripMenuItem")});
            this.SonotaToolStripMenuItem2.Name = "SonotaToolStripMenuItem2";
            this.SonotaToolStripMenuItem2.Size = new System.Drawing.Size(74, 22);
            this.SonotaToolStripMenuItem2.Text = "その他(&Z)";
            // 
            // SystemToolStripMenuItem
            // 
            this.SystemToolStripMenuItem.Name = "SystemToolStripMenuItem";
            this.SystemToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.SystemToolStripMenuItem.Text = "システム設定(&S)";
            this.SystemToolStripMenuItem.Click += new System.EventHandler(this.SystemToolStripMenuItem_Click);
            // 
            // VersionToolStripMenuItem
            // 
            this.VersionToolStripMenuItem.Name = "VersionToolStripMenuItem";
            this.VersionToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.VersionToolStripMenuItem.Text = "バージョン情報(&A)";
            this.VersionToolStripMenuItem.Click += new System.EventHandler(this.VersionToolStripMenuItem_Click);
            // 
            // LicenseListToolStripMenuItem
            // 
            this.LicenseListToolStripMenuItem.Name = "LicenseListToolStripMenuItem";
            this.LicenseListToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.LicenseListToolStripMenuItem.Text = "登録済ライセンス情報確認(&L)";
            this.LicenseListToolStripMenuItem.Click += new System.EventHandler(this.LicenseListToolStripMenuItem_Click);
            // 
            // 設定情報管理ToolStripMenuItem
            // 
            this.設定情報管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SettingInfoOutputToolStripMenuItem,
            this.SettingInfoInputToolStripMenuItem});
            this.設定情報管理ToolStripMenuItem.Name = "設定情報管理ToolStripMenuItem";
            this.設定情報管理ToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.設定情報管理ToolStripMenuItem.Text = "設定情報管理(&J)";
            // 
            // SettingInfoOutputToolStripMenuItem
            // 
            this.SettingInfoOutputToolStripMenuItem.Name = "SettingInfoOutputToolStripMenuItem";
            this.SettingInfoOutputToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.SettingInfoOutputToolStripMenuItem.Text = "設定情報出力(&O)";
            this.SettingInfoOutputToolStripMenuItem.Click += new System.EventHandler(this.SettingInfoOutputToolStripMenuItem_Click);
            // 
            // SettingInfoInputToolStripMenuItem
            // 
            this.SettingInfoInputToolStripMenuItem.Name = "SettingInfoInputToolStripMenuItem";
            this.SettingInfoInputToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.SettingInfoInputToolStripMenuItem.Text = "設定情報読込(&I)";
            this.SettingInfoInputToolStripMenuItem.Click += new System.EventHandler(this.SettingInfoInputToolStripMenuItem_Click);
            // 
            // ManualToolStripMenuItem
            // 
            this.ManualToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OperatingManualToolStripMenuItem,
            this.SampleDataToolStripMenuItem});
            this.ManualToolStripMenuItem.Name = "ManualToolStripMenuItem";
            this.ManualToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.ManualToolStripMenuItem.Text = "マニュアル(&M)";
            // 
            // OperatingManualToolStripMenuItem
            // 
            this.OperatingManualToolStripMenuItem.Name = "OperatingManualToolStripMenuItem";
            this.OperatingManualToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.OperatingManualToolStripMenuItem.Text = "操作マニュアル(&O)";
            this.OperatingManualToolStripMenuItem.Click += new System.EventHandler(this.OperatingManualToolStripMenuItem_Click);
            // 
            // SampleDataToolStripMenuItem
            // 
            this.SampleDataToolStripMenuItem.Name = "SampleDataToolStripMenuItem";
            this.SampleDataToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.SampleDataToolStripMenuItem.Text = "サンプルデータ(&S)";
            this.SampleDataToolStripMenuItem.Click += new System.EventHandler(this.SampleDataToolStripMenuItem_Click);
            // 
            // formForwarder_A01_G200
            // 
            this.formForwarder_A01_G200.BackwardMapping = null;
            this.formForwarder_A01_G200.ForwardGroup = "Group01";
            this.formForwarder_A01_G200.ForwardMapping = new Terasoluna.DataCopy.DesignTimeMappingInfo(null, null, null, null, null);
            this.formForwarder_A01_G200.ForwardType = Terasoluna.Windows.Forms.FormForward.FormForwardType.InsteadOfHideToLoder;
            this.formForwarder_A01_G200.ScreenId = "V03_A01_G200View";
            this.formForwarder_A01_G200.ScreenName = null;
            this.formForwarder_A01_G200.TargetControl = this;
            this.formForwarder_A01_G200.ForwardFormLoading += new System.EventHandler<Terasoluna.Windows.Forms.FormForward.ForwardFormLoadingEventArgs>(this.ForwardForm_Loading);
            this.formForwarder_A01_G200.ForwardFormClosed += new System.EventHandler<Terasoluna.Windows.Forms.FormForward.ForwardFormClosedEventArgs>(this.fromForwarder_ForwardFormClosed);
            // 
            // formForwarder_A01_G300
            // 
            this.formForwarder_A01_G300.BackwardMapping = null;
            this.formForwarder_A01_G300.ForwardGroup = "Group01";
            this.formForwarder_A01_G300.ForwardMapping = new Terasoluna.DataCopy.DesignTimeMappingInfo(null, null, null, null, null);
            this.formForwarder_A01_G300.ForwardType = Terasoluna.Windows.Forms.FormForward.FormForwardType.InsteadOfHideToLoder;
            this.formForwarder_A01_G300.ScreenId = "V03_A01_G300View";
            this.formForwarder_A01_G300.ScreenName = null;
            this.formForwarder_A01_G300.TargetControl = this;
            this.formForwarder_A01_G300.ForwardFormLoading += new System.EventHandler<Terasoluna.Windows.Forms.FormForward.ForwardFormLoadingEventArgs>(this.ForwardForm_Loading);
            this.formForwarder_A01_G300.ForwardFormClosed += new System.EventHandler<Terasoluna.Windows.Forms.FormForward.ForwardFormClosedEventArgs>(this.fromForwarder_ForwardFormClosed);
            // 
            // formForwarder_A01_G400
            // 
            this.formForwarder_A01_G400.BackwardMapping = null;
            this.formForwarder_A01_G400.ForwardGroup = "Group01";
            this.formForwarder_A01_G400.ForwardMapping = new Terasoluna.DataCopy.DesignTimeMappingInfo(null, null, null, null, null);
            this.formForwarder_A01_G400.ForwardType = Terasoluna.Windows.Forms.FormForward.FormForwardType.InsteadOfHideToLoder;
            this.formForwarder_A01_G400.ScreenId = "V03_A01_G400View";
            this.formForwarder_A01_G400.ScreenName = null;
            this.formForwarder_A01_G400.TargetControl = this;
            this.formForwarder_A01_G400.ForwardFormLoading += new System.EventHandler<Terasoluna.Windows.Forms.FormForward.ForwardFormLoadingEventArgs>(this.ForwardForm_Loading);
            this.formForwarder_A01_G400.ForwardFormClosed += new System.EventHandler<Terasoluna.Windows.Forms.FormForward.ForwardFormClosedEventArgs>(this.fromForwarder_ForwardFormClosed);
            // 
            // formForwarder_B01_G100
            // 
            this.formForwarder_B01_G100.BackwardMapping = null;
            this.formForwarder_B01_G100.ForwardGroup = "Group01";
            this.formForwarder_B01_G100.ForwardMapping = new Terasoluna.DataCopy.DesignTimeMappingInfo(null, null, null, null, null);
            this.formForwarder_B01_G100.ForwardType = Terasoluna.Windows.Forms.FormForward.FormForwardType.InsteadOfHideToLoder;
            this.formForwarder_B01_G100.ScreenId = "V03_B01_G100View";
            this.formForwarder_B01_G100.ScreenName = null;
            this.formForwarder_B01_G100.TargetControl = this;
            this.formForwarder_B01_G100.ForwardFormLoading += new System.EventHandler<Terasoluna.Windows.Forms.FormForward.ForwardFormLoadingEventArgs>(this.ForwardForm_Loading);
            this.formForwarder_B01_G100.ForwardFormClosed += new System.EventHandler<Terasoluna.Windows.Forms.FormForward.ForwardFormClosedEventArgs>(this.fromForwarder_ForwardFormClosed);
            // 
            // formForwarder_B01_G200
            // 
            this.formForwarder_B01_G200.BackwardMapping = null;
            this.formForwarder_B01_G200.ForwardGroup = "Group01";
            this.formForwarder_B01_G200.ForwardMapping = new Terasoluna.DataCopy.DesignTimeMappingInfo(null, null, null, null, null);
            this.formForwarder_B01_G200.ForwardType = Terasoluna.Windows.Forms.FormForward.FormForwardType.InsteadOfHideToLoder;
            this.formForwarder_B01_G200.ScreenId = "V03_B01_G200View";
            this.formForwarder_B01_G200.ScreenName = null;
            this.formForwarder_B01_G200.TargetControl = this;
            this.formForwarder_B01_G200.ForwardFormLoading += new System.EventHandler<Terasoluna.Windows.Forms.FormForward.ForwardFormLoadingEventArgs>(this.ForwardForm_Loading);
            this.formForwarder_B01_G200.ForwardFormClosed += new System.EventHandler<Terasoluna.Windows.Forms.FormForward.ForwardFormClosedEventArgs>(this.fromForwarder_ForwardFormClosed);
            // 
            // formForwarder_Z01_G200
            // 
            this.formForwarder_Z01_G200.BackwardMapping = null;
            this.formForwarder_Z01_G200.ForwardGroup = "";
            this.formForwarder_Z01_G200.ForwardMapping = new Terasoluna.DataCopy.DesignTimeMappingInfo(null, null, null, null, null);
            this.formForwarder_Z01_G200.ForwardType = Terasoluna.Windows.Forms.FormForward.FormForwardType.InsteadOfLoderToLoder;
            this.formForwarder_Z01_G200.ScreenId = "V03_Z01_G200View";
            this.formForwarder_Z01_G200.ScreenName = null;
            this.formForwarder_Z01_G200.TargetControl = this;
            // 
            // formForwarder_Z01_G300
            // 
            this.formForwarder_Z01_G300.BackwardMapping = null;
            this.formForwarder_Z01_G300.ForwardGroup = "";
            this.formForwarder_Z01_G300.ForwardMapping = new Terasoluna.DataCopy.DesignTimeMappingInfo(null, null, null, null, null);
            this.formForwarder_Z01_G300.ForwardType = Terasoluna.Windows.Forms.FormForward.FormForwardType.InsteadOfLoderToLoder;
            this.formForwarder_Z01_G300.ScreenId = "V03_Z01_G300View";
            this.formForwarder_Z01_G300.ScreenName = null;
            this.formForwarder_Z01_G300.TargetControl = this;
            // 
            // formForwarder_Z01_G400
            // 
            this.formForwarder_Z01_G400.BackwardMapping = null;
            this.formForwarder_Z01_G400.ForwardGroup = "";
            this.formForwarder_Z01_G400.ForwardMapping = null;
            this.formForwarder_Z01_G400.ForwardType = Terasoluna.Windows.Forms.FormForward.FormForwardType.InsteadOfLoderToLoder;
            this.formForwarder_Z01_G400.ScreenId = "V03_Z01_G400View";
            this.formForwarder_Z01_G400.ScreenName = null;
            this.formForwarder_Z01_G400.TargetControl = this;
            // 
            // event_Z01G100E01
            // 
            this.event_Z01G100E01.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(CsvFormat.BizLogic.Z01G100E01BizLogic), "", "Execute"));
            this.event_Z01G100E01.LockControls = null;
            this.event_Z01G100E01.RequestDataBuild = null;
            this.event_Z01G100E01.ResponseDataReflection = null;
            this.event_Z01G100E01.TargetControl = this;
            this.event_Z01G100E01.ViewDataValidation = null;
            // 
            // Z01_G100ViewDataBindingSource
            // 
            this.Z01_G100ViewDataBindingSource.DataSource = typeof(V03.ELDAREX.FR.Z01.ViewData.Z01_G100ViewData);
            // 
            // menuPanel
            // 
            this.menuPanel.AutoSize = true;
            this.menuPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.menuPanel.Controls.Add(this.flowLayoutPanel1);
            this.menuPanel.Controls.Add(this.flowLayoutPanel3);
            this.menuPanel.Location = new System.Drawing.Point(3, 74);
            this.menuPanel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.menuPanel.Name = "menuPanel";
            this.menuPanel.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.menuPanel.Size = new System.Drawing.Size(556, 300);
            this.menuPanel.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.groupBox1);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(8, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(267, 289);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox1.Controls.Add(this.flowLayoutPanel5);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(261, 283);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "一括請求ファイル管理";
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.AutoSize = true;
            this.flowLayoutPanel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel5.Controls.Add(this.hasseiKirokuSaimuButton);
            this.flowLayoutPanel5.Controls.Add(this.hasseiKirokuSaikenButton);
            this.flowLayoutPanel5.Controls.Add(this.jyoutoKirokuButton);
            this.flowLayoutPanel5.Controls.Add(this.hukusuJyoutoKirokuButton);
            this.flowLayoutPanel5.Controls.Add(this.errorTorikomiButton);
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel5.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(3, 15);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Padding = new System.Windows.Forms.Padding(5);
            this.flowLayoutPanel5.Size = new System.Drawing.Size(255, 265);
            this.flowLayoutPanel5.TabIndex = 0;
            // 
            // hasseiKirokuSaimuButton
            // 
            this.hasseiKirokuSaimuButton.Location = new System.Drawing.Point(8, 8);
            this.hasseiKirokuSaimuButton.Name = "hasseiKirokuSaimuButton";
            this.hasseiKirokuSaimuButton.Size = new System.Drawing.Size(239, 45);
            this.hasseiKirokuSaimuButton.TabIndex = 0;
            this.hasseiKirokuSaimuButton.Text = "発生記録（債務者）請求作成";
            this.hasseiKirokuSaimuButton.UseVisualStyleBackColor = true;
            this.hasseiKirokuSaimuButton.Click += new System.EventHandler(this.hasseiKirokuSaimuButton_Click);
            // 
            // hasseiKirokuSaikenButton
            // 
            this.hasseiKirokuSaikenButton.Location = new System.Drawing.Point(8, 59);
            this.hasseiKirokuSaikenButton.Name = "hasseiKirokuSaikenButton";
            this.hasseiKirokuSaikenButton.Size = new System.Drawing.Size(239, 45);
            this.hasseiKirokuSaikenButton.TabIndex = 1;
            this.hasseiKirokuSaikenButton.Text = "発生記録（債権者）請求作成";
            this.hasseiKirokuSaikenButton.UseVisualStyleBackColor = true;
            this.hasseiKirokuSaikenButton.Click += new System.EventHandler(this.hasseiKirokuSaikenButton_Click);
            // 
            // jyoutoKirokuButton
            // 
            this.jyoutoKirokuButton.Location = new System.Drawing.Point(8, 110);
            this.jyoutoKirokuButton.Name = "jyoutoKirokuButton";
            this.jyoutoKirokuButton.Size = new System.Drawing.Size(239, 45);
            this.jyoutoKirokuButton.TabIndex = 2;
            this.jyoutoKirokuButton.Text = "譲渡記録請求作成";
            this.jyoutoKirokuButton.UseVisualStyleBackColor = true;
            this.jyoutoKirokuButton.Click += new System.EventHandler(this.jyoutoKirokuButton_Click);
            // 
            // hukusuJyoutoKirokuButton
            // 
            this.hukusuJyoutoKirokuButton.Location = new System.Drawing.Point(8, 161);
            this.hukusuJyoutoKirokuButton.Name = "hukusuJyoutoKirokuButton";
            this.hukusuJyoutoKirokuButton.Size = new System.Drawing.Size(239, 45);
            this.hukusuJyoutoKirokuButton.TabIndex = 3;
            this.hukusuJyoutoKirokuButton.Text = "譲渡記録請求作成（複数取引先）";
            this.hukusuJyoutoKirokuButton.UseVisualStyleBackColor = true;
            this.hukusuJyoutoKirokuButton.Click += new System.EventHandler(this.hukusuJyoutoKirokuButton_Click);
            // 
            // errorTorikomiButton
            // 
            this.errorTorikomiButton.Location = new System.Drawing.Point(8, 212);
            this.errorTorikomiButton.Name = "errorTorikomiButton";
            this.errorTorikomiButton.Size = new System.Drawing.Size(239, 45);
            this.errorTorikomiButton.TabIndex = 4;
            this.errorTorikomiButton.Text = "一括請求結果確認";
            this.errorTorikomiButton.UseVisualStyleBackColor = true;
            this.errorTorikomiButton.Click += new System.EventHandler(this.errorTorikomiButton_Click);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel3.Controls.Add(this.groupBox3);
            this.flowLayoutPanel3.Controls.Add(this.groupBox2);
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(281, 3);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(267, 289);
            this.flowLayoutPanel3.TabIndex = 2;
            // 
            // groupBox3
            // 
            this.groupBox3.AutoSize = true;
            this.groupBox3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox3.Controls.Add(this.flowLayoutPanel4);
            this.groupBox3.Location = new System.Drawing.Point(3, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(261, 130);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "債権管理";
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel4.Controls.Add(this.kaijiKekkaKakuninButton);
            this.flowLayoutPanel4.Controls.Add(this.tsuuchiKakuninButton);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(3, 15);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Padding = new System.Windows.Forms.Padding(5);
            this.flowLayoutPanel4.Size = new System.Drawing.Size(255, 112);
            this.flowLayoutPanel4.TabIndex = 0;
            // 
            // kaijiKekkaKakuninButton
            // 
            this.kaijiKekkaKakuninButton.Enabled = false;
            this.kaijiKekkaKakuninButton.Location = new System.Drawing.Point(8, 8);
            this.kaijiKekkaKakuninButton.Name = "kaijiKekkaKakuninButton";
            this.kaijiKekkaKakuninButton.Size = new System.Drawing.Size(239, 45);
            this.kaijiKekkaKakuninButton.TabIndex = 0;
            this.kaijiKekkaKakuninButton.UseVisualStyleBackColor = true;
            this.kaijiKekkaKakuninButton.Visible = false;
            this.kaijiKekkaKakuninButton.Click += new System.EventHandler(this.kaijiKekkaKakuninButton_Click);
            // 
            // tsuuchiKakuninButton
            // 
            this.tsuuchiKakuninButton.Location = new System.Drawing.Point(8, 59);
            this.tsuuchiKakuninButton.Name = "tsuuchiKakuninButton";
            this.tsuuchiKakuninButton.Size = new System.Drawing.Size(239, 45);
            this.tsuuchiKakuninButton.TabIndex = 1;
            this.tsuuchiKakuninButton.Text = "通知確認";
            this.tsuuchiKakuninButton.UseVisualStyleBackColor = true;
            this.tsuuchiKakuninButton.Click += new System.EventHandler(this.tsuuchiKakuninButton_Click);
            // 
            // formForwarder_A01_G500
            // 
            this.formForwarder_A01_G500.BackwardMapping = null;
            this.formForwarder_A01_G500.ForwardGroup = "Group01";
            this.formForwarder_A01_G500.ForwardMapping = new Terasoluna.DataCopy.DesignTimeMappingInfo(null, null, null, null, null);
            this.formForwarder_A01_G500.ForwardType = Terasoluna.Windows.Forms.FormForward.FormForwardType.InsteadOfHideToLoder;
            this.formForwarder_A01_G500.ScreenId = "V03_A01_G500View";
            this.formForwarder_A01_G500.ScreenName = null;
            this.formForwarder_A01_G500.TargetControl = this;
            this.formForwarder_A01_G500.ForwardFormLoading += new System.EventHandler<Terasoluna.Windows.Forms.FormForward.ForwardFormLoadingEventArgs>(this.ForwardForm_Loading);
            this.formForwarder_A01_G500.ForwardFormClosed += new System.EventHandler<Terasoluna.Windows.Forms.FormForward.ForwardFormClosedEventArgs>(this.fromForwarder_ForwardFormClosed);
            // 
            // formForwarder_C01_G100
            // 
            this.formForwarder_C01_G100.BackwardMapping = null;
            this.formForwarder_C01_G100.ForwardGroup = "Group01";
            this.formForwarder_C01_G100.ForwardMapping = new Terasoluna.DataCopy.DesignTimeMappingInfo(null, null, null, null, null);
            this.formForwarder_C01_G100.ForwardType = Terasoluna.Windows.Forms.FormForward.FormForwardType.InsteadOfHideToLoder;
            this.formForwarder_C01_G100.ScreenId = "V03_C01_G100View";
            this.formForwarder_C01_G100.ScreenName = null;
            this.formForwarder_C01_G100.TargetControl = this;
            this.formForwarder_C01_G100.ForwardFormLoading += new System.EventHandler<Terasoluna.Windows.Forms.FormForward.ForwardFormLoadingEventArgs>(this.ForwardForm_Loading);
            this.formForwarder_C01_G100.ForwardFormClosed += new System.EventHandler<Terasoluna.Windows.Forms.FormForward.ForwardFormClosedEventArgs>(this.fromForwarder_ForwardFormClosed);
            // 
            // formForwarder_C01_G200
            // 
            this.formForwarder_C01_G200.BackwardMapping = null;
            this.formForwarder_C01_G200.ForwardGroup = "Group01";
            this.formForwarder_C01_G200.ForwardMapping = new Terasoluna.DataCopy.DesignTimeMappingInfo(null, null, null, null, null);
            this.formForwarder_C01_G200.ForwardType = Terasoluna.Windows.Forms.FormForward.FormForwardType.InsteadOfHideToLoder;
            this.formForwarder_C01_G200.ScreenId = "V03_C01_G200View";
            this.formForwarder_C01_G200.ScreenName = null;
            this.formForwarder_C01_G200.TargetControl = this;
            this.formForwarder_C01_G200.ForwardFormLoading += new System.EventHandler<Terasoluna.Windows.Forms.FormForward.ForwardFormLoadingEventArgs>(this.ForwardForm_Loading);
            this.formForwarder_C01_G200.ForwardFormClosed += new System.EventHandler<Terasoluna.Windows.Forms.FormForward.ForwardFormClosedEventArgs>(this.fromForwarder_ForwardFormClosed);
            // 
            // endButton
            // 
            this.endButton.Location = new System.Drawing.Point(22, 3);
            this.endButton.Name = "endButton";
            this.endButton.Size = new System.Drawing.Size(110, 25);
            this.endButton.TabIndex = 2;
            this.endButton.Text = "終了";
            this.endButton.UseVisualStyleBackColor = true;
            this.endButton.Click += new System.EventHandler(this.endButton_Click);
            // 
            // buttonPanel
            // 
            this.buttonPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonPanel.Controls.Add(this.endButton);
            this.buttonPanel.Location = new System.Drawing.Point(3, 3);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new System.Drawing.Size(553, 39);
            this.buttonPanel.TabIndex = 3;
            // 
            // mainPanel
            // 
            this.mainPanel.AutoSize = true;
            this.mainPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.mainPanel.Controls.Add(this.headerTaiyoPanel);
            this.mainPanel.Controls.Add(this.menuPanel);
            this.mainPanel.Controls.Add(this.flowLayoutPanel6);
            this.mainPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.mainPanel.Location = new System.Drawing.Point(0, 27);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(565, 425);
            this.mainPanel.TabIndex = 4;
            // 
            // headerTaiyoPanel
            // 
            this.headerTaiyoPanel.Controls.Add(this.label2);
            this.headerTaiyoPanel.Controls.Add(this.label1);
            this.headerTaiyoPanel.Location = new System.Drawing.Point(3, 3);
            this.headerTaiyoPanel.Name = "headerTaiyoPanel";
            this.headerTaiyoPanel.Size = new System.Drawing.Size(556, 68);
            this.headerTaiyoPanel.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(134, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(288, 24);
            this.label2.TabIndex = 1;
            this.label2.Text = "・利用期間は限定されています\r\n・詳細な利用条件は「ソフトウェア使用条件」をご確認ください\r\n";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(219, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "本アプリは貸与版です";
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.AutoSize = true;
            this.flowLayoutPanel6.Controls.Add(this.buttonPanel);
            this.flowLayoutPanel6.Location = new System.Drawing.Point(3, 377);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(559, 45);
            this.flowLayoutPanel6.TabIndex = 5;
            // 
            // formForwarder_Z01_G410
            // 
            this.formForwarder_Z01_G410.BackwardMapping = null;
            this.formForwarder_Z01_G410.ForwardGroup = "";
            this.formForwarder_Z01_G410.ForwardMapping = new Terasoluna.DataCopy.DesignTimeMappingInfo(null, null, null, null, null);
            this.formForwarder_Z01_G410.ForwardType = Terasoluna.Windows.Forms.FormForward.FormForwardType.InsteadOfLoderToLoder;
            this.formForwarder_Z01_G410.ScreenId = "V03_Z01_G410View";
            this.formForwarder_Z01_G410.ScreenName = null;
            this.formForwarder_Z01_G410.TargetControl = this;
            // 
            // event_Z01G100E20
            // 
            this.event_Z01G100E20.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(CsvFormat.BizLogic.SettingsBackupBizLogic), "", "DoWork"));
            this.event_Z01G100E20.LockControls = null;
            this.event_Z01G100E20.RequestDataBuild = null;
            this.event_Z01G100E20.ResponseDataReflection = null;
            this.event_Z01G100E20.TargetControl = this;
            this.event_Z01G100E20.ViewDataValidation = null;
            // 
            // openFileDialog_settingFile
            // 
            this.openFileDialog_settingFile.Filter = "ASSISTファイル(*.ast)|*.ast";
            // 
            // event_Z01G100E19
            // 
            this.event_Z01G100E19.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(CsvFormat.BizLogic.SettingInfoBizLogic), "", "DoWork"));
            this.event_Z01G100E19.LockControls = null;
            this.event_Z01G100E19.RequestDataBuild = null;
            this.event_Z01G100E19.ResponseDataReflection = null;
            this.event_Z01G100E19.TargetControl = this;
            this.event_Z01G100E19.ViewDataValidation = null;
            // 
            // Z01_G100View
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(564, 443);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.menuStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Z01_G100View";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "一括請求Assist Ver.3";
            this.Load += new System.EventHandler(this.Z01_G100View_Load);
            this.EnabledChanged += new System.EventHandler(this.Z01_G100View_EnabledChanged);
            this.VisibleChanged += new System.EventHandler(this.Z01_G100View_VisibleChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Z01_G100View_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.menuPanel.ResumeLayout(false);
            this.menuPanel.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.buttonPanel.ResumeLayout(false);
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            this.headerTaiyoPanel.ResumeLayout(false);
            this.headerTaiyoPanel.PerformLayout();
            this.flowLayoutPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Z01_G100ViewDataBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button torihikiKanriButton;
        private System.Windows.Forms.Button syanaiKanriButton;
        private System.Windows.Forms.GroupBox groupBox2;
        private Terasoluna.Windows.Forms.Controls.FormForwarder formForwarder_A01_G100;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem FileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CloseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SonotaToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem SystemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem VersionToolStripMenuItem;
        private Terasoluna.Windows.Forms.Controls.FormForwarder formForwarder_A01_G200;
        private Terasoluna.Windows.Forms.Controls.FormForwarder formForwarder_A01_G300;
        private Terasoluna.Windows.Forms.Controls.FormForwarder formForwarder_A01_G400;
        private Terasoluna.Windows.Forms.Controls.FormForwarder formForwarder_B01_G100;
        private Terasoluna.Windows.Forms.Controls.FormForwarder formForwarder_B01_G200;
        private Terasoluna.Windows.Forms.Controls.FormForwarder formForwarder_Z01_G200;
        private Terasoluna.Windows.Forms.Controls.FormForwarder formForwarder_Z01_G300;
        private Terasoluna.Windows.Forms.Controls.FormForwarder formForwarder_Z01_G400;
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker event_Z01G100E01;
        private System.Windows.Forms.BindingSource Z01_G100ViewDataBindingSource;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel menuPanel;
        private Terasoluna.Windows.Forms.Controls.FormForwarder formForwarder_A01_G500;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.Button kaijiKekkaKakuninButton;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.Button hasseiKirokuSaimuButton;
        private System.Windows.Forms.Button hasseiKirokuSaikenButton;
        private System.Windows.Forms.Button jyoutoKirokuButton;
        private System.Windows.Forms.Button hukusuJyoutoKirokuButton;
        private System.Windows.Forms.Button errorTorikomiButton;
        private Terasoluna.Windows.Forms.Controls.FormForwarder formForwarder_C01_G100;
        private System.Windows.Forms.Button tsuuchiKakuninButton;
        private Terasoluna.Windows.Forms.Controls.FormForwarder formForwarder_C01_G200;
        private System.Windows.Forms.Button endButton;
        private System.Windows.Forms.FlowLayoutPanel mainPanel;
        private System.Windows.Forms.Panel buttonPanel;
        private System.Windows.Forms.ToolStripMenuItem LicenseListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ManualToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OperatingManualToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SampleDataToolStripMenuItem;
        private Terasoluna.Windows.Forms.Controls.FormForwarder formForwarder_Z01_G410;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel headerTaiyoPanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem 設定情報管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SettingInfoOutputToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SettingInfoInputToolStripMenuItem;
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker event_Z01G100E20;
        private System.Windows.Forms.OpenFileDialog openFileDialog_settingFile;
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker event_Z01G100E19;
    }
}
