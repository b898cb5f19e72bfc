using System.Windows.Forms;

namespace V03.ELDAREX.FR.Controls
{
    /// <summary>
    /// DataGridView用のコンボボックスの列クラス
    /// </summary>
    public class PAssistDataGridViewComboColumn : DataGridViewComboBoxColumn
    {
        /// <summary>
        /// このカラムのコンボボックスにコンボボックスで使用するアイテムをセット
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
