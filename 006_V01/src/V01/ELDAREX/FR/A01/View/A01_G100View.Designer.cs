namespace V01.ELDAREX.FR.A01.View
{
    partial class A01_G100View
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

        private System.Windows.Forms.Button CsvLoadButton;
        private System.Windows.Forms.Button IkkatsuSeikyuFileLoadButton;
        private System.Windows.Forms.Button IkkatsuSeikyuFileCreateButton;
        private System.Windows.Forms.Button BackButton;
        private Terasoluna.Windows.Forms.Controls.FormForwarder formForwarder_A01_G110View;
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker eventProcessWorker_A01G100E03;
        private System.Windows.Forms.Label fileNameLabel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button CompanyBankAccountJohoCallButton;
        private System.Windows.Forms.TextBox saimushaKozaNoTextBox;
        private System.Windows.Forms.BindingSource a01G100ViewDataBindingSource;
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker eventProcessWorker_A01G100E02;
        private global::ELDAREX.FR.Controls.PAssistComboBox saimushaKozaSbtCd;
        private Terasoluna.Windows.Forms.Controls.FormForwarder formForwarder_B01_G210View;
        private Terasoluna.Windows.Forms.Controls.EventProcessWorker eventProcessWorker_A01G100E07;
        private System.Windows.Forms.OpenFileDialog openFileDialog_fixedWidthFile;
        private System.Windows.Forms.OpenFileDialog openFileDialog_csvFile;
        private V03.ELDAREX.FR.Controls.PAssistDataGridViewTotalViewer pAssistDataGridViewTotalViewer1;
        private V03.ELDAREX.FR.Controls.PAssistDataGridViewRowJumper pAssistDataGridViewRowJumper1;
        private V03.ELDAREX.FR.Controls.PAssistDataGridViewTextSearcher pAssistDataGridViewTextSearcher1;
        private V03.ELDAREX.FR.Controls.PAssistDataGridViewErrorJumper pAssistDataGridViewErrorJumper1;
        private System.Windows.Forms.TextBox saimushaBranchCdTextBox;
        private System.Windows.Forms.TextBox saimushaBankCdTextBox;
        private System.Windows.Forms.TextBox saimushaNameKanaTextBox;
        private System.Windows.Forms.TextBox saimushaRiyoshaNoTextBox;
        private System.Windows.Forms.BindingSource saikenJohoListBindingSource1;
        private System.Windows.Forms.DateTimePicker hasseiKirokuDateDateTimePicker;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private V03.ELDAREX.FR.Controls.PAssistDataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewButtonColumn detailButton;
        private V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn yomikomiNoDataGridViewTextBoxColumn;
        private V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn saikenshaRiyoshaNoDataGridViewTextBoxColumn;
        private V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn saikenshaNameDataGridViewTextBoxColumn;
        private V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn saikenshaBankCdDataGridViewTextBoxColumn;
        private V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn saikenshaBranchCdDataGridViewTextBoxColumn;
        private global::ELDAREX.FR.Controls.PAssistDataGridViewComboColumn saikenshaKozaSbtCdDataGridViewComboColumn;
        private V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn saikenshaKozaNoDataGridViewTextBoxColumn;
        private global::ELDAREX.FR.Controls.PAssistDataGridViewDecimalColumn saikenKingakuDataGridViewDecimalColumn;
        private global::ELDAREX.FR.Controls.PAssistDataGridViewCalendarColumn shiharaiKijitsuDataGridViewCalendarColumn;
        private global::ELDAREX.FR.Controls.PAssistDataGridViewComboColumn jotoSeigenUmuFlagDataGridViewComboColumn;
        private V03.ELDAREX.FR.Controls.PAssistDataGridViewTextColumn iraininRefNoDataGridViewTextBoxColumn;
    }
}
