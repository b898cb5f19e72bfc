/*
 * A text box cell that is edited through PAssistDataGridViewTextEditingControl instead of the
 * default text box.
 */
using System.Windows.Forms;

namespace ELDAREX.FR.Controls
{
    public class PAssistDataGridViewTextCell : DataGridViewTextBoxCell
    {
        public override System.Type EditType
        {
            get
            {
                return typeof(PAssistDataGridViewTextEditingControl);
            }
        }
    }
}
