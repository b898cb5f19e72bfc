/*
 * Windows Forms helpers that reformat numeric text boxes, filter numeric keys, resolve bound data
 * sources, search grid cells, walk control trees and split clipboard text into rows of cells.
 * DecimalTextChanged passes the box text through ParseValue, which uses DecimalParseValue to add
 * thousands separators and trims the result to MaxLength, then restores the caret.
 * IsNumericPreviewKeyDown decides which keys count as numeric input, and
 * SetNumericPreviewKeyDownInfo passes that decision on. ClearControlContextMenu uses
 * ExecuteActionAllControls to reach every nested text box. ParseSeparatedValue reads text one
 * character at a time and uses IsEndOfLine to close rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime;
using System.Text;
using System.Windows.Forms;
using ELDAREX.FR.Controls;
using V03.ELDAREX.FR.Controls;

namespace V01.ELDAREX.FR.Controls.Utils
{
    #region ControlUtils
    /// <summary>
    /// コントロールを扱うユーティルメソッド群。
    /// </summary>
    public static class ControlUtils
    {
        #region DecimalTextChanged
        // 10進数のTextBoxValidatingで使用できます。
        public static void DecimalTextChanged(TextBox textBox)
        {
            // 入力文字が空の場合は、抜ける
            string orgValue = textBox.Text;
            // An empty box is left as it is, so the caret is not moved and no reformatting
            // happens.
            if(string.IsNullOrEmpty(orgValue))
            {
                return;
            }

            // コントロール位置退避
            int selectionStart = textBox.SelectionStart;

            // 置換する文字列に変換
            string afterValue = ParseValue(orgValue, textBox.MaxLength);

            // 置換後の文字比較
            int selection
                = selectionStart + afterValue.Length - orgValue.Length;

            // 置換後の文字列をセットする。
            textBox.Text = afterValue;

            // コントロール位置復旧
            if(afterValue.Length >= selection && selection >= 0)
            {
                // The caret moves by the change in text length, so it stays after the same digit:
                // "1234" with the caret at 4 becomes "1,234", and the caret goes to 4+5-4=5. A
                // position outside 0..length is not applied.
                textBox.SelectionStart = selection;
            }
        }
        #endregion

        #region ParseValue
        /// <summary>
        /// 指定した桁数に収まるように文字加工。
        /// </summary>
        public static string ParseValue(string source, int MaxLength)
        {
            // After formatting, the loop drops the last character and formats again until the text
            // fits. With MaxLength 5, "123456" gives "123,456" (7), then "123,45" becomes "12,345"
            // (6), then "12,34" becomes "1,234" (5) and the loop stops. Input that does not parse
            // gives an empty string, so the loop never runs.
            string after = DecimalParseValue(source);

            // 最大桁数を超えていたら切り下げ
            for(; after.Length > MaxLength
                ;
                after = after.Substring(0, after.Length - 1),
                after = DecimalParseValue(after))
            {
            }
            return after;
        }
        #endregion

        #region DecimalParseValue
        /// <summary>
        /// 10進数加工
        /// </summary>
        public static string DecimalParseValue(string source)
        {
            // Input that does not parse returns an empty string. Commas are removed first, so text
            // that already has separators parses again. NumberStyles.Any with a null provider uses
            // the current culture and allows signs, decimals and currency symbols. N0 rounds to
            // whole numbers, so "12.6" gives "13".
            string target = string.Empty;
            decimal value = 0;

            // 直前までのカンマは除去してから判定
            if(decimal.TryParse(source.Replace(",", "")
                                , NumberStyles.Any
                                , null
                                , out value))
            {
                // 3桁ごとにカンマ付与
                target = string.Format("{0:N0}", value);
            }
            return target;
        }
        #endregion

        #region NumberParseValue
        /// <summary>
        /// 数字のみ加工
        /// </summary>
        public static string NumberParseValue(string source)
        {
            // NumberStyles.None accepts digits only, with no sign or whitespace, and the value
            // must fit in an int. So "007" gives "7", while "-5", " 5" or "9999999999" give an
            // empty string.
            string target = string.Empty;
            int value = 0;

            if (int.TryParse(source, NumberStyles.None
                                , null
                                , out value))
            {
                // 数字に変換
                target = value.ToString();
            }
            return target;
        }
        #endregion

        #region IsNumericPreviewKeyDown
        /// <summary>
        /// 数字入力制御の判定
        /// </summary>
        public static bool IsNumericPreviewKeyDown(PreviewKeyDownEventArgs e)
        {
            // Any Ctrl combination is accepted, so shortcuts such as copy and paste still work.
            if((e.Modifiers & Keys.Control) == Keys.Control)
            {
                return true;
            }
            // Backspace is accepted so digits can be deleted.
            if(e.KeyData == Keys.Back)
            {
                return true;
            }

            // 数字以外は入力判定を落とす
            if(e.KeyData < Keys.D0
                || e.KeyData > Keys.D9)
            {
                // テンキーの数字は入力可
                if (e.KeyData >= Keys.NumPad0
                    && e.KeyData <= Keys.NumPad9)
                {
                    return true;
                }

                // 上記以外false
                return false;
            }

            // trueで入力
            return true;
        }
        #endregion

        #region SetNumericPreviewKeyDownInfo
        /// <summary>
        /// 数値入力のプレビューで使用するメソッド。
        /// </summary>
        public static void SetNumericPreviewKeyDownInfo(PreviewKeyDownInfo info, PreviewKeyDownEventArgs e)
        {
            // The second argument is the negated result, so it is true for keys that are not
            // numeric input.
            info.SetPreviewKeyDownInfo(e.KeyData, !IsNumericPreviewKeyDown(e));
        }
        #endregion

        #region GetDataSource
        /// <summary>
        /// コントロールのデータソースを取得する。
        /// </summary>
        /// <param name="dataSource"></param>
        /// <returns></returns>
        public static object GetDataSource(object dataSource)
        {
            // Values that are not a BindingSource, including null, are returned unchanged.
            object result = dataSource;

            BindingSource source = dataSource as BindingSource;
            if (source != null)
            {
                // A BindingSource that wraps another one is resolved from the inside out first.
                // Then its DataMember is read as a public property of that result by reflection.
                result = GetDataSource(source.DataSource);
                string member = source.DataMember;
                if (!string.IsNullOrEmpty(member) && result != null)
                {
                    PropertyInfo memberInfo = result.GetType().GetProperty(member);
                    if (memberInfo != null)
                    {
                        result = memberInfo.GetValue(result, null);
                    }
                    else
                    {
                        // If that property does not exist, the result is null, not the unresolved
                        // source.
                        result = null;
                    }
                }
            }
            return result;
        }
        #endregion

        #region IsBindingList
        /// <summary>
        /// データソースのListがBindingListか判定
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        internal static bool IsBindingList(object source)
        {
            // The runtime type must itself be generic, so a non-generic class that derives from
            // BindingList<T> returns false. A null source throws because GetType is called on it.
            if (!source.GetType().IsGenericType)
            {
                return false;
            }
            // The loop walks up the base types, so a generic subclass of BindingList<T> also
            // counts.
            for (Type type = source.GetType(); type != null; type = type.BaseType)
            {
                if (type.IsGenericType && type.GetGenericTypeDefinition().Equals(typeof(BindingList<>)))
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region IsIgnoreCopyGridColumn
        /// <summary>
        /// データグリッドの対象列かどうか
        /// </summary>
        /// <param name="col"></param>
        /// <returns></returns>
        public static bool IsIgnoreCopyGridColumn(DataGridViewColumn col)
        {
            // A column is excluded if it is not part of a grid (Index below 0), is a button
            // column, or is read-only.
            return (col.Index < 0
                || col is DataGridViewButtonColumn
                || col.ReadOnly);
        }
        #endregion

        #region SearchCell
        /// <summary>
        /// セルを検索。
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="action"></param>
        /// <returns></returns>
        internal static bool SearchCell(DataGridView grid
                                      , Action<int, int, PAssistDataGridViewCellInfo> action)
        {
            // One cellInfo object is passed to every call of the action. The search ends as soon
            // as the action sets Discovered, and then ColIndex and RowIndex pick the cell. With no
            // current cell, the action is never called and false is returned.
            PAssistDataGridViewCellInfo cellInfo = new PAssistDataGridViewCellInfo();
            DataGridViewCell currentCell = grid.CurrentCell;
            if (currentCell != null)
            {
                #region 現在のセルとそれ以降のセルを検査し、検索の場合は値が見つかったらそこで終了する
                // 現在のセルの次のセルから調査を開始し、場合に応じて以下の処理を行う
                for (int rowIndex = currentCell.RowIndex; rowIndex < grid.RowCount; ++rowIndex)
                {
                    // In the current row, the scan starts one column to the right of the current
                    // cell. Later rows start at column 0, so cells are visited row by row to the
                    // end of the grid.
                    for (int cellIndex = rowIndex == currentCell.RowIndex
                                          ? currentCell.ColumnIndex + 1
                                          : 0
                       ; cellIndex < grid.ColumnCount
                       ; ++cellIndex)
                    {
                        action.Invoke(rowIndex, cellIndex, cellInfo);

                        if (cellInfo.Discovered)
                        {
                            break;
                        }
                    }

                    if (cellInfo.Discovered)
                    {
                        break;
                    }
                }
                #endregion

                #region 現在のセルより前のセルを検査し、検索の場合は値が見つかったらそこで終了する
                // The scan then wraps to the first cell. In a 3x3 grid with the current cell at
                // row 1, column 1, the order is
                // (1,2),(2,0),(2,1),(2,2),(0,0),(0,1),(0,2),(1,0),(1,1).
                if (!cellInfo.Discovered)
                {
                    // 最初のセルから現在のセルまでの値を確認する。
                    for (int rowIndex = 0; rowIndex <= currentCell.RowIndex; ++rowIndex)
                    {
                        // In the current row, the upper limit is ColumnIndex+1, so the current
                        // cell itself is checked last.
                        for(int max = rowIndex == currentCell.RowIndex
                                                        ? currentCell.ColumnIndex + 1 
                                                        : grid.ColumnCount
                                , cellIndex = 0
                           ; cellIndex < max
                           ; ++cellIndex)
                        {
                            action.Invoke(rowIndex, cellIndex, cellInfo);

                            if (cellInfo.Discovered)
                            {
                                break;
                            }
                        }
                        if (cellInfo.Discovered)
                        {
                            break;
                        }
                    }
                }
                #endregion

                #region 見つかった場合は、そのセルを現在のセルにする
                // Only a match moves the grid's current cell.
                if (cellInfo.Discovered)
                {
                    // 起点が決まっている状態で候補が見つかったらセルを変更する
                    grid.CurrentCell = grid[cellInfo.ColIndex, cellInfo.RowIndex];
                }
                #endregion
            }
            return cellInfo.Discovered;
        }
        #endregion

        #region ExecuteActionAllControls
        /// <summary>
        /// Actionを全ての子コントロールに実行するメソッド。
        /// </summary>
        public static void ExecuteActionAllControls(Control control, Action<Control> action)
        {
            // The parent gets the action before its children, and nesting is followed to any
            // depth.
            action.Invoke(control);
            foreach (Control ctl in control.Controls)
            {
                ExecuteActionAllControls(ctl, action);
            }
        }
        #endregion

        #region ClearControlContextMenu
        /// <summary>
        /// ControlのContextMenuを表示させない
        /// </summary>
        public static void ClearControlContextMenu(Control control)
        {
            // An empty ContextMenuStrip replaces the default menu, so right-click shows nothing.
            ExecuteActionAllControls(
                control,
                (ctl) =>
                {
                    // The handler is removed before it is added, so calling this again on the same
                    // controls does not attach it twice.
                    if (ctl is TextBox)
                    {
                        (ctl as TextBox).ContextMenuStrip = new ContextMenuStrip();
                        (ctl as TextBox).MouseMove -= new MouseEventHandler(textBox_MouseMove);
                        (ctl as TextBox).MouseMove += new MouseEventHandler(textBox_MouseMove);
                    }
                }
                );
        }


        /// <summary>
        /// MouseMove用メソッド。
        /// 右ボタン押下後、テキストボックスから離れるとキャプチャを解除する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void textBox_MouseMove(object sender, MouseEventArgs e)
        {
            // While the right button is held and the pointer leaves the box's client area, mouse
            // capture is released.
            TextBox txt = sender as TextBox;
            if (txt == null)
            {
                return;
            }
            if ((e.Button & MouseButtons.Right) == MouseButtons.Right)
            {
                if (!txt.ClientRectangle.Contains(e.Location))
                {
                    txt.Capture = false;
                }
            }
        }
        #endregion

        #region ParseSeparatedValue

        #region 文字列リストをSeparated Valuesに加工
        /// <summary>
        /// クリップボードから取得した文字列をSeparated Values形式に加工
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static List<string[]> ParseSeparatedValue(string value, string delimiter)
        {
            // Only the first character of the delimiter is used. An empty delimiter makes First
            // throw.
            char R = "\r".ToCharArray().First();
            char N = "\n".ToCharArray().First();
            char D = delimiter.ToCharArray().First();

            List<string[]> result = new List<string[]>();

            // Only one trailing line break is removed. So "a\n\n" still ends with "\n" and gives
            // the rows ["a"] and [""].
            string valueAdjusted = value;
            // 文末の改行を除去
            if (valueAdjusted.EndsWith("\r\n"))
            {
                valueAdjusted = valueAdjusted
                                    .Substring(0, valueAdjusted.Length - 2);
            }
            else if (valueAdjusted.EndsWith("\r")
                     || valueAdjusted.EndsWith("\n"))
            {
                valueAdjusted = valueAdjusted
                                    .Substring(0, valueAdjusted.Length - 1);
            }

            // For example, "a\tb\r\nc" with delimiter "\t" gives [["a","b"],["c"]]. Empty input
            // gives one row with one empty cell.
            using (StringReader reader = new StringReader(valueAdjusted))
            {
                 List<string> lineValues = new List<string>();
                 StringBuilder cellBuilder = new StringBuilder();
                 int lineNumber = 1; // 行数

                 while (true)
                 {
                     // Read returns -1 at the end of the text. The cast char is not used to test
                     // for the end; readingInt is.
                     int readingInt = reader.Read();
                     char readingChar = (char)readingInt;

                     // ダブルクォートを含む場合はエラー
                     if (readingChar == '"')
                     {
                         // Quoting is not supported: any double quote throws, with the 1-based
                         // line it was found on.
                         throw new PAssistExceptionContainsErrorString(lineNumber, readingChar);
                     }

                     if (readingChar == D) // delimiter
                     {
                         lineValues.Add(cellBuilder.ToString());
                         cellBuilder = new StringBuilder();
                     }
                     else
                     {
                        // A line break or the end of the text closes the current cell and the
                        // current row. A delimiter just before either one therefore leaves an
                        // empty last cell.
                        if (readingInt == -1 || IsEndOfLine(readingChar))
                         {
                             lineValues.Add(cellBuilder.ToString());
                             cellBuilder = new StringBuilder();

                             // Only a "\n" that directly follows "\r" is consumed, so "\r\n" ends
                             // one row, while a lone "\r" or "\n" each end a row of their own.
                             char nextChar = (char)reader.Peek();
                             if (readingChar == R && nextChar == N)
                             {
                                 // \r\n の \n を読み飛ばす
                                 readingChar = (char)reader.Read();
                             }

                             // ToArray copies the cells into a new array, so clearing lineValues
                             // for the next row does not change rows already added.
                             result.Add(lineValues.ToArray());
                             lineValues.Clear();
                             lineNumber++;

                             if (readingInt == -1)
                             {
                                 break;
                             }
                         }
                         else
                         {
                             cellBuilder.Append(readingChar);
                         }
                     }
                 }
            }

            return result;
        }

        /// <summary>
        /// 改行コードかどうか判定
        /// </summary>
        /// <param name="readingChar"></param>
        /// <returns></returns>
        private static bool IsEndOfLine(char readingChar)
        {
            return (readingChar == '\r'
                    || readingChar == '\n');
        }

        #endregion

        #endregion

    }
    #endregion

}
