/*
 * Sets up the designer-built half of a DataGridView subclass: three right-click menus and the
 * cleanup that disposes them. InitializeComponent creates a cell menu (copy, paste, select all,
 * delete, add row), a row menu (copy, paste, delete row, insert row, add row) and a grid menu
 * holding only add row. Only the grid menu is assigned as the control's ContextMenuStrip here.
 * Copy and paste in both the cell and row menus carry the same Ctrl+C and Ctrl+V shortcuts. Each
 * strip is created with the components container, so disposing that container later also disposes
 * the menus.
 */
namespace V03.ELDAREX.FR.Controls
{
    using System.Windows.Forms;
    
    /// <summary>
    /// PackageAssist DataGridView
    /// </summary>
    partial class PAssistDataGridView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// セルの右クリックで表示されるメニュー
        /// </summary>
        private ContextMenuStrip cellContextMenuStrip;

        /// <summary>
        /// セルの右クリックメニュー「コピー」
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem copy3ToolStripMenuItem;

        /// <summary>
        /// セルの右クリックメニュー「貼り付け」
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem paste3ToolStripMenuItem;

        /// <summary>
        /// セルの右クリックメニュー「すべて選択」
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;

        /// <summary>
        /// 行の右クリックで表示されるメニュー
        /// </summary>
        private ContextMenuStrip rowContextMenuStrip;

        /// <summary>
        /// 行の右クリックメニュー「削除」
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem deleteRowToolStripMenuItem;

        /// <summary>
        /// デフォルトで表示されるメニュー
        /// </summary>
        private ContextMenuStrip gridContextMenuStrip;

        /// <summary>
        /// デフォルトのメニュー「行追加」
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem addRow1ToolStripMenuItem;

        /// <summary>
        /// 行のメニュー「行追加」
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem addRow2ToolStripMenuItem;

        /// <summary>
        /// セルのメニュー「行追加」
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem addRow3ToolStripMenuItem;

        /// <summary>
        /// セルのメニュー「削除」
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;

        /// <summary>
        /// 行のメニュー「挿入」
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem insertRowToolStripMenuItem;

        /// <summary>
        /// 行のメニュー「コピー」
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem copy2ToolStripMenuItem;

        /// <summary>
        /// 行のメニュー「貼り付け」
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem paste2ToolStripMenuItem;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The disposing flag is true only on an explicit Dispose call, not on finalization,
            // when managed objects must not be touched. The null check covers the case where
            // InitializeComponent never ran and the container was never created.
            if (disposing && (this.components != null))
            {
                // This also disposes the three ContextMenuStrips, since each was registered with
                // this container through its constructor.
                this.components.Dispose();
            }
            // Runs on both paths, so the grid's own resources are released even when the container
            // is null.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cellContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copy3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paste3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addRow3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rowContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copy2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paste2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addRow2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addRow1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cellContextMenuStrip.SuspendLayout();
            this.rowContextMenuStrip.SuspendLayout();
            this.gridContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // cellContextMenuStrip
            // 
            this.cellContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copy3ToolStripMenuItem,
            this.paste3ToolStripMenuItem,
            this.selectAllToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.addRow3ToolStripMenuItem});
            this.cellContextMenuStrip.Name = "contextMenuStrip1";
            this.cellContextMenuStrip.Size = new System.Drawing.Size(166, 114);
            // 
            // copy3ToolStripMenuItem
            // 
            this.copy3ToolStripMenuItem.Name = "copy3ToolStripMenuItem";
            this.copy3ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.copy3ToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.copy3ToolStripMenuItem.Text = "コピー(&C)";
            // 
            // paste3ToolStripMenuItem
            // 
            this.paste3ToolStripMenuItem.Name = "paste3ToolStripMenuItem";
            this.paste3ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.paste3ToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.paste3ToolStripMenuItem.Text = "貼り付け(&P)";
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.selectAllToolStripMenuItem.Text = "すべて選択(&A)";
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.deleteToolStripMenuItem.Text = "削除";
            // 
            // addRow3ToolStripMenuItem
            // 
            this.addRow3ToolStripMenuItem.Name = "addRow3ToolStripMenuItem";
            this.addRow3ToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.addRow3ToolStripMenuItem.Text = "新規行追加";
            // 
            // rowContextMenuStrip
            // 
            this.rowContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copy2ToolStripMenuItem,
            this.paste2ToolStripMenuItem,
            this.deleteRowToolStripMenuItem,
            this.insertRowToolStripMenuItem,
            this.addRow2ToolStripMenuItem});
            this.rowContextMenuStrip.Name = "rowContextMenuStrip";
            this.rowContextMenuStrip.Size = new System.Drawing.Size(166, 114);
            // 
            // copy2ToolStripMenuItem
            // 
            this.copy2ToolStripMenuItem.Name = "copy2ToolStripMenuItem";
            this.copy2ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.copy2ToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.copy2ToolStripMenuItem.Text = "コピー(&C)";
            // 
            // paste2ToolStripMenuItem
            // 
            this.paste2ToolStripMenuItem.Name = "paste2ToolStripMenuItem";
            this.paste2ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.paste2ToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.paste2ToolStripMenuItem.Text = "貼り付け(&P)";
            // 
            // deleteRowToolStripMenuItem
            // 
            this.deleteRowToolStripMenuItem.Name = "deleteRowToolStripMenuItem";
            this.deleteRowToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.deleteRowToolStripMenuItem.Text = "行削除";
            // 
            // insertRowToolStripMenuItem
            // 
            this.insertRowToolStripMenuItem.Name = "insertRowToolStripMenuItem";
            this.insertRowToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.insertRowToolStripMenuItem.Text = "行挿入";
            // 
            // addRow2ToolStripMenuItem
            // 
            this.addRow2ToolStripMenuItem.Name = "addRow2ToolStripMenuItem";
            this.addRow2ToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.addRow2ToolStripMenuItem.Text = "新規行追加";
            // 
            // gridContextMenuStrip
            // 
            this.gridContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addRow1ToolStripMenuItem});
            this.gridContextMenuStrip.Name = "gridContextMenuStrip";
            this.gridContextMenuStrip.Size = new System.Drawing.Size(131, 26);
            // 
            // addRow1ToolStripMenuItem
            // 
            this.addRow1ToolStripMenuItem.Name = "addRow1ToolStripMenuItem";
            this.addRow1ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.addRow1ToolStripMenuItem.Text = "新規行追加";
            // 
            // PAssistDataGridView
            // 
            this.ContextMenuStrip = this.gridContextMenuStrip;
            this.RowTemplate.Height = 21;
            this.cellContextMenuStrip.ResumeLayout(false);
            this.rowContextMenuStrip.ResumeLayout(false);
            this.gridContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
