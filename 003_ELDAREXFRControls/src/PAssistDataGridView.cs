/*
 * Extends the WinForms DataGridView with fixed defaults (virtual mode, no user add, delete or
 * resize, no column sorting), its own painting of row numbers and the current-cell border, and
 * three context menus for copy, paste, select all, clearing, row delete, row insert and row
 * append. Paste and row edits work on the IBindingList that ControlUtils.GetDataSource resolves,
 * are capped by MaxRowCount, and run inside disposable UsableProcessor scopes. These scopes set a
 * wait cursor, suspend layout and selection checks, and mute list-change notifications until
 * disposed. After bulk edits, row error texts are rebuilt from cell errors, and a deferred
 * CheckSelectionState pass keeps the selection rectangular.
 */
using ELDAREX.FR.Common.Messages;
using ELDAREX.FR.Controls.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Permissions;
using System.Text;
using System.Windows.Forms;
using Terasoluna.Windows.Forms.MessageNotification;

namespace ELDAREX.FR.Controls
{
    /// <summary>
    /// PackageAssist用共通DataGridViewクラス
    /// </summary>
    public class PAssistDataGridView : DataGridView
    {
        /// <summary>
        /// Starting value of MaxRowCount, set in Initialize and also given as its DefaultValue, so
        /// the designer treats this count as the unchanged default.
        /// </summary>
        private const int DEFAULT_MAX_ROWCOUNT = 99999;

        /// <summary>
        /// Owns the three context menu strips built in InitializeComponent, so Dispose releases
        /// them together with the grid.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Shown when a data cell is right-clicked outside edit mode; holds copy, paste, select
        /// all, clear and append.
        /// </summary>
        private ContextMenuStrip cellContextMenuStrip;
        private ToolStripMenuItem copy3ToolStripMenuItem;
        private ToolStripMenuItem paste3ToolStripMenuItem;
        private ToolStripMenuItem selectAllToolStripMenuItem;
        /// <summary>
        /// Shown when a row header is right-clicked; holds copy, paste, row delete, row insert and
        /// append.
        /// </summary>
        private ContextMenuStrip rowContextMenuStrip;
        private ToolStripMenuItem deleteRowToolStripMenuItem;
        /// <summary>
        /// Assigned as the grid's own ContextMenuStrip, so it belongs to the control as a whole;
        /// its only item appends a row.
        /// </summary>
        private ContextMenuStrip gridContextMenuStrip;
        private ToolStripMenuItem addRow1ToolStripMenuItem;
        private ToolStripMenuItem addRow2ToolStripMenuItem;
        private ToolStripMenuItem addRow3ToolStripMenuItem;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private ToolStripMenuItem insertRowToolStripMenuItem;
        private ToolStripMenuItem copy2ToolStripMenuItem;
        private ToolStripMenuItem paste2ToolStripMenuItem;

        /// <summary>
        /// Gate for CheckSelectionState: GetUsableLayout sets it to false for the length of a bulk
        /// change, then restores it and runs a single check at the end.
        /// </summary>
        private bool _selectionSwitch = true;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public PAssistDataGridView()
        {
            // InitializeComponent must run first, because Initialize attaches Click handlers to
            // menu items that only exist once it has created them.
            this.InitializeComponent();
            this.Initialize();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="container"></param>
        public PAssistDataGridView(IContainer container)
        {
            // Registers the grid with the supplied container before the controls are built, so the
            // container disposes it along with the other components.
            container.Add(this);

            this.InitializeComponent();
            this.Initialize();
        }

        /// <summary>
        /// Applies the same defaults that the redeclared properties name in their DefaultValue
        /// attributes, then wires the menu items. The numbered copies of copy, paste and add-row in
        /// different menus share one handler each, so every menu runs the same logic.
        /// </summary>
        protected virtual void Initialize()
        {
            this.MaxRowCount = DEFAULT_MAX_ROWCOUNT;
            this.VirtualMode = true;
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeColumns = false;
            this.AllowUserToResizeRows = false;
            this.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;

            this.addRow1ToolStripMenuItem.Click += addRowToolStripMenuItem_Click;
            this.copy3ToolStripMenuItem.Click += copyToolStripMenuItem_Click;
            this.paste3ToolStripMenuItem.Click += pasteToolStripMenuItem_Click;
            this.selectAllToolStripMenuItem.Click += selectAllToolStripMenuItem_Click;
            this.deleteToolStripMenuItem.Click += deleteToolStripMenuItem_Click;
            this.addRow3ToolStripMenuItem.Click += addRowToolStripMenuItem_Click;
            this.copy2ToolStripMenuItem.Click += copyToolStripMenuItem_Click;
            this.paste2ToolStripMenuItem.Click += pasteToolStripMenuItem_Click;
            this.deleteRowToolStripMenuItem.Click += deleteRowToolStripMenuItem_Click;
            this.insertRowToolStripMenuItem.Click += insertRowToolStripMenuItem_Click;
            this.addRow2ToolStripMenuItem.Click += addRowToolStripMenuItem_Click;
        }

        /// <summary>
        /// Raised when the row-delete menu action finishes, after the bound items are removed and
        /// before layout resumes; see deleteRowToolStripMenuItem_Click.
        /// </summary>
        public event EventHandler DeletedRowsByContextMenu;

        /// <summary>
        /// ビジュアルモードを表す値を取得、または設定する。
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DefaultValue(true)]
        public new bool VirtualMode
        {
            get
            {
                return base.VirtualMode;
            }
            set
            {
                base.VirtualMode = value;
            }
        }

        /// <summary>
        /// ユーザーが、データグリッドビューコントロールの末尾の行に新規行を入力で
        /// きるかどうかを指定する値を、取得、または設定する。
        /// </summary>
        [DefaultValue(false)]
        public new bool AllowUserToAddRows
        {
            get
            {
                return base.AllowUserToAddRows;
            }
            set
            {
                base.AllowUserToAddRows = value;
            }
        }

        /// <summary>
        /// ユーザー操作でのデータグリッドビューコントロールからの行削除を
        /// 行えるかどうかを指定する値を、取得、または設定する。
        /// </summary>
        [DefaultValue(false)]
        public new bool AllowUserToDeleteRows
        {
            get
            {
                return base.AllowUserToDeleteRows;
            }
            set
            {
                base.AllowUserToDeleteRows = value;
            }
        }

        /// <summary>
        /// ユーザーによるデータグリッドビューコントロールの列サイズ変更を
        /// 行えるかどうかを指定する値を、取得、または設定する。
        /// </summary>
        [DefaultValue(false)]
        public new bool AllowUserToResizeColumns
        {
            get
            {
                return base.AllowUserToResizeColumns;
            }
            set
            {
                base.AllowUserToResizeColumns = value;
            }
        }

        /// <summary>
        /// ユーザーによるデータグリッドビューコントロールの行サイズ変更を
        /// 行えるかどうかを指定する値を、取得、または設定する。
        /// </summary>
        [DefaultValue(false)]
        public new bool AllowUserToResizeRows
        {
            get
            {
                return base.AllowUserToResizeRows;
            }
            set
            {
                base.AllowUserToResizeRows = value;
            }
        }

        /// <summary>
        /// ユーザーによるデータグリッドビューコントロールの行ヘッダー幅サイズ変更を行えるかどうかを指定する
        /// 値を、取得、または設定する。
        /// </summary>
        [DefaultValue(DataGridViewRowHeadersWidthSizeMode.DisableResizing)]
        public new System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode RowHeadersWidthSizeMode
        {
            get
            {
                return base.RowHeadersWidthSizeMode;
            }
            set
            {
                base.RowHeadersWidthSizeMode = value;
            }
        }

        /// <summary>
        /// データグリッドビューのデータを Windows クリップボードにコピーした際にクリップボードに含める情報の設定を
        /// 指定する値を、取得、または設定する。
        /// </summary>
        [DefaultValue(DataGridViewClipboardCopyMode.EnableWithoutHeaderText)]
        public new System.Windows.Forms.DataGridViewClipboardCopyMode ClipboardCopyMode
        {
            get
            {
                return base.ClipboardCopyMode;
            }
            set
            {
                base.ClipboardCopyMode = value;
            }
        }

        /// <summary>
        /// 最大行数を取得、または設定する。
        /// </summary>
        [Description("最大行数を取得、または設定する。")]
        [Category("PackageAssist")]
        [DefaultValue(DEFAULT_MAX_ROWCOUNT)]
        public int MaxRowCount { get; set; }

        /// <summary>
        /// コンポーネントが使用しているアンマネージド リソースをすべて解放し、
        /// オプションでマネージド リソースを解放します。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true。破棄されない場合は false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the components container, and with it the context menus it owns, before the
            // base dispose runs.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the three context menus and their items with the names, texts, shortcut keys and
        /// sizes shown. The grid-level strip becomes the default ContextMenuStrip. The row and cell
        /// strips are handed out per cell by OnCellContextMenuStripNeeded.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.cellContextMenuStrip = new ContextMenuStrip(this.components);
            this.copy3ToolStripMenuItem = new ToolStripMenuItem();
            this.paste3ToolStripMenuItem = new ToolStripMenuItem();
            this.selectAllToolStripMenuItem = new ToolStripMenuItem();
            this.deleteToolStripMenuItem = new ToolStripMenuItem();
            this.addRow3ToolStripMenuItem = new ToolStripMenuItem();
            this.rowContextMenuStrip = new ContextMenuStrip(this.components);
            this.copy2ToolStripMenuItem = new ToolStripMenuItem();
            this.paste2ToolStripMenuItem = new ToolStripMenuItem();
            this.deleteRowToolStripMenuItem = new ToolStripMenuItem();
            this.insertRowToolStripMenuItem = new ToolStripMenuItem();
            this.addRow2ToolStripMenuItem = new ToolStripMenuItem();
            this.gridContextMenuStrip = new ContextMenuStrip(this.components);
            this.addRow1ToolStripMenuItem = new ToolStripMenuItem();
            this.cellContextMenuStrip.SuspendLayout();
            this.rowContextMenuStrip.SuspendLayout();
            this.gridContextMenuStrip.SuspendLayout();
            ((ISupportInitialize)this).BeginInit();
            this.SuspendLayout();
            //
            // cellContextMenuStrip
            //
            this.cellContextMenuStrip.Items.AddRange(new ToolStripItem[] {
                this.copy3ToolStripMenuItem,
                this.paste3ToolStripMenuItem,
                this.selectAllToolStripMenuItem,
                this.deleteToolStripMenuItem,
                this.addRow3ToolStripMenuItem});
            this.cellContextMenuStrip.Name = "contextMenuStrip1";
            this.cellContextMenuStrip.Size = new Size(166, 114);
            //
            // copy3ToolStripMenuItem
            //
            this.copy3ToolStripMenuItem.Name = "copy3ToolStripMenuItem";
            this.copy3ToolStripMenuItem.ShortcutKeys = Keys.C | Keys.Control;
            this.copy3ToolStripMenuItem.Size = new Size(165, 22);
            this.copy3ToolStripMenuItem.Text = "コピー(&C)";
            //
            // paste3ToolStripMenuItem
            //
            this.paste3ToolStripMenuItem.Name = "paste3ToolStripMenuItem";
            this.paste3ToolStripMenuItem.ShortcutKeys = Keys.V | Keys.Control;
            this.paste3ToolStripMenuItem.Size = new Size(165, 22);
            this.paste3ToolStripMenuItem.Text = "貼り付け(&P)";
            //
            // selectAllToolStripMenuItem
            //
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Size = new Size(165, 22);
            this.selectAllToolStripMenuItem.Text = "すべて選択(&A)";
            //
            // deleteToolStripMenuItem
            //
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new Size(165, 22);
            this.deleteToolStripMenuItem.Text = "削除";
            //
            // addRow3ToolStripMenuItem
            //
            this.addRow3ToolStripMenuItem.Name = "addRow3ToolStripMenuItem";
            this.addRow3ToolStripMenuItem.Size = new Size(165, 22);
            this.addRow3ToolStripMenuItem.Text = "新規行追加";
            //
            // rowContextMenuStrip
            //
            this.rowContextMenuStrip.Items.AddRange(new ToolStripItem[] {
                this.copy2ToolStripMenuItem,
                this.paste2ToolStripMenuItem,
                this.deleteRowToolStripMenuItem,
                this.insertRowToolStripMenuItem,
                this.addRow2ToolStripMenuItem});
            this.rowContextMenuStrip.Name = "rowContextMenuStrip";
            this.rowContextMenuStrip.Size = new Size(166, 114);
            //
            // copy2ToolStripMenuItem
            //
            this.copy2ToolStripMenuItem.Name = "copy2ToolStripMenuItem";
            this.copy2ToolStripMenuItem.ShortcutKeys = Keys.C | Keys.Control;
            this.copy2ToolStripMenuItem.Size = new Size(165, 22);
            this.copy2ToolStripMenuItem.Text = "コピー(&C)";
            //
            // paste2ToolStripMenuItem
            //
            this.paste2ToolStripMenuItem.Name = "paste2ToolStripMenuItem";
            this.paste2ToolStripMenuItem.ShortcutKeys = Keys.V | Keys.Control;
            this.paste2ToolStripMenuItem.Size = new Size(165, 22);
            this.paste2ToolStripMenuItem.Text = "貼り付け(&P)";
            //
            // deleteRowToolStripMenuItem
            //
            this.deleteRowToolStripMenuItem.Name = "deleteRowToolStripMenuItem";
            this.deleteRowToolStripMenuItem.Size = new Size(165, 22);
            this.deleteRowToolStripMenuItem.Text = "行削除";
            //
            // insertRowToolStripMenuItem
            //
            this.insertRowToolStripMenuItem.Name = "insertRowToolStripMenuItem";
            this.insertRowToolStripMenuItem.Size = new Size(165, 22);
            this.insertRowToolStripMenuItem.Text = "行挿入";
            //
            // addRow2ToolStripMenuItem
            //
            this.addRow2ToolStripMenuItem.Name = "addRow2ToolStripMenuItem";
            this.addRow2ToolStripMenuItem.Size = new Size(165, 22);
            this.addRow2ToolStripMenuItem.Text = "新規行追加";
            //
            // gridContextMenuStrip
            //
            this.gridContextMenuStrip.Items.AddRange(new ToolStripItem[] {
                this.addRow1ToolStripMenuItem});
            this.gridContextMenuStrip.Name = "gridContextMenuStrip";
            this.gridContextMenuStrip.Size = new Size(131, 26);
            //
            // addRow1ToolStripMenuItem
            //
            this.addRow1ToolStripMenuItem.Name = "addRow1ToolStripMenuItem";
            this.addRow1ToolStripMenuItem.Size = new Size(130, 22);
            this.addRow1ToolStripMenuItem.Text = "新規行追加";
            //
            // PAssistDataGridView
            //
            this.ContextMenuStrip = this.gridContextMenuStrip;
            this.RowTemplate.Height = 21;
            this.cellContextMenuStrip.ResumeLayout(false);
            this.rowContextMenuStrip.ResumeLayout(false);
            this.gridContextMenuStrip.ResumeLayout(false);
            ((ISupportInitialize)this).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 新しいDataGridViewColumn をグリッドに挿入したときまたはグリッドに
        /// 追加したときに発生する。
        /// </summary>
        /// <param name="e">イベントデータを格納している、DataGridViewColumnEventArgs。</param>
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            // The base call runs first so the column is attached before its settings are changed;
            // in design mode the column is left as the designer set it.
            base.OnColumnAdded(e);

            if (!this.DesignMode)
            {
                if (this.AllowUserToResizeColumns != true)
                {
                    e.Column.Resizable = DataGridViewTriState.False;
                }

                // Sorting is turned off for every added column.
                e.Column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// 列の任意のプロパティが、DataGridViewElementStatesで定義されている状態のいずれかに対して
        /// 変更された場合に実行される。
        /// </summary>
        /// <param name="e">DataGridViewStateChangedEventArgs</param>
        protected override void OnColumnStateChanged(DataGridViewColumnStateChangedEventArgs e)
        {
            // Resets a column's Resizable flag when something turns it back on while user resizing
            // is off, and keeps sorting disabled on every state change.
            base.OnColumnStateChanged(e);

            if (!this.DesignMode)
            {
                if (this.AllowUserToResizeColumns != true &&
                    e.StateChanged == DataGridViewElementStates.Resizable)
                {
                    e.Column.Resizable = DataGridViewTriState.False;
                }

                e.Column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// 値がセルに保存するため に解析または書式設定されるときに、エラーを管理する。
        /// </summary>
        /// <param name="displayErrorDialogIfNoHandler"> DataError にハンドラがアタッチされていない場合に、ダイアログ ボックスを表示するかどうかを指定する値。</param>
        /// <param name="e">イベント データが含まれる DataGridViewDataErrorEventArgs。</param>
        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            // The base handler is not called, so no error dialog appears; with ThrowException set,
            // a parse or format error is raised as an exception to the caller instead.
            e.ThrowException = true;
        }

        /// <summary>
        /// 行ヘッダーセルまたはコンテンツセルの ContextMenuStrip プロパティの値が必要なときに発生する。
        /// </summary>
        /// <param name="e">イベント データを格納している DataGridViewCellContextMenuStripNeededEventArgs。</param>
        protected override void OnCellContextMenuStripNeeded(DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            // Handles only real data rows; the new-row placeholder and header rows fall through
            // and get no strip from this method.
            if (e.RowIndex >= 0 && e.RowIndex < EffectiveRowCount)
            {
                // A negative column index means the row header. If that row is not already
                // selected, the selection switches to the whole row and the current cell moves to
                // its first column, so the row actions work on the row under the mouse.
                if (e.ColumnIndex < 0)
                {
                    if (!this.Rows[e.RowIndex].Selected)
                    {
                        this.ClearSelection();
                        this.Rows[e.RowIndex].Selected = true;
                        this.CurrentCell = this[0, e.RowIndex];
                    }

                    e.ContextMenuStrip = this.rowContextMenuStrip;
                }
                else
                {
                    var hoverCell = this[e.ColumnIndex, e.RowIndex];
                    // While the cell is being edited, an empty strip is returned in place of the
                    // cell menu, so no grid actions show up over the editing control.
                    if (hoverCell.IsInEditMode)
                    {
                        e.ContextMenuStrip = new ContextMenuStrip();
                    }
                    else
                    {
                        // Right-clicking outside the current selection moves the current cell to
                        // the clicked cell; right-clicking inside it keeps a multi-cell selection
                        // intact for copy, paste or clear.
                        if (!this.SelectedCells.Contains(hoverCell))
                        {
                            this.CurrentCell = this[e.ColumnIndex, e.RowIndex];
                        }

                        e.ContextMenuStrip = this.cellContextMenuStrip;
                    }
                }
            }
            else
            {
                // No menu for column headers, the top-left corner or rows outside
                // EffectiveRowCount.
                e.ContextMenuStrip = null;
            }

            base.OnCellContextMenuStripNeeded(e);
        }

        /// <summary>
        /// EditControlShowingイベントをオーバーライドする
        /// 編集モード時にセル選択を解除する
        /// </summary>
        /// <param name="e">DataGridViewEditingControlShowingEventArgs</param>
        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            base.OnEditingControlShowing(e);

            // When an editor opens, every other selected cell is deselected, so only the edited
            // cell stays selected.
            foreach (DataGridViewCell cell in this.SelectedCells)
            {
                if (!cell.Equals(this.CurrentCell))
                {
                    cell.Selected = false;
                }
            }

            ControlUtils.ClearControlContextMenu(e.Control);
        }

        /// <summary>
        /// チェックボックスイベント重複防止。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            // The base handler, and so the CellContentClick event, runs only when the click lands
            // on the current cell. A click that merely makes another cell current raises nothing,
            // which keeps a check box from reacting twice.
            if (this.CurrentCell != null
                && e.ColumnIndex > -1
                && e.RowIndex > -1
                && this.CurrentCell.Equals(this[e.ColumnIndex, e.RowIndex]))
            {
                base.OnCellContentClick(e);
            }
        }

        /// <summary>
        /// Extends the base clipboard payload. It puts a style into the HTML that gives every td
        /// cell the number format "@", rewrites the byte-count fields of the HTML clipboard header
        /// to match the re-encoded text, and replaces the plain Text format with UnicodeText plus a
        /// trailing newline.
        /// </summary>
        public override DataObject GetClipboardContent()
        {
            using (this.GetUsableWaitCursor())
            {
                this.Cursor = Cursors.WaitCursor;

                // 本パッケージではExcel形式の出力をしないためHTMLのみが対象になるので
                // 他形式への対応は考慮していない。
                DataObject dataObject = base.GetClipboardContent();
                if (dataObject != null)
                {
                    // 日本語文字列対応
                    var htmlClpData = dataObject.GetData(DataFormats.Html) as string;
                    // The HEAD block goes in just before the BODY tag that the base HTML output
                    // contains, which makes the text longer, so the length fields in the header
                    // are stale after this insert.
                    var insertIndex = htmlClpData.IndexOf("<BODY>");
                    var insertData = @"<HEAD><STYLE><!-- td {mso-number-format:""@"";} --></STYLE></HEAD>";
                    htmlClpData = htmlClpData.Insert(insertIndex, insertData);

                    // base.GetClipboardContent()で編集したHTML情報のエンコード処理とデータ長処理。
                    if (!string.IsNullOrEmpty(htmlClpData))
                    {
                        // The string is encoded with this code page and converted to UTF-8 so that
                        // the byte count matches the UTF-8 bytes that are finally stored.
                        var enc = Encoding.GetEncoding(932);
                        var srcHexBytes = enc.GetBytes(htmlClpData);
                        var dstHexBytes = Encoding.Convert(enc, Encoding.UTF8, srcHexBytes);

                        // Data Length
                        htmlClpData = htmlClpData.Remove(41, 8);
                        // The header field is eight characters wide and is rewritten in place with
                        // a zero-padded count; a length of 1234 bytes becomes "00001234".
                        htmlClpData = htmlClpData.Insert(41, dstHexBytes.Length.ToString("00000000", CultureInfo.InvariantCulture));

                        // Fragment End Area
                        htmlClpData = htmlClpData.Remove(87, 8);
                        // The fragment-end field is set to the total byte length minus 36. These
                        // two rewrites keep the string's length unchanged because the digit count
                        // stays eight.
                        htmlClpData = htmlClpData.Insert(87, (dstHexBytes.Length - 36).ToString("00000000", CultureInfo.InvariantCulture));

                        // 文字列エンコードと、HTML情報としてセット。
                        srcHexBytes = enc.GetBytes(htmlClpData);
                        dstHexBytes = Encoding.Convert(enc, Encoding.UTF8, srcHexBytes);
                        // The adjusted HTML is stored as a UTF-8 byte stream, not as a string, so
                        // the header offsets match the bytes a reader gets.
                        dataObject.SetData(DataFormats.Html, new MemoryStream(dstHexBytes));
                    }

                    // テキスト形式のクリップボードデータをクリアし、代わりのUnicodeTextフォーマットをセット
                    dataObject.SetData(DataFormats.Text, null);
                    // The Text entry is cleared first; the Unicode text, if present, is then
                    // written back through SetText with one extra line break at its end.
                    if (dataObject.ContainsText(TextDataFormat.UnicodeText))
                    {
                        // 改行を加えてサイズを超えないようにする
                        var dtext = new StringBuilder(dataObject.GetData(DataFormats.UnicodeText, true) as string);
                        dtext.Append(Environment.NewLine);
                        dataObject.SetText(dtext.ToString());
                    }
                }

                return dataObject;
            }
        }

        /// <summary>
        /// Draws a row number in the header for each row when row headers are visible. The number
        /// is the index plus one, so row index 0 shows "1", right-aligned in a box 20 pixels
        /// narrower than the header.
        /// </summary>
        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            if (this.RowHeadersVisible)
            {
                Rectangle area = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, this.RowHeadersWidth - 20, e.RowBounds.Height);
                TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), this.RowHeadersDefaultCellStyle.Font, area, this.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
            }

            base.OnRowPostPaint(e);
        }

        /// <summary>
        /// Supplies row error text on demand through GetRowErrorText, and only when row errors are
        /// shown.
        /// </summary>
        protected override void OnRowErrorTextNeeded(DataGridViewRowErrorTextNeededEventArgs e)
        {
            base.OnRowErrorTextNeeded(e);
            if (this.ShowRowErrors)
            {
                e.ErrorText = GetRowErrorText(e.RowIndex);
            }
        }

        /// <summary>
        /// The cell is painted without the standard focus rectangle. For the current cell outside
        /// edit mode, a thin dark outline is then drawn in its place, shrunk by 2 pixels in each
        /// direction to stay inside the cell bounds. Handled is set so the default painting does
        /// not draw over it.
        /// </summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);

            DataGridViewPaintParts paintParts = e.PaintParts & ~DataGridViewPaintParts.Focus;
            e.Paint(e.ClipBounds, paintParts);

            if (e.ColumnIndex > -1 && e.RowIndex > -1 && this[e.ColumnIndex, e.RowIndex].Equals(this.CurrentCell) && !this[e.ColumnIndex, e.RowIndex].IsInEditMode)
            {
                using (Brush brush = new SolidBrush(Color.FromArgb(64, 0, 0)))
                {
                    using (Pen pen = new Pen(brush))
                    {
                        Rectangle rectangle = e.CellBounds;
                        rectangle.Width -= 2;
                        rectangle.Height -= 2;

                        e.Graphics.DrawLines(pen, new Point[]{
                            new Point(rectangle.X, rectangle.Y),
                            new Point(rectangle.X + rectangle.Width, rectangle.Y),
                            new Point(rectangle.X + rectangle.Width, rectangle.Y + rectangle.Height),
                            new Point(rectangle.X, rectangle.Y + rectangle.Height),
                            new Point(rectangle.X, rectangle.Y)});
                    }
                }
            }
            e.Handled = true;
        }

        protected override void OnSelectionChanged(EventArgs e)
        {
            base.OnSelectionChanged(e);

            // When the current cell's whole row is selected, as after clicking a row header, the
            // current cell moves to column 0 of that row. Row-based actions then start from a
            // fixed column.
            if (this.CurrentCell != null && this.Rows[this.CurrentCell.RowIndex].Selected)
            {
                if (!this.CurrentCell.Equals(this[0, this.CurrentCell.RowIndex]))
                {
                    this.CurrentCell = this[0, this.CurrentCell.RowIndex];
                }
            }

            this.CheckSelectionState();
        }

        /// <summary>
        /// Always answers that the row has no uncommitted changes, whatever the base handler
        /// decided.
        /// </summary>
        protected override void OnRowDirtyStateNeeded(QuestionEventArgs e)
        {
            base.OnRowDirtyStateNeeded(e);
            e.Response = false;
        }

        /// <summary>
        /// The check is posted with BeginInvoke so it runs after the current selection or cell
        /// change has settled. If the current cell is not selected, it is selected again. Otherwise
        /// the selection must fill a whole rectangle. For example, cells spanning rows 2–3 and
        /// columns 1–2 need 2 × 2 = 4 selected cells; if only 3 are selected, the whole selection
        /// is cleared.
        /// </summary>
        private void CheckSelectionState()
        {
            // Skipped while a GetUsableLayout scope is open; that scope runs one check when it
            // ends.
            if (!this._selectionSwitch) return;

            this.BeginInvoke(new MethodInvoker(() =>
            {
                if (this.CurrentCell != null && !this.CurrentCell.Selected)
                {
                    this.CurrentCell.Selected = true;
                }
                else if (this.SelectedCells.Count > 0)
                {
                    var rows = this.SelectedCells.Cast<DataGridViewCell>().Select(cell => cell.RowIndex);
                    var columns = this.SelectedCells.Cast<DataGridViewCell>().Select(cell => cell.ColumnIndex);

                    var effectiveCellCount = (rows.Max() - rows.Min() + 1) * (columns.Max() - columns.Min() + 1);

                    if (this.SelectedCells.Count != effectiveCellCount)
                    {
                        this.ClearSelection();
                    }
                }
            }));
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);

            // When the current cell is in the last column, the view scrolls so that column is the
            // first displayed scrolling column, bringing it fully into view.
            if (this.SelectedCells.Count > 0 && this.CurrentCell != null && this.CurrentCell.ColumnIndex == this.ColumnCount - 1)
            {
                this.FirstDisplayedScrollingColumnIndex = this.CurrentCell.ColumnIndex;
            }

            this.CheckSelectionState();
        }

        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
        protected override void OnPreviewKeyDown(PreviewKeyDownEventArgs e)
        {
            //Ctrl + V貼り付け処理。
            if ((e.Modifiers & Keys.Control) == Keys.Control)
            {
                if (e.KeyCode == Keys.V && CurrentCell != null)
                {
                    this.pasteToolStripMenuItem_Click(this, new EventArgs());
                }
            }

            base.OnPreviewKeyDown(e);
        }

        #region private イベント呼び出しによるコンテキストメニューイベント処理
        /// <summary>
        /// Puts the result of the overridden GetClipboardContent on the clipboard, or clears the
        /// clipboard when there is nothing to copy.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var dataObject = this.GetClipboardContent();
            if (dataObject != null)
            {
                Clipboard.SetDataObject(dataObject);
            }
            else
            {
                Clipboard.Clear();
            }
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Cells are sorted by row, then column, so the first one is the top-left cell of the
            // selection and becomes the paste origin; with nothing selected, nothing happens.
            var selCells = this.SelectedCells.Cast<DataGridViewCell>().OrderBy(cell => cell.RowIndex).ThenBy(cell => cell.ColumnIndex);

            if (selCells.Count() == 0)
            {
                return;
            }

            var startCellInfo = new PAssistDataGridViewCellInfo(selCells.First());
            // The first displayed cell is recorded so the scroll position can be put back after
            // the paste changes the rows.
            var displayedCellInfo = new PAssistDataGridViewCellInfo(this.FirstDisplayedCell);

            IBindingList bindingList = null;
            if (this.DataSource != null)
            {
                var dataSource = ControlUtils.GetDataSource(this.DataSource);
                bindingList = dataSource as IBindingList;
            }

            // クリップボード情報から、DataGridView貼り付け情報を求める。
            var separatedData = this.GetSeparatedData(
                Clipboard.ContainsText(),
                Clipboard.GetText(),
                "\t"
                );

            // The whole paste is refused if it would go past MaxRowCount. For example, starting at
            // row 99998 with 3 lines gives 100001, above the default 99999, so a warning is shown
            // and nothing is written.
            if (startCellInfo.RowIndex + separatedData.Count > this.MaxRowCount)
            {
                this.OveredMaxRowLimit();
                return;
            }

            int maxColumnCount = this.ColumnCount;
            int rowIndex = startCellInfo.RowIndex;
            List<DataGridViewCell> pasteCells;  //更新後にセルを選択するため・・・

            using (this.GetUsableWaitCursor())
            using (this.GetUsableLayout())
            {
                // DataSource行のAddNew。
                pasteCells = new List<DataGridViewCell>();

                // 一気にRow目標数にAddNewしてしまうと、最大10万行AddNewしないアプリの実施上計算時間とお待ちの無駄が発生するため、
                // 予めNew行を追加しておき、ペースト直前に足りない行数だけでAddNewする計算処理が正しい。
                int addNewRowCount = Math.Min(rowIndex + separatedData.Count, this.MaxRowCount) - this.EffectiveRowCount;
                // Change notifications are muted while items are added; the scope's end turns them
                // back on and resets bindings once, so the grid sees the new rows before cells are
                // written.
                using (this.GetUsableListChanged())
                {
                    while (addNewRowCount-- > 0)
                    {
                        if (bindingList != null)
                        {
                            bindingList.AddNew();
                        }
                    }
                }

                // クリップボード情報をDataGridViewにセットする。
                foreach (var aryStr in separatedData)
                {
                    // Lines past the last row are dropped, and values past the last column are
                    // dropped further on.
                    if (rowIndex >= this.EffectiveRowCount)
                    {
                        break;
                    }

                    int colIndex = startCellInfo.ColIndex;
                    foreach (var tmpValue in aryStr)
                    {
                        string value = tmpValue;
                        if (colIndex > maxColumnCount - 1)
                        {
                            break;
                        }

                        DataGridViewColumn column = this.Columns[colIndex];

                        DataGridViewCell pasteCell = this[colIndex, rowIndex];
                        // Every cell the paste covers is recorded for reselection and error
                        // refresh, including cells in columns ControlUtils.IsIgnoreCopyGridColumn
                        // excludes; those keep their old value.
                        pasteCells.Add(pasteCell);
                        if (!ControlUtils.IsIgnoreCopyGridColumn(column))
                        {
                            // 貼り付けセル内に対して入力規則が必要なのであれば対応する。
                            IPAssistDataGridViewCell pAssExCell = pasteCell as IPAssistDataGridViewCell;
                            if (pAssExCell != null)
                            {
                                // Cells that implement IPAssistDataGridViewCell convert the pasted
                                // text with their own ParseValue before it is stored.
                                value = pAssExCell.ParseValue(value);
                            }

                            // MaxInputLengthがあるColumnの場合は、文字長以上は後ろから捨てる。
                            var tmpTextCol = column as DataGridViewTextBoxColumn;
                            if (tmpTextCol != null)
                            {
                                if (value.Length > tmpTextCol.MaxInputLength)
                                {
                                    // Over-long text is cut to the column's MaxInputLength: with a
                                    // limit of 5, "ABCDEFG" becomes "ABCDE".
                                    value = value.Substring(0, tmpTextCol.MaxInputLength);
                                }
                            }

                            pasteCell.Value = value;
                        }

                        colIndex++;
                    }

                    rowIndex++;
                }

                // 更新したセルを選択する。
                this.ClearSelection();
                // The selection is rebuilt to the pasted block with the paste origin as current
                // cell, and the earlier scroll position is restored.
                this.CurrentCell = this[startCellInfo.ColIndex, startCellInfo.RowIndex];
                pasteCells.ForEach(cell => cell.Selected = true);
                this.FirstDisplayedCell = this[displayedCellInfo.ColIndex, displayedCellInfo.RowIndex];

                // 貼り付けセルに対してのエラーをセットする。
                this.SetRowErrors(pasteCells.ToArray());
            }
        }

        /// <summary>
        /// Relies on a current cell existing: it moves to column 0 of the current row and then
        /// selects every row. Layout is suspended so the bulk selection runs a single
        /// CheckSelectionState at the end.
        /// </summary>
        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (this.GetUsableLayout())
            {
                this.CurrentCell = this[0, this.CurrentCell.RowIndex];
                foreach (DataGridViewRow r in this.Rows)
                {
                    r.Selected = true;
                }
            }
        }

        /// <summary>
        /// Clears the values of all selected cells, leaving columns that
        /// ControlUtils.IsIgnoreCopyGridColumn excludes as they are, then recomputes the error text
        /// of the affected rows.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (this.GetUsableLayout())
            {
                //選択範囲のセルを空にする
                foreach (DataGridViewCell c in this.SelectedCells)
                {
                    //Columns.Add(new ComboBoxColumn(name, dataSource));を使っている場合ここがNull
                    if (!ControlUtils.IsIgnoreCopyGridColumn(c.OwningColumn))
                    {
                        c.Value = null;
                    }
                }

                this.SetRowErrors(this.SelectedCells.Cast<DataGridViewCell>().ToArray());
            }
        }

        private void deleteRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //削除時の位置を基準にして、スクロールするように変更。
            int displayScrollingRow = this.FirstDisplayedCell.RowIndex;

            //選択された行を記憶。
            using (this.GetUsableWaitCursor())
            using (this.GetUsableLayout())
            using (new UsableProcessor(null, () =>
            {
                this.OnDeletedRowsByContextMenu(new EventArgs());
            }))
            {
                var selectedRows = this.SelectedRows.Cast<DataGridViewRow>().Select(row => row.Index).ToList();

                using (this.GetUsableListChanged())
                {
                    if (this.DataSource != null)
                    {
                        object dataSource = ControlUtils.GetDataSource(this.DataSource);
                        var list = dataSource as IBindingList;
                        if (list != null)
                        {
                            // Items are removed from the highest index down, so each removal
                            // leaves the indexes of the rows still to be removed unchanged. Rows
                            // are removed only when the source resolves to an IBindingList.
                            selectedRows.OrderByDescending(index => index).Select(index => list[index]).ToList().ForEach(item => list.Remove(item));
                        }
                    }
                }

                //行選択を更新。
                selectedRows.ForEach(index =>
                {
                    // The old indexes are selected again wherever a row still exists at that
                    // position; indexes now past the end are skipped.
                    if (this.EffectiveRowCount - 1 < index) return;
                    this.Rows[index].Selected = true;
                });

                // 追加・削除したのち、最終行がフォーカスされるため、最終行判定を行い、スクロールを最終行に相対的に表現する方針に修正。
                if (this.EffectiveRowCount > 0)
                {
                    // When the remembered top row no longer exists, the view scrolls to the last
                    // row; otherwise it returns to the remembered row.
                    if (this.EffectiveRowCount <= displayScrollingRow)
                    {
                        this.FirstDisplayedScrollingRowIndex = this.EffectiveRowCount - 1;
                    }
                    else
                    {
                        this.FirstDisplayedScrollingRowIndex = displayScrollingRow;
                    }
                }
            }
        }

        /// <summary>
        /// Inserts as many rows as are selected, starting at the lowest selected index, and keeps
        /// the current scroll row; selecting rows 3, 4 and 5 inserts three rows at index 3.
        /// </summary>
        private void insertRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.InsertRows(
                this.FirstDisplayedCell.RowIndex,
                this.SelectedRows.Cast<DataGridViewRow>().Select(row => row.Index).Min(),
                this.SelectedRows.Count);
        }

        /// <summary>
        /// Appends one row at the end; the new row's index, the old EffectiveRowCount, is also the
        /// row to scroll to.
        /// </summary>
        private void addRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.InsertRows(this.EffectiveRowCount, this.EffectiveRowCount, 1);
        }

        #endregion

        #region private

        /// <summary>
        /// Row count without the placeholder new row: with AllowUserToAddRows on, a RowCount of 5
        /// gives 4.
        /// </summary>
        private int EffectiveRowCount
        {
            get
            {
                return this.RowCount - (this.AllowUserToAddRows ? 1 : 0);
            }
        }

        /// <summary>
        /// Each affected row is updated once, however many of its cells are in the array.
        /// </summary>
        private void SetRowErrors(DataGridViewCell[] cells)
        {
            cells.GroupBy(cell => cell.RowIndex).Select(group => group.Key).ToList()
                .ForEach(rowIndex => this.Rows[rowIndex].ErrorText = this.GetRowErrorText(rowIndex));
        }

        /// <summary>
        /// Returns a fixed message when any cell of the row has error text, and an empty string
        /// when none do.
        /// </summary>
        private string GetRowErrorText(int rowIndex)
        {
            bool hasError = false;

            foreach (DataGridViewCell c in this.Rows[rowIndex].Cells)
            {
                if (!string.IsNullOrEmpty(c.ErrorText))
                {
                    hasError = true;
                    break;
                }
            }

            if (!hasError)
            {
                return string.Empty;
            }

            return "この行にエラーがあります。";
        }

        /// <summary>
        /// Adds rows only through a bound IBindingList; with no such list, no rows are added and
        /// selection and scroll stay as they are.
        /// </summary>
        private void InsertRows(int firstRowIndex, int addIndex, int addRowCount)
        {
            IBindingList dataSource = null;
            if (this.DataSource != null)
            {
                object tmpDataSource = ControlUtils.GetDataSource(this.DataSource);
                dataSource = tmpDataSource as IBindingList;
            }

            // Refused with a warning when the bound list would grow past MaxRowCount.
            if (dataSource != null && (dataSource.Count + addRowCount) > this.MaxRowCount)
            {
                this.OveredMaxRowLimit();
                return;
            }

            List<int> insertedRowIndexList = new List<int>();

            using (this.GetUsableWaitCursor())
            using (this.GetUsableLayout())
            {
                this.Cursor = Cursors.WaitCursor;
                this.SuspendLayout();

                using (this.GetUsableListChanged())
                {
                    for (int i = 0; i < addRowCount; i++)
                    {
                        // バインドされているならば追加する。
                        if (dataSource != null)
                        {
                            // 行挿入欠如問題。データソース追加後、ソースの末尾に追加されてしまうため、入れ替えを行う。
                            object addItem = dataSource.AddNew();
                            // AddNew appends at the end, so unless the target is the end, the new
                            // item is taken off and inserted at addIndex + i. For example, with 5
                            // items, addIndex 2 and 2 rows: the first item goes to index 2, the
                            // second to index 3. When appending at index 5, the check fails and
                            // the item stays last.
                            if (addIndex < dataSource.Count - 1)
                            {
                                dataSource.RemoveAt(dataSource.Count - 1);
                                dataSource.Insert(addIndex + i, addItem);
                            }

                            insertedRowIndexList.Add(addIndex + i);
                        }
                    }
                }

                // The new rows become the selection, the first of them the current cell, and the
                // view scrolls to firstRowIndex.
                if (insertedRowIndexList.Count > 0)
                {
                    // 更新したセルを選択する。
                    this.ClearSelection();
                    this.CurrentCell = this[0, insertedRowIndexList.First()];
                    insertedRowIndexList.ForEach(rowIndex => this.Rows[rowIndex].Selected = true);

                    this.FirstDisplayedScrollingRowIndex = firstRowIndex;
                }

                this.ResumeLayout(false);
            }
        }

        /// <summary>
        /// Follows a chain of BindingSource objects whose DataSource is itself a BindingSource and
        /// returns the innermost one; returns null when the argument is not a BindingSource.
        /// </summary>
        private BindingSource GetBindingSource(object dataSource)
        {
            var bindingSource = dataSource as BindingSource;
            if (bindingSource == null)
            {
                return null;
            }

            var subBindingSource = this.GetBindingSource(bindingSource.DataSource);
            if (subBindingSource == null)
            {
                return bindingSource;
            }

            return subBindingSource;
        }

        /// <summary>
        /// Excelからコピーした文字列情報を区切り文字で分割し、List&lt;string[]&gt;にして取得する。
        /// </summary>
        /// <param name="hasValue">文字列情報があるかどうか。</param>
        /// <param name="value">コピーした文字列情報。</param>
        /// <param name="delimiter">列毎のセパレーター。</param>
        /// <returns>Excelからコピーした文字列情報。</returns>
        private List<string[]> GetSeparatedData(bool hasValue, string value, string delimiter)
        {
            // With no text on the clipboard the result is an empty list, so a paste then writes
            // nothing.
            if (!hasValue)
            {
                return new List<string[]>();
            }

            List<string[]> csvValues = null;
            try
            {
                csvValues = ControlUtils.ParseSeparatedValue(value, delimiter);
            }
            catch (PAssistExceptionContainsErrorString ex)
            {
                csvValues = new List<string[]>();
                this.PasteDataParseErrorContainsErrorString(ex.lineNo, ex.errorChar);
            }
            catch (Exception)
            {
                csvValues = new List<string[]>();
                this.PasteDataParseError();
            }

            return csvValues;
        }

        #region Method - Warn
        /// <summary>
        /// MessageBox文言出力:事象。
        /// 操作可能行数をオーバーしている
        /// </summary>
        protected virtual void OveredMaxRowLimit()
        {
            // The message is posted with BeginInvoke, so it appears after the current paste or
            // insert handler has returned.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                MessageNotifier.ShowErrorMessage(this.FindForm(), WarnMessages.W0007);
            }));
        }

        /// <summary>
        /// MessageBox文言出力:事象。
        /// 貼付けデータに不正値がある
        /// </summary>
        protected virtual void PasteDataParseError()
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                MessageNotifier.ShowErrorMessage(this.FindForm(), WarnMessages.W0033);
            }));
        }

        /// <summary>
        /// MessageBox文言出力:事象。
        /// 貼付けデータに囲い文字のパース中の不正値がある
        /// </summary>
        protected virtual void PasteDataParseErrorContainsErrorString(int lineNo, char errorChar)
        {
            MethodInvoker method = null;
            // Only the double-quote character has a specific message; any other character falls
            // back to the generic parse-error message.
            if (errorChar.Equals('"'))
            {
                method = new MethodInvoker(() =>
                {
                    MessageNotifier.ShowErrorMessage(this.FindForm(), string.Format(WarnMessages.W0048, "ダブルクォーテーション[\"]", lineNo));
                });
            }

            if (method != null)
            {
                this.BeginInvoke(method);
            }
            else
            {
                this.PasteDataParseError();
            }
        }

        /// <summary>
        /// コンテキストメニューによる行削除後のイベントを処理する。
        /// </summary>
        /// <param name="args">イベントハンドラに渡される引数</param>
        protected virtual void OnDeletedRowsByContextMenu(EventArgs args)
        {
            // Raises DeletedRowsByContextMenu only when a handler is attached.
            if (this.DeletedRowsByContextMenu != null)
            {
                this.DeletedRowsByContextMenu(this, args);
            }
        }
        #endregion

        #region Utils
        /// <summary>
        /// Sets RaiseListChangedEvents to false by reflection when ControlUtils.IsBindingList
        /// accepts the resolved data source; otherwise nothing happens.
        /// </summary>
        public void SuspendListChanged()
        {
            var dataSource = ControlUtils.GetDataSource(this.DataSource);
            if (!ControlUtils.IsBindingList(dataSource))
            {
                return;
            }

            var prop = dataSource.GetType().GetProperty("RaiseListChangedEvents");
            prop.SetValue(dataSource, false, null);
        }

        /// <summary>
        /// Turns notifications back on and calls ResetBindings by reflection, so the grid refreshes
        /// once for all the changes made while they were off.
        /// </summary>
        public void ResumeListChanged()
        {
            var dataSource = ControlUtils.GetDataSource(this.DataSource);
            if (!ControlUtils.IsBindingList(dataSource))
            {
                return;
            }

            var prop = dataSource.GetType().GetProperty("RaiseListChangedEvents");
            prop.SetValue(dataSource, true, null);

            MethodInfo methodInfo = dataSource.GetType().GetMethod("ResetBindings");
            methodInfo.Invoke(dataSource, null);
        }

        /// <summary>
        /// Suspends list-change notifications now and resumes them when the returned object is
        /// disposed; meant for a using block.
        /// </summary>
        public IDisposable GetUsableListChanged()
        {
            return new UsableProcessor(() =>
            {
                this.SuspendListChanged();
            }, () =>
            {
                this.ResumeListChanged();
            });
        }

        public IDisposable GetUsableWaitCursor()
        {
            return new UsableProcessor(() =>
            {
                this.Cursor = Cursors.WaitCursor;
            }, () =>
            {
                this.Cursor = Cursors.Default;
            });
        }

        /// <summary>
        /// Turns off selection checks and suspends layout for the scope. On dispose it turns checks
        /// back on, queues a single CheckSelectionState and resumes layout.
        /// </summary>
        public IDisposable GetUsableLayout()
        {
            Action startAction = () =>
            {
                this._selectionSwitch = false;
                this.SuspendLayout();
            };

            Action endAction = () =>
            {
                this._selectionSwitch = true;
                this.CheckSelectionState();
                this.ResumeLayout();
            };

            return new UsableProcessor(startAction, endAction);
        }

        /// <summary>
        /// Runs the start action when constructed and the end action on each Dispose; a null action
        /// is skipped.
        /// </summary>
        private class UsableProcessor : IDisposable
        {
            public UsableProcessor(Action initAction, Action endAction)
            {
                EndAction = endAction;
                ActionInvoke(initAction);
            }

            void ActionInvoke(Action action)
            {
                if (action != null)
                {
                    action();
                }
            }

            private Action EndAction { get; set; }

            public void Dispose()
            {
                ActionInvoke(EndAction);
            }
        }
        #endregion

        #endregion
    }
}
