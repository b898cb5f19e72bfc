/*
 * A text box column whose cell template, copied for new cells, is PAssistDataGridViewTextCell.
 */
namespace ELDAREX.FR.Controls
{
    public class PAssistDataGridViewTextColumn : System.Windows.Forms.DataGridViewTextBoxColumn
    {

        public PAssistDataGridViewTextColumn()
        {
            this.CellTemplate = new PAssistDataGridViewTextCell();
        }
    }
}
