using System;
using System.Windows.Forms;

namespace V03.ELDAREX.FR.Controls
{
    /// <summary>
    /// PAssist テキストボックスレイアウトダブルクリック対応編集可能非数値セルクラスです。
    /// </summary>
    public class PAssistDataGridViewTextCell : DataGridViewTextBoxCell
    {
        /// <summary>
        /// セルに編集コントロールを表示すると
        /// 編集に使用される、ホスト同機が試される型を取得します。
        /// </summary>

        /// <seealso cref="System.Windows.Forms.DataGridViewTextBoxCell.EditType" />
        public override Type EditType
        { get { return typeof(PAssistDataGridViewTextEditingControl); } }

    }
}
