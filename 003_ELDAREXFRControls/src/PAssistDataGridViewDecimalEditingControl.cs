using System.Windows.Forms;

namespace ELDAREX.FR.Controls
{
    /// <summary>
    /// DataGridView用の数値型セルの編集コントロール
    /// </summary>
    public class PAssistDataGridViewDecimalEditingControl : PAssistDataGridViewTextEditingControl
    {
    }
}
