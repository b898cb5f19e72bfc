/*
 * Static WinForms input helpers. They reformat numeric text boxes, decide which keys a numeric
 * field accepts, resolve a BindingSource to its underlying data, search DataGridView cells with
 * wrap-around from the current cell, remove text box context menus across a control tree, and
 * split delimited clipboard text into rows and columns. The numeric key check feeds
 * PreviewKeyDownInfo, so a PreviewKeyDown handler can record a rejection that the KeyPress handler
 * then applies.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.ComponentModel;
using System.Reflection;

namespace ELDAREX.FR.Controls.Utils
{
    /// <summary>
    /// コントロール操作用ユーティリティクラス
    /// </summary>
    public static class ControlUtils
    {
        #region TextBox用制御(数値型)

        /// <summary>
        /// 数値型テキストボックスのテキスト変更時、
        /// 入力された値の書式を設定する
        /// </summary>
        /// <param name="textBox">変更されたテキストボックス</param>
        public static void DecimalTextChanged(TextBox textBox)
        {
            // Empty text is left untouched; otherwise the text is reformatted and the caret is
            // shifted by the change in length so it stays next to the same digit.
            string text = textBox.Text;
            if (string.IsNullOrEmpty(text))
            {
                return;
            }

            // 元のキャレットの位置
            int start = textBox.SelectionStart;
            string parsedValue = DecimalParseValue(text);
            // Example: "1234" with the caret at 4 becomes "1,234", lenSub is 1 and the caret moves
            // to 5. Text that cannot be parsed yields an empty string, which clears the box.
            int lenSub = parsedValue.Length - text.Length;
            int cursorPos = start + lenSub;
            textBox.Text = parsedValue;
            // The range check skips moving the caret when the shift would put it before the start
            // or past the end.
            if (parsedValue.Length >= cursorPos && cursorPos >= 0)
            {
                textBox.SelectionStart = cursorPos;
            }
        }

        /// <summary>
        /// Commas are stripped, then the value is parsed with NumberStyles.Any under the current
        /// culture and formatted with group separators and no decimals, so "1234.6" becomes
        /// "1,235". Unparseable input returns an empty string.
        /// </summary>
        public static string DecimalParseValue(string source)
        {
            string ret = string.Empty;
            decimal result = 0m;

            // 数値変換できること
            if (Decimal.TryParse(source.Replace(",", ""), NumberStyles.Any, null, out result))
            {
                ret = string.Format("{0:N0}", result);
            }
            return ret;
        }

        #endregion

        #region TextBox用制御(整数型)

        /// <summary>
        /// NumberStyles.None accepts plain digits only, with no sign, spaces or separators. So
        /// "0042" returns "42", while "-5", " 7" or a value above Int32.MaxValue returns an empty
        /// string.
        /// </summary>
        public static string NumberParseValue(string source)
        {
            string ret = string.Empty;
            int result = 0;

            // 数値変換できること
            if (Int32.TryParse(source, NumberStyles.None, null, out result))
            {
                ret = result.ToString();
            }
            return ret;
        }

        #endregion

        #region TextBox用制御(数値入力制限)

        /// <summary>
        /// Returns true when the key may reach a numeric field: any Control combination, Backspace,
        /// top-row digits and number-pad digits.
        /// </summary>
        public static bool IsNumericPreviewKeyDown(PreviewKeyDownEventArgs e)
        {
            if ((e.Modifiers & Keys.Control) == Keys.Control)
            {
                return true;
            }

            // KeyData includes modifier bits, so Shift+D1 compares greater than Keys.D9, falls
            // outside the number-pad range and is rejected.
            if (e.KeyData != Keys.Back)
            {
                if (e.KeyData < Keys.D0 || Keys.D9 < e.KeyData)
                {
                    return Keys.NumPad0 <= e.KeyData && e.KeyData <= Keys.NumPad9;
                }
            }
            return true;
        }

        public static void SetNumericPreviewKeyDownInfo(PreviewKeyDownInfo info, PreviewKeyDownEventArgs e)
        {
            // The key is stored as handled when it is rejected, so a later
            // PreviewKeyDownInfo.SetKeyPress call can suppress the matching character.
            info.SetPreviewKeyDownInfo(e.KeyData, IsNumericPreviewKeyDown(e) == false);
        }
        #endregion

        #region DataSource

        /// <summary>
        /// コントロールに設定されているデータソースから、実態のデータソースを取得する。
        /// </summary>
        /// <param name="dataSource"></param>
        /// <returns></returns>
        public static object GetDataSource(object dataSource)
        {
            // Any value that is not a BindingSource, null included, is returned unchanged.
            object datasource = dataSource;

            // NOTE:
            // バインディングしていると、DataSourceに対して別のコントロールがBindingSourceを生成して置き換えている。
            // このためリストビューに表示したデータを取得するには、BindingSourceからSourceの実際のDataSourceと、参照するデータを
            // プロパティで特定する必要がある。
            BindingSource source = dataSource as BindingSource;
            if (source != null)
            {
                // Recursing first makes chained BindingSources resolve to the innermost data
                // before DataMember is applied.
                datasource = GetDataSource(source.DataSource);
                string member = source.DataMember;

                // Only one property level is followed; a DataMember that names no public property
                // of the resolved object yields null rather than the parent object.
                if (!string.IsNullOrEmpty(member) && datasource != null)
                {
                    // 再帰は行わずにとりあえず1階層でもよい

                    PropertyInfo info = datasource.GetType().GetProperty(member);
                    if (info != null)
                    {
                        datasource = info.GetValue(datasource, null);
                    }
                    else { datasource = null; }
                }
            }

            return datasource;
        }
        #endregion

        #region Grid制御

        /// <summary>
        /// 指定のデータソースがBindingList型か否かを判定します。
        /// </summary>
        /// <param name="source">データソース</param>
        /// <returns>true : BindingList型、false : BindingList型以外</returns>
        internal static bool IsBindingList(object source)
        {
            // The base-class chain is walked, so a subclass of BindingList<T> also counts. source
            // must not be null, since GetType is called on it.
            Type baseType = source.GetType();
            while (baseType != null)
            {
                if (baseType.IsGenericType
                    && baseType.GetGenericTypeDefinition().Equals((typeof(BindingList<>))))
                {
                    return true;
                }
                baseType = baseType.BaseType;
            }

            return false;
        }

        /// <summary>
        /// コピー・切り取り・ペーストの対象から除外する列かどうかを判定します。
        /// </summary>
        /// <param name="col">判定対象となる列情報</param>
        /// <returns>true : 除外する, false : 除外しない</returns>
        public static bool IsIgnoreCopyGridColumn(DataGridViewColumn col)
        {
            // Index is negative for a column that belongs to no grid; button columns and read-only
            // columns are excluded as well.
            return (col.Index < 0
                || col is DataGridViewButtonColumn
                || col.ReadOnly);
        }
        #endregion
        /// <summary>
        /// CurrentCellの場所から探索
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="action"></param>
        /// <returns></returns>
        internal static bool SearchCell(DataGridView grid, Action<int, int, PAssistDataGridViewCellInfo> action)
        {
            // One cellInfo is shared by every action call. The loops read Discovered to stop and
            // ColIndex/RowIndex to select the cell, so the action is what reports a match through
            // it.
            PAssistDataGridViewCellInfo cellInfo = new PAssistDataGridViewCellInfo();

            // foreach文だと、上下左右で期待する記法にならない
            DataGridViewCell currentCell = grid.CurrentCell;
            if (currentCell != null)
            {
                // First pass runs from the cell after the current one to the end of the grid, row
                // by row and left to right.
                for (int r = currentCell.RowIndex; r < grid.RowCount; r++)
                {
                    // Example: on a 3x3 grid with the current cell at row 1, column 2, the start
                    // column is 3, so row 1 visits nothing and row 2 visits columns 0 to 2.
                    int startColumnIndex = (r == currentCell.RowIndex) ? currentCell.ColumnIndex + 1 : 0;
                    for (int c = startColumnIndex; c < grid.ColumnCount; c++)
                    {
                        // The action receives the row index first, then the column index.
                        action.Invoke(r, c, cellInfo);
                        if (cellInfo.Discovered)
                        { // 一致したら抜ける
                            break;
                        }
                    }

                    if (cellInfo.Discovered)
                    { // 一致したら抜ける
                        break;
                    }
                }

                if (!cellInfo.Discovered)
                {
                    // The wrap-around pass runs from the top-left cell up to and including the
                    // current cell, so the current cell is checked last. In the example above it
                    // visits all of row 0, then row 1, columns 0 to 2.
                    for (int r = 0; r <= currentCell.RowIndex; r++)
                    {
                        int columnCount = (r == currentCell.RowIndex) ? currentCell.ColumnIndex + 1 :
                            grid.ColumnCount;
                        for (int c = 0; c < columnCount; c++)
                        {
                            action.Invoke(r, c, cellInfo);
                            if (cellInfo.Discovered)
                            { // 一致したら抜ける
                                break;
                            }
                        }

                        if (cellInfo.Discovered)
                        { // 一致したら抜ける
                            break;
                        }
                    }
                }

                // 一致したところにしていする
                if (cellInfo.Discovered)
                {
                    // The grid indexer takes the column first, then the row.
                    grid.CurrentCell = grid[cellInfo.ColIndex, cellInfo.RowIndex];
                }
            }
            // Returns false, leaving the current cell as it was, when there is no current cell or
            // no action call reported a match.
            return cellInfo.Discovered;
        }

        /// <summary>
        /// controlに含まれているすべてのコントロールに対して処理を行う
        /// </summary>
        /// <param name="control"></param>
        /// <param name="action"></param>
        public static void ExecuteActionAllControls(this Control control, Action<Control> action)
        {
            // The action runs on a parent before its children, depth first, through every nested
            // level.
            action.Invoke(control);
            foreach (Control ctl in control.Controls)
            {
                // 全部を探索
                ExecuteActionAllControls(ctl, action);
            }
        }

        /// <summary>
        /// controlに含まれているすべてのコントロールに対してクリップメニューを削除する
        /// </summary>
        /// <param name="control"></param>
        public static void ClearControlContextMenu(Control control)
        {
            // Each TextBox in the tree gets an empty ContextMenuStrip, which replaces the default
            // edit menu shown on right-click.
            ExecuteActionAllControls(control, (ctl) =>
            {
                if (ctl is TextBox)
                {
                    TextBox textBox = ctl as TextBox;
                    if (textBox != null)
                    {
                        // ContextMenuを削除
                        textBox.ContextMenuStrip = new ContextMenuStrip();
                        // Removing the handler before adding it keeps a single subscription when
                        // this runs more than once on the same box.
                        textBox.MouseMove -= new MouseEventHandler(textBox_MouseMove);
                        textBox.MouseMove += new MouseEventHandler(textBox_MouseMove);
                    }
                }
                return;
            }
            );
        }

        /// <summary>
        /// 右クリック押下時の対応
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void textBox_MouseMove(object sender, MouseEventArgs e)
        {
            TextBox textBox = sender as TextBox;
            if (textBox == null)
            {
                return;
            }

            // When the right button is held and the pointer leaves the box, mouse capture is
            // released so the box stops holding the mouse for that drag.
            if ((e.Button & MouseButtons.Right) == MouseButtons.Right)
            {
                // 右クリックドラッグの対策
                if (!textBox.ClientRectangle.Contains(e.Location))
                {
                    textBox.Capture = false;
                }
            }
        }

        #region Parser

        /// <summary>
        /// 区切り文字で区切られた値のパースを行う。
        /// </summary>
        /// <param name="value">パース対象の値</param>
        /// <param name="delimiter">区切り文字(1文字のみ)</param>
        /// <returns></returns>
        public static List<string[]> ParseSeparatedValue(string value, string delimiter)
        {
            // Rows end at CR, LF or CRLF, and columns at the delimiter. A double quote anywhere
            // raises PAssistExceptionContainsErrorString with the current line number.
            char lineDelimiter1 = "\r".ToCharArray().First(); // 行区切り文字1(改行)
            char lineDelimiter2 = "\n".ToCharArray().First();
            // Only the first character of delimiter is used; an empty delimiter makes First throw.
            char colDelimiter = delimiter.ToCharArray().First(); // 列区切り文字
            List<string[]> parsedValues = new List<string[]>();

            // クリップボードから値を取得した時に
            // 最終行に改行コードが入り、空行が保存されてしまうため、
            // 最終行の改行コードを削除する。
            string editValue = value;
            // Only one trailing line break is removed, so "a\n\n" still gives two rows: ["a"] and
            // [""].
            if (editValue.EndsWith("\r\n"))
            {
                editValue = editValue.Substring(0, editValue.Length - 2);
            }
            else if (editValue.EndsWith("\r") || editValue.EndsWith("\n"))
            {
                editValue = editValue.Substring(0, editValue.Length - 1);
            }

            using (StringReader reader = new StringReader(editValue))
            {
                // 値保存用リスト
                List<string> valueCols = new List<string>();
                StringBuilder strBuilder = new StringBuilder();

                // 処理対象の値から現在の文字を取得し、末尾まで継続する
                int lineCount = 1;
                int intVal;
                do
                {
                    // Read returns -1 at the end, and the loop runs once more for that value so
                    // the last row is closed by the end-of-line branch.
                    intVal = reader.Read();
                    char readingChar = (char)intVal;

                    // "を検知したらexception
                    if (readingChar == '"')
                    {
                        throw new PAssistExceptionContainsErrorString(lineCount, readingChar);
                    }

                    // 区切り文字を読み込んだら、カラム確定
                    else if (readingChar == colDelimiter)
                    {
                        // Each delimiter closes a column, so "a\tb\t" with a tab delimiter yields
                        // three columns: "a", "b" and an empty one.
                        valueCols.Add(strBuilder.ToString());
                        strBuilder = new StringBuilder();
                    }

                    // 行区切り文字を読み込んだら、行確定
                    else if (intVal == -1 || IsEndOfLine(readingChar))
                    {
                        // 最終値
                        valueCols.Add(strBuilder.ToString());
                        strBuilder = new StringBuilder();

                        // 改行文字が\r\nの場合は\rを捨てる
                        if (readingChar == lineDelimiter1
                            && (char)reader.Peek() == lineDelimiter2)
                        {
                            // A CR followed directly by LF consumes the LF here, so CRLF ends one
                            // row instead of two.
                            readingChar = (char)reader.Read();
                        }
                        // Empty input still produces one row holding one empty string, because the
                        // -1 read closes a row.
                        parsedValues.Add(valueCols.ToArray());
                        valueCols.Clear();
                        // lineCount is the 1-based row number reported in the quote exception.
                        lineCount++;
                    }
                    // 区切り文字(行、カラム)ではなければ単純に文字列を連結させていく
                    else
                    {
                        strBuilder.Append(readingChar);
                    }
                } while (intVal != -1);
            }
            return parsedValues;
        }

        private static bool IsEndOfLine(char readingChar)
        {
            // CR and LF each end a line on their own; pairing them into CRLF is handled by the
            // caller.
            return readingChar == ('\r') || readingChar == ('\n');
        }

        #endregion

    }
}
