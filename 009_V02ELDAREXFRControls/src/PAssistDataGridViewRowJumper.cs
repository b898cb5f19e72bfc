using System.Windows.Forms;

namespace V03.ELDAREX.FR.Controls
{
    /// <summary>
    /// DataGridViewの指定行へ移動するコントロールです。
    /// </summary>
    public class PAssistDataGridViewRowJumper : UserControl
    {
        /// <summary>
        /// 対象のDataGridView
        /// </summary>
        public PAssistDataGridView DataGridView { get; set; }
    }
}
