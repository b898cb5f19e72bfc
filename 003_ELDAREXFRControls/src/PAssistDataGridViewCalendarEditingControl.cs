/*
 * Supplies the DateTimePicker that a DataGridView hosts while a calendar cell is being edited, and
 * decides when a picked date is written back into the cell. A nested EditInfo keeps one record per
 * row index holding the cell, whether Escape was the last key pressed and whether writing is
 * allowed. Initialize registers a row and Detach drops it, while key presses update the Escape
 * flag through OnPreviewKeyDown. Each value change marks the grid's current cell dirty and then
 * passes the formatted date to EditInfo, which writes it to the cell only when the record allows
 * it. EditingControlDataGridView must be assigned before focus or value changes, since those
 * handlers call into the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Terasoluna.Logging;

namespace ELDAREX.FR.Controls
{
    /// <summary>
    /// DataGridView用のカレンダーの編集用コントロールクラス
    /// </summary>
    public class PAssistDataGridViewCalendarEditingControl : DateTimePicker, IDataGridViewEditingControl
    {
        /// <summary>
        /// 編集状態の情報
        /// </summary>
        private class EditInfo
        {
            /// <summary>
            /// ログ
            /// </summary>
            private static ILogger logger = LogManager.GetLogger();

            /// <summary>
            /// RowIndexごとのセルを保持するDictionary
            /// </summary>
            Dictionary<int, RowEditInfo> _rowEditInfos = new Dictionary<int, RowEditInfo>();

            /// <summary>
            /// 初期化
            /// </summary>
            public EditInfo()
            {
            }
            /// <summary>
            /// RowIndexごとの編集情報をセットする。
            /// </summary>
            /// <param name="cell">選択されたセルの情報</param>
            public void Add(DataGridViewCell cell)
            {
                //既に登録済みの場合
                if (_rowEditInfos.ContainsKey(cell.RowIndex))
                {
                    // The first Add for a row leaves CanSetValue false and only a repeated Add for
                    // that row sets it true, so values reach a row's cell only after it has been
                    // initialized a second time.
                    _rowEditInfos[cell.RowIndex].CanSetValue = true;
                    return;
                }

                // Records are keyed by RowIndex alone, so a second calendar cell in the same row
                // shares one record and the first cell's Cell is kept.
                _rowEditInfos.Add(cell.RowIndex, new RowEditInfo()
                {
                    Cell = cell,
                    IsEsc = false,
                    CanSetValue = false
                });

                if (logger.IsDebugEnabled)
                {
                    logger.Debug(string.Format("Add[{0}] RowEditInfos.Count : {1}", cell.RowIndex, _rowEditInfos.Count));
                }
            }

            /// <summary>
            /// 管理から削除
            /// </summary>
            /// <param name="cell">選択されたセルの情報</param>
            public void Remove(PAssistDataGridViewCalendarCell cell)
            {
                if (_rowEditInfos.ContainsKey(cell.RowIndex))
                {
                    // Removing the record stops any further writes to that row until Initialize
                    // adds it again.
                    _rowEditInfos.Remove(cell.RowIndex);

                    if (logger.IsDebugEnabled)
                    {
                        logger.Debug(string.Format("Remove[{0}] RowEditInfos.Count : {1}", cell.RowIndex, _rowEditInfos.Count));
                    }
                }
            }
            /// <summary>
            /// ESCフラグをチェックする
            /// </summary>
            /// <param name="rowIndex">編集が行われた行番号</param>
            /// <param name="keyData">実行キーの状態</param>
            public void SetPreviewKeyDown(int rowIndex, Keys keyData)
            {
                //対象の情報ない場合
                if (!_rowEditInfos.ContainsKey(rowIndex))
                {
                    // Keys pressed on rows that were never registered are ignored.
                    return;
                }

                //ESCが押された場合
                _rowEditInfos[rowIndex].IsEsc = (keyData == Keys.Escape);

                if (logger.IsDebugEnabled)
                {
                    // IsEsc is overwritten on every key, so any key pressed after Escape clears
                    // the flag and allows writes again.
                    logger.Debug(string.Format("SetPreviewKeyDown RowEditInfos[{0}].IsEsc : {1}", rowIndex, _rowEditInfos[rowIndex].IsEsc));
                }
            }
            /// <summary>
            /// 編集完了時に値をセットする。
            /// </summary>
            /// <param name="rowIndex">編集が行われた行番号</param>
            /// <param name="value">編集完了時の値</param>
            public void SetValue(int rowIndex, object value)
            {
                //対象の情報ない場合
                if (!_rowEditInfos.ContainsKey(rowIndex))
                {
                    return;
                }

                RowEditInfo info = _rowEditInfos[rowIndex];

                // Both conditions must hold: a newly added row, or one whose last key was Escape,
                // is never written.
                if (!info.IsEsc && info.CanSetValue)
                {
                    // The value written is whatever the caller passes; OnValueChanged passes the
                    // formatted short-date string, not a DateTime.
                    info.Cell.Value = value;

                    if (logger.IsDebugEnabled)
                    {
                        logger.Debug(string.Format("SetValue Rows[{0}].value : {1}", rowIndex, value));
                    }
                }
            }

            /// <summary>
            /// 編集情報に保存する値
            /// </summary>
            private class RowEditInfo
            {
                /// <summary>
                /// 編集対象のセル
                /// </summary>
                public DataGridViewCell Cell { get; set; }

                /// <summary>
                /// ESCが押されたか
                /// true:押下
                /// false:未押下
                /// </summary>
                public bool IsEsc { get; set; }

                /// <summary>
                /// 値をセットできるか
                /// true:可能
                /// false:不可
                /// </summary>
                public bool CanSetValue { get; set; }
            }
        }
        /// <summary>
        /// 編集状態の情報
        /// </summary>
        private EditInfo _editInfo = new EditInfo();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PAssistDataGridViewCalendarEditingControl()
        {
            //値の変更を初期化
            EditingControlValueChanged = false;
            //カレンダーのフォーマットが YYYY/MM/DD形式になるユーザが多いので予め指定しておく
            Format = DateTimePickerFormat.Short;
        }

        /// <summary>
        /// コントロールがカーソルで入力された時
        /// </summary>
        /// <param name="e">イベント引数</param>
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            EditingControlValueChanged = true;
            // Marking the cell dirty on entry makes the grid treat the cell as edited even if the
            // date is never changed.
            EditingControlDataGridView.NotifyCurrentCellDirty(true);
        }

        protected override void OnPreviewKeyDown(PreviewKeyDownEventArgs e)
        {
            // The base call runs before the row's Escape flag is updated from the full KeyData.
            base.OnPreviewKeyDown(e);
            //キーイベントに応じて、編集情報をセット
            _editInfo.SetPreviewKeyDown(EditingControlRowIndex, e.KeyData);
        }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="cell">初期値を設定するセル</param>
        public void Initialize(PAssistDataGridViewCalendarCell cell)
        {
            //編集情報に管理
            _editInfo.Add(cell);
        }

        /// <summary>
        /// デタッチ
        /// </summary>
        /// <param name="cell">セル情報</param>
        public void Detach(PAssistDataGridViewCalendarCell cell)
        {
            // Removal goes by the cell's row index, so it also drops the record another calendar
            // cell in the same row was using.
            _editInfo.Remove(cell);
        }

        #region IDataGridViewEditingControl メンバ
        /// <summary>
        /// セルの書式設定された値が格納されているオブジェクトを取得または設定します。
        /// </summary>
        public object EditingControlFormattedValue
        {
            // The date is formatted with the current culture's short date pattern, so the text
            // follows the machine's regional settings.
            get
            {
                //yyyy/MM/dd形式で返す
                return this.Value.ToShortDateString();
            }
            set
            {
                // The `as string` cast yields null for any non-string input, such as a boxed
                // DateTime, and TryParse then fails, so such values also fall into the MinDate
                // branch.
                DateTime setValue = DateTime.MinValue;

                //正常に変換できた場合
                if (DateTime.TryParse(value as string, out setValue))
                {
                    // Assigning Value raises OnValueChanged, which in turn may write to the cell
                    // through EditInfo.
                    this.Value = setValue;
                }
                else
                {
                    //クリアの意味で　最小日付を設定する
                    this.Value = this.MinDate;
                }

            }
        }

        /// <summary>
        /// セルの書式設定された値を返します。
        /// </summary>
        /// <param name="context">セルの値、書式、および書式の解析を示す特定のコンテキスト</param>
        /// <returns></returns>
        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            // The context argument is ignored, and the same string is returned for every context.
            return this.EditingControlFormattedValue;
        }

        /// <summary>
        /// 指定したスタイルを、このコントロールのサイズと色に適用します。
        /// </summary>
        /// <param name="dataGridViewCellStyle">アプリケーションが設定した系統的スタイルを格納しているセルのスタイル</param>
        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            //編集コントロールのフォントスタイルを設定
            this.Font = dataGridViewCellStyle.Font;
            // These colors apply to the drop-down month calendar, not to the date text shown in
            // the box itself.
            this.CalendarForeColor = dataGridViewCellStyle.ForeColor;
            this.CalendarMonthBackground = dataGridViewCellStyle.BackColor;
        }

        /// <summary>
        /// 編集されているセルの行インデックスを取得または設定します。
        /// </summary>
        public int EditingControlRowIndex { get; set; }


        /// <summary>
        /// 指定したキーが入力キーであるかどうかを判断します。
        /// </summary>
        /// <param name="keyData">テストするキーを格納している System.Windows.Forms.Keys 値</param>
        /// <param name="dataGridViewWantsInputKey">DataGridView が指定したキーを処理するかどうかを示します。true は DataGridView がキーを処理することを、false は DataGridView がキーを処理しないことを示します。</param>
        /// <returns>指定したキーが入力キーである場合は true。それ以外の場合は false。</returns>
        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            // Masking with Keys.KeyCode strips modifiers, so Shift+Left or Ctrl+Home are treated
            // the same as Left or Home.
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Prior: //PageUp
                case Keys.Next: //PageDown
                case Keys.End: //End
                case Keys.Home: //Home
                case Keys.Left: //←
                case Keys.Up: //↑
                case Keys.Right: //→
                case Keys.Down: //↓
                    // Page, Home, End and arrow keys are kept by the picker so they move through
                    // date parts instead of moving the grid's current cell.
                    return true;
                default:
                    // Any other key goes to the picker only when the grid does not want it.
                    return !dataGridViewWantsInputKey;
            }
        }

        /// <summary>
        /// 編集のためにコントロールを準備します。
        /// </summary>
        /// <param name="selectAll"></param>
        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }

        /// <summary>
        /// 編集中のセルの値が変更されたとき、編集コントロールをセルの境界内に再配置する必要があるかどうかを決定する値を取得します。
        /// </summary>
        public bool RepositionEditingControlOnValueChange
        {
            get
            {
                // The picker keeps its position when the date changes, since a date value does not
                // change the cell's size.
                return false;
            }
        }

        /// <summary>
        /// 編集コントロールが属する DataGridView を取得または設定します。
        /// </summary>
        public DataGridView EditingControlDataGridView { get; set; }

        /// <summary>
        /// 編集コントロールの値がセルの値と等しくないことを示す値を取得または設定します。
        /// </summary>
        public bool EditingControlValueChanged { get; set; }

        /// <summary>
        /// 編集コントロールで使用するカーソルを取得します。
        /// </summary>
        public Cursor EditingPanelCursor
        {
            // The control's own cursor is reported, so the editing panel shows the same cursor as
            // the picker.
            get { return this.Cursor; }
        }
        #endregion

        /// <summary>
        /// 値が更新された時の処理
        /// </summary>
        /// <param name="eventargs">イベントデータを含んでいるEventArgs</param>
        protected override void OnValueChanged(EventArgs eventargs)
        {
            //値の変更を通知
            EditingControlValueChanged = true;
            // Notifying the grid first lets it treat the cell as dirty before ValueChanged
            // handlers run.
            EditingControlDataGridView.NotifyCurrentCellDirty(true);
            // EditInfo is consulted only after the base event has run, so handlers see the new
            // date before the cell is written.
            base.OnValueChanged(eventargs);

            //編集情報を使い、値をセット
            _editInfo.SetValue(EditingControlRowIndex, EditingControlFormattedValue);
        }
    }
}
