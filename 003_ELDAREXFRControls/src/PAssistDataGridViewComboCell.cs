/*
 * Combo box cells whose items are PAssistComboItem pairs of a code value and display text. When
 * editing starts, the editor selects the item whose Value equals the cell value, or clears the
 * selection if none matches. Copying puts the stored code on the clipboard, not the display text,
 * laid out as an HTML table or as tab- or comma-separated rows. SetValue only stores values that
 * match an item's Value and stores an empty string for anything else. Under Mono, parsing maps the
 * chosen display text back to its value.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace ELDAREX.FR.Controls {
    public class PAssistComboItem {
        /// <summary>
        /// DisplayText joins value and text with a full-width colon, e.g. ("07", "A") gives "07：A".
        /// A null or empty value leaves DisplayText empty.
        /// </summary>
        public PAssistComboItem(string value, string text) {
            Value = value;
            DisplayText = string.Empty;
            if( !string.IsNullOrEmpty( value ) ) {
                DisplayText = string.Format("{0}：{1}", value, text);
            }
        }
        public string DisplayText { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// コードのコンボボックス
    /// 
    /// 機能
    /// 1.コピー&ペースト対応
    ///     テキストボックスのように動作する。
    ///     （”07”を選択してコピーすると Excel ではなく“７”と表示される。）
    /// </summary>
    public class PAssistDataGridViewComboCell :
        DataGridViewComboBoxCell {

        /// <summary>
        /// 編集コントロールの初期化。セルの値に一致する項目を選択する。
        /// </summary>
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle) {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);

            DataGridViewComboBoxEditingControl editingControl = this.DataGridView.EditingControl as DataGridViewComboBoxEditingControl;
            // Selection is only adjusted when the data source is a PAssistComboItem array. Any
            // other source keeps whatever the base initialization selected.
            PAssistComboItem[] items = this.DataSource as PAssistComboItem[];
            if (items != null) {
                // The match uses object Equals on the string Value, so only a cell value that is
                // an equal string selects an item.
                var matchingFitem = items.Cast<PAssistComboItem>().Where(item => item.Value.Equals(this.Value));
                if (matchingFitem.Count() > 0) {
                    editingControl.SelectedItem = matchingFitem.First();
                } else {
                    editingControl.SelectedIndex = -1;
                }
            }
        }

        /// <summary>
        /// コピー時の処理。
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="firstCell"></param>
        /// <param name="lastCell"></param>
        /// <param name="inFirstRow"></param>
        /// <param name="inLastRow"></param>
        /// <param name="format"></param>
        /// <returns></returns>
        protected override object GetClipboardContent(int rowIndex, bool firstCell, bool lastCell, bool inFirstRow, bool inLastRow, string format) {
            string retString = string.Empty;
            // A cell value that is not a string becomes null and formats as empty text.
            string tempCellValue = GetValue(rowIndex) as string;
            // Each cell adds its own tags. For a 2x2 copy: (1,1) gives "<TABLE><TR><TD>a</TD>",
            // (1,2) gives "<TD>b</TD></TR>", (2,1) gives "<TR><TD>c</TD>" and (2,2) gives
            // "<TD>d</TD></TR></TABLE>". A single copied cell gets both the opening and closing
            // tags.
            if ("HTML Format".Equals(format)) {
                retString = string.Format("<TD>{0}</TD>", tempCellValue);
                if (firstCell) {
                    if (inFirstRow) {
                        retString = string.Format("<TABLE><TR>{0}", retString);
                    } else {
                        retString = string.Format("<TR>{0}", retString);
                    }
                }
                if (lastCell) {
                    if (inLastRow) {
                        retString = string.Format("{0}</TR></TABLE>", retString);
                    } else {
                        retString = string.Format("{0}</TR>", retString);
                    }
                }
            } else if ("Text".Equals(format) ||
                        "UnicodeText".Equals(format)) {
                retString = CreateSepValue(lastCell, inLastRow, "\t", tempCellValue);
            } else if ("Csv".Equals(format)) {
                retString = CreateSepValue(lastCell, inLastRow, ",", tempCellValue);
            }
            // Formats other than HTML, Text, UnicodeText and Csv return an empty string.
            return retString;
        }
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter formattedValueTypeConverter, System.ComponentModel.TypeConverter valueTypeConverter) {
            // Type.GetType("Mono.Runtime") is non-null only under Mono. On other runtimes item
            // stays null and the base conversion is used.
            PAssistComboItem item = System.Type.GetType("Mono.Runtime") == null ? null : Items.OfType<PAssistComboItem>().FirstOrDefault(i => i.DisplayText.Equals(formattedValue)); // Mono: 選んだ項目の表示テキストを値（ValueMember）に戻さない
            return item != null ? item.Value : base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }
        protected override bool SetValue(int rowIndex, object value) {
            object retStr = string.Empty;
            // Every entry in Items must be a PAssistComboItem, since Cast throws on any other
            // type. A value matching no item, such as "99" when no item has that code, is stored
            // as an empty string.
            var matchingFitem = Items.Cast<PAssistComboItem>().Where(item => item.Value.Equals(value));
            if (matchingFitem.Count() > 0) {
                retStr = value;
            }
            return base.SetValue(rowIndex, retStr);
        }

        /// <summary>
        /// 区切り文字格納文字列をつくる。
        /// </summary>
        /// <param name="lastCell"></param>
        /// <param name="inLastRow"></param>
        /// <param name="sepString"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private string CreateSepValue(bool lastCell, bool inLastRow, string sepString, string value) {
            // A cell that is not last in its row gets the separator appended. The last cell gets a
            // newline, unless it is in the last row. With tab separators, the row "a","b" followed
            // by the last row "c","d" gives "a\t", "b"+NewLine, "c\t", "d".
            string retString = value;
            if (lastCell) {
                if (!inLastRow) {
                    retString = string.Format("{0}{1}", retString, Environment.NewLine);
                }
            } else {
                retString = string.Format("{0}{1}", retString, sepString);
            }
            return retString;
        }
    }
}
