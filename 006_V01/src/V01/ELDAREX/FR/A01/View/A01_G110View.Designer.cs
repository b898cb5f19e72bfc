namespace V01.ELDAREX.FR.A01.View
{
    partial class A01_G110View
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定します。</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.Label yomikomiNoLabel1;
        private System.Windows.Forms.Label lineNoLabel1;
        private System.Windows.Forms.TextBox bankCdTextBox;
        private System.Windows.Forms.TextBox saikenshaNameTextBox;
        private System.Windows.Forms.TextBox riyoshaNoTextBox;
        private System.Windows.Forms.TextBox kozaNoTextBox;
        private global::ELDAREX.FR.Controls.PAssistComboBox kozaSbtCdComboBox;
        private System.Windows.Forms.TextBox branchCdTextBox;
        private System.Windows.Forms.TextBox iraininRefNoTextBox;
        private V03.ELDAREX.FR.Controls.PAssistDecimalBox saikenKingakuTextBox;
        private global::ELDAREX.FR.Controls.PAssistComboBox jotoSeigenUmuComboBox;
        private System.Windows.Forms.Button BackButton;
        private System.Windows.Forms.Button ExecutionButton;
        private System.Windows.Forms.DateTimePicker shiharaiKijitsuDateTimePicker;
        private Terasoluna.Windows.Forms.Controls.FormForwarder formForwarder_B01_G110View;
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker eventProcessWorker1;
        private System.Windows.Forms.Label label1;
    }
}
