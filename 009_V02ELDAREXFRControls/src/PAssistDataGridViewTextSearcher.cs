using System.Windows.Forms;

namespace V03.ELDAREX.FR.Controls
{
    /// <summary>
    /// DataGridViewのセルを文字列で検索するコントロールです。
    /// </summary>
    public class PAssistDataGridViewTextSearcher : UserControl
    {
        /// <summary>
        /// 対象のDataGridView
        /// </summary>
        public PAssistDataGridView DataGridView { get; set; }
    }
}
