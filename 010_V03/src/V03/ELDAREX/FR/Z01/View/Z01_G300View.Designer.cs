namespace V03.ELDAREX.FR.Z01.View
{
    partial class Z01_G300View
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
            this.productLabel = new System.Windows.Forms.Label();
            this.versionCaptionLabel = new System.Windows.Forms.Label();
            this.versionLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.event_Z01G300E01 = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.z01G300ViewDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.z01G300ViewDataBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.DataSource = this.z01G300ViewDataBindingSource;
            // 
            // productLabel
            // 
            this.productLabel.AutoSize = true;
            this.productLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.productLabel.Location = new System.Drawing.Point(20, 20);
            this.productLabel.Name = "productLabel";
            this.productLabel.Size = new System.Drawing.Size(200, 16);
            this.productLabel.Text = "一括請求Assist Ver.3";
            // 
            // versionCaptionLabel
            // 
            this.versionCaptionLabel.AutoSize = true;
            this.versionCaptionLabel.Location = new System.Drawing.Point(20, 52);
            this.versionCaptionLabel.Name = "versionCaptionLabel";
            this.versionCaptionLabel.Size = new System.Drawing.Size(70, 12);
            this.versionCaptionLabel.Text = "バージョン";
            // 
            // versionLabel
            // 
            this.versionLabel.AutoSize = true;
            this.versionLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.z01G300ViewDataBindingSource, "Version", true));
            this.versionLabel.Location = new System.Drawing.Point(100, 52);
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.Size = new System.Drawing.Size(120, 12);
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(170, 84);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(90, 25);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // event_Z01G300E01
            // 
            this.event_Z01G300E01.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(CsvFormat.BizLogic.VersionInfoBizLogic), "", "Execute"));
            this.event_Z01G300E01.LockControls = null;
            this.event_Z01G300E01.RequestDataBuild = null;
            this.event_Z01G300E01.ResponseDataReflection = null;
            this.event_Z01G300E01.TargetControl = this;
            this.event_Z01G300E01.ViewDataValidation = null;
            // 
            // z01G300ViewDataBindingSource
            // 
            this.z01G300ViewDataBindingSource.DataSource = typeof(V03.ELDAREX.FR.Z01.ViewData.Z01_G300ViewData);
            // 
            // Z01_G300View
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(280, 120);
            this.Controls.Add(this.productLabel);
            this.Controls.Add(this.versionCaptionLabel);
            this.Controls.Add(this.versionLabel);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Z01_G300View";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "バージョン情報";
            this.Load += new System.EventHandler(this.Z01_G300View_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.z01G300ViewDataBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label productLabel;
        private System.Windows.Forms.Label versionCaptionLabel;
        private System.Windows.Forms.Label versionLabel;
        private System.Windows.Forms.Button okButton;
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker event_Z01G300E01;
        private System.Windows.Forms.BindingSource z01G300ViewDataBindingSource;
    }
}
