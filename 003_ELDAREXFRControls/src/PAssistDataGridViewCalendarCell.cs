/*
 * Provides a DataGridView cell that stores DateTime values and edits them with
 * PAssistDataGridViewCalendarEditingControl. InitializeEditingControl turns the cell's current
 * Value into a DateTime for the editor, falling back to the current time, and keeps the editor in
 * _editor so DetachEditingControl releases the same instance. ParseValue and the private
 * ParseToDateTime share one parsing rule in which DateTime.MinValue marks a failed parse.
 */
using System;
using System.Windows.Forms;

namespace ELDAREX.FR.Controls
{
    /// <summary>
    /// DataGridView用のカレンダーのセルクラス
    /// </summary>
    public class PAssistDataGridViewCalendarCell : DataGridViewTextBoxCell, IPAssistDataGridViewCell
    {
        /// <summary>
        /// 編集用コントロール
        /// </summary>
        private PAssistDataGridViewCalendarEditingControl _editor;

        #region IPAssistDataGridViewCell メソッド
        /// <summary>
        /// Value is mapped to the editor as follows: null gives the current time, a string is
        /// parsed, a DateTime is used as is, and any other type gives the current time.
        /// </summary>
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // 基底クラスのInitializeEditingControlを実行します
            if (System.Type.GetType("Mono.Runtime") != null) ((IDataGridViewEditingControl)DataGridView.EditingControl).EditingControlDataGridView = DataGridView; // Mono: 基底は EditType の DateTimePicker を捨てて自前の TextBox に差し替えるので呼ばない（置くのは Mono の BeginEdit）。DataGridView は Mono では後から渡るので先に渡す
            else base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);

            // コントロールのキャスト
            _editor
                = DataGridView.EditingControl as PAssistDataGridViewCalendarEditingControl;


            //コントロールを初期化
            _editor.Initialize(this);

            //もし、このセルの値がnullの場合は
            if (Value == null)
            {
                //設定されているデフォルト値を表示する
                _editor.Value = (DateTime)DefaultNewRowValue;
            }
            //バインドがstring型で値が入力されているなら
            else if (Value.GetType().Equals(typeof(string)))
            {
                //値を変換する
                DateTime setValue = this.ParseToDateTime(Value as string);

                //正常に変換できた場合
                if (!setValue.Equals(DateTime.MinValue))
                {
                    // Because MinValue doubles as the failure marker, a string that parses to
                    // exactly DateTime.MinValue also falls back to the default.
                    _editor.Value = setValue;
                }
                else
                {
                    //変換できない場合はデフォルト値を設定する
                    _editor.Value = (DateTime)DefaultNewRowValue;
                }
            }
            //バインドがDateTime型なら
            else if (Value.GetType().Equals(typeof(DateTime)))
            {
                //値を変換する
                _editor.Value = (DateTime)Value;
            }
            else
            {
                // コントロールの値を設定します
                _editor.Value = (DateTime)DefaultNewRowValue;
            }
        }

        /// <summary>
        /// Depends on _editor having been set by InitializeEditingControl for this cell.
        /// </summary>
        public override void DetachEditingControl()
        {
            base.DetachEditingControl();

            //編集情報から削除
            _editor.Detach(this);

        }

        /// <summary>
        /// Parses with DateTime.TryParse under the current culture, so unparsable text such as
        /// "abc" yields DateTime.MinValue.
        /// </summary>
        private DateTime ParseToDateTime(string source)
        {
            DateTime value = DateTime.MinValue;

            if (!DateTime.TryParse(source, out value))
            {
                value = DateTime.MinValue;
            }

            return value;
        }

        /// <summary>
        /// 編集の際に使用するコントロール
        /// </summary>
        public override Type EditType
        {
            get { return typeof(PAssistDataGridViewCalendarEditingControl); }
        }

        public override Type ValueType
        {
            get
            {
                //このセルでデータを格納するための型を取得します。
                return typeof(DateTime);
            }
        }

        public override object DefaultNewRowValue
        {
            // Read afresh on every access, so each fallback gets the moment of that call, time of
            // day included.
            get
            {
                //デフォルト値は現在日時
                return DateTime.Now;
            }
        }

        /// <summary>
        /// 入力値のパース処理
        /// </summary>
        /// <param name="source">入力値</param>
        /// <returns>パース後の値</returns>
        public string ParseValue(string source)
        {
            var rtn = string.Empty;

            DateTime value = ParseToDateTime(source);
            // Parsable input is reformatted to the culture's short date form without the time, and
            // anything else returns an empty string.
            if (!value.Equals(DateTime.MinValue))
            {
                rtn = value.ToShortDateString();
            }
            return rtn;
        }
        #endregion

    }
}
