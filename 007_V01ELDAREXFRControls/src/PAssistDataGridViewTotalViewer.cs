using System.Windows.Forms;

namespace V01.ELDAREX.FR.Controls
{
    /// <summary>
    /// DataGridViewの件数と列の合計を表示するコントロールです。
    /// </summary>
    public class PAssistDataGridViewTotalViewer : UserControl
    {
        /// <summary>
        /// 件数・合計を数えるデータ（BindingSource）
        /// </summary>
        public object DataSource { get; set; }

        /// <summary>
        /// 合計する項目のプロパティ名
        /// </summary>
        public string ColTotalDataMember { get; set; }

        /// <summary>
        /// 合計の見出し
        /// </summary>
        public string ColTotalTitle { get; set; }

        /// <summary>
        /// 合計
        /// </summary>
        public decimal ColTotal { get; set; }

        /// <summary>
        /// 件数の見出し
        /// </summary>
        public string RowCountTitle { get; set; }

        /// <summary>
        /// 件数
        /// </summary>
        public int RowCount { get; set; }
    }
}
