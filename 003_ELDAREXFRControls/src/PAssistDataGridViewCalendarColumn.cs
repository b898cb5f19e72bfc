/*
 * A grid column whose cells are all cloned from one PAssistDataGridViewCalendarCell template.
 */
namespace ELDAREX.FR.Controls
{
    public class PAssistDataGridViewCalendarColumn : System.Windows.Forms.DataGridViewColumn
    {
        public PAssistDataGridViewCalendarColumn()
        {
            // The grid copies this template for each new cell in the column.
            this.CellTemplate = new PAssistDataGridViewCalendarCell();
        }
    }
}
