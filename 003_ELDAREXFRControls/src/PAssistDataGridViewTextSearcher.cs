/*
 * A user control with a label, a text box and a button; a click searches the assigned grid for the
 * next visible cell whose formatted text contains the typed string and makes that cell current.
 * The grid is treated as one row-major run of cells. The search starts just after the current cell
 * and wraps around, so repeated clicks step through the matches in turn.
 */
using System;
using System.Windows.Forms;

namespace ELDAREX.FR.Controls
{
    /// <summary>
    /// DataGridViewのセルを文字列で検索するコントロールです。
    /// </summary>
    public class PAssistDataGridViewTextSearcher : UserControl
    {
        private TextBox searchTextBox = new TextBox();
        private Button searchButton = new Button();

        /// <summary>
        /// 対象のDataGridView
        /// </summary>
        public PAssistDataGridView DataGridView { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PAssistDataGridViewTextSearcher()
        {
            var label = new Label { Text = "検索文字列", AutoSize = true, Location = new System.Drawing.Point(3, 6) };
            this.searchTextBox.Location = new System.Drawing.Point(3, 24);
            this.searchTextBox.Size = new System.Drawing.Size(180, 19);
            this.searchButton.Location = new System.Drawing.Point(188, 22);
            this.searchButton.Size = new System.Drawing.Size(60, 23);
            this.searchButton.Text = "検索";
            this.searchButton.Click += new EventHandler(this.searchButton_Click);
            this.Controls.AddRange(new Control[] { label, this.searchTextBox, this.searchButton });
        }

        /// <summary>
        /// 検索ボタン押下時：現在セルの次から、文字列を含むセルを探して移動する
        /// </summary>
        private void searchButton_Click(object sender, EventArgs e)
        {
            var grid = this.DataGridView;
            // Nothing happens when no grid is set, the text is empty, or the grid has no rows or
            // columns; the last two checks also keep the modulo below from dividing by zero.
            if (grid == null || string.IsNullOrEmpty(this.searchTextBox.Text) || grid.RowCount == 0 || grid.ColumnCount == 0)
            {
                return;
            }
            int cellCount = grid.RowCount * grid.ColumnCount;
            // The current cell is mapped to its row-major position, e.g. row 2, column 1 in a
            // 3-column grid gives 2*3+1 = 7; with no current cell, -1 makes the first position
            // checked 0.
            int start = grid.CurrentCell != null ? grid.CurrentCell.RowIndex * grid.ColumnCount + grid.CurrentCell.ColumnIndex : -1;
            // Running i from 1 to cellCount visits every cell once and ends on the current cell
            // itself, so a match found only in the current cell is still found.
            for (int i = 1; i <= cellCount; i++)
            {
                // Example: 4 rows by 3 columns is 12 cells; from start 11, i = 1 gives index 0,
                // which wraps back to the top-left cell.
                int index = (start + i) % cellCount;
                var cell = grid[index % grid.ColumnCount, index / grid.ColumnCount];
                // Contains compares ordinally and case-sensitively; hidden cells are skipped
                // because a hidden cell cannot be made the current cell.
                if (cell.Visible && cell.FormattedValue != null && cell.FormattedValue.ToString().Contains(this.searchTextBox.Text))
                {
                    grid.CurrentCell = cell;
                    grid.Focus();
                    return;
                }
            }
        }
    }
}
