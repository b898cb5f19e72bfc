/*
 * Extends the WinForms DataGridView into a grid that locks its user editing and resizing options,
 * draws row numbers and its own current-cell frame, and offers right-click menus to copy, paste,
 * clear cells, select all, and insert, add or delete rows. Row changes go through the bound list,
 * which ControlUtils.GetDataSource resolves and which is used only when it is an IBindingList.
 * Paste and insert refuse work that would pass MaxRowCount and report it with a message queued
 * through BeginInvoke. Bulk operations run inside UsableProcessor scopes that set the wait cursor,
 * suspend layout and selection checks, and pause the list's change notifications, then undo these
 * on Dispose. CheckSelectionState keeps the selection rectangular; it is deferred with BeginInvoke
 * and skipped while a layout scope is open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.IO;
using System.Security.Permissions;
using System.Text;
using System.Windows.Forms;
using V03.ELDAREX.FR.Common.Messages;
using V03.ELDAREX.FR.Common.Utils;
using V03.ELDAREX.FR.Controls.Utils;
using ELDAREX.FR.Controls;
using Terasoluna.Windows.Forms.MessageNotification;

namespace V03.ELDAREX.FR.Controls
{
    /// <summary>
    /// PackageAssist DataGridView
    /// </summary>
    public partial class PAssistDataGridView : System.Windows.Forms.DataGridView
    {
        /// <summary>
        /// 最大行数をデフォルトの値に戻すのに使用する
        /// </summary>
        private const int DEFAULT_MAX_ROWCOUNT = 99999;

        /// <summary>
        /// 削除
        /// </summary>
        public event EventHandler DeletedRowsByContextMenu;

        /// <summary>
        /// コンテキスト制御のスイッチ
        /// </summary>
        private bool _selectionSwitch = true;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PAssistDataGridView()
        {
            // Runs InitializeComponent before Initialize, because Initialize attaches Click
            // handlers to the menu item fields and needs them set.
            InitializeComponent();
            Initialize();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="container">コンテナ</param>
        public PAssistDataGridView(IContainer container)
        {
            // Registers with the given container before any setup; a null container throws here.
            container.Add(this);
            InitializeComponent();
            Initialize();
        }

        /// <summary>
        /// パッケージアシスト データグリッド ビュー 初期化
        /// </summary>
        protected virtual void Initialize()
        {
            // Both constructors call this. Because the base constructor makes the call, an
            // override in a derived class runs before that derived class's own constructor body.
            MaxRowCount = DEFAULT_MAX_ROWCOUNT;

            VirtualMode = true;

            // The flags set here match the DefaultValue attributes on the re-declared properties
            // below, so the designer does not write them out while they are unchanged.
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeColumns = false;
            AllowUserToResizeRows = false;
            RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            // Copies leave out header text, so a copied block pastes back as data rows only.
            ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;

            // Items with different numeric suffixes share one handler per action, so every menu
            // runs the same code for copy, paste and add row.
            this.addRow1ToolStripMenuItem.Click += new System.EventHandler(this.addRowToolStripMenuItem_Click);
            this.copy3ToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            this.paste3ToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);

            this.addRow3ToolStripMenuItem.Click += new System.EventHandler(this.addRowToolStripMenuItem_Click);
            this.copy2ToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            this.paste2ToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            this.deleteRowToolStripMenuItem.Click += new System.EventHandler(this.deleteRowToolStripMenuItem_Click);
            this.insertRowToolStripMenuItem.Click += new System.EventHandler(this.insertRowToolStripMenuItem_Click);

            this.addRow2ToolStripMenuItem.Click += new System.EventHandler(this.addRowToolStripMenuItem_Click);
        }

        #region プロパティ

        /// <summary>
        /// DataGridViewRowCollection からプレースホルダの件数を引いた件数を取得
        /// </summary>
        private int EffectiveRowCount
        {
            // With the new-row placeholder enabled, RowCount includes one row that holds no data,
            // so it is subtracted; e.g. RowCount 11 gives 10 when AllowUserToAddRows is true and
            // 11 otherwise.
            get { return this.RowCount - (AllowUserToAddRows ? 1 : 0); }
        }

        /// <summary>
        /// 仮想モードを取得、または設定します
        /// </summary>
        [DefaultValue(true)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public new bool VirtualMode
        {
            // These properties are re-declared with new only to attach designer attributes; reads
            // and writes go straight to the base grid.
            get { return base.VirtualMode; }
            set { base.VirtualMode = value; }
        }

        /// <summary>
        /// ユーザーがデータ行を追加できるかを取得、または設定します
        /// </summary>
        [DefaultValue(false)]
        public new bool AllowUserToAddRows
        {
            get { return base.AllowUserToAddRows; }
            set { base.AllowUserToAddRows = value; }
        }

        /// <summary>
        /// ユーザーがデータ行を削除できるかを取得、または設定します
        /// </summary>
        [DefaultValue(false)]
        public new bool AllowUserToDeleteRows
        {
            get { return base.AllowUserToDeleteRows; }
            set { base.AllowUserToDeleteRows = value; }
        }

        /// <summary>
        /// ユーザーが列のサイズを変更できるかを取得、または設定します
        /// </summary>
        [DefaultValue(false)]
        public new bool AllowUserToResizeColumns
        {
            get { return base.AllowUserToResizeColumns; }
            set { base.AllowUserToResizeColumns = value; }
        }

        /// <summary>
        /// ユーザーが行のサイズを変更できるかを取得、または設定します
        /// </summary>
        [DefaultValue(false)]
        public new bool AllowUserToResizeRows
        {
            get { return base.AllowUserToResizeRows; }
            set { base.AllowUserToResizeRows = value; }
        }

        /// <summary>
        /// 列ヘッダー セルの幅を自動調整できるかどうかと、その調整方法を指定する値を取得、または設定します
        /// </summary>
        [DefaultValue(typeof(DataGridViewRowHeadersWidthSizeMode), "DisableResizing")]
        public new DataGridViewRowHeadersWidthSizeMode RowHeadersWidthSizeMode
        {
            get { return base.RowHeadersWidthSizeMode; }
            set { base.RowHeadersWidthSizeMode = value; }
        }

        /// <summary>
        /// コピーコマンドがクリップボード用のデータ形式を設定する方法を決定する値を取得、または設定します
        /// </summary>
        [DefaultValue(typeof(DataGridViewClipboardCopyMode), "EnableWithoutHeaderText")]
        public new DataGridViewClipboardCopyMode ClipboardCopyMode
        {
            get { return base.ClipboardCopyMode; }
            set { base.ClipboardCopyMode = value; }
        }

        /// <summary>
        /// 最大行数を取得、または設定します。
        /// </summary>
        [Category("PackageAssist")]
        [Description("最大行数を取得、または設定する。")]
        [DefaultValue(DEFAULT_MAX_ROWCOUNT)]
        public int MaxRowCount { get; set; }

        #endregion

        #region 共通入出力処理

        /// <summary>
        /// リストの変更通知イベントを中断します
        /// </summary>
        public void SuspendListChanged()
        {
            // Resolves DataSource to the underlying list and sets RaiseListChangedEvents through
            // reflection, since the list's element type is not known here.
            object ds = ControlUtils.GetDataSource(this.DataSource);
            // BindingListでなければ何もしない
            if (!ControlUtils.IsBindingList(ds))
            {
                return;
            }

            ds.GetType().GetProperty("RaiseListChangedEvents").SetValue(ds, false, null);
        }

        /// <summary>
        /// リストの変更通知イベントを再開します
        /// </summary>
        public void ResumeListChanged()
        {
            object ds = ControlUtils.GetDataSource(this.DataSource);
            // BindingListでなければ何もしない
            if (!ControlUtils.IsBindingList(ds))
            {
                return;
            }

            // Turning events back on does not replay changes made while they were off, so
            // ResetBindings follows and makes bound controls, this grid included, reload the whole
            // list.
            ds.GetType().GetProperty("RaiseListChangedEvents").SetValue(ds, true, null);
            ds.GetType().GetMethod("ResetBindings").Invoke(ds, null);
        }

        /// <summary>
        /// 一時的にリストの更新通知を止める(処理後元には戻る)
        /// </summary>
        public IDisposable GetUsableListChanged()
        {
            // Suspends now and resumes on Dispose. There is no nesting count, so the first scope
            // to end turns events back on and resets the bindings.
            return new UsableProcessor(() =>
            {
                this.SuspendListChanged();
            },
            () =>
            {
                this.ResumeListChanged();
            });
        }

        /// <summary>
        /// 一時的にカーソル表示を待機に変更する。(処理後元には戻る)
        /// </summary>
        public IDisposable GetUsableWaitCursor()
        {
            // Sets the wait cursor for the scope. On Dispose it restores Cursors.Default, not
            // whatever cursor was set before.
            return new UsableProcessor(() =>
            {
                this.Cursor = Cursors.WaitCursor;
            },
            () =>
            {
                this.Cursor = Cursors.Default;
            });
        }

        /// <summary>
        /// 一時的にレイアウト再設定を止める(処理後元には戻る)
        /// </summary>
        public IDisposable GetUsableLayout()
        {
            // Clearing _selectionSwitch makes CheckSelectionState do nothing while the scope is
            // open, so the many selection changes of a bulk edit do not each queue a deferred
            // tidy-up.
            Action initAction = () =>
            {
                this._selectionSwitch = false;
                this.SuspendLayout();
            };

            Action endAction = () =>
            {
                // The switch must be on again before CheckSelectionState, which would otherwise
                // return at once. One deferred check then handles the final selection, and layout
                // resumes.
                this._selectionSwitch = true;
                this.CheckSelectionState();
                this.ResumeLayout();
            };
            return new UsableProcessor(initAction, endAction);
        }

        #endregion

        #region Private Method

        /// <summary>
        /// 列が追加された直後に発生します
        /// </summary>
        /// <param name="e"><see cref="DataGridViewColumnEventArgs"/></param>
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            // Outside the designer, every new column is made unsortable, and fixed in width when
            // column resizing is off, so a header click never sorts the rows.
            base.OnColumnAdded(e);
            if (!DesignMode)
            {
                if (!AllowUserToResizeColumns) e.Column.Resizable = DataGridViewTriState.False;
                e.Column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        ///  列の状態が変わったときに発生します
        /// </summary>
        /// <param name="e"><see cref="DataGridViewColumnStateChangedEventArgs"/></param>
        protected override void OnColumnStateChanged(DataGridViewColumnStateChangedEventArgs e)
        {
            base.OnColumnStateChanged(e);
            if (!DesignMode)
            {
                // A later state change could make a column resizable again. Only a change of the
                // Resizable state is reset here, while sort mode is forced back on every state
                // change.
                if (!AllowUserToResizeColumns && e.StateChanged == DataGridViewElementStates.Resizable) e.Column.Resizable = DataGridViewTriState.False;
                e.Column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// セル表示時に例外が発生した際に発生します
        /// </summary>
        /// <param name="displayErrorDialogIfNoHandler">デフォルトのエラーダイアログを処理時表示するかどうか</param>
        /// <param name="e"><see cref="DataGridViewDataErrorEventArgs"/></param>
        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            // Sets ThrowException and skips the base call, so a data error surfaces as an
            // exception instead of the default dialog, and this override raises no DataError
            // event.
            e.ThrowException = true;
        }

        /// <summary>
        /// プレースホルダ以外の右クリック時に表示されるコンテキストメニューが必要な場合に発生します
        /// </summary>
        /// <param name="e"><see cref="DataGridViewCellContextMenuStripNeededEventArgs"/></param>
        protected override void OnCellContextMenuStripNeeded(DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            // 列ヘッダー以外の場合
            if (e.RowIndex >= 0 )
            {
                // プレースホルダ以外の場合
                if (e.RowIndex < this.EffectiveRowCount)
                {
                    // 行ヘッダーを右クリックした場合
                    if (e.ColumnIndex < 0)
                    {
                        // Right-clicking an unselected row header makes that row the only
                        // selection and moves the current cell to its first column, so the row
                        // menu acts on the clicked row. A row already in the selection keeps the
                        // whole selection.
                        if (!this.Rows[e.RowIndex].Selected)
                        {
                            this.ClearSelection();
                            this.Rows[e.RowIndex].Selected = true;
                            this.CurrentCell = this[0, e.RowIndex];
                        }
                        e.ContextMenuStrip = rowContextMenuStrip;
                    }
                    // 個別のセルを右クリックした場合
                    else
                    {
                        // A cell in edit mode gets an empty menu instead of the cell menu, so
                        // copy, paste and delete cannot act on the selection while a value is
                        // being typed.
                        if (this[e.ColumnIndex, e.RowIndex].IsInEditMode)
                        {
                            e.ContextMenuStrip = new ContextMenuStrip();
                        }
                        else
                        {
                            // A right-click outside the current selection moves the current cell
                            // to the clicked cell. A right-click inside it keeps the existing
                            // selection for copy or delete.
                            if (!this.SelectedCells.Contains(this[e.ColumnIndex, e.RowIndex]))
                            {
                                this.CurrentCell = this[e.ColumnIndex, e.RowIndex];
                            }
                            e.ContextMenuStrip = cellContextMenuStrip;
                        }
                    }
                }
                else
                {
                    // The placeholder row, at or past EffectiveRowCount, gets no menu, and neither
                    // does the column header row handled below.
                    e.ContextMenuStrip = null;
                }
            }
            else
            {
                e.ContextMenuStrip = null;
            }
            // The base call comes last, so a CellContextMenuStripNeeded handler sees the menu
            // chosen above and may replace it.
            base.OnCellContextMenuStripNeeded(e);
        }

        /// <summary>
        /// 入力(編集)状態に入る際に行う処理を表現します
        /// </summary>
        /// <param name="e"><see cref="DataGridViewEditingControlShowingEventArgs"/></param>
        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            base.OnEditingControlShowing(e);
            // 既にセルが選択されている状態で値の入力をすると、値はコピーされず、カレントセル以外の色が消えてしまい
            // カレントセルであるかのように誤解を招く色になる。
            // そうしないためにカレントセル以外の選択を解除し、かつ右クリックメニュー(貼り付けやコピーなど)を消す。
            foreach (DataGridViewCell c in this.SelectedCells)
            {
                if (!c.Equals(this.CurrentCell))
                {
                    c.Selected = false;
                }
            }
            ControlUtils.ClearControlContextMenu(e.Control);
        }

        /// <summary>
        /// セル内部のコントロール内部がクリックされた際に発生します
        /// </summary>
        /// <param name="e"><see cref="DataGridViewCellEventArgs"/></param>
        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            // Raises CellContentClick only for a real cell that is also the current cell. Header
            // clicks (index -1) and clicks on any other cell are dropped.
            if (this.CurrentCell!=null && e.ColumnIndex > -1 && e.RowIndex > -1 && this.CurrentCell.Equals(this[e.ColumnIndex, e.RowIndex]))
            {
                base.OnCellContentClick(e);
            }
        }

        /// <summary>
        /// クリップボード用のデータ オブジェクトを返します
        /// </summary>
        /// <returns><see cref="DataObject"/></returns>
        public override DataObject GetClipboardContent()
        {
            // Starts from the base grid's data object and changes two formats. The HTML format
            // gets a style block and recomputed byte counts in its header. The plain Text format
            // is removed, and the Unicode text gains a trailing line break.
            DataObject d;
            using (this.GetUsableWaitCursor())
            {
                Cursor = Cursors.WaitCursor;
                d = base.GetClipboardContent();
                if (d != null)
                {
                    string html = (d.GetData(DataFormats.Html) as string);
                    int idx = html.IndexOf("<BODY>");
                    // The style is inserted just before the first "<BODY>" tag and sets the Office
                    // CSS property mso-number-format to "@" (text format) on every td element.
                    string meta = @"<HEAD><STYLE><!-- td {mso-number-format:""@"";} --></STYLE></HEAD>";
                    html = html.Insert(idx, meta);

                    if (!string.IsNullOrEmpty(html))
                    {
                        // The HTML is encoded in code page 932 and converted to UTF-8 only to
                        // measure its UTF-8 byte length. The values written below are UTF-8 byte
                        // counts, not string lengths.
                        Encoding enc = Encoding.GetEncoding(932);
                        byte[] bytes = enc.GetBytes(html);
                        byte[] convertedBytes = Encoding.Convert(enc, Encoding.UTF8, bytes);

                        // The two eight-digit fields at fixed character positions 41 and 87 are
                        // overwritten with zero-padded counts: the full UTF-8 length, and that
                        // length minus 36. E.g. 1200 bytes gives 00001200 and 00001164. Each field
                        // keeps eight characters, so the total length does not change.
                        html = html.Remove(41, 8);
                        html = html.Insert(41, convertedBytes.Length.ToString("00000000", CultureInfo.InvariantCulture));
                        html = html.Remove(87, 8);
                        html = html.Insert(87, (convertedBytes.Length - 36).ToString("00000000", CultureInfo.InvariantCulture));

                        // Re-encoded after the edits and stored as a MemoryStream of UTF-8 bytes
                        // rather than as a string, so the bytes placed on the clipboard are the
                        // ones that were counted.
                        bytes = enc.GetBytes(html);
                        convertedBytes = Encoding.Convert(enc, Encoding.UTF8, bytes);

                        d.SetData(DataFormats.Html, new MemoryStream(convertedBytes));
                    }

                    // With Text cleared, UnicodeText is left as the plain-text form. A line break
                    // is appended to it, so the copied block ends with a newline.
                    d.SetData(DataFormats.Text, null);
                    if (d.ContainsText(TextDataFormat.UnicodeText))
                    {
                        StringBuilder s = new StringBuilder(d.GetData(DataFormats.UnicodeText, true) as string);
                        s.Append(Environment.NewLine);
                        d.SetText(s.ToString());
                    }
                }
            }
            return d;
        }

        /// <summary>
        /// 表示情報に基づいてコントロールの表示をペイントまたはレイアウト設定するイベントを処理するイベントハンドラーです
        /// </summary>
        /// <param name="e">「PaintEventArgs」</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Painting is skipped once the control is disposed. A NullReferenceException thrown by
            // the base painting is caught and ignored, so that frame is simply not drawn.
            try
            {
                if (IsDisposed == false)
                {
                    base.OnPaint(e);
                }
            }
            catch (NullReferenceException)
            {
            }
        }

        /// <summary>
        /// 行の描画後に行ヘッダーへ行番号を描画します
        /// </summary>
        /// <param name="e"><see cref="DataGridViewRowPostPaintEventArgs"/></param>
        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            if (RowHeadersVisible)
            {
                // The number is right-aligned in the row header with 20 pixels left free at its
                // right edge. It shows RowIndex + 1, so the first row reads 1.
                Rectangle rectText = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, RowHeadersWidth - 20, e.RowBounds.Height);
                TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), RowHeadersDefaultCellStyle.Font,
                    rectText, RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
            }
            // The base call comes after the number is drawn, so RowPostPaint handlers can draw
            // over it.
            base.OnRowPostPaint(e);
        }

        /// <summary>
        /// ツールチップのテキスト データが必要な場合に発生します
        /// </summary>
        /// <param name="e"><see cref="DataGridViewRowErrorTextNeededEventArgs"/></param>
        protected override void OnRowErrorTextNeeded(DataGridViewRowErrorTextNeededEventArgs e)
        {
            // Whenever ShowRowErrors is on, this replaces whatever the base or a
            // RowErrorTextNeeded handler set with text computed from the row's cells.
            base.OnRowErrorTextNeeded(e);
            if (ShowRowErrors)
            {
                e.ErrorText = GetRowErrorText(e.RowIndex);
            }
        }

        /// <summary>
        /// セルの描画を行います
        /// </summary>
        /// <param name="e"><see cref="DataGridViewCellPaintingEventArgs"/></param>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            // The base raises CellPainting first. This override then paints the cell itself and
            // sets Handled, so the grid does not paint the cell again.
            base.OnCellPainting(e);

            // セルの基本描画(入力中ではない状態で右クリックをすると入力中状態になってしまうので対策しています)
            DataGridViewPaintParts paintParts = e.PaintParts & ~DataGridViewPaintParts.Focus;
            // The Focus part is removed from what is painted, so the dotted focus rectangle never
            // appears; the frame below takes its place for the current cell.
            e.Paint(e.ClipBounds, paintParts);

            // Only a real cell that is current and not being edited gets the frame.
            if (e.ColumnIndex > -1 && e.RowIndex > -1 && this[e.ColumnIndex, e.RowIndex].Equals(this.CurrentCell) &&
                !this[e.ColumnIndex, e.RowIndex].IsInEditMode)
            {
                // フォーカス用の枠
                using (Brush brush = new SolidBrush(Color.FromArgb(64, 0, 0)))
                using (Pen p = new Pen(brush))
                {
                    // The rectangle shrinks by 2 in both directions so the right and bottom lines
                    // fall inside CellBounds. DrawLines closes the frame by ending on its start
                    // point.
                    Rectangle r = e.CellBounds;
                    r.Width -= 2;
                    r.Height -= 2;
                    e.Graphics.DrawLines(p, new Point[] { new Point(r.X, r.Y), new Point(r.X + r.Width, r.Y), new Point(r.X + r.Width, r.Y + r.Height), new Point(r.X, r.Y + r.Height), new Point(r.X, r.Y) });
                }
            }
            e.Handled = true;
        }

        /// <summary>
        /// 個別の選択状態が変更されたときに発生します
        /// </summary>
        /// <param name="e"><see cref="EventArgs"/></param>
        protected override void OnSelectionChanged(EventArgs e)
        {
            base.OnSelectionChanged(e);

            // 現在カーソルの列以外が選択状態になった場合はカーソルの列に移す。
            if (this.CurrentCell != null && this.Rows[this.CurrentCell.RowIndex].Selected &&
                !this.CurrentCell.Equals(this[0, this.CurrentCell.RowIndex]))
            {
                // E.g. selecting all of row 5 while the current cell is (3,5) moves the current
                // cell to (0,5).
                this.CurrentCell = this[0, this.CurrentCell.RowIndex];
            }

            // どの選択状態にも対応できるように整えます。
            CheckSelectionState();
        }

        /// <summary>
        /// 変更された行を評価して、コミットを継続するかどうかを判定します
        /// </summary>
        /// <param name="e"><see cref="QuestionEventArgs"/></param>
        protected override void OnRowDirtyStateNeeded(QuestionEventArgs e)
        {
            // Answers after the base and any handler, and always says the row is not dirty, so the
            // grid never holds edits back as an uncommitted row.
            base.OnRowDirtyStateNeeded(e);
            e.Response = false;
        }

        /// <summary>
        /// 選択状態を確認する
        /// </summary>
        private void CheckSelectionState()
        {
            // Returns at once while a GetUsableLayout scope has the switch off; that scope calls
            // this again when it ends.
            if (_selectionSwitch == false)
            {
                return;
            }

            // 処理を後にするため
            this.BeginInvoke(new MethodInvoker(() =>
            {
                // カレントセルが見える状態で選択状態になっていないならば
                if (this.CurrentCell != null && !this.CurrentCell.Selected)
                {
                    // This body runs later on the UI thread through BeginInvoke, once the current
                    // selection change has finished. A current cell left out of the selection is
                    // selected again first.
                    this.CurrentCell.Selected = true;
                }
                else if (this.SelectedCells.Count > 0)
                {
                    // Otherwise the selection is tested for being a full rectangle by comparing
                    // its bounding box with the number of selected cells. E.g. rows 2–4 and
                    // columns 1–2 give 3 × 2 = 6; if only 5 cells are selected, the selection is
                    // cleared.
                    IEnumerable<int> indexes = this.SelectedCells.Cast<DataGridViewCell>().Select(cell => cell.RowIndex);
                    IEnumerable<int> columnIndexes = this.SelectedCells.Cast<DataGridViewCell>().Select(cell => cell.ColumnIndex);

                    // 現在選択している個数算出
                    int currentCount = (indexes.Max() - indexes.Min() + 1) * (columnIndexes.Max() - columnIndexes.Min() + 1);

                    if (this.SelectedCells.Count != currentCount)
                    {
                        // 選択状態をクリア
                        this.ClearSelection();
                    }
                }
            }));
        }

        /// <summary>
        /// 現在のセルが変更されたときに発生します
        /// </summary>
        /// <param name="e"><see cref="EventArgs"/></param>
        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);

            // When the current cell lands in the last column, that column becomes the first
            // displayed scrolling column, so the grid scrolls as far right as it can.
            if (this.SelectedCells.Count > 0 && this.CurrentCell != null)
            {
                // カレントセルが末尾の場合表示は末尾のまま
                if (this.CurrentCell.ColumnIndex == this.ColumnCount - 1)
                {
                    this.FirstDisplayedScrollingColumnIndex = this.CurrentCell.ColumnIndex;
                }
            }

            // どの選択状態にも対応できるように整えます。
            CheckSelectionState();
        }

        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
        protected override void OnPreviewKeyDown(PreviewKeyDownEventArgs e)
        {
            // Ctrl+V with a current cell runs the same paste as the menu item, then the key still
            // goes on to the base handler.
            if (((e.Modifiers & Keys.Control) == Keys.Control && e.KeyCode == Keys.V) && this.CurrentCell != null)
            {
                this.pasteToolStripMenuItem_Click(this, new EventArgs());
            }
            base.OnPreviewKeyDown(e);
        }

        /// <summary>
        /// 「コピー」の右クリックメニューの挙動
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">動作</param>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses this class's GetClipboardContent, so the clipboard gets the adjusted HTML and
            // text. With nothing to copy, the clipboard is cleared rather than keeping older
            // content.
            DataObject d = this.GetClipboardContent();
            if (d != null)
            {
                Clipboard.SetDataObject(d);
            }
            else
            {
                Clipboard.Clear();
            }
        }

        /// <summary>
        /// 「貼り付け」の右クリックメニューの挙動
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">動作</param>
        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The paste starts at the selected cell with the lowest row index, and the lowest
            // column within that row. With no selected cell, nothing happens.
            var cell = this.SelectedCells.Cast<DataGridViewCell>().OrderBy(cell1 => cell1.RowIndex).ThenBy(cell1 => cell1.ColumnIndex);

            if (cell.Count() == 0)
            {
                return;
            }

            PAssistDataGridViewCellInfo pastePath = new PAssistDataGridViewCellInfo(cell.First());
            // The first displayed cell is recorded so the scroll position can be put back after
            // rows are added.
            PAssistDataGridViewCellInfo scrollbarPath = new PAssistDataGridViewCellInfo(this.FirstDisplayedCell);

            IBindingList ibs = null;
            if (this.DataSource != null)
            {
                ibs = ControlUtils.GetDataSource(this.DataSource) as IBindingList;
            }

            // Clipboard text is split into rows of tab-separated fields. Missing or unparsable
            // text gives an empty list, with a queued message for parse errors.
            List<string[]> arr = GetSeparatedData(Clipboard.ContainsText(), Clipboard.GetText(), "\t");

            // 最大行を超えるかのチェック
            if (pastePath.RowIndex+arr.Count > MaxRowCount)
            {
                // The whole paste is rejected if its last row would pass the limit; e.g. origin
                // row 99990 with 10 lines gives 100000 > 99999, so nothing is written.
                OveredMaxRowLimit();
                return;
            }

            int maxColumns = this.ColumnCount;
            int r = pastePath.RowIndex;
            using (this.GetUsableWaitCursor())
            using (this.GetUsableLayout())
            {
                // Every target cell is collected, skipped ones included, so all of them can be
                // selected and error-checked afterwards.
                List<DataGridViewCell> selectedCells = new List<DataGridViewCell>();
                // データが貼り付けるのに足りないなら増やす
                int plusRow = Math.Min(r + arr.Count, MaxRowCount) - this.EffectiveRowCount;
                // Rows needed beyond the current data are added to the bound list with events
                // suspended. E.g. origin row 8, 5 lines and 10 data rows give min(13, MaxRowCount)
                // − 10 = 3 new items. Without an IBindingList the loop still counts down but adds
                // nothing.
                using (this.GetUsableListChanged())
                {
                    while (plusRow-- > 0)
                    {
                        if (ibs != null)
                        {
                            ibs.AddNew();
                        }
                    }
                }

                foreach (string[] strArr in arr)
                {
                    // Lines that still fall past the data rows, as when no rows could be added,
                    // are dropped.
                    if (r >= this.EffectiveRowCount)
                    {
                        break;
                    }

                    int c = pastePath.ColIndex;
                    foreach (string rawValue in strArr)
                    {
                        string value = rawValue;
                        // Fields beyond the last column are dropped, and each line starts again at
                        // the origin column.
                        if (c > maxColumns - 1)
                        {
                            break;
                        }

                        DataGridViewColumn col = this.Columns[c];
                        DataGridViewCell cll = this[c, r];
                        selectedCells.Add(cll);

                        // 値の取得権限がない場合の処理
                        if (ControlUtils.IsIgnoreCopyGridColumn(col,cll))
                        {
                            //値は一切設定しない。
                        }
                        // セルが PAssistDataGridViewCell を継承しているならば値を抽出して
                        // セルに設定する。
                        // また文字列型なら、入力可能な長さを超えていないかの判定をいれる。
                        else
                        {
                            // A cell implementing IPAssistDataGridViewCell converts the pasted
                            // text first through ParseValue.
                            IPAssistDataGridViewCell pcell = (cll as IPAssistDataGridViewCell);
                            if (pcell != null)
                            {
                                value = pcell.ParseValue(value);
                            }

                            DataGridViewTextBoxColumn txtCol = (col as DataGridViewTextBoxColumn);
                            // Text longer than a text-box column's MaxInputLength is cut; e.g.
                            // "ABCDEFG" into a column with MaxInputLength 5 becomes "ABCDE".
                            if (txtCol != null && value.Length > txtCol.MaxInputLength)
                            {
                                value = value.Substring(0, txtCol.MaxInputLength);
                            }

                            cll.Value = value;
                        }
                        c++;
                    }
                    r++;
                }

                // なにも選択されていない状態にし、カレントセルを移動
                this.ClearSelection();
                // After writing, the current cell returns to the origin, the pasted block becomes
                // the selection, and the earlier scroll position is restored.
                this.CurrentCell = this[pastePath.ColIndex, pastePath.RowIndex];
                selectedCells.ForEach(selected => selected.Selected = true);
                this.FirstDisplayedCell = this[scrollbarPath.ColIndex, scrollbarPath.RowIndex];

                // 行エラー表示の設定
                this.SetRowErrors(selectedCells.ToArray());
            }
        }

        /// <summary>
        /// 「すべて選択」の右クリックメニューの挙動
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">動作</param>
        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Needs a current cell. It moves the current cell to column 0 of its row, then selects
            // every row, while the layout scope holds back selection checks until the end.
            using (this.GetUsableLayout())
            {
                this.CurrentCell = this[0, this.CurrentCell.RowIndex];
                foreach (DataGridViewRow row in this.Rows)
                {
                    // これだけで良い
                    row.Selected = true;
                }
            }
        }

        /// <summary>
        /// 「削除」の右クリックメニューの挙動
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">動作</param>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clears the value of every selected cell except those in columns ControlUtils marks
            // to ignore, then refreshes the error text of the rows affected. This path does not
            // raise DeletedRowsByContextMenu.
            using (this.GetUsableLayout())
            {
                foreach (DataGridViewCell cell in this.SelectedCells)
                {
                    if (!ControlUtils.IsIgnoreCopyGridColumn(cell.OwningColumn))
                    {
                        cell.Value = null;
                    }
                }

                // 行エラー表示の設定
                this.SetRowErrors(this.SelectedCells.Cast<DataGridViewCell>().ToArray());
            }
        }

        /// <summary>
        /// 「行削除」の右クリックメニューの挙動
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">動作</param>
        private void deleteRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The row of the first displayed cell is saved before deleting so the scroll position
            // can be restored afterwards.
            int firstRowIndex = this.FirstDisplayedCell.RowIndex;

            // The scopes end in reverse order: the deleted-rows event fires first, then the layout
            // scope queues the selection check, then the cursor resets.
            using (this.GetUsableWaitCursor())
            using (this.GetUsableLayout())
            using (new UsableProcessor(null, () => { this.OnDeletedRowsByContextMenu(new EventArgs()); }))
            {
                // Indexes are read before removal, because removing items changes SelectedRows.
                var removeIndexes = this.SelectedRows.Cast<DataGridViewRow>().Select((row) => row.Index).ToList();
                using (this.GetUsableListChanged())
                {
                    if (this.DataSource != null)
                    {
                        object ds = ControlUtils.GetDataSource(this.DataSource);
                        IBindingList bl = ds as IBindingList;
                        if (bl != null)
                        {
                            // Items are looked up by index, highest first, and all are listed
                            // before any removal, then removed by reference. Earlier removals
                            // therefore cannot shift the lookups; e.g. rows 2 and 5 remove item 5,
                            // then item 2.
                            removeIndexes.OrderByDescending(index => index).Select(index => bl[index]).ToList().ForEach(item => bl.Remove(item));
                        }
                    }
                }

                // The same indexes are selected again where a row still exists, so rows that moved
                // up into the deleted positions become the selection. E.g. deleting rows 8 and 9
                // of 10 leaves 8 rows, and both indexes are skipped.
                removeIndexes.ForEach((index) =>
                {
                    if (this.EffectiveRowCount - 1 < index)
                    {
                        return;
                    }
                    this.Rows[index].Selected = true;
                });

                // The saved top row is restored, or the last row if fewer rows remain; e.g. saved
                // row 40 with 30 rows left scrolls to row 29.
                if (this.EffectiveRowCount > 0)
                {
                    if (this.EffectiveRowCount <= firstRowIndex)
                    {
                        this.FirstDisplayedScrollingRowIndex = this.EffectiveRowCount - 1;
                    }
                    else
                    {
                        this.FirstDisplayedScrollingRowIndex = firstRowIndex;
                    }
                }
            }
        }

        /// <summary>
        /// 「行挿入」の右クリックメニューの挙動
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">動作</param>
        private void insertRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Inserts as many rows as are selected, starting at the lowest selected index, and
            // keeps the current top row in view; e.g. with rows 4–6 selected, new rows go to 4, 5
            // and 6.
            this.InsertRows(this.FirstDisplayedCell.RowIndex, this.SelectedRows.Cast<DataGridViewRow>().Min((row) => row.Index), this.SelectedRows.Count);
        }

        /// <summary>
        /// 「新規行追加」の右クリックメニューの挙動
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">動作</param>
        private void addRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 新規行追加時に入力チェック実施
            ((Form)this.Parent.Parent).Validate();

            // Addingイベント発生のため
            this.InsertRows(this.EffectiveRowCount, this.EffectiveRowCount, 1);
        }

        /// <summary>
        /// 行エラー表示のセット
        /// <param name="cells">DataGridViewCellの配列</param>
        /// </summary>
        private void SetRowErrors(DataGridViewCell[] cells)
        {
            // Rows are grouped by index, so each touched row is checked once however many of its
            // cells are listed.
            cells
                .GroupBy(cell => cell.RowIndex, cell => cell.RowIndex)
                .ToList()
                .ForEach(row => this.Rows[row.Key].ErrorText = GetRowErrorText(row.Key));
        }

        /// <summary>
        /// 行のエラーから行エラーの文字列を取得する
        /// <param name="rowIndex">セットする行インデックス</param>
        /// <returns>行エラーの文字列,エラーなしの場合はempty</returns>
        /// </summary>
        private string GetRowErrorText(int rowIndex)
        {
            bool hasError = false;
            // A row counts as having an error when any of its cells has non-empty ErrorText; the
            // scan stops at the first such cell.
            foreach (DataGridViewCell cell in this.Rows[rowIndex].Cells)
            {
                if (!string.IsNullOrEmpty(cell.ErrorText))
                {
                    hasError = true;
                    break;
                }
            }

            return hasError ? "この行にエラーがあります。" : string.Empty;
        }

        /// <summary>
        /// 指定した箇所へ指定した個数の行を挿入する。
        /// <seealso cref="AllowUserToAddRows">設定ではプレースホルダを加味します。</seealso>
        /// <param name="firstRowIndex">最初に移動する行</param>
        /// <param name="addIndex">挿入したい行の開始位置（つまりはこの行より後に挿入される）</param>
        /// <param name="addRowCount">追加したい行数</param>
        /// </summary>
        private void InsertRows(int firstRowIndex, int addIndex, int addRowCount)
        {
            // BindingList以外のときは増やせないので、特に何も行なわない
            IBindingList ibs = null;
            if (this.DataSource != null)
            {
                ibs = ControlUtils.GetDataSource(this.DataSource) as IBindingList;
            }
            // Nothing is inserted unless the data source resolves to an IBindingList. The limit
            // compares the list's count plus the new rows with MaxRowCount; e.g. 99998 + 3 is
            // rejected.
            if ((ibs != null) && ((ibs.Count + addRowCount) > MaxRowCount))
            {
                OveredMaxRowLimit();
                return;
            }

            List<int> index = new List<int>();
            using (this.GetUsableWaitCursor())
            using (this.GetUsableLayout())
            {
                this.Cursor = Cursors.WaitCursor;
                using (this.GetUsableListChanged())
                {
                    for (int i = 0; i < addRowCount; i++)
                    {
                        if (ibs != null)
                        {
                            // AddNew appends at the end. If the target lies before the last item,
                            // the new item is moved from the end to addIndex + i; e.g. in a
                            // 10-item list with addIndex 4, the new items land at 4 and 5.
                            // Appending with addIndex equal to the count leaves each item at the
                            // end.
                            object newObj = ibs.AddNew();


                            if (addIndex < ibs.Count - 1)
                            {
                                ibs.RemoveAt(ibs.Count - 1);
                                ibs.Insert(addIndex + i, newObj);
                            }

                            index.Add(addIndex + i);
                        }
                    }
                }

                if (index.Count > 0)
                {
                    // The new rows become the only selection, with the current cell in column 0 of
                    // the first one, and the view scrolls to firstRowIndex.
                    this.ClearSelection();
                    this.CurrentCell = this[0, index.First()];
                    index.ForEach(rowIndex => this.Rows[rowIndex].Selected = true);
                    this.FirstDisplayedScrollingRowIndex = firstRowIndex;
                }
            }
        }

        /// <summary>
        /// データソースから最も内側のBindingSourceを取得する
        /// </summary>
        /// <param name="dataSource">データソース</param>
        /// <returns>BindingSource、BindingSourceでない場合はnull</returns>
        private BindingSource GetBindingSource(object dataSource)
        {
            // Follows nested BindingSource objects through their DataSource and returns the
            // innermost one; e.g. bs1 → bs2 → list returns bs2. Returns null when the argument is
            // not a BindingSource.
            BindingSource bs = (dataSource as BindingSource);
            if (bs == null)
            {
                return null;
            }

            BindingSource b = GetBindingSource(bs.DataSource);
            if (b != null)
            {
                return b;
            }
            return bs;
        }

        /// <summary>
        /// クリップボードから取り出した内容から要素取得
        /// </summary>
        /// <param name="hasValue">値があるかどうか</param>
        /// <param name="value">値</param>
        /// <param name="delimiter">区切り文字</param>
        /// <returns>List</returns>
        private List<string[]> GetSeparatedData(bool hasValue, string value, string delimiter)
        {
            // With no clipboard text, an empty list is returned, so the paste writes nothing.
            if (!hasValue)
            {
                return new List<string[]>();
            }
            List<string[]> arr = null;
            try
            {
                // A parse failure becomes an empty list plus a queued message. The dedicated
                // exception carries the line number and the offending character; any other
                // exception gives the general message.
                arr = ControlUtils.ParseSeparatedValue(value, delimiter);
            }
            catch (PAssistExceptionContainsErrorString ep)
            {
                arr = new List<string[]>();
                this.PasteDataParseErrorContainsErrorString(ep.lineNo, ep.errorChar);
            }
            catch (Exception)
            {
                arr = new List<string[]>();
                this.PasteDataParseError();
            }

            return arr;
        }

        /// <summary>
        /// 最大行を超えている時のメッセージ処理
        /// </summary>
        protected virtual void OveredMaxRowLimit()
        {
            // The message is shown through BeginInvoke, after the current handler returns, with
            // W0007 formatted with MaxRowCount. Subclasses may override this to report
            // differently.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                MessageNotifier.ShowErrorMessage(this.FindForm(), string.Format(Common.Messages.WarnMessages.W0007,
                    this.MaxRowCount));
            }));
        }

        /// <summary>
        /// クリップボードからの切り出し処理で要素の抽出処理で問題が起きた場合
        /// </summary>
        protected virtual void PasteDataParseError()
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                MessageNotifier.ShowErrorMessage(this.FindForm(), Common.Messages.WarnMessages.W0033);
            }));
        }

        /// <summary>
        /// クリップボードからの切り出し処理で要素の抽出処理にエラーの問題があった場合
        /// </summary>
        /// <param name="lineNo">エラー問題があった箇所の行番号</param>
        /// <param name="errorChar">エラー文字</param>
        protected virtual void PasteDataParseErrorContainsErrorString(int lineNo, char errorChar)
        {
            // Only a double quote gets the message that names the character and the line; any
            // other character falls back to the general parse message.
            if(errorChar.Equals('"'))
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    MessageNotifier.ShowErrorMessage(this.FindForm(), string.Format(Common.Messages.WarnMessages.W0048, "ダブルクォーテーション[\"]", lineNo));
                }));
            }
            else
            {
                PasteDataParseError();
            }
        }

        /// <summary>
        /// 「削除」「行削除」のオーバーライド可能な処理
        /// </summary>
        /// <param name="args"><see cref="EventArgs"/></param>
        protected virtual void OnDeletedRowsByContextMenu(EventArgs args)
        {
            // Raised from the row-delete path when its outermost scope ends, and only if there are
            // subscribers.
            if (DeletedRowsByContextMenu != null)
            {
                DeletedRowsByContextMenu(this, args);
            }
        }

        /// <summary>
        /// Usingで使うためのクラス
        /// </summary>
        private class UsableProcessor : IDisposable
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="initAction">初期化用の処理</param>
            /// <param name="endAction">使用終了後の処理</param>
            public UsableProcessor(Action initAction, Action endAction)
            {
                // EndAction is stored and initAction runs in the constructor, so a using statement
                // starts the effect on entry and Dispose ends it; either action may be null.
                this.EndAction = endAction;
                this.ActionInvoke(initAction);
            }

            /// <summary>
            /// 処理を実行する
            /// </summary>
            /// <param name="action">実行したい処理</param>
            private void ActionInvoke(Action action)
            {
                if(action != null)
                {
                    action.Invoke();
                }
            }

            /// <summary>
            /// 使用終了後の処理
            /// </summary>
            private Action EndAction { get; set; }

            /// <summary>
            /// 使用終了時の自動処理
            /// </summary>
            public void Dispose()
            {
                // Runs EndAction on every call, so a second Dispose repeats it.
                ActionInvoke(EndAction);
            }
        }
        #endregion
    }
}
