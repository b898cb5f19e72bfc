/*
 * A DataGridView combo box column whose items are PAssistComboItem objects, shown by DisplayText
 * and stored by Value. On the Mono runtime, the constructor swaps the cell template for
 * MonoComboCell, which maps the edited display text back to the item's value itself; on other
 * runtimes the standard cell is used.
 */
using System.Linq;
using System.Windows.Forms;

namespace V03.ELDAREX.FR.Controls
{
    /// <summary>
    /// DataGridView用のコンボボックスの列クラス
    /// </summary>
    public class PAssistDataGridViewComboColumn : DataGridViewComboBoxColumn
    {
        public PAssistDataGridViewComboColumn()
        {
            if (System.Type.GetType("Mono.Runtime") != null) this.CellTemplate = new MonoComboCell(); // Mono: 選んだ項目の表示テキストを値（ValueMember）に戻さない
        }

        /// <summary>Mono 用: 選んだ項目の表示テキストをその項目の値に戻すセル</summary>
        private class MonoComboCell : DataGridViewComboBoxCell
        {
            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter formattedValueTypeConverter, System.ComponentModel.TypeConverter valueTypeConverter)
            {
                // Searches DataSource, which SetComboItems sets to the item array, and falls back
                // to Items. It takes the first item whose DisplayText equals the edited text: with
                // items of Value 1 and 2 both shown as A, choosing A stores 1. When nothing
                // matches, the base parse runs.
                PAssistComboItem item = ((DataSource as System.Collections.IEnumerable) ?? Items).OfType<PAssistComboItem>().FirstOrDefault(i => i.DisplayText.Equals(formattedValue));
                return item != null ? item.Value : base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }
        }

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
