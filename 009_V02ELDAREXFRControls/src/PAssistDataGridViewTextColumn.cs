/*
 * Defines a grid column whose cells are PAssistDataGridViewTextCell instances rather than the
 * standard text box cells.
 */
using System.Windows.Forms;

namespace V03.ELDAREX.FR.Controls
{
    /// <summary>
    /// PAssist テキストボックスレイアウトダブルクリック対応クラスです。
    /// </summary>
    public class PAssistDataGridViewTextColumn : DataGridViewTextBoxColumn
    {
        /// <summary>
        /// PAssistDataGridViewTextColumn クラスの新しいインスタンスを初期化します。
        /// </summary>
        public PAssistDataGridViewTextColumn()
        {
            // The grid copies this template for each cell it creates in the column.
            CellTemplate = new PAssistDataGridViewTextCell();
        }

    }
}
