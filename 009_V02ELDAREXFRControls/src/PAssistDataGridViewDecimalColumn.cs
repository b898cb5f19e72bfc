using System.Windows.Forms;

namespace V03.ELDAREX.FR.Controls
{
    /// <summary>
    /// DataGridView用の数値型の列クラス
    /// </summary>
    public class PAssistDataGridViewDecimalColumn : DataGridViewTextBoxColumn
    {
    }
}
