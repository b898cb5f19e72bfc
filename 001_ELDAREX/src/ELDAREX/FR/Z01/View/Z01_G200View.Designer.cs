namespace ELDAREX.FR.Z01.View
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
            this.z01G200ViewDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.seikyuShaBangouLabel = new System.Windows.Forms.Label();
            this.seikyuShaBangou = new System.Windows.Forms.TextBox();
            this.fileShutsuryokuSakiLabel = new System.Windows.Forms.Label();
            this.fileShutsuryokuSaki = new System.Windows.Forms.TextBox();
            this.sanshoButton = new System.Windows.Forms.Button();
            this.kouzaShubetsuKubun = new System.Windows.Forms.CheckBox();
            this.hasseiKirokuSaikenHyouji = new System.Windows.Forms.CheckBox();
            this.hoshouZuihanUmuSentaku = new System.Windows.Forms.CheckBox();
            this.hozonButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.event_Z01G200E01 = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.event_Z01G200E03 = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.z01G200ViewDataBindingSource)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.DataSource = this.z01G200ViewDataBindingSource;
            // 
            // z01G200ViewDataBindingSource
            // 
            this.z01G200ViewDataBindingSource.DataSource = typeof(ELDAREX.FR.Z01.ViewData.Z01_G200ViewData);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.seikyuShaBangouLabel);
            this.groupBox1.Controls.Add(this.seikyuShaBangou);
            this.groupBox1.Controls.Add(this.fileShutsuryokuSakiLabel);
            this.groupBox1.Controls.Add(this.fileShutsuryokuSaki);
            this.groupBox1.Controls.Add(this.sanshoButton);
            this.groupBox1.Controls.Add(this.kouzaShubetsuKubun);
            this.groupBox1.Controls.Add(this.hasseiKirokuSaikenHyouji);
            this.groupBox1.Controls.Add(this.hoshouZuihanUmuSentaku);
            this.groupBox1.Location = new System.Drawing.Point(15, 15);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(480, 150);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "システム設定";
            // 
            // seikyuShaBangouLabel
            // 
            this.seikyuShaBangouLabel.Location = new System.Drawing.Point(15, 22);
            this.seikyuShaBangouLabel.Name = "seikyuShaBangouLabel";
            this.seikyuShaBangouLabel.Size = new System.Drawing.Size(100, 19);
            this.seikyuShaBangouLabel.TabIndex = 0;
            this.seikyuShaBangouLabel.Text = "請求者番号";
            this.seikyuShaBangouLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // seikyuShaBangou
            // 
            this.seikyuShaBangou.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.z01G200ViewDataBindingSource, "SeikyuShaBangou", true));
            this.errorProvider.SetIconPadding(this.seikyuShaBangou, -20);
            this.seikyuShaBangou.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.seikyuShaBangou.Location = new System.Drawing.Point(120, 22);
            this.seikyuShaBangou.MaxLength = 9;
            this.seikyuShaBangou.Name = "seikyuShaBangou";
            this.seikyuShaBangou.Size = new System.Drawing.Size(100, 19);
            this.seikyuShaBangou.TabIndex = 1;
            // 
            // fileShutsuryokuSakiLabel
            // 
            this.fileShutsuryokuSakiLabel.Location = new System.Drawing.Point(15, 49);
            this.fileShutsuryokuSakiLabel.Name = "fileShutsuryokuSakiLabel";
            this.fileShutsuryokuSakiLabel.Size = new System.Drawing.Size(100, 19);
            this.fileShutsuryokuSakiLabel.TabIndex = 2;
            this.fileShutsuryokuSakiLabel.Text = "ファイル出力先*";
            this.fileShutsuryokuSakiLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fileShutsuryokuSaki
            // 
            this.fileShutsuryokuSaki.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.z01G200ViewDataBindingSource, "FileShutsuryokuSaki", true));
            this.errorProvider.SetIconPadding(this.fileShutsuryokuSaki, -20);
            this.fileShutsuryokuSaki.Location = new System.Drawing.Point(120, 49);
            this.fileShutsuryokuSaki.Name = "fileShutsuryokuSaki";
            this.fileShutsuryokuSaki.Size = new System.Drawing.Size(280, 19);
            this.fileShutsuryokuSaki.TabIndex = 3;
            // 
            // sanshoButton
            // 
            this.sanshoButton.Location = new System.Drawing.Point(405, 47);
            this.sanshoButton.Name = "sanshoButton";
            this.sanshoButton.Size = new System.Drawing.Size(58, 23);
            this.sanshoButton.TabIndex = 4;
            this.sanshoButton.Text = "参照";
            this.sanshoButton.UseVisualStyleBackColor = true;
            this.sanshoButton.Click += new System.EventHandler(this.sanshoButton_Click);
            // 
            // kouzaShubetsuKubun
            // 
            this.kouzaShubetsuKubun.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.z01G200ViewDataBindingSource, "KouzaShubetsuKubun", true));
            this.kouzaShubetsuKubun.Location = new System.Drawing.Point(15, 76);
            this.kouzaShubetsuKubun.Name = "kouzaShubetsuKubun";
            this.kouzaShubetsuKubun.Size = new System.Drawing.Size(440, 20);
            this.kouzaShubetsuKubun.TabIndex = 5;
            this.kouzaShubetsuKubun.Text = "口座種別に「別段」を表示する";
            this.kouzaShubetsuKubun.UseVisualStyleBackColor = true;
            // 
            // hasseiKirokuSaikenHyouji
            // 
            this.hasseiKirokuSaikenHyouji.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.z01G200ViewDataBindingSource, "HasseiKirokuSaikenHyouji", true));
            this.hasseiKirokuSaikenHyouji.Location = new System.Drawing.Point(15, 100);
            this.hasseiKirokuSaikenHyouji.Name = "hasseiKirokuSaikenHyouji";
            this.hasseiKirokuSaikenHyouji.Size = new System.Drawing.Size(440, 20);
            this.hasseiKirokuSaikenHyouji.TabIndex = 6;
            this.hasseiKirokuSaikenHyouji.Text = "発生記録（債権者）請求作成を表示する";
            this.hasseiKirokuSaikenHyouji.UseVisualStyleBackColor = true;
            // 
            // hoshouZuihanUmuSentaku
            // 
            this.hoshouZuihanUmuSentaku.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.z01G200ViewDataBindingSource, "HoshouZuihanUmuSentaku", true));
            this.hoshouZuihanUmuSentaku.Location = new System.Drawing.Point(15, 124);
            this.hoshouZuihanUmuSentaku.Name = "hoshouZuihanUmuSentaku";
            this.hoshouZuihanUmuSentaku.Size = new System.Drawing.Size(440, 20);
            this.hoshouZuihanUmuSentaku.TabIndex = 7;
            this.hoshouZuihanUmuSentaku.Text = "保証随伴有無を選択する";
            this.hoshouZuihanUmuSentaku.UseVisualStyleBackColor = true;
            // 
            // hozonButton
            // 
            this.hozonButton.Location = new System.Drawing.Point(385, 175);
            this.hozonButton.Name = "hozonButton";
            this.hozonButton.Size = new System.Drawing.Size(110, 25);
            this.hozonButton.TabIndex = 2;
            this.hozonButton.Text = "保存";
            this.hozonButton.UseVisualStyleBackColor = true;
            this.hozonButton.Click += new System.EventHandler(this.hozonButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(15, 175);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(110, 25);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // event_Z01G200E01
            // 
            this.event_Z01G200E01.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(ELDAREX.FR.SystemSettings.BizLogic.SystemSettingsBizLogic), "", "Execute"));
            this.event_Z01G200E01.LockControls = null;
            this.event_Z01G200E01.RequestDataBuild = null;
            this.event_Z01G200E01.ResponseDataReflection = null;
            this.event_Z01G200E01.TargetControl = this;
            this.event_Z01G200E01.ViewDataValidation = null;
            // 
            // event_Z01G200E03
            // 
            this.event_Z01G200E03.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(ELDAREX.FR.SystemSettings.BizLogic.Z01G200E03BizLogic), "", "Execute"));
            this.event_Z01G200E03.LockControls = null;
            this.event_Z01G200E03.RequestDataBuild = null;
            this.event_Z01G200E03.ResponseDataReflection = null;
            this.event_Z01G200E03.TargetControl = this;
            this.event_Z01G200E03.ViewDataValidation = new Terasoluna.Windows.Forms.Events.ViewDataValidationInfo("RS01");
            // 
            // Z01_G200View
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(510, 212);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.hozonButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Z01_G200View";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "システム設定";
            this.Load += new System.EventHandler(this.Z01_G200View_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.z01G200ViewDataBindingSource)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource z01G200ViewDataBindingSource;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label seikyuShaBangouLabel;
        private System.Windows.Forms.TextBox seikyuShaBangou;
        private System.Windows.Forms.Label fileShutsuryokuSakiLabel;
        private System.Windows.Forms.TextBox fileShutsuryokuSaki;
        private System.Windows.Forms.Button sanshoButton;
        private System.Windows.Forms.CheckBox kouzaShubetsuKubun;
        private System.Windows.Forms.CheckBox hasseiKirokuSaikenHyouji;
        private System.Windows.Forms.CheckBox hoshouZuihanUmuSentaku;
        private System.Windows.Forms.Button hozonButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker event_Z01G200E01;
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker event_Z01G200E03;
    }
}
