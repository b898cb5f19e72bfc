/*
 * Grid text editing control that keeps the page, Home/End and arrow keys for the text box instead
 * of letting the DataGridView use them to move between cells.
 */
using System.Windows.Forms;


namespace ELDAREX.FR.Controls
{
    public class PAssistDataGridViewTextEditingControl : DataGridViewTextBoxEditingControl
    {
        /// <summary>
        /// Endを受け入れる
        /// </summary>
        /// <param name="keyData"></param>
        /// <param name="dataGridViewWantsInputKey"></param>
        /// <returns></returns>
        public override bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            // Masking with KeyCode drops Shift, Control and Alt, so Shift+End or Ctrl+Left also
            // stay with the editor.
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Prior:
                case Keys.Next:
                case Keys.End:
                case Keys.Home:
                case Keys.Left:
                case Keys.Up:
                case Keys.Right:
                case Keys.Down:
                    return true;
                default:
                    // Any other key goes to the editor only when the grid does not claim it.
                    return !dataGridViewWantsInputKey;
            }
        }
    }
}
