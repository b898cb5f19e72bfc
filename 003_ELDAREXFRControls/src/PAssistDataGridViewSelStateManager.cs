/*
 * Keeps a grid's scroll position, current cell and selection across validation of other controls
 * on the form. The constructor hooks Validating and Validated on each control visited by the
 * form's ExecuteActionAllControls, except the grid itself, and on each given worker. Validating
 * takes a snapshot of row and column indices into SelectionInfo objects kept in fields. Validated
 * clears the grid's selection and reapplies that snapshot, skipping any position that is no longer
 * in range. Each restore uses the latest snapshot, so a Validated with no earlier Validating only
 * clears the selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using ELDAREX.FR.Controls.Utils;
using Terasoluna.Windows.Forms.Controls;
using Terasoluna.Windows.Forms;
using Terasoluna.Logging;

namespace ELDAREX.FR.Controls {
    /// <summary>
    /// フォーム上の他コントロールの入力バリデーション時に、
    /// グリッドの表示位置・カレント・選択状態を保存し、バリデーション後に復元する。
    /// </summary>
    public class PAssistDataGridViewSelStateManager {

        private static readonly ILogger logger = LogManager.GetLogger();

        private PAssistDataGridView Grid { get; set; }

        /// <summary>
        /// Both lists are replaced on every snapshot and start empty.
        /// </summary>
        private List<SelectionInfo> SelectedRowInfos = new List<SelectionInfo>();
        private List<SelectionInfo> SelectedCellInfos = new List<SelectionInfo>();

        private SelectionInfo FirstCellInfo { get; set; }
        private SelectionInfo CurrentCellInfo { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="form">親フォーム</param>
        /// <param name="grid"></param>
        /// <param name="workers"></param>
        public PAssistDataGridViewSelStateManager(Form form, PAssistDataGridView grid, params EventProcessWorker[] workers) {
            Grid = grid;
            form.ExecuteActionAllControls((ctl) => {
                // The grid is skipped so that its own validation does not snapshot or reset its
                // selection.
                if (ctl.Equals(Grid)) {
                    return;
                }
                ctl.Validating += new CancelEventHandler(control_Validating);
                ctl.Validated += new EventHandler(control_Validated);
                if (ctl is DateTimePicker) {
                    (ctl as DateTimePicker).Leave += (sender, e) => {
                        form.ActiveControl = form.ActiveControl;
                    };
                }
            });
            foreach (EventProcessWorker worker in workers) {
                worker.Validating += new EventHandler<Terasoluna.Windows.Forms.Events.ViewDataValidatingEventArgs>(worker_Validating);
                worker.Validated += new EventHandler<Terasoluna.Windows.Forms.Events.ViewDataValidatedEventArgs>(worker_Validated);
            }
        }

        private void worker_Validating(object sender, Terasoluna.Windows.Forms.Events.ViewDataValidatingEventArgs e) {
            SetSelectionInfo();
        }
        private void worker_Validated(object sender, Terasoluna.Windows.Forms.Events.ViewDataValidatedEventArgs e) {
            ReWindsSelect();
        }

        private void control_Validating(object sender, CancelEventArgs e) {
            SetSelectionInfo();
        }

        private void control_Validated(object sender, EventArgs e) {
            ReWindsSelect();
        }

        private void SetSelectionInfo() {

            // Only indices are stored, so a restore picks whatever cell occupies the same position
            // at that time, even if rows were rebuilt in between.
            FirstCellInfo = Grid.FirstDisplayedCell != null ? new SelectionInfo(Grid, Grid.FirstDisplayedCell) : null;
            CurrentCellInfo = Grid.CurrentCell != null ? new SelectionInfo(Grid, Grid.CurrentCell) : null;

            // 行選択と同時にまたがるセルを選択できてしまうので排除
            SelectedRowInfos = Grid.SelectedRows.Cast<DataGridViewRow>().Select(row => new SelectionInfo(Grid, row)).ToList();
            // Cells inside fully selected rows are dropped because re-selecting the row covers
            // them. For example, a selected row 2 plus cell (column 1, row 3) is stored as row 2
            // and one cell, (1, 3).
            var selRowIndexes = SelectedRowInfos.Select(row => row.RowIndex);
            SelectedCellInfos = Grid.SelectedCells.Cast<DataGridViewCell>().Where(cell => !selRowIndexes.Contains(cell.RowIndex)).Select(cell => new SelectionInfo(Grid, cell)).ToList();
        }

        private void ReWindsSelect() {
            // The object from GetUsableLayout is disposed when the block ends, even if a step
            // throws.
            using (Grid.GetUsableLayout()) {
                // 選択の初期化
                Grid.ClearSelection();

                // 先頭行の表示を戻す
                if (FirstCellInfo != null) {
                    // The first displayed cell is restored before the current cell, so that
                    // setting the current cell can still scroll to keep it visible.
                    Grid.FirstDisplayedCell = FirstCellInfo.GetCell();
                }
                // カレントを戻す
                if (CurrentCellInfo != null) {
                    Grid.CurrentCell = CurrentCellInfo.GetCell();
                }
                // 行選択の再選択
                foreach (var row in SelectedRowInfos) {
                    // A row index beyond the current row count gives null and is skipped.
                    var dgrow = row.GetRow();
                    if (dgrow != null) {
                        dgrow.Selected = true;
                    }
                }
                // セルの再選択
                foreach (var cell in SelectedCellInfos) {
                    var dgcell = cell.GetCell();
                    if (dgcell != null) {
                        dgcell.Selected = true;
                    }
                }
            }
        }

        /// <summary>
        /// Holds a position as indices on the grid. A snapshot taken from a row leaves ColIndex at
        /// 0.
        /// </summary>
        private class SelectionInfo {
            public SelectionInfo(DataGridView grid, DataGridViewCell cell) {
                Grid = grid;
                RowIndex = cell.RowIndex;
                ColIndex = cell.ColumnIndex;
            }
            public SelectionInfo(DataGridView grid, DataGridViewRow row) {
                Grid = grid;
                RowIndex = row.Index;
            }
            private DataGridView Grid { get; set; }
            public int RowIndex { get; set; }
            public int ColIndex { get; set; }
            public DataGridViewCell GetCell() {
                // Both indices are checked against the current grid size. A snapshot at row 5 on a
                // grid that now has 4 rows returns null.
                if (RowIndex >= 0 && Grid.RowCount > RowIndex && ColIndex >= 0 && Grid.ColumnCount > ColIndex) {
                    return Grid[ColIndex, RowIndex];
                }
                return null;
            }
            public bool CellEquals(DataGridViewCell cell) {
                return cell.RowIndex == RowIndex && cell.ColumnIndex == ColIndex;
            }
            public DataGridViewRow GetRow() {
                if (RowIndex >= 0 && Grid.RowCount > RowIndex) {
                    return Grid.Rows[RowIndex];
                }
                return null;
            }
            public bool RowEquals(DataGridViewRow row) {
                return row.Index == RowIndex;
            }
        }
    }
}
