using System.Windows.Forms;

namespace ELDAREX.FR.Controls
{
    internal class PAssistDataGridViewCellInfo
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PAssistDataGridViewCellInfo()
        {
            Discovered = false;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="cell">DataGridViewCell</param>
        public PAssistDataGridViewCellInfo(DataGridViewCell cell)
        {
            SetCellInfo(cell.ColumnIndex, cell.RowIndex);
        }

        /// <summary>
        /// セルの位置を新しく設定する
        /// </summary>
        /// <param name="colIndex">列</param>
        /// <param name="rowIndex">行</param>
        public void SetCellInfo(int colIndex, int rowIndex)
        {
            Discovered = true;
            ColIndex = colIndex;
            RowIndex = rowIndex;
        }

        /// <summary>
        /// 未検出の場合はfalse
        /// </summary>
        public bool Discovered { get; private set; }

        /// <summary>
        /// 列
        /// </summary>
        public int ColIndex { get; private set; }

        /// <summary>
        /// 行
        /// </summary>
        public int RowIndex { get; private set; }



    }
}
