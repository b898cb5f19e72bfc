using System.Windows.Forms;
using Terasoluna.Windows.Forms.Controls;
using V03.ELDAREX.FR.Controls;

namespace V03.ELDAREX.FR.B01.View
{
    public partial class B01_G100View
    {
        /// <summary>
        /// 必要なデザイナ変数
        /// </summary>
        private System.ComponentModel.IContainer components;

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

        private GroupBox groupBox1;
        private Button koushinButton;
        private Button csvYomikomiButton;
        private Button csvShutsuryokuButton;
        private OpenFileDialog openFileDialog1;
        private EventProcessWorker b01_G100_E02EventProcessWorker;
        private BindingSource b01_G100ViewDataBindingSource;
        private EventProcessWorker b01_G100_E09EventProcessWorker;
        private PAssistDataGridView dataGridView1;
        private PAssistDataGridViewErrorJumper pAssistDataGridViewErrorJumper1;
        private PAssistDataGridViewTextSearcher pAssistDataGridViewTextSearcher1;
        private PAssistDataGridViewRowJumper pAssistDataGridViewRowJumper1;
        private BindingSource dataListBindingSource;
        private EventProcessWorker b01_G100_E01EventProcessWorker;
        private Label Label_Hissu;
        private Button modoruButton;
        private PAssistDataGridViewTextColumn riyoushaBangouDataGridViewTextBoxColumn;
        private PAssistDataGridViewTextColumn torihikisakiMeiDataGridViewTextBoxColumn;
        private PAssistDataGridViewTextColumn bankCodeDataGridViewTextBoxColumn;
        private PAssistDataGridViewTextColumn shitenCodeDataGridViewTextBoxColumn;
        private PAssistDataGridViewComboColumn kouzaShubetsuDataGridViewComboBoxColumn;
        private PAssistDataGridViewTextColumn kouzaBangouDataGridViewTextBoxColumn;
        private PAssistDataGridViewTextColumn torihikisakiIdDataGridViewTextBoxColumn;
        private Button csvYomikomiButton_optionalFormat;
        private FormForwarder formForwarder_B01_G120View;
        private EventProcessWorker b01_G100_E17EventProcessWorker;
    }
}
