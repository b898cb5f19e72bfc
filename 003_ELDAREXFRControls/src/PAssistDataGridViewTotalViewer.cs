/*
 * A user control that shows a row count and the sum of one named property over the items of a
 * BindingSource, as two labels. Assigning DataSource moves the ListChanged subscription to the new
 * source. Each list change recounts from scratch, overwriting the RowCount and ColTotal properties
 * and the label text. The titles and the summed member name are read only at recount time, so
 * changes to them show on the next list change.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ELDAREX.FR.Controls
{
    /// <summary>
    /// 一覧の件数と、指定した列の合計を表示するコントロールです。
    /// </summary>
    public class PAssistDataGridViewTotalViewer : UserControl
    {
        private Label rowCountLabel = new Label();
        private Label colTotalLabel = new Label();
        /// <summary>
        /// Backing field for DataSource; the setter relies on it holding the source that is
        /// currently subscribed.
        /// </summary>
        private BindingSource dataSource;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PAssistDataGridViewTotalViewer()
        {
            this.rowCountLabel.AutoSize = true;
            this.rowCountLabel.Location = new System.Drawing.Point(3, 6);
            this.colTotalLabel.AutoSize = true;
            this.colTotalLabel.Location = new System.Drawing.Point(3, 24);
            this.Controls.AddRange(new Control[] { this.rowCountLabel, this.colTotalLabel });
        }

        /// <summary>
        /// 件数の見出し
        /// </summary>
        public string RowCountTitle { get; set; }

        /// <summary>
        /// 合計の見出し
        /// </summary>
        public string ColTotalTitle { get; set; }

        /// <summary>
        /// 合計する項目名
        /// </summary>
        public string ColTotalDataMember { get; set; }

        /// <summary>
        /// 件数
        /// </summary>
        public int RowCount { get; set; }

        /// <summary>
        /// 合計
        /// </summary>
        public decimal ColTotal { get; set; }

        /// <summary>
        /// 件数・合計を数える一覧
        /// </summary>
        public BindingSource DataSource
        {
            get { return this.dataSource; }
            set
            {
                // Unsubscribing from the previous source first stops it from still triggering
                // recounts after it has been replaced.
                if (this.dataSource != null)
                {
                    this.dataSource.ListChanged -= this.dataSource_ListChanged;
                }
                this.dataSource = value;
                if (this.dataSource != null)
                {
                    this.dataSource.ListChanged += this.dataSource_ListChanged;
                }
            }
        }

        /// <summary>
        /// 一覧の変更時：件数と合計を数え直して表示する
        /// </summary>
        private void dataSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            // RowCount and ColTotal are overwritten on every change, so values set from outside
            // last only until the next event.
            this.RowCount = this.dataSource.Count;
            this.ColTotal = 0;
            foreach (object item in this.dataSource)
            {
                // The property is looked up for each item, so items of different types in one list
                // each use their own member of that name; an item without it, or an empty
                // ColTotalDataMember, adds nothing.
                PropertyDescriptor property = string.IsNullOrEmpty(this.ColTotalDataMember) ? null : TypeDescriptor.GetProperties(item)[this.ColTotalDataMember];
                decimal value;
                // Values go through their string form and decimal.TryParse, so null or non-numeric
                // values are skipped instead of failing; e.g. 100, "abc" and 250 sum to 350.
                if (property != null && decimal.TryParse(Convert.ToString(property.GetValue(item)), out value))
                {
                    this.ColTotal += value;
                }
            }
            // The #,0 format adds group separators and rounds away the fraction, so a total of
            // 1234.5 shows as 1,235 while ColTotal keeps 1234.5; a full-width space separates
            // title and number.
            this.rowCountLabel.Text = string.Format("{0}　{1:#,0}", this.RowCountTitle, this.RowCount);
            this.colTotalLabel.Text = string.Format("{0}　{1:#,0}", this.ColTotalTitle, this.ColTotal);
        }
    }
}
