/*
 * Saves the scroll position, current cell, selected rows and selected cells of one grid when focus
 * validation starts on another control of the form, and restores them when that validation ends.
 * The constructor walks the form's controls and hooks each one except the grid, plain Buttons and
 * plain GroupBoxes. It also hooks every given worker, so that each Validating event runs
 * SetSelectionInfo and each Validated event runs ReWindsSelect. The two methods share the captured
 * state in the private properties and lists. Positions are kept as row and column indexes, so
 * entries whose index falls outside the grid at restore time are skipped. The null checks in
 * restore let it run before any capture, in which case it only clears the selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Terasoluna.Windows.Forms.Controls;
using V03.ELDAREX.FR.Controls.Utils;

namespace V03.ELDAREX.FR.Controls
{
    /// <summary>
    /// マルチselectの選択状態を退避・復元するためのクラス。
    /// </summary>
    public class PAssistDataGridViewMultiSelStateManager
    {
        #region Main

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="form">対象画面。</param>
        /// <param name="grid">対象画面のDataGridView。</param>
        /// <param name="workers">退避・復元を行うイベントが発生するコントロール。</param>
        public PAssistDataGridViewMultiSelStateManager(
            Form form, PAssistDataGridView grid, params EventProcessWorker[] workers)
        {
            // Grid must be assigned before the control walk, because the lambda compares every
            // visited control against it.
            Grid = grid;

            // DataGridView以外は、ValidatingイベントとValidatedイベントを上書き。
            ControlUtils.ExecuteActionAllControls(form, ctl =>
            {
                if (ctl.Equals(Grid))
                {
                    return;
                }
                // GetType() equality excludes only controls whose exact type is Button or
                // GroupBox; classes derived from them still get the handlers.
                if (ctl.GetType() == typeof(Button))
                {
                    return;
                }
                if (ctl.GetType() == typeof(GroupBox))
                {
                    return;
                }
                // Validating takes the snapshot and the paired Validated restores it, so the
                // grid's selection survives whatever changes happen during the other control's
                // validation.
                ctl.Validating += control_Validating;
                ctl.Validated += control_Validated;
                if (ctl is DateTimePicker)
                {
                    //// 退避したActiveコントロールに再度フォーカスを指定（いったんはずれて再度ドロップダウンされるため）
                    (ctl as DateTimePicker).Leave += (sender, e) => { form.ActiveControl = form.ActiveControl; };
                }
            });

            // 上書きしたイベントは無効となってしまうため、イベントハンドラを直接登録。
            foreach (var worker in workers)
            {
                worker.Validating += worker_Validating;
                worker.Validated += worker_Validated;
            }
        }

        /// <summary>
        /// worker_Validating
        /// </summary>
        /// <param name="sender">sender。</param>
        /// <param name="e">e。</param>
        private void worker_Validating(object sender, Terasoluna.Windows.Forms.Events.ViewDataValidatingEventArgs e)
        {
            SetSelectionInfo();
        }

        /// <summary>
        /// worker_Validated。
        /// </summary>
        /// <param name="sender">sender。</param>
        /// <param name="e">e。</param>
        private void worker_Validated(object sender, Terasoluna.Windows.Forms.Events.ViewDataValidatedEventArgs e)
        {
            ReWindsSelect();
        }

        /// <summary>
        /// control_Validating
        /// </summary>
        /// <param name="sender">sender。</param>
        /// <param name="e">e。</param>
        private void control_Validating(object sender, CancelEventArgs e)
        {
            SetSelectionInfo();
        }

        /// <summary>
        /// control_Validated。
        /// </summary>
        /// <param name="sender">sender。</param>
        /// <param name="e">e。</param>
        private void control_Validated(object sender, EventArgs e)
        {
            ReWindsSelect();
        }

        #endregion

        #region Method

        /// <summary>
        /// 現在のDataGridViewの選択状態を退避。
        /// </summary>
        private void SetSelectionInfo()
        {
            // FirstDisplayedCell can be null, for example when the grid has no rows; the cell
            // constructor then stores -1/-1 and restore leaves the scroll position alone.
            FirstCellInfo = new SelectionInfo(Grid, Grid.FirstDisplayedCell);
            CurrentCellInfo = new SelectionInfo(Grid, Grid.CurrentCell);
            // Each fully selected row is stored by its row index only, with no column.
            SelectedRowInfos = Grid.SelectedRows.Cast<DataGridViewRow>().Select(row => new SelectionInfo(Grid, row)).ToList();

            var selRowIndexes = SelectedRowInfos.Select(row => row.RowIndex);
            // Cells lying in an already captured full row are dropped, because restoring that row
            // re-selects them; e.g. with row 2 selected plus a cell at column 3 of row 5, the row
            // 2 cells are skipped and only the row 5 cell is kept as a cell entry.
            SelectedCellInfos = Grid.SelectedCells.Cast<DataGridViewCell>().Where(cell => !selRowIndexes.Contains(cell.RowIndex)).Select(cell => new SelectionInfo(Grid, cell)).ToList();
        }

        /// <summary>
        /// 退避していたGridの選択状態を復元。
        /// </summary>
        private void ReWindsSelect()
        {
            // The object returned here is disposed when the restore block ends, even if a step
            // inside throws.
            using (Grid.GetUsableLayout())
            {
                // Clearing first stops any selection made while focus was elsewhere from mixing
                // with the restored set.
                Grid.ClearSelection();

                // GetCell returns null when the saved index is -1 or now lies beyond the grid's
                // row or column count.
                if (FirstCellInfo != null && FirstCellInfo.GetCell() != null) // Mono: FirstDisplayedCell に null を入れると例外になる
                {
                    Grid.FirstDisplayedCell = FirstCellInfo.GetCell();
                }

                if (CurrentCellInfo != null)
                {
                    // Unlike FirstDisplayedCell, CurrentCell is assigned even when GetCell returns
                    // null, which leaves the grid with no current cell if the saved one no longer
                    // exists.
                    Grid.CurrentCell = CurrentCellInfo.GetCell();
                }

                if (SelectedRowInfos != null)
                {
                    foreach (var selInfo in SelectedRowInfos)
                    {
                        // A saved row index beyond the current RowCount yields null and is
                        // skipped; e.g. index 7 after the grid shrank to 5 rows.
                        var row = selInfo.GetRow();
                        if (row != null)
                        {
                            row.Selected = true;
                        }
                    }
                }

                if (SelectedCellInfos != null)
                {
                    foreach (var selInfo in SelectedCellInfos)
                    {
                        // Saved cells outside the grid's current bounds yield null here and are
                        // not selected.
                        var cell = selInfo.GetCell();
                        if (cell != null)
                        {
                            cell.Selected = true;
                        }
                    }
                }
            }
        }

        #endregion

        #region Private Property

        /// <summary>
        /// 対象のGrid。
        /// </summary>
        private PAssistDataGridView Grid { get; set; }

        /// <summary>
        /// FirstCellのSelectInfo。
        /// </summary>
        private SelectionInfo FirstCellInfo { get; set; }

        /// <summary>
        /// CurrentCellのSelectInfo。
        /// </summary>
        private SelectionInfo CurrentCellInfo { get; set; }

        /// <summary>
        /// 選択されている行のSelectInfo。
        /// </summary>
        private List<SelectionInfo> SelectedRowInfos = new List<SelectionInfo>(); 

        /// <summary>
        /// 選択されているセルのSelectInfo。
        /// </summary>
        private List<SelectionInfo> SelectedCellInfos = new List<SelectionInfo>(); 

        #endregion

        /// <summary>
        /// 選択状態情報。
        /// </summary>
        private class SelectionInfo
        {
            /// <summary>
            /// コンストラクタ（Cell用）。
            /// </summary>
            /// <param name="grid">対象のGrid。</param>
            /// <param name="cell">対象セル。</param>
            public SelectionInfo(DataGridView grid, DataGridViewCell cell)
            {
                // A null cell is recorded as -1/-1, which GetCell treats as out of range and maps
                // back to null.
                Grid = grid;
                if (cell != null)
                {
                    RowIndex = cell.RowIndex;
                    ColIndex = cell.ColumnIndex;
                }
                else
                {
                    RowIndex = -1;
                    ColIndex = -1;
                }
            }

            /// <summary>
            /// コンストラクタ（Row用）。
            /// </summary>
            /// <param name="grid">対象のGrid。</param>
            /// <param name="row">対象行。</param>
            public SelectionInfo(DataGridView grid, DataGridViewRow row)
            {
                Grid = grid;
                // ColIndex keeps its default 0 here, so row entries are only read back through
                // GetRow.
                RowIndex = row.Index;
            }

            /// <summary>
            /// このSelectionInfoが保持しているセルを取得。
            /// </summary>
            /// <returns>セル。</returns>
            public DataGridViewCell GetCell()
            {
                // Bounds are checked against the grid's current counts because rows or columns may
                // have been added or removed since capture; only the index is checked, so whatever
                // row now sits at that index is the one returned.
                if (RowIndex >= 0 && Grid.RowCount > RowIndex && ColIndex >= 0 && Grid.ColumnCount > ColIndex)
                {
                    // The DataGridView indexer takes the column first and the row second.
                    return Grid[ColIndex, RowIndex];
                }
                else
                {
                    return null;
                }
            }

            /// <summary>
            /// セルの同一性の検査。
            /// </summary>
            /// <param name="cell">参照セル。</param>
            /// <returns>対象セルはこのインスタンスの保持しているセルと同一か。</returns>
            public bool CellEquals(DataGridViewCell cell)
            {
                // Equality is by position only; the grid that owns the cell is not compared.
                return cell.RowIndex == RowIndex && cell.ColumnIndex == ColIndex;
            }

            /// <summary>
            /// このSelectionInfoが保持している行。
            /// </summary>
            /// <returns>行。</returns>
            public DataGridViewRow GetRow()
            {
                // The same position-only rule holds for rows: a different row now at the saved
                // index is returned as if it were the saved one.
                if (RowIndex >= 0 && Grid.RowCount > RowIndex)
                {
                    return Grid.Rows[RowIndex];
                }
                else
                {
                    return null;
                }
            }

            /// <summary>
            /// 行の同一性の検査。
            /// </summary>
            /// <param name="row">参照行。</param>
            /// <returns>対象行はこのインスタンスの保持している行と同一か。</returns>
            public bool RowEquals(DataGridViewRow row)
            {
                return row.Index == RowIndex;
            }

            /// <summary>
            /// 対象のGrid。
            /// </summary>
            private DataGridView Grid { get; set; }

            /// <summary>
            /// 対象の行インデックス。
            /// </summary>
            public int RowIndex { get; set; }

            /// <summary>
            /// 対象の列インデックス。
            /// </summary>
            public int ColIndex { get; set; }
        }

        /// <summary>
        /// 共通ロガー。
        /// </summary>
        private static readonly Terasoluna.Logging.ILogger logger = 
            Terasoluna.Logging.LogManager.GetLogger();
    }
}
