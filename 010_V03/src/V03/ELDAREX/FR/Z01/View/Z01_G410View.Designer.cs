namespace V03.ELDAREX.FR.Z01.View
{
    partial class Z01_G410View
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
            this.bankCodeLabel = new System.Windows.Forms.Label();
            this.bankCodeListBox = new System.Windows.Forms.ListBox();
            this.closeButton = new System.Windows.Forms.Button();
            this.event_Z01G410E01 = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // bankCodeLabel
            // 
            this.bankCodeLabel.AutoSize = true;
            this.bankCodeLabel.Location = new System.Drawing.Point(15, 15);
            this.bankCodeLabel.Name = "bankCodeLabel";
            this.bankCodeLabel.Size = new System.Drawing.Size(150, 12);
            this.bankCodeLabel.Text = "登録済金融機関コード";
            // 
            // bankCodeListBox
            // 
            this.bankCodeListBox.FormattingEnabled = true;
            this.bankCodeListBox.ItemHeight = 12;
            this.bankCodeListBox.Location = new System.Drawing.Point(15, 35);
            this.bankCodeListBox.Name = "bankCodeListBox";
            this.bankCodeListBox.Size = new System.Drawing.Size(200, 124);
            this.bankCodeListBox.TabIndex = 0;
            // 
            // closeButton
            // 
            this.closeButton.Location = new System.Drawing.Point(105, 170);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(110, 25);
            this.closeButton.TabIndex = 1;
            this.closeButton.Text = "閉じる";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // event_Z01G410E01
            // 
            this.event_Z01G410E01.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(CsvFormat.BizLogic.BankCodeListBizLogic), "", "TourokuzumiBankCdCheck"));
            this.event_Z01G410E01.LockControls = null;
            this.event_Z01G410E01.RequestDataBuild = null;
            this.event_Z01G410E01.ResponseDataReflection = null;
            this.event_Z01G410E01.TargetControl = this;
            this.event_Z01G410E01.ViewDataValidation = null;
            // 
            // Z01_G410View
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(230, 210);
            this.Controls.Add(this.bankCodeLabel);
            this.Controls.Add(this.bankCodeListBox);
            this.Controls.Add(this.closeButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Z01_G410View";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "登録済ライセンス情報確認";
            this.Load += new System.EventHandler(this.Z01_G410View_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label bankCodeLabel;
        private System.Windows.Forms.ListBox bankCodeListBox;
        private System.Windows.Forms.Button closeButton;
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker event_Z01G410E01;
    }
}
