/*
 * Adds previous and next buttons that move the attached grid's current cell to the nearest visible
 * cell with error text. The search runs in row-major order and wraps around at either end.
 */
using System;
using System.Windows.Forms;

namespace ELDAREX.FR.Controls
{
    /// <summary>
    /// DataGridViewの入力エラーのあるセルへ移動するコントロールです。
    /// </summary>
    public class PAssistDataGridViewErrorJumper : UserControl
    {
        private Button previousButton = new Button();
        private Button nextButton = new Button();

        /// <summary>
        /// 対象のDataGridView
        /// </summary>
        public PAssistDataGridView DataGridView { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PAssistDataGridViewErrorJumper()
        {
            var label = new Label { Text = "エラー", AutoSize = true, Location = new System.Drawing.Point(3, 6) };
            this.previousButton.Location = new System.Drawing.Point(3, 22);
            this.previousButton.Size = new System.Drawing.Size(60, 23);
            this.previousButton.Text = "前へ";
            this.previousButton.Click += (sender, e) => this.Jump(-1);
            this.nextButton.Location = new System.Drawing.Point(65, 22);
            this.nextButton.Size = new System.Drawing.Size(60, 23);
            this.nextButton.Text = "次へ";
            this.nextButton.Click += (sender, e) => this.Jump(1);
            this.Controls.AddRange(new Control[] { label, this.previousButton, this.nextButton });
        }

        /// <summary>
        /// 現在セルから指定方向に、エラーのある次のセルへ移動する
        /// </summary>
        /// <param name="direction">1:次へ、-1:前へ</param>
        private void Jump(int direction)
        {
            var grid = this.DataGridView;
            if (grid == null || grid.RowCount == 0 || grid.ColumnCount == 0)
            {
                return;
            }
            int cellCount = grid.RowCount * grid.ColumnCount;
            // Cells are numbered row by row: index = row * ColumnCount + column. With no current
            // cell, start is -direction, so the first step lands on index 0 in both directions.
            int start = grid.CurrentCell != null ? grid.CurrentCell.RowIndex * grid.ColumnCount + grid.CurrentCell.ColumnIndex : -direction;
            // The loop visits every cell once and reaches the current cell last. If only the
            // current cell has an error, the grid stays on it; if no cell has an error, nothing
            // changes.
            for (int i = 1; i <= cellCount; i++)
            {
                // Adding cellCount after % keeps the index non-negative when stepping back past 0.
                // Example: 3 rows by 4 columns gives 12 cells, and going back from index 0 gives
                // (-1 % 12 + 12) % 12 = 11, the last cell.
                int index = ((start + direction * i) % cellCount + cellCount) % cellCount;
                var cell = grid[index % grid.ColumnCount, index / grid.ColumnCount];
                if (cell.Visible && !string.IsNullOrEmpty(cell.ErrorText))
                {
                    grid.CurrentCell = cell;
                    grid.Focus();
                    return;
                }
            }
        }
    }
}
