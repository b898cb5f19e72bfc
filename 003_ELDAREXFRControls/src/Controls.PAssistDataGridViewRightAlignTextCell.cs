/*
 * A text box cell that right-aligns its content behind a right padding and moves its error icon
 * right by that same padding.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ELDAREX.FR.Controls
{
    /// <summary>
    /// 右寄せテキストのセル
    /// </summary>
    public class PAssistDataGridViewRightAlignTextCell : DataGridViewTextBoxCell
    {
        private const int ICON_MERGIN = 16;

        public PAssistDataGridViewRightAlignTextCell()
        {
            this.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Style.Padding = new Padding(0, 0, ICON_MERGIN, 0);
        }

        // ErrorIcon表示する場合、右寄せがくずれるため、エラーアイコンをずらして表示します。
        protected override Rectangle GetErrorIconBounds(Graphics graphics, DataGridViewCellStyle cellStyle,
            int rowIndex)
        {
            Rectangle Bounds = base.GetErrorIconBounds(graphics, cellStyle, rowIndex);
            // The shift equals the 16-pixel right padding, so an icon the base places at X=40 is
            // drawn at X=56.
            Bounds.X += ICON_MERGIN;
            return Bounds;
        }
    }
}
