using System.Collections.Generic;
using System.Windows.Forms;

namespace V03.ELDAREX.FR.Controls
{
    /// <summary>
    /// 複数のDataGridViewの入力エラーのあるセルへ移動するコントロールです。
    /// </summary>
    public class PAssistDataGridViewMultiErrorJumper : UserControl
    {
        /// <summary>
        /// 対象のDataGridViewのリスト
        /// </summary>
        public List<DataGridView> DataGridViewList { get; set; }
    }
}
