using System.Windows.Forms;

namespace V03.ELDAREX.FR.Controls
{
    /// <summary>
    /// DataGridViewの入力エラーのあるセルへ移動するコントロールです。
    /// </summary>
    public class PAssistDataGridViewErrorJumper : UserControl
    {
        /// <summary>
        /// 対象のDataGridView
        /// </summary>
        public PAssistDataGridView DataGridView { get; set; }
    }
}
