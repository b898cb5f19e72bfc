/*
 * Implements a right-aligned numeric text cell that edits through
 * PAssistDataGridViewDecimalEditingControl. On the standard runtime the editor's text comes from
 * the cell's string Value. ParseValue normalizes input through ControlUtils.DecimalParseValue and
 * shortens it to MaxInputLength.
 */
using System.Windows.Forms;
using ELDAREX.FR.Controls.Utils;

namespace ELDAREX.FR.Controls
{
    /// <summary>
    /// DataGridView用の数値型セルクラス
    /// </summary>
    public class PAssistDataGridViewDecimalCell : PAssistDataGridViewRightAlignTextCell, IPAssistDataGridViewCell
    {
        #region IPAssistDataGridViewCell メソッド
        /// <summary>
        /// Only a string Value is copied into the editor; null or any other type, such as a boxed
        /// decimal, gets DefaultNewRowValue, and if that is not a string the text is set to null.
        /// </summary>
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // 基底クラスのInitializeEditingControlを実行します
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            // On Mono the cast and text assignment below are skipped entirely.
            if (System.Type.GetType("Mono.Runtime") != null) return; // Mono: 基底が EditType によらず自前の DataGridViewTextBoxEditingControl に差し替え、セルの値も入れてある

            // コントロールのキャストIPAssistDataGridViewDecimalEditingControl
            PAssistDataGridViewDecimalEditingControl dgvdn =
                DataGridView.EditingControl as PAssistDataGridViewDecimalEditingControl;

            //もし、このセルの値がnull、またはstring型でない場合は
            if (Value == null || !Value.GetType().Equals(typeof(string)))
            {
                //設定されているデフォルト値を表示する
                dgvdn.Text = DefaultNewRowValue as string;
            }
            else
            {
                // コントロールの値を設定します
                dgvdn.Text = Value as string;
            }
        }

        /// <summary>
        /// 編集の際に使用するコントロール
        /// </summary>
        public override System.Type EditType
        {
            get { return typeof(PAssistDataGridViewDecimalEditingControl); }
        }

        /// <summary>
        /// 入力値のパース処理
        /// </summary>
        /// <param name="source">入力値</param>
        /// <returns>パース後の値</returns>
        public string ParseValue(string source)
        {
            var rtn = ControlUtils.DecimalParseValue(source);
            // Each pass drops the last character of the normalized text and normalizes again,
            // repeating until the length fits MaxInputLength.
            while(rtn.Length > MaxInputLength)
            {
                rtn = ControlUtils.DecimalParseValue(rtn.Substring(0, rtn.Length - 1));
            }
            return rtn;
        }
        #endregion
    }
}
