namespace VALNOLIX.ELDAREX.FR.K01.View
{
    partial class K01_G100View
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

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.formForwarder_V01_Z01G100 = new Terasoluna.Windows.Forms.Controls.FormForwarder(this.components);
            this.formForwarder_V02_Z01G100 = new Terasoluna.Windows.Forms.Controls.FormForwarder(this.components);
            this.formForwarder_V03_Z01G100 = new Terasoluna.Windows.Forms.Controls.FormForwarder(this.components);
            this.event_K01G100E01 = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.BankCodeListComboBox = new V03.ELDAREX.FR.Controls.PAssistComboBox(this.components);
            this.K01G100ViewDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.ExitButon = new System.Windows.Forms.Button();
            this.SelectButton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dummyEventProcessWorker = new Terasoluna.Windows.Forms.Controls.EventProcessWorker(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.mainPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.K01G100ViewDataBindingSource)).BeginInit();
            this.mainPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.DataSource = this.K01G100ViewDataBindingSource;
            // 
            // formForwarder_V01_Z01G100
            // 
            this.formForwarder_V01_Z01G100.BackwardMapping = new Terasoluna.DataCopy.DesignTimeMappingInfo(((object[])(null)), ((string[])(null)), ((string[])(null)), ((string[])(null)), ((string[])(null)));
            this.formForwarder_V01_Z01G100.ForwardGroup = "";
            this.formForwarder_V01_Z01G100.ForwardMapping = null;
            this.formForwarder_V01_Z01G100.ForwardType = default(Terasoluna.Windows.Forms.FormForward.FormForwardType);
            this.formForwarder_V01_Z01G100.ScreenId = "V01_Z01_G100View";
            this.formForwarder_V01_Z01G100.ScreenName = "";
            this.formForwarder_V01_Z01G100.TargetControl = this;
            this.formForwarder_V01_Z01G100.ForwardFormLoading += new System.EventHandler<Terasoluna.Windows.Forms.FormForward.ForwardFormLoadingEventArgs>(this.ForwardForm_Load);
            this.formForwarder_V01_Z01G100.ForwardFormClosed += new System.EventHandler<Terasoluna.Windows.Forms.FormForward.ForwardFormClosedEventArgs>(this.ForwardForm_Closed);
            // 
            // formForwarder_V02_Z01G100
            // 
            this.formForwarder_V02_Z01G100.BackwardMapping = null;
            this.formForwarder_V02_Z01G100.ForwardGroup = "";
            this.formForwarder_V02_Z01G100.ForwardMapping = null;
            this.formForwarder_V02_Z01G100.ForwardType = default(Terasoluna.Windows.Forms.FormForward.FormForwardType);
            this.formForwarder_V02_Z01G100.ScreenId = "V02_Z01_G100View";
            this.formForwarder_V02_Z01G100.ScreenName = "";
            this.formForwarder_V02_Z01G100.TargetControl = this;
            this.formForwarder_V02_Z01G100.ForwardFormLoading += new System.EventHandler<Terasoluna.Windows.Forms.FormForward.ForwardFormLoadingEventArgs>(this.ForwardForm_Load);
            this.formForwarder_V02_Z01G100.ForwardFormClosed += new System.EventHandler<Terasoluna.Windows.Forms.FormForward.ForwardFormClosedEventArgs>(this.ForwardForm_Closed);
            // 
            // formForwarder_V03_Z01G100
            // 
            this.formForwarder_V03_Z01G100.BackwardMapping = null;
            this.formForwarder_V03_Z01G100.ForwardGroup = "";
            this.formForwarder_V03_Z01G100.ForwardMapping = null;
            this.formForwarder_V03_Z01G100.ForwardType = default(Terasoluna.Windows.Forms.FormForward.FormForwardType);
            this.formForwarder_V03_Z01G100.ScreenId = "V03_Z01_G100View";
            this.formForwarder_V03_Z01G100.ScreenName = "";
            this.formForwarder_V03_Z01G100.TargetControl = this;
            this.formForwarder_V03_Z01G100.ForwardFormLoading += new System.EventHandler<Terasoluna.Windows.Forms.FormForward.ForwardFormLoadingEventArgs>(this.ForwardForm_Load);
            this.formForwarder_V03_Z01G100.ForwardFormClosed += new System.EventHandler<Terasoluna.Windows.Forms.FormForward.ForwardFormClosedEventArgs>(this.ForwardForm_Closed);
            // 
            // event_K01G100E01
            // 
            this.event_K01G100E01.BizLogicExecution = new Terasoluna.Windows.Forms.Events.BizLogicExecutionInfo(new Terasoluna.BizLogic.BizLogicInfo("ClientBizLogic", typeof(VALNOLIX.ELDAREX.FR.K01.BizLogic.K01G100E01BizLogic), "", "DoWork"));
            this.event_K01G100E01.LockControls = null;
            this.event_K01G100E01.RequestDataBuild = null;
            this.event_K01G100E01.ResponseDataReflection = null;
            this.event_K01G100E01.TargetControl = this;
            this.event_K01G100E01.ViewDataValidation = null;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.BankCodeListComboBox);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(26, 96);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(360, 68);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "金融機関選択";
            // 
            // BankCodeListComboBox
            // 
            this.BankCodeListComboBox.DataBindings.Add(new System.Windows.Forms.Binding("ValueDataSource", this.K01G100ViewDataBindingSource, "BankCd", true));
            this.BankCodeListComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BankCodeListComboBox.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.BankCodeListComboBox.FormattingEnabled = true;
            this.BankCodeListComboBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.BankCodeListComboBox.Location = new System.Drawing.Point(165, 26);
            this.BankCodeListComboBox.Name = "BankCodeListComboBox";
            this.BankCodeListComboBox.Size = new System.Drawing.Size(121, 20);
            this.BankCodeListComboBox.TabIndex = 1;
            this.BankCodeListComboBox.SelectedIndexChanged += new System.EventHandler(this.BankCodeListComboBox_SelectedIndexChanged);
            // 
            // K01G100ViewDataBindingSource
            // 
            this.K01G100ViewDataBindingSource.DataSource = typeof(VALNOLIX.ELDAREX.FR.K01.ViewData.K01_G100ViewData);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(49, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "金融機関コード";
            // 
            // ExitButon
            // 
            this.ExitButon.Location = new System.Drawing.Point(9, 189);
            this.ExitButon.Name = "ExitButon";
            this.ExitButon.Size = new System.Drawing.Size(110, 25);
            this.ExitButon.TabIndex = 4;
            this.ExitButon.Text = "終了";
            this.ExitButon.UseVisualStyleBackColor = true;
            this.ExitButon.Click += new System.EventHandler(this.ExitButon_Click);
            // 
            // SelectButton
            // 
            this.SelectButton.Location = new System.Drawing.Point(368, 189);
            this.SelectButton.Name = "SelectButton";
            this.SelectButton.Size = new System.Drawing.Size(110, 25);
            this.SelectButton.TabIndex = 5;
            this.SelectButton.Text = "選択";
            this.SelectButton.UseVisualStyleBackColor = true;
            this.SelectButton.Click += new System.EventHandler(this.SelectButton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(445, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "・ライセンス登録されている金融機関が複数バージョン存在する場合、本画面が表示されます。";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(398, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "・起動したバージョン毎に、ライセンス登録されている金融機関は全て利用可能です。";
            // 
            // dummyEventProcessWorker
            // 
            this.dummyEventProcessWorker.BizLogicExecution = null;
            this.dummyEventProcessWorker.LockControls = null;
            this.dummyEventProcessWorker.RequestDataBuild = null;
            this.dummyEventProcessWorker.ResponseDataReflection = null;
            this.dummyEventProcessWorker.TargetControl = this;
            this.dummyEventProcessWorker.ViewDataValidation = new Terasoluna.Windows.Forms.Events.ViewDataValidationInfo("RS01");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(215, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "利用する金融機関コードを選択してください。";
            // 
            // mainPanel
            // 
            this.mainPanel.AutoSize = true;
            this.mainPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.mainPanel.Controls.Add(this.panel1);
            this.mainPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(497, 228);
            this.mainPanel.TabIndex = 6;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.ExitButon);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.SelectButton);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(491, 222);
            this.panel1.TabIndex = 0;
            // 
            // K01_G100View
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(512, 261);
            this.Controls.Add(this.mainPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "K01_G100View";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "一括請求Assist";
            this.Load += new System.EventHandler(this.K01G100View_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.K01_G100View_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.K01G100ViewDataBindingSource)).EndInit();
            this.mainPanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Terasoluna.Windows.Forms.Controls.FormForwarder formForwarder_V01_Z01G100;
        private Terasoluna.Windows.Forms.Controls.FormForwarder formForwarder_V02_Z01G100;
        private Terasoluna.Windows.Forms.Controls.FormForwarder formForwarder_V03_Z01G100;
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker event_K01G100E01;
        private System.Windows.Forms.BindingSource K01G100ViewDataBindingSource;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button SelectButton;
        private System.Windows.Forms.Button ExitButon;
        private System.Windows.Forms.Label label1;
        private V03.ELDAREX.FR.Controls.PAssistComboBox BankCodeListComboBox;
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker dummyEventProcessWorker;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.FlowLayoutPanel mainPanel;
        private System.Windows.Forms.Panel panel1;
    }
}
