namespace V03.ELDAREX.FR.Z01.View
{
    partial class Z01_G400View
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
            this.license1TextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.license2TextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.license3TextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.license4TextBox = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.licenseGroupBox = new System.Windows.Forms.GroupBox();
            this.cancelButton = new System.Windows.Forms.Button();
            this.tourokuButton = new System.Windows.Forms.Button();
            this.event_Z01G400E03 = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.z01G400ViewDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.licenseGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.z01G400ViewDataBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.DataSource = this.z01G400ViewDataBindingSource;
            // 
            // license1TextBox
            // 
            this.license1TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.z01G400ViewDataBindingSource, "LicenseKey1", true));
            this.errorProvider.SetIconPadding(this.license1TextBox, -16);
            this.license1TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.license1TextBox.Location = new System.Drawing.Point(0, 0);
            this.license1TextBox.MaxLength = 4;
            this.license1TextBox.Name = "license1TextBox";
            this.license1TextBox.Size = new System.Drawing.Size(46, 19);
            this.license1TextBox.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.Text = "-";
            // 
            // license2TextBox
            // 
            this.license2TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.z01G400ViewDataBindingSource, "LicenseKey2", true));
            this.errorProvider.SetIconPadding(this.license2TextBox, -16);
            this.license2TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.license2TextBox.Location = new System.Drawing.Point(0, 0);
            this.license2TextBox.MaxLength = 4;
            this.license2TextBox.Name = "license2TextBox";
            this.license2TextBox.Size = new System.Drawing.Size(46, 19);
            this.license2TextBox.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 12);
            this.label2.Text = "-";
            // 
            // license3TextBox
            // 
            this.license3TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.z01G400ViewDataBindingSource, "LicenseKey3", true));
            this.errorProvider.SetIconPadding(this.license3TextBox, -16);
            this.license3TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.license3TextBox.Location = new System.Drawing.Point(0, 0);
            this.license3TextBox.MaxLength = 4;
            this.license3TextBox.Name = "license3TextBox";
            this.license3TextBox.Size = new System.Drawing.Size(46, 19);
            this.license3TextBox.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 12);
            this.label3.Text = "-";
            // 
            // license4TextBox
            // 
            this.license4TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.z01G400ViewDataBindingSource, "LicenseKey4", true));
            this.errorProvider.SetIconPadding(this.license4TextBox, -16);
            this.license4TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.license4TextBox.Location = new System.Drawing.Point(0, 0);
            this.license4TextBox.MaxLength = 4;
            this.license4TextBox.Name = "license4TextBox";
            this.license4TextBox.Size = new System.Drawing.Size(46, 19);
            this.license4TextBox.TabIndex = 6;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.license1TextBox);
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.license2TextBox);
            this.flowLayoutPanel1.Controls.Add(this.label2);
            this.flowLayoutPanel1.Controls.Add(this.license3TextBox);
            this.flowLayoutPanel1.Controls.Add(this.label3);
            this.flowLayoutPanel1.Controls.Add(this.license4TextBox);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 15);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(267, 29);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // licenseGroupBox
            // 
            this.licenseGroupBox.Controls.Add(this.flowLayoutPanel1);
            this.licenseGroupBox.Location = new System.Drawing.Point(15, 15);
            this.licenseGroupBox.Name = "licenseGroupBox";
            this.licenseGroupBox.Size = new System.Drawing.Size(273, 47);
            this.licenseGroupBox.TabIndex = 0;
            this.licenseGroupBox.TabStop = false;
            this.licenseGroupBox.Text = "ライセンスキー";
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(15, 65);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(110, 25);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // tourokuButton
            // 
            this.tourokuButton.Location = new System.Drawing.Point(178, 65);
            this.tourokuButton.Name = "tourokuButton";
            this.tourokuButton.Size = new System.Drawing.Size(110, 25);
            this.tourokuButton.TabIndex = 2;
            this.tourokuButton.Text = "登録";
            this.tourokuButton.UseVisualStyleBackColor = true;
            this.tourokuButton.Click += new System.EventHandler(this.tourokuButton_Click);
            // 
            // event_Z01G400E03
            // 
            this.event_Z01G400E03.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(CsvFormat.BizLogic.LicenseRegistrationBizLogic), "", "Execute"));
            this.event_Z01G400E03.LockControls = null;
            this.event_Z01G400E03.RequestDataBuild = null;
            this.event_Z01G400E03.ResponseDataReflection = null;
            this.event_Z01G400E03.TargetControl = this;
            this.event_Z01G400E03.ViewDataValidation = new Terasoluna.Windows.Forms.Events.ViewDataValidationInfo("RS01");
            // 
            // z01G400ViewDataBindingSource
            // 
            this.z01G400ViewDataBindingSource.DataSource = typeof(V03.ELDAREX.FR.Z01.ViewData.Z01_G400ViewData);
            // 
            // Z01_G400View
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(304, 98);
            this.Controls.Add(this.tourokuButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.licenseGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Z01_G400View";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ライセンス登録";
            this.Load += new System.EventHandler(this.Z01_G400View_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.licenseGroupBox.ResumeLayout(false);
            this.licenseGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.z01G400ViewDataBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox license1TextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox license2TextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox license3TextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox license4TextBox;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.GroupBox licenseGroupBox;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button tourokuButton;
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker event_Z01G400E03;
        private System.Windows.Forms.BindingSource z01G400ViewDataBindingSource;
    }
}
