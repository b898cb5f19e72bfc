/*
 * Moves the attached grid's current cell to the row whose 1-based number is typed in the text box,
 * keeping the current column.
 */
using System;
using System.Windows.Forms;

namespace ELDAREX.FR.Controls
{
    /// <summary>
    /// DataGridViewの指定した行へ移動するコントロールです。
    /// </summary>
    public class PAssistDataGridViewRowJumper : UserControl
    {
        private TextBox rowNoTextBox = new TextBox();
        private Button jumpButton = new Button();

        /// <summary>
        /// 対象のDataGridView
        /// </summary>
        public PAssistDataGridView DataGridView { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PAssistDataGridViewRowJumper()
        {
            var label = new Label { Text = "行番号", AutoSize = true, Location = new System.Drawing.Point(3, 6) };
            this.rowNoTextBox.Location = new System.Drawing.Point(3, 24);
            this.rowNoTextBox.Size = new System.Drawing.Size(60, 19);
            this.rowNoTextBox.MaxLength = 5;
            this.jumpButton.Location = new System.Drawing.Point(68, 22);
            this.jumpButton.Size = new System.Drawing.Size(60, 23);
            this.jumpButton.Text = "移動";
            this.jumpButton.Click += new EventHandler(this.jumpButton_Click);
            this.Controls.AddRange(new Control[] { label, this.rowNoTextBox, this.jumpButton });
        }

        /// <summary>
        /// 移動ボタン押下時：入力された行番号の先頭セルへ移動する
        /// </summary>
        private void jumpButton_Click(object sender, EventArgs e)
        {
            int rowNo;
            // Input that is not a number, or lies outside 1 to RowCount, is ignored without a
            // message. MaxLength 5 caps the text at five characters.
            if (this.DataGridView == null || !int.TryParse(this.rowNoTextBox.Text, out rowNo)
                || rowNo < 1 || rowNo > this.DataGridView.RowCount || this.DataGridView.ColumnCount == 0)
            {
                return;
            }
            // The typed number is 1-based, so entering 3 selects row index 2. The current column
            // is kept, or column 0 when there is no current cell.
            this.DataGridView.CurrentCell = this.DataGridView[this.DataGridView.CurrentCell != null ? this.DataGridView.CurrentCell.ColumnIndex : 0, rowNo - 1];
            this.DataGridView.Focus();
        }
    }
}
