/*
 * Static helpers for WinForms controls. They keep a numeric text box showing a grouped number
 * within its MaxLength and filter its keys to digits. They unwrap BindingSource chains and decide
 * which DataGridView cells are skipped when copying. They scan a grid cell by cell with a
 * caller-supplied test and give text boxes empty context menus. They also split
 * delimiter-separated text into rows of fields. The grid searches pass one
 * PAssistDataGridViewCellInfo to every action call, stop once its Discovered flag is set, and then
 * move the current cell to its ColIndex and RowIndex.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.Globalization;
using System.ComponentModel;
using ELDAREX.FR.Controls;

namespace V03.ELDAREX.FR.Controls.Utils {
	public static class ControlUtils {
		#region 数値テキストボックス


		/// <summary>
		/// Reformats the text in place and moves the caret by however much the length changed.
		/// Under comma grouping, "1234" with the caret at 4 becomes "1,234", and addStart = 4 + 5 -
		/// 4 = 5 keeps the caret after the last digit.
		/// </summary>
		public static void DecimalTextChanged(TextBox textBox) {
			string str = textBox.Text;
			if (string.IsNullOrEmpty(str)) {
				return;
			}

			int selectStart = textBox.SelectionStart;
			string buffer = ParseValue(str, textBox.MaxLength);
			int addStart = selectStart + buffer.Length - str.Length;
			textBox.Text = buffer;

			// Text that can't be parsed becomes empty, so addStart can go negative; the caret is
			// then left where assigning Text put it.
			if (buffer.Length >= addStart && addStart >= 0) {
				textBox.SelectionStart = addStart;
			}
		}

		/// <summary>
		/// Drops the last character and regroups until the text fits. With MaxLength 5, "123456"
		/// gives "123,456", which is trimmed to "12,345" and then to "1,234".
		/// </summary>
		public static string ParseValue(string source, int MaxLength) {
			string strMaxBuffer = DecimalParseValue(source);
			while (strMaxBuffer.Length > MaxLength) {
				strMaxBuffer = strMaxBuffer.Substring(0, strMaxBuffer.Length - 1);
				strMaxBuffer = DecimalParseValue(strMaxBuffer);
			}
			return strMaxBuffer;
		}

		//テキストボックスを3桁区切りの数値に更新
		public static string DecimalParseValue(string source) {

			string strBuffer = string.Empty;
			decimal decBuffer = default(decimal);
			// Only commas are stripped. NumberStyles.Any also accepts signs, currency symbols and
			// a decimal point, and N0 rounds the fraction away, so "12.6" shows as "13".
			// Unparsable input returns an empty string, which clears the box.
			if (decimal.TryParse(source.Replace(",", ""), NumberStyles.Any, null, out decBuffer)) {
				strBuffer = string.Format("{0:N0}", decBuffer);
			}
			return strBuffer;
		}

		//テキストボックスを数値に更新
		public static string NumberParseValue(string source) {

			string strBuffer = string.Empty;
			int intBuffer = default(int);
			// NumberStyles.None accepts bare digits only, with no sign or spaces. Leading zeros
			// are lost ("007" gives "7"), and values above int.MaxValue give an empty string.
			if (int.TryParse(source, NumberStyles.None, null, out intBuffer)) {
				strBuffer = intBuffer.ToString();
			}
			return strBuffer;
		}

		/// <summary>
		/// Allows any Control combination, Backspace, and the Keys codes D0–D9 (48–57) and
		/// NumPad0–NumPad9 (96–105). KeyData carries modifier bits, so Shift plus a digit falls
		/// outside both ranges and is rejected, as are Delete and the arrow keys.
		/// </summary>
		public static bool IsNumericPreviewKeyDown(PreviewKeyDownEventArgs e) {
			if ((e.Modifiers & Keys.Control) == Keys.Control) {
				return true;
			}

			if (e.KeyData == Keys.Back) {
				return true;
			}
			if ((int)e.KeyData < 48 || (int)e.KeyData > 57) {
				if ((int)e.KeyData < 96 || (int)e.KeyData > 105) {
					return false;
				}
			}
			return true;
		}


		public static void SetNumericPreviewKeyDownInfo(PreviewKeyDownInfo info, PreviewKeyDownEventArgs e) {
			// Passes the inverse of the key test, so the flag is true for keys that are not
			// allowed.
			info.SetPreviewKeyDownInfo(e.KeyData, !IsNumericPreviewKeyDown(e));
		}
		#endregion

		#region DataGridView
		/// <summary>
		/// Resolves nested BindingSources from the inside out, then reads DataMember as a public
		/// property of the result by reflection. A missing property yields null.
		/// </summary>
		public static object GetDataSource(object dataSource) {
			object buffer = dataSource;
			BindingSource bs = dataSource as BindingSource;
			if (bs != null) {
				buffer = GetDataSource(bs.DataSource);
				string dataMember = bs.DataMember;
				if (!String.IsNullOrEmpty(dataMember) && buffer != null) {
					PropertyInfo info = buffer.GetType().GetProperty(dataMember);
					if (info != null) {
						buffer = info.GetValue(buffer, null);
					}
					else {
						buffer = null;
					}
				}
			}
			return buffer;
		}

		/// <summary>
		/// The source's own type must be generic and be either BindingList&lt;T&gt; itself or have
		/// BindingList&lt;T&gt; as its direct base type.
		/// </summary>
		internal static bool IsBindingList(object source) {
			//BindingListでなければ、ここで抜ける
			if (!source.GetType().IsGenericType ||
				!(source.GetType().GetGenericTypeDefinition().Equals(typeof(BindingList<>)) ||
				(source.GetType().BaseType != null && source.GetType().BaseType.IsGenericType &&
				source.GetType().BaseType.GetGenericTypeDefinition().Equals(typeof(BindingList<>))))) {
				return false;
			}
			return true;
		}

		//コピーしないセル
		public static bool IsIgnoreCopyGridColumn(DataGridViewColumn col) {
			// Column-level test: negative index, button column or read-only column.
			return col.Index < 0 ||
				col is DataGridViewButtonColumn ||
				col.ReadOnly;
		}

		//コピーしないセル
		public static bool IsIgnoreCopyGridColumn(DataGridViewColumn col, DataGridViewCell cell) {
			// Cell-level variant: it uses the cell's own indices and ReadOnly, which can differ
			// from the column's.
			return cell.RowIndex < 0 ||
				cell.ColumnIndex < 0 ||
				col is DataGridViewButtonColumn ||
				cell.ReadOnly;
		}

		/// <summary>
		/// Wrap-around search in row-major order. It starts just after the current cell, runs to
		/// the end of the grid, then restarts at the top and ends on the current cell itself. In a
		/// 3x3 grid with current cell (row 1, col 1), the order is (1,2), row 2, row 0, (1,0),
		/// (1,1). With no current cell, nothing is called and the result is false.
		/// </summary>
		internal static bool SearchCell(DataGridView grid, Action<int, int, PAssistDataGridViewCellInfo> action) {
			//Status構造体初期化

			PAssistDataGridViewCellInfo info = new PAssistDataGridViewCellInfo();

			//Dataセル取得 なければ空をかえす
			DataGridViewCell cell = grid.CurrentCell;

			//カレントセルがnull以外
			if (cell != null) {

				//・検索開始行から最終行まで２．以降を繰り返す(行ループ)
				for (int rowCount = cell.RowIndex; rowCount < grid.RowCount; rowCount++) {

					//開始Colの設定
					int colStart;
					if (rowCount == cell.RowIndex) {
						//現在のセルの次のセルから検索開始
						colStart = cell.ColumnIndex + 1;
					}
					else {
						//初めから検索開始
						colStart = 0;
					}

					//・指定カラムから終端カラムまでを条件に合致するまで繰り返す(列ループ)

					for (int colCount = colStart; colCount < grid.ColumnCount; colCount++) {


						//次Ｃｅｌｌ検索
						action.Invoke(rowCount, colCount, info);
						if (info.Discovered) {
							//見つかった
							break;
						}
					}

					if (info.Discovered) {
						//見つかった;
						break;
					}
				}


				// The second pass runs only when the forward pass found nothing, and it includes
				// the current cell as its last candidate.
				if (!info.Discovered) {
					//・始端カラムから検索開始行カラムまでを条件に合致するまで繰り返す(行ループ))
					for (int rowCount = 0; rowCount <= cell.RowIndex; rowCount++) {

						//終端Colの設定
						int colEnd;
						if (rowCount == cell.RowIndex) {
							//現在のセルまで検索
							colEnd = cell.ColumnIndex + 1;
						}
						else {
							//行の終端
							colEnd = grid.ColumnCount;
						}

						//・始端カラムから終端カラムまで条件に合致するまで繰り返す(列ループ)
						for (int colCount = 0; colCount < colEnd; colCount++) {

							//次Ｃｅｌｌ検索
							action.Invoke(rowCount, colCount, info);
							if (info.Discovered) {
								//見つかった
								break;
							}
						}
						if (info.Discovered) {
							//見つかった
							break;
						}
					}
				}

				if (info.Discovered) {
					// The grid indexer takes the column first, then the row.
					grid.CurrentCell = grid[info.ColIndex, info.RowIndex];
				}
			}

			return info.Discovered;
		}

		/// <summary>
		/// Unlike SearchCell, there is no wrap-around. False scans from after the current cell to
		/// the end; true scans from the top through the current cell inclusive. With no current
		/// cell, the whole grid is scanned.
		/// </summary>
		internal static bool SearchCellForMulti(DataGridView grid, bool listEndCheck, Action<int, int, PAssistDataGridViewCellInfo> action) {

			//Status構造体初期化

			PAssistDataGridViewCellInfo info = new PAssistDataGridViewCellInfo();

			//カレントセル取得 なければ空をかえす
			DataGridViewCell cell = grid.CurrentCell;

			//カレントセルがnull以外
			if (cell != null) {

				//検索方向は下方向
				if (!listEndCheck) {
					//・検索開始行から最終行まで２．以降を繰り返す(行ループ)
					for (int rowCount = cell.RowIndex; rowCount < grid.RowCount; rowCount++) {

						//開始Colの設定
						int colStart;
						if (rowCount == cell.RowIndex) {
							//現在のセルの次のセルから検索開始
							colStart = cell.ColumnIndex + 1;
						}
						else {
							//初めから検索開始
							colStart = 0;
						}

						//・指定カラムから終端カラムまでを条件に合致するまで繰り返す(列ループ)
						for (int colCount = colStart; colCount < grid.ColumnCount; colCount++) {

							//次Ｃｅｌｌ検索
							action.Invoke(rowCount, colCount, info);
							if (info.Discovered) {
								//見つかった
								break;
							}
						}
						if (info.Discovered) {
							//見つかった
							break;
						}
					}
				}
				//検索方向は上方向
				else {
					//・始端カラムから検索開始行カラムまでを条件に合致するまで繰り返す(行ループ))
					for (int rowCount = 0; rowCount <= cell.RowIndex; rowCount++) {

						//終端Colの設定
						int colEnd;
						if (rowCount == cell.RowIndex) {
							colEnd = cell.ColumnIndex + 1;
						}
						else {
							//行の終端
							colEnd = grid.ColumnCount;
						}
						//・始端カラムから終端カラムまで条件に合致するまで繰り返す(列ループ)
						for (int colCount = 0; colCount < colEnd; colCount++) {

							//次Ｃｅｌｌ検索
							action.Invoke(rowCount, colCount, info);
							if (info.Discovered) {
								//見つかった
								break;
							}
						}
						if (info.Discovered) {
							//見つかった
							break;
						}
					}
				}
			}
			else {
				//・始端カラムから検索開始行カラムまでを条件に合致するまで繰り返す(行ループ))
				for (int rowCount = 0; rowCount < grid.RowCount; rowCount++) {

					//次Ｃｅｌｌ検索
					for (int colCount = 0; colCount < grid.ColumnCount; colCount++) {

						action.Invoke(rowCount, colCount, info);
						if (info.Discovered) {
							//見つかった
							break;
						}
					}
					if (info.Discovered) {
						//見つかった
						break;
					}
				}
			}

			if (info.Discovered) {
				grid.CurrentCell = grid[info.ColIndex, info.RowIndex];
			}

			return info.Discovered;
		}
		#endregion

		#region コンテキストメニューカスタマイズ
		/// <summary>
		/// Pre-order recursion: each parent gets the action before its children.
		/// </summary>
		public static void ExecuteActionAllControls(Control control, Action<Control> action) {
			action.Invoke(control);
			foreach (Control buffer in control.Controls) {
				ExecuteActionAllControls(buffer, action);
			}
		}

		public static void ClearControlContextMenu(Control control) {
			// An empty strip replaces the default edit menu. Removing the handler before adding it
			// keeps a single subscription when this is called more than once on the same tree.
			ExecuteActionAllControls(control, (ctl) => {
				if (ctl is TextBox) {
					(ctl as TextBox).ContextMenuStrip = new ContextMenuStrip();
					(ctl as TextBox).MouseMove -= new MouseEventHandler(textBox_MouseMove);
					(ctl as TextBox).MouseMove += new MouseEventHandler(textBox_MouseMove);
				}
			});
		}

		private static void textBox_MouseMove(object sender, MouseEventArgs e) {
			TextBox txt = sender as TextBox;

			if (txt == null) {
				return;
			}


			// While the right button is held and the pointer has left the box, releasing mouse
			// capture lets the replacement context menu appear.
			if ((e.Button & MouseButtons.Right) == MouseButtons.Right) {
				//コンテクストメニュー（右クリックメニュー）のキャプチャを解除してコンテクストメニューが表示されるようにする
				if (!txt.ClientRectangle.Contains(e.Location)) {
					txt.Capture = false;
				}
			}
		}
		#endregion


		#region CSV

		/// <summary>
		/// csv形式の文字列からリストを作成する<see cref="List"/>
		/// <para>[改行コード]を行の終端文字として検出する</para>
		/// <para>[区切り文字]を列の終端文字として検出する</para>
		/// <para>['"']がは文字列中に含まれない前提で、フィールド中にある[列の終端文字]はフィールドデータの一部として処理する</para>
		/// <para>[行の終端文字]、[列の終端文字]は<see cref="char"/>の先頭文字として判断しフィールド内に書かれていたら無視する</para>
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public static List<string[]> ParseSeparatedValue(string value, string delimiter) {
			// Only the first character of NewLine and of the delimiter is used; an empty delimiter
			// makes First throw.
			char enter = Environment.NewLine.ToCharArray().First();
			char linefeed = '\n';
			char delm = delimiter.ToCharArray().First();

			List<string[]> result = new List<string[]>();

			string buffer = value;

			//終端文字列を切り取る
			if (buffer.EndsWith("\r\n")) {
				buffer = buffer.Substring(0, buffer.Length - 2);

			}
			else if (buffer.EndsWith("\r") || buffer.EndsWith("\n")) {
				buffer = buffer.Substring(0, buffer.Length - 1);
			}

			using (StringReader sr = new StringReader(buffer)) {
				List<string> record = new List<string>();
				StringBuilder field = new StringBuilder();
				int rowNumber = 1;

				while (true) {
					int line = (int)sr.Read();
					var readingChar = (char)line;

					//文字列にダブルコーテーションがあればエラーとする
					if (readingChar == '"') {
						// Quoted fields aren't supported; any double quote throws with the 1-based
						// row number.
						throw new PAssistExceptionContainsErrorString(rowNumber, readingChar);
					}

					//区切り文字列が出てきたらフィールド終端とみなす
					if (readingChar == delm) {
						record.Add(field.ToString());
						field = new StringBuilder();
						continue;
					}

					//EOIまたは行の終端ならフィールドとレコードの終端とみなす
					if (line == -1 || IsEndOfLine(readingChar)) {
						record.Add(field.ToString());
						field = new StringBuilder();

						char peekChar = (char)sr.Peek();
						//改行文字の場合、次が改行文字ならパスって行終端とみなす
						if (readingChar == enter && peekChar == linefeed) {
							readingChar = (char)sr.Read();
						}

						//読み込んだ１行を配列にして格納
						result.Add(record.ToArray());
						record.Clear();
						rowNumber++;

						if (line == -1) {
							break;
						}
						continue;
					}

					//通常文字ならフィールドに追加
					field.Append(readingChar);
				}
			}
			return result;
		}


		private static bool IsEndOfLine(char readingChar) {
			return (readingChar == '\r' || readingChar == '\n');
		}
		#endregion
	}
}
