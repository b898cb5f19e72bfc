namespace V03.ELDAREX.FR.Z01.View
{
    partial class Z01_G600View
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
            this.formatNameLabel = new System.Windows.Forms.Label();
            this.headerRecordLabel = new System.Windows.Forms.Label();
            this.cancelButton = new System.Windows.Forms.Button();
            this.createButton = new System.Windows.Forms.Button();
            this.headerRecordPanel = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.headerRecordElseRadioButton = new System.Windows.Forms.RadioButton();
            this.headerRecordRadioButton = new System.Windows.Forms.RadioButton();
            this.formatNameTextBox = new System.Windows.Forms.TextBox();
            this.event_Z01G600E03 = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.z01_G600ViewDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.headerRecordPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.z01_G600ViewDataBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.DataSource = this.z01_G600ViewDataBindingSource;
            // 
            // formatNameLabel
            // 
            this.formatNameLabel.AutoSize = true;
            this.formatNameLabel.Location = new System.Drawing.Point(15, 12);
            this.formatNameLabel.Name = "formatNameLabel";
            this.formatNameLabel.Size = new System.Drawing.Size(67, 12);
            this.formatNameLabel.TabIndex = 0;
            this.formatNameLabel.Text = "フォーマット名";
            // 
            // headerRecordLabel
            // 
            this.headerRecordLabel.AutoSize = true;
            this.headerRecordLabel.Location = new System.Drawing.Point(15, 51);
            this.headerRecordLabel.Name = "headerRecordLabel";
            this.headerRecordLabel.Size = new System.Drawing.Size(79, 12);
            this.headerRecordLabel.TabIndex = 2;
            this.headerRecordLabel.Text = "フォーマット形式";
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(17, 161);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(110, 25);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // createButton
            // 
            this.createButton.Location = new System.Drawing.Point(518, 161);
            this.createButton.Name = "createButton";
            this.createButton.Size = new System.Drawing.Size(110, 25);
            this.createButton.TabIndex = 5;
            this.createButton.Text = "作成";
            this.createButton.UseVisualStyleBackColor = true;
            this.createButton.Click += new System.EventHandler(this.createButton_Click);
            // 
            // headerRecordPanel
            // 
            this.headerRecordPanel.Controls.Add(this.label4);
            this.headerRecordPanel.Controls.Add(this.label3);
            this.headerRecordPanel.Controls.Add(this.headerRecordElseRadioButton);
            this.headerRecordPanel.Controls.Add(this.headerRecordRadioButton);
            this.headerRecordPanel.Location = new System.Drawing.Point(102, 41);
            this.headerRecordPanel.Name = "headerRecordPanel";
            this.headerRecordPanel.Size = new System.Drawing.Size(526, 106);
            this.headerRecordPanel.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 79);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(371, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "全ての行にヘッダ情報とデータ情報が設定されたCSVフォーマットを使用します。";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(421, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "1行目にヘッダ情報、2行目以降にデータ情報が設定されたCSVフォーマットを使用します。";
            // 
            // headerRecordElseRadioButton
            // 
            this.headerRecordElseRadioButton.AutoSize = true;
            this.headerRecordElseRadioButton.Location = new System.Drawing.Point(11, 60);
            this.headerRecordElseRadioButton.Name = "headerRecordElseRadioButton";
            this.headerRecordElseRadioButton.Size = new System.Drawing.Size(147, 16);
            this.headerRecordElseRadioButton.TabIndex = 1;
            this.headerRecordElseRadioButton.Text = "ヘッダレコード無フォーマット";
            this.headerRecordElseRadioButton.UseVisualStyleBackColor = true;
            // 
            // headerRecordRadioButton
            // 
            this.headerRecordRadioButton.AutoSize = true;
            this.headerRecordRadioButton.Checked = true;
            this.headerRecordRadioButton.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.z01_G600ViewDataBindingSource, "HeaderRecordUmu", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.headerRecordRadioButton.Location = new System.Drawing.Point(11, 10);
            this.headerRecordRadioButton.Name = "headerRecordRadioButton";
            this.headerRecordRadioButton.Size = new System.Drawing.Size(147, 16);
            this.headerRecordRadioButton.TabIndex = 0;
            this.headerRecordRadioButton.TabStop = true;
            this.headerRecordRadioButton.Text = "ヘッダレコード有フォーマット";
            this.headerRecordRadioButton.UseVisualStyleBackColor = true;
            // 
            // formatNameTextBox
            // 
            this.formatNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.z01_G600ViewDataBindingSource, "FormatName", true));
            this.formatNameTextBox.Location = new System.Drawing.Point(113, 9);
            this.formatNameTextBox.MaxLength = 20;
            this.formatNameTextBox.Name = "formatNameTextBox";
            this.formatNameTextBox.Size = new System.Drawing.Size(225, 19);
            this.formatNameTextBox.TabIndex = 1;
            // 
            // event_Z01G600E03
            // 
            this.event_Z01G600E03.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(CsvFormat.BizLogic.Z01G600E03BizLogic), "", "DoWork"));
            this.event_Z01G600E03.LockControls = null;
            this.event_Z01G600E03.RequestDataBuild = new Terasoluna.Windows.Forms.Events.RequestDataBuildInfo(null);
            this.event_Z01G600E03.ResponseDataReflection = null;
            this.event_Z01G600E03.TargetControl = this;
            this.event_Z01G600E03.ViewDataValidation = new Terasoluna.Windows.Forms.Events.ViewDataValidationInfo("RS01");
            // 
            // z01_G600ViewDataBindingSource
            // 
            this.z01_G600ViewDataBindingSource.DataSource = typeof(V03.ELDAREX.FR.Z01.ViewData.Z01_G600ViewData);
            // 
            // Z01_G600View
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(640, 194);
            this.Controls.Add(this.formatNameTextBox);
            this.Controls.Add(this.headerRecordPanel);
            this.Controls.Add(this.createButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.headerRecordLabel);
            this.Controls.Add(this.formatNameLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Z01_G600View";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "出力CSVフォーマット新規作成";
            this.Load += new System.EventHandler(this.Z01_G600View_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.headerRecordPanel.ResumeLayout(false);
            this.headerRecordPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.z01_G600ViewDataBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label formatNameLabel;
        private System.Windows.Forms.Label headerRecordLabel;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button createButton;
        private System.Windows.Forms.Panel headerRecordPanel;
        private System.Windows.Forms.RadioButton headerRecordElseRadioButton;
        private System.Windows.Forms.RadioButton headerRecordRadioButton;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox formatNameTextBox;
        private System.Windows.Forms.BindingSource z01_G600ViewDataBindingSource;
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker event_Z01G600E03;
    }
}
