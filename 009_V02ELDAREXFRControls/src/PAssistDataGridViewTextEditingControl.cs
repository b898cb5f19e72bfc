/*
 * Text editor for DataGridView cells that claims caret and paging keys, so they work inside the
 * text instead of moving the grid's current cell.
 */
using System.Windows.Forms;

namespace V03.ELDAREX.FR.Controls
{
    /// <summary>
    /// DataGridViewのTextBox編集コントロール
    /// </summary>
    public class PAssistDataGridViewTextEditingControl : DataGridViewTextBoxEditingControl
    {
        /// <summary>
        /// DataGridViewから入力キーを受け取るかを取得する
        /// </summary>
        /// <param name="keyData">キーデータ</param>
        /// <param name="dataGridViewWantsInputKey">DataGridViewから入力キーを受け取るか</param>
        /// <returns>DataGridViewから入力キーを受け取るか</returns>
        public override bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            // Masking with KeyCode drops the modifier bits, so Shift+Left or Ctrl+End still match
            // the checks below.
            Keys key = keyData & Keys.KeyCode;
            if (key == Keys.Home || key == Keys.End || key == Keys.Left || key == Keys.Right
                || key == Keys.Up || key == Keys.Down || key == Keys.PageUp || key == Keys.PageDown)
            {
                return true;
            }
            // Any other key goes to the editor only when the grid declines it.
            return !dataGridViewWantsInputKey;
        }
    }
}
