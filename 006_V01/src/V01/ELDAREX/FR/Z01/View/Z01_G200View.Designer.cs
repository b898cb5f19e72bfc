namespace V01.ELDAREX.FR.Z01.View
{
    partial class Z01_G200View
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
            this.commonSettingsGroupBox = new System.Windows.Forms.GroupBox();
            this.seikyuShaBangouLabel = new System.Windows.Forms.Label();
            this.seikyuShaBangouTextBox = new System.Windows.Forms.TextBox();
            this.fileShutsuryokuSakiLabel = new System.Windows.Forms.Label();
            this.fileShutsuryokuSakiTextBox = new System.Windows.Forms.TextBox();
            this.fileShutsuryokuSakiButton = new System.Windows.Forms.Button();
            this.kouzaShubetsuKubunLabel = new System.Windows.Forms.Label();
            this.kouzaShubetsuKubunPanel = new System.Windows.Forms.Panel();
            this.kouzaShubetsuKubunElseRadioButton = new System.Windows.Forms.RadioButton();
            this.kouzaShubetsuKubunRadioButton = new System.Windows.Forms.RadioButton();
            this.menuDispGroupBox = new System.Windows.Forms.GroupBox();
            this.hasseiKirokuHyoujiLabel = new System.Windows.Forms.Label();
            this.hasseiKirokuHyoujiPanel = new System.Windows.Forms.Panel();
            this.hasseiKirokuHyoujiRadioButton = new System.Windows.Forms.RadioButton();
            this.hasseiKirokuHyoujiElseRadioButton = new System.Windows.Forms.RadioButton();
            this.jyoutoKirokuGroupBox = new System.Windows.Forms.GroupBox();
            this.hoshouZuihanUmuSentakuLabel = new System.Windows.Forms.Label();
            this.hoshouZuihanUmuSentakuPanel = new System.Windows.Forms.Panel();
            this.hoshouZuihanUmuSentakuRadioButton = new System.Windows.Forms.RadioButton();
            this.hoshouZuihanUmuSentakuElseRadioButton = new System.Windows.Forms.RadioButton();
            this.cancelButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.event_Z01G200E01 = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.event_Z01G200E03 = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.z01G200ViewDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.commonSettingsGroupBox.SuspendLayout();
            this.kouzaShubetsuKubunPanel.SuspendLayout();
            this.menuDispGroupBox.SuspendLayout();
            this.hasseiKirokuHyoujiPanel.SuspendLayout();
            this.jyoutoKirokuGroupBox.SuspendLayout();
            this.hoshouZuihanUmuSentakuPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.z01G200ViewDataBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.DataSource = this.z01G200ViewDataBindingSource;
            // 
            // commonSettingsGroupBox
            // 
            this.commonSettingsGroupBox.Controls.Add(this.seikyuShaBangouLabel);
            this.commonSettingsGroupBox.Controls.Add(this.seikyuShaBangouTextBox);
            this.commonSettingsGroupBox.Controls.Add(this.fileShutsuryokuSakiLabel);
            this.commonSettingsGroupBox.Controls.Add(this.fileShutsuryokuSakiTextBox);
            this.commonSettingsGroupBox.Controls.Add(this.fileShutsuryokuSakiButton);
            this.commonSettingsGroupBox.Controls.Add(this.kouzaShubetsuKubunLabel);
            this.commonSettingsGroupBox.Controls.Add(this.kouzaShubetsuKubunPanel);
            this.commonSettingsGroupBox.Location = new System.Drawing.Point(12, 12);
            this.commonSettingsGroupBox.Name = "commonSettingsGroupBox";
            this.commonSettingsGroupBox.Size = new System.Drawing.Size(416, 128);
            this.commonSettingsGroupBox.TabIndex = 0;
            this.commonSettingsGroupBox.TabStop = false;
            this.commonSettingsGroupBox.Text = "共通設定";
            // 
            // seikyuShaBangouLabel
            // 
            this.seikyuShaBangouLabel.AutoSize = true;
            this.seikyuShaBangouLabel.Location = new System.Drawing.Point(12, 24);
            this.seikyuShaBangouLabel.Name = "seikyuShaBangouLabel";
            this.seikyuShaBangouLabel.Size = new System.Drawing.Size(130, 12);
            this.seikyuShaBangouLabel.Text = "請求者利用者番号";
            // 
            // seikyuShaBangouTextBox
            // 
            this.seikyuShaBangouTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.z01G200ViewDataBindingSource, "SeikyuShaBangou", true));
            this.errorProvider.SetIconPadding(this.seikyuShaBangouTextBox, -20);
            this.seikyuShaBangouTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.seikyuShaBangouTextBox.Location = new System.Drawing.Point(150, 21);
            this.seikyuShaBangouTextBox.MaxLength = 9;
            this.seikyuShaBangouTextBox.Name = "seikyuShaBangouTextBox";
            this.seikyuShaBangouTextBox.Size = new System.Drawing.Size(100, 19);
            this.seikyuShaBangouTextBox.TabIndex = 0;
            // 
            // fileShutsuryokuSakiLabel
            // 
            this.fileShutsuryokuSakiLabel.AutoSize = true;
            this.fileShutsuryokuSakiLabel.Location = new System.Drawing.Point(12, 52);
            this.fileShutsuryokuSakiLabel.Name = "fileShutsuryokuSakiLabel";
            this.fileShutsuryokuSakiLabel.Size = new System.Drawing.Size(130, 12);
            this.fileShutsuryokuSakiLabel.Text = "ファイル出力先*";
            // 
            // fileShutsuryokuSakiTextBox
            // 
            this.fileShutsuryokuSakiTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.z01G200ViewDataBindingSource, "FileShutsuryokuSaki", true));
            this.errorProvider.SetIconPadding(this.fileShutsuryokuSakiTextBox, -20);
            this.fileShutsuryokuSakiTextBox.ImeMode = System.Windows.Forms.ImeMode.On;
            this.fileShutsuryokuSakiTextBox.Location = new System.Drawing.Point(150, 49);
            this.fileShutsuryokuSakiTextBox.Name = "fileShutsuryokuSakiTextBox";
            this.fileShutsuryokuSakiTextBox.Size = new System.Drawing.Size(200, 19);
            this.fileShutsuryokuSakiTextBox.TabIndex = 1;
            // 
            // fileShutsuryokuSakiButton
            // 
            this.fileShutsuryokuSakiButton.Location = new System.Drawing.Point(356, 47);
            this.fileShutsuryokuSakiButton.Name = "fileShutsuryokuSakiButton";
            this.fileShutsuryokuSakiButton.Size = new System.Drawing.Size(50, 23);
            this.fileShutsuryokuSakiButton.TabIndex = 2;
            this.fileShutsuryokuSakiButton.Text = "参照";
            this.fileShutsuryokuSakiButton.UseVisualStyleBackColor = true;
            this.fileShutsuryokuSakiButton.Click += new System.EventHandler(this.fileShutsuryokuSakiButton_Click);
            // 
            // kouzaShubetsuKubunLabel
            // 
            this.kouzaShubetsuKubunLabel.AutoSize = true;
            this.kouzaShubetsuKubunLabel.Location = new System.Drawing.Point(12, 80);
            this.kouzaShubetsuKubunLabel.Name = "kouzaShubetsuKubunLabel";
            this.kouzaShubetsuKubunLabel.Size = new System.Drawing.Size(130, 12);
            this.kouzaShubetsuKubunLabel.Text = "口座種別区分";
            // 
            // kouzaShubetsuKubunPanel
            // 
            this.kouzaShubetsuKubunPanel.Controls.Add(this.kouzaShubetsuKubunElseRadioButton);
            this.kouzaShubetsuKubunPanel.Controls.Add(this.kouzaShubetsuKubunRadioButton);
            this.kouzaShubetsuKubunPanel.Location = new System.Drawing.Point(150, 76);
            this.kouzaShubetsuKubunPanel.Name = "kouzaShubetsuKubunPanel";
            this.kouzaShubetsuKubunPanel.Size = new System.Drawing.Size(260, 44);
            this.kouzaShubetsuKubunPanel.TabIndex = 3;
            // 
            // kouzaShubetsuKubunElseRadioButton
            // 
            this.kouzaShubetsuKubunElseRadioButton.AutoSize = true;
            this.kouzaShubetsuKubunElseRadioButton.Location = new System.Drawing.Point(0, 2);
            this.kouzaShubetsuKubunElseRadioButton.Name = "kouzaShubetsuKubunElseRadioButton";
            this.kouzaShubetsuKubunElseRadioButton.Size = new System.Drawing.Size(170, 16);
            this.kouzaShubetsuKubunElseRadioButton.TabIndex = 0;
            this.kouzaShubetsuKubunElseRadioButton.Text = "2種類（普通・当座）";
            this.kouzaShubetsuKubunElseRadioButton.UseVisualStyleBackColor = true;
            // 
            // kouzaShubetsuKubunRadioButton
            // 
            this.kouzaShubetsuKubunRadioButton.AutoSize = true;
            this.kouzaShubetsuKubunRadioButton.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.z01G200ViewDataBindingSource, "KouzaShubetsuKubun", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.kouzaShubetsuKubunRadioButton.Location = new System.Drawing.Point(0, 24);
            this.kouzaShubetsuKubunRadioButton.Name = "kouzaShubetsuKubunRadioButton";
            this.kouzaShubetsuKubunRadioButton.Size = new System.Drawing.Size(200, 16);
            this.kouzaShubetsuKubunRadioButton.TabIndex = 1;
            this.kouzaShubetsuKubunRadioButton.Text = "3種類（普通・当座・別段）";
            this.kouzaShubetsuKubunRadioButton.UseVisualStyleBackColor = true;
            // 
            // menuDispGroupBox
            // 
            this.menuDispGroupBox.Controls.Add(this.hasseiKirokuHyoujiLabel);
            this.menuDispGroupBox.Controls.Add(this.hasseiKirokuHyoujiPanel);
            this.menuDispGroupBox.Location = new System.Drawing.Point(12, 146);
            this.menuDispGroupBox.Name = "menuDispGroupBox";
            this.menuDispGroupBox.Size = new System.Drawing.Size(416, 52);
            this.menuDispGroupBox.TabIndex = 1;
            this.menuDispGroupBox.TabStop = false;
            this.menuDispGroupBox.Text = "メニュー表示";
            // 
            // hasseiKirokuHyoujiLabel
            // 
            this.hasseiKirokuHyoujiLabel.AutoSize = true;
            this.hasseiKirokuHyoujiLabel.Location = new System.Drawing.Point(12, 24);
            this.hasseiKirokuHyoujiLabel.Name = "hasseiKirokuHyoujiLabel";
            this.hasseiKirokuHyoujiLabel.Size = new System.Drawing.Size(160, 12);
            this.hasseiKirokuHyoujiLabel.Text = "発生記録（債権者）請求作成";
            // 
            // hasseiKirokuHyoujiPanel
            // 
            this.hasseiKirokuHyoujiPanel.Controls.Add(this.hasseiKirokuHyoujiRadioButton);
            this.hasseiKirokuHyoujiPanel.Controls.Add(this.hasseiKirokuHyoujiElseRadioButton);
            this.hasseiKirokuHyoujiPanel.Location = new System.Drawing.Point(190, 18);
            this.hasseiKirokuHyoujiPanel.Name = "hasseiKirokuHyoujiPanel";
            this.hasseiKirokuHyoujiPanel.Size = new System.Drawing.Size(220, 24);
            this.hasseiKirokuHyoujiPanel.TabIndex = 0;
            // 
            // hasseiKirokuHyoujiRadioButton
            // 
            this.hasseiKirokuHyoujiRadioButton.AutoSize = true;
            this.hasseiKirokuHyoujiRadioButton.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.z01G200ViewDataBindingSource, "HasseiKirokuSaikenHyouji", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.hasseiKirokuHyoujiRadioButton.Location = new System.Drawing.Point(0, 4);
            this.hasseiKirokuHyoujiRadioButton.Name = "hasseiKirokuHyoujiRadioButton";
            this.hasseiKirokuHyoujiRadioButton.Size = new System.Drawing.Size(80, 16);
            this.hasseiKirokuHyoujiRadioButton.TabIndex = 0;
            this.hasseiKirokuHyoujiRadioButton.Text = "表示する";
            this.hasseiKirokuHyoujiRadioButton.UseVisualStyleBackColor = true;
            // 
            // hasseiKirokuHyoujiElseRadioButton
            // 
            this.hasseiKirokuHyoujiElseRadioButton.AutoSize = true;
            this.hasseiKirokuHyoujiElseRadioButton.Location = new System.Drawing.Point(100, 4);
            this.hasseiKirokuHyoujiElseRadioButton.Name = "hasseiKirokuHyoujiElseRadioButton";
            this.hasseiKirokuHyoujiElseRadioButton.Size = new System.Drawing.Size(90, 16);
            this.hasseiKirokuHyoujiElseRadioButton.TabIndex = 1;
            this.hasseiKirokuHyoujiElseRadioButton.Text = "表示しない";
            this.hasseiKirokuHyoujiElseRadioButton.UseVisualStyleBackColor = true;
            // 
            // jyoutoKirokuGroupBox
            // 
            this.jyoutoKirokuGroupBox.Controls.Add(this.hoshouZuihanUmuSentakuLabel);
            this.jyoutoKirokuGroupBox.Controls.Add(this.hoshouZuihanUmuSentakuPanel);
            this.jyoutoKirokuGroupBox.Location = new System.Drawing.Point(12, 204);
            this.jyoutoKirokuGroupBox.Name = "jyoutoKirokuGroupBox";
            this.jyoutoKirokuGroupBox.Size = new System.Drawing.Size(416, 52);
            this.jyoutoKirokuGroupBox.TabIndex = 2;
            this.jyoutoKirokuGroupBox.TabStop = false;
            this.jyoutoKirokuGroupBox.Text = "譲渡記録請求";
            // 
            // hoshouZuihanUmuSentakuLabel
            // 
            this.hoshouZuihanUmuSentakuLabel.AutoSize = true;
            this.hoshouZuihanUmuSentakuLabel.Location = new System.Drawing.Point(12, 24);
            this.hoshouZuihanUmuSentakuLabel.Name = "hoshouZuihanUmuSentakuLabel";
            this.hoshouZuihanUmuSentakuLabel.Size = new System.Drawing.Size(130, 12);
            this.hoshouZuihanUmuSentakuLabel.Text = "保証随伴有無の選択";
            // 
            // hoshouZuihanUmuSentakuPanel
            // 
            this.hoshouZuihanUmuSentakuPanel.Controls.Add(this.hoshouZuihanUmuSentakuRadioButton);
            this.hoshouZuihanUmuSentakuPanel.Controls.Add(this.hoshouZuihanUmuSentakuElseRadioButton);
            this.hoshouZuihanUmuSentakuPanel.Location = new System.Drawing.Point(190, 18);
            this.hoshouZuihanUmuSentakuPanel.Name = "hoshouZuihanUmuSentakuPanel";
            this.hoshouZuihanUmuSentakuPanel.Size = new System.Drawing.Size(220, 24);
            this.hoshouZuihanUmuSentakuPanel.TabIndex = 0;
            // 
            // hoshouZuihanUmuSentakuRadioButton
            // 
            this.hoshouZuihanUmuSentakuRadioButton.AutoSize = true;
            this.hoshouZuihanUmuSentakuRadioButton.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.z01G200ViewDataBindingSource, "HoshouZuihanUmuSentaku", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.hoshouZuihanUmuSentakuRadioButton.Location = new System.Drawing.Point(0, 4);
            this.hoshouZuihanUmuSentakuRadioButton.Name = "hoshouZuihanUmuSentakuRadioButton";
            this.hoshouZuihanUmuSentakuRadioButton.Size = new System.Drawing.Size(80, 16);
            this.hoshouZuihanUmuSentakuRadioButton.TabIndex = 0;
            this.hoshouZuihanUmuSentakuRadioButton.Text = "選択する";
            this.hoshouZuihanUmuSentakuRadioButton.UseVisualStyleBackColor = true;
            // 
            // hoshouZuihanUmuSentakuElseRadioButton
            // 
            this.hoshouZuihanUmuSentakuElseRadioButton.AutoSize = true;
            this.hoshouZuihanUmuSentakuElseRadioButton.Location = new System.Drawing.Point(100, 4);
            this.hoshouZuihanUmuSentakuElseRadioButton.Name = "hoshouZuihanUmuSentakuElseRadioButton";
            this.hoshouZuihanUmuSentakuElseRadioButton.Size = new System.Drawing.Size(90, 16);
            this.hoshouZuihanUmuSentakuElseRadioButton.TabIndex = 1;
            this.hoshouZuihanUmuSentakuElseRadioButton.Text = "選択しない";
            this.hoshouZuihanUmuSentakuElseRadioButton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(12, 268);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(110, 25);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(318, 268);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(110, 25);
            this.saveButton.TabIndex = 4;
            this.saveButton.Text = "保存";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // event_Z01G200E01
            // 
            this.event_Z01G200E01.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(App.Setup.BizLogic.LoadSettingsBizLogic), "", "Execute"));
            this.event_Z01G200E01.LockControls = null;
            this.event_Z01G200E01.RequestDataBuild = null;
            this.event_Z01G200E01.ResponseDataReflection = null;
            this.event_Z01G200E01.TargetControl = this;
            this.event_Z01G200E01.ViewDataValidation = null;
            // 
            // event_Z01G200E03
            // 
            this.event_Z01G200E03.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(App.Setup.BizLogic.SaveSettingsBizLogic), "", "Execute"));
            this.event_Z01G200E03.LockControls = null;
            this.event_Z01G200E03.RequestDataBuild = null;
            this.event_Z01G200E03.ResponseDataReflection = null;
            this.event_Z01G200E03.TargetControl = this;
            this.event_Z01G200E03.ViewDataValidation = new Terasoluna.Windows.Forms.Events.ViewDataValidationInfo("RS01");
            // 
            // z01G200ViewDataBindingSource
            // 
            this.z01G200ViewDataBindingSource.DataSource = typeof(V01.ELDAREX.FR.Z01.ViewData.Z01_G200ViewData);
            // 
            // Z01_G200View
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(440, 305);
            this.Controls.Add(this.commonSettingsGroupBox);
            this.Controls.Add(this.menuDispGroupBox);
            this.Controls.Add(this.jyoutoKirokuGroupBox);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.saveButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Z01_G200View";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "システム設定";
            this.Load += new System.EventHandler(this.Z01_G200View_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.commonSettingsGroupBox.ResumeLayout(false);
            this.commonSettingsGroupBox.PerformLayout();
            this.kouzaShubetsuKubunPanel.ResumeLayout(false);
            this.kouzaShubetsuKubunPanel.PerformLayout();
            this.menuDispGroupBox.ResumeLayout(false);
            this.menuDispGroupBox.PerformLayout();
            this.hasseiKirokuHyoujiPanel.ResumeLayout(false);
            this.hasseiKirokuHyoujiPanel.PerformLayout();
            this.jyoutoKirokuGroupBox.ResumeLayout(false);
            this.jyoutoKirokuGroupBox.PerformLayout();
            this.hoshouZuihanUmuSentakuPanel.ResumeLayout(false);
            this.hoshouZuihanUmuSentakuPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.z01G200ViewDataBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox commonSettingsGroupBox;
        private System.Windows.Forms.Label seikyuShaBangouLabel;
        private System.Windows.Forms.TextBox seikyuShaBangouTextBox;
        private System.Windows.Forms.Label fileShutsuryokuSakiLabel;
        private System.Windows.Forms.TextBox fileShutsuryokuSakiTextBox;
        private System.Windows.Forms.Button fileShutsuryokuSakiButton;
        private System.Windows.Forms.Label kouzaShubetsuKubunLabel;
        private System.Windows.Forms.Panel kouzaShubetsuKubunPanel;
        private System.Windows.Forms.RadioButton kouzaShubetsuKubunElseRadioButton;
        private System.Windows.Forms.RadioButton kouzaShubetsuKubunRadioButton;
        private System.Windows.Forms.GroupBox menuDispGroupBox;
        private System.Windows.Forms.Label hasseiKirokuHyoujiLabel;
        private System.Windows.Forms.Panel hasseiKirokuHyoujiPanel;
        private System.Windows.Forms.RadioButton hasseiKirokuHyoujiRadioButton;
        private System.Windows.Forms.RadioButton hasseiKirokuHyoujiElseRadioButton;
        private System.Windows.Forms.GroupBox jyoutoKirokuGroupBox;
        private System.Windows.Forms.Label hoshouZuihanUmuSentakuLabel;
        private System.Windows.Forms.Panel hoshouZuihanUmuSentakuPanel;
        private System.Windows.Forms.RadioButton hoshouZuihanUmuSentakuRadioButton;
        private System.Windows.Forms.RadioButton hoshouZuihanUmuSentakuElseRadioButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker event_Z01G200E01;
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker event_Z01G200E03;
        private System.Windows.Forms.BindingSource z01G200ViewDataBindingSource;
    }
}
