/*
 * Keeps the grid's selection across validation of other controls and across display or search
 * processing by saving it as row and column indexes and re-applying it afterwards. The constructor
 * subscribes the save step, SetSelectionInfo, to Validating, and the restore step, ReWindsSelect,
 * to Validated, on each control that ControlUtils.ExecuteActionAllControls visits on the form
 * except the grid, and on each worker. Both steps share the snapshot fields, so a restore
 * re-applies the most recent save. Indexes are bounds-checked against the grid's current size on
 * restore, so entries that no longer fit are skipped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Terasoluna.Windows.Forms.Controls;
using V03.ELDAREX.FR.Controls.Utils;
using Terasoluna.Logging;

namespace V03.ELDAREX.FR.Controls {
    /// <summary>
    /// DataGridView選択状態管理クラス
    /// </summary>
    public class PAssistDataGridViewSelStateManager {

        /// <summary>
        /// ログ出力管理。
        /// </summary>
        private static readonly ILogger logger = LogManager.GetLogger();

        /// <summary>
        /// 行の選択情報を、リフレッシュの前に退避させておくためのフィールド
        /// </summary>
        private List<SelectionInfo> SelectedRowInfos = new List<SelectionInfo>();
        /// <summary>
        /// セルの選択情報を、リフレッシュの前に退避させておくためのフィールド
        /// </summary>
        private List<SelectionInfo> SelectedCellInfos = new List<SelectionInfo>();
        /// <summary>
        /// 表示グリッド
        /// </summary>
        private PAssistDataGridView Grid { get; set; }
        /// <summary>
        /// 表示起点セル情報
        /// </summary>
        private SelectionInfo FirstCellInfo { get; set; }
        /// <summary>
        /// カレントセル情報
        /// </summary>
        private SelectionInfo CurrentCellInfo { get; set; }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="form">画面インスタンス</param>
        /// <param name="grid">表示クラスグリッド</param>
        /// <param name="workers">表示・検索処理イベント通知ワーカー（同期処理、非同期処理）</param>
        public PAssistDataGridViewSelStateManager(Form form, PAssistDataGridView grid, params EventProcessWorker[] workers) {
            // Grid must be assigned before the control walk because the lambda compares each
            // control against this.Grid.
            this.Grid = grid;
            ControlUtils.ExecuteActionAllControls(form,
                ctl => {
                    // The grid itself is not subscribed, so only validation of other controls
                    // triggers the save and restore.
                    if (ctl.Equals(this.Grid))
                        return;
                    ctl.Validating += control_Validating;
                    ctl.Validated += control_Validated;
                    if (ctl is DateTimePicker) {
                        (ctl as DateTimePicker).Leave += (sender, e) => {
                            form.ActiveControl = form.ActiveControl; //キャレットを再描画
                        };
                    }
                });

            //表示・検索処理イベント通知ワーカー（同期処理・非同期処理）設定
            foreach (var item in workers) {
                // Validating saves the selection before the worker's display or search processing,
                // and Validated restores it once that processing has finished.
                item.Validating += worker_Validating;
                item.Validated += worker_Validated;
            }
        }

        /// <summary>
        /// 「表示・検索処理通知ワーカー」の「Validatingイベント」時の処理を行う。
        /// </summary>
        /// <param name="sender">送信元オブジェクト
        /// 「Terasoluna.Windows.Forms.Controls.EventProcessWorkerを実装したインスタンス」が設定されている。</param>
        /// <param name="e">表示・検索処理イベントパラメータ。</param>
        private void worker_Validating(object sender, Terasoluna.Windows.Forms.Events.ViewDataValidatingEventArgs e) {
            this.SetSelectionInfo();
        }

        /// <summary>
        /// 「表示・検索処理通知ワーカー」の「Validatedイベント」時の処理。
        /// </summary>
        /// <param name="sender">送信元オブジェクト
        /// 「Terasoluna.Windows.Forms.Controls.EventProcessWorkerを実装したインスタンス」が設定されている。</param>
        /// <param name="e">表示・検索処理イベントパラメータ。</param>
        private void worker_Validated(object sender, Terasoluna.Windows.Forms.Events.ViewDataValidatedEventArgs e) {
            this.ReWindsSelect(); 
        } 

        /// <summary>
        /// DataGridViewのフォーカス移動前に、選択状態を識別しておく。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void control_Validating(object sender, CancelEventArgs e) {
            this.SetSelectionInfo();
        }

        /// <summary>
        /// DataGridViewのフォーカス移動後に、選択状態を再成系する。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void control_Validated(object sender, EventArgs e) {
            this.ReWindsSelect();
        }

        /// <summary>
        /// 選択状態を記録する
        /// </summary>
        private void SetSelectionInfo() {

            //起点セルを退避
            FirstCellInfo = new SelectionInfo(Grid, Grid.FirstDisplayedCell);
            //カレントセルを退避
            CurrentCellInfo = new SelectionInfo(Grid, Grid.CurrentCell);
            //行単位で選択されているセル群を退避
            SelectedRowInfos = Grid.SelectedRows.Cast<DataGridViewRow>()
                .Select(row => new SelectionInfo(Grid, row)).ToList();
            //選択セルのうち、行単位で選択されているセルを除いたすべてのセルを退避
            var selRowIndexes = SelectedRowInfos.Select(row => row.RowIndex);
            // Cells in fully selected rows are left out because restoring the row re-selects them.
            // For example, with row 3 selected as a row and the cell at column 1 of row 5 also
            // selected, only column 1, row 5 is stored here.
            SelectedCellInfos = Grid.SelectedCells.Cast<DataGridViewCell>()
                .Where(cell => !selRowIndexes.Contains(cell.RowIndex))
                .Select(cell => new SelectionInfo(Grid, cell)).ToList();
        }

        /// <summary>
        /// 選択状態を記録した情報から、選択状態を再構成する
        /// </summary>
        private void ReWindsSelect() {
            // The restore runs inside the scope object returned by GetUsableLayout, which the
            // using block disposes at the end, even if an exception is thrown.
            using (this.Grid.GetUsableLayout()) {
                // Clearing first ensures that only the saved selection is selected afterwards, not
                // whatever the refresh left selected.
                Grid.ClearSelection();
                if (FirstCellInfo != null && FirstCellInfo.GetCell() != null) { // Mono: FirstDisplayedCell に null を入れると例外になる
                    //起点セル
                    Grid.FirstDisplayedCell = FirstCellInfo.GetCell();
                }
                // GetCell may return null here, for example when the saved cell was null (-1, -1)
                // or now lies outside the grid, and that null is assigned as the current cell.
                if (CurrentCellInfo != null) {
                    //カレントセル
                    Grid.CurrentCell = CurrentCellInfo.GetCell();
                }
                if (SelectedRowInfos != null) {
                    //選択行
                    foreach (var selRow in SelectedRowInfos) {
                        // Rows that no longer exist are skipped. For example, if row 8 was saved
                        // and the grid now has 5 rows, GetRow returns null.
                        var reRow = selRow.GetRow();
                        if (reRow != null)
                            reRow.Selected = true;
                    }
                }
                if (SelectedCellInfos != null) {
                    //選択セル
                    foreach (var selCell in SelectedCellInfos) {
                        // Cells whose saved row or column is now out of range are skipped in the
                        // same way.
                        var reCell = selCell.GetCell();
                        if (reCell != null)
                            reCell.Selected = true;
                    }
                }
            }
        }

        /* 選択状態情報 */
        private class SelectionInfo {
            private DataGridView Grid { get; set; }
            public int RowIndex { get; set; }
            public int ColIndex { get; set; }
            /// <summary>
            /// A null cell is stored as -1, -1 so that GetCell later returns null for it instead of
            /// throwing.
            /// </summary>
            public SelectionInfo(DataGridView grid, DataGridViewCell cell) {
                Grid = grid;
                if (cell != null) {
                    this.RowIndex = cell.RowIndex;
                    this.ColIndex = cell.ColumnIndex;
                } else {
                    this.RowIndex = -1;
                    this.ColIndex = -1;
                }
            }
            /// <summary>
            /// The row form sets only RowIndex and leaves ColIndex at 0, so it is meant to be read
            /// through GetRow.
            /// </summary>
            public SelectionInfo(DataGridView grid, DataGridViewRow row) {
                Grid = grid;
                this.RowIndex = row.Index;
            }
            /// <summary>
            /// セル特定
            /// </summary>
            /// <returns>存在しない場合はnullを返却</returns>
            public DataGridViewCell GetCell() {
                // Both indexes must lie within the grid's current bounds. For example, with 4
                // columns a saved ColIndex of 4 fails the ColumnCount > ColIndex test, and the
                // method returns null.
                if (this.RowIndex >= 0 && this.Grid.RowCount > this.RowIndex &&
                    this.ColIndex >= 0 && this.Grid.ColumnCount > this.ColIndex) {
                    return this.Grid[this.ColIndex, this.RowIndex];
                } else {
                    return null;
                }
            }
            /// <summary>
            /// セルが一致しているか？
            /// </summary>
            /// <param name="cell"></param>
            /// <returns></returns>
            public bool CellEquals(DataGridViewCell cell) {
                // The comparison uses indexes only, so any cell at the same position matches, even
                // after the grid's rows have been replaced.
                return cell.RowIndex == this.RowIndex && cell.ColumnIndex == this.ColIndex;
            }
            /// <summary>
            /// 行特定
            /// </summary>
            /// <returns>存在しない場合はnullを返却</returns>
            public DataGridViewRow GetRow() {
                // Only the row index is checked, because row entries carry no meaningful column.
                if (this.RowIndex >= 0 && this.Grid.RowCount > this.RowIndex) {
                    return this.Grid.Rows[this.RowIndex];
                } else {
                    return null;
                }
            }
            /// <summary>
            /// 行が一致しているか？
            /// </summary>
            /// <param name="row"></param>
            /// <returns></returns>
            public bool RowEquals(DataGridViewRow row) {
                return row.Index == this.RowIndex;
            }
        }
    }
}
