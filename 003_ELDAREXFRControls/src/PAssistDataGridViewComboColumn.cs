/*
 * Defines a combo box column whose cells are built from PAssistDataGridViewComboCell, and binds an
 * array of PAssistComboItem as its list, with DisplayText shown and Value stored in the cell.
 */
using System.Windows.Forms;
using ELDAREX.FR.Controls;

namespace ELDAREX.FR.Controls
{
    /// <summary>
    /// DataGridView用のコンボボックスの列クラス
    /// </summary>
    public class PAssistDataGridViewComboColumn : DataGridViewComboBoxColumn
    {
        /// <summary>
        /// Setting the template here makes each cell the column creates a
        /// PAssistDataGridViewComboCell.
        /// </summary>
        public PAssistDataGridViewComboColumn()
        {
            // このカラムのテンプレートをPAssistComboBoxのテンプレートにする
            this.CellTemplate = new PAssistDataGridViewComboCell();
        }

        /// <summary>
        /// このカラムのコンボボックスにコンボボックスで使用するんアイテムをセット
        /// </summary>
        /// <param name="items">コンボボックスアイテム</param>
        public virtual void SetComboItems(params PAssistComboItem[] items)
        {
            //DataSourceにセット
            DataSource = items;

            //表示メンバーは指定したクラスのプロパティ名
            this.DisplayMember = "DisplayText";

            //値メンバーは指定したクラスのプロパティ名
            this.ValueMember = "Value";
        }
    }

}
