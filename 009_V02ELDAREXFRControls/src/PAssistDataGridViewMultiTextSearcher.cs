using System.Collections.Generic;
using System.Windows.Forms;

namespace V03.ELDAREX.FR.Controls
{
    /// <summary>
    /// 複数のDataGridViewのセルを文字列で検索するコントロールです。
    /// </summary>
    public class PAssistDataGridViewMultiTextSearcher : UserControl
    {
        /// <summary>
        /// 対象のDataGridViewのリスト
        /// </summary>
        public List<DataGridView> DataGridViewList { get; set; }
    }
}
