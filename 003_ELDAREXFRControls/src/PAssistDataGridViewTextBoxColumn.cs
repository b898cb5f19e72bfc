/*
 * Declares an exception that carries a line number and the offending character, plus a text box
 * column whose cells are PAssistDataGridViewDecimalCell. The constructor installs a decimal cell
 * template. The CellTemplate setter passes any other cell type to the base as null.
 */
using System;
using System.Windows.Forms;
using Terasoluna.Windows.Forms.Controls;
using Terasoluna.Logging;
using ELDAREX.FR.Controls.Utils;
using System.Drawing.Design;
using System.Security.Permissions;

namespace ELDAREX.FR.Controls {
    class PAssistExceptionContainsErrorString : Exception {
        public int lineNo { get; set; }
        public char errorChar { get; set; }
        public PAssistExceptionContainsErrorString(int lineNo, char errorChar) {
            this.lineNo = lineNo;
            this.errorChar = errorChar;
        }
    }
    public class PAssistDataGridViewDecimalColumn : DataGridViewTextBoxColumn {
        public PAssistDataGridViewDecimalColumn()
            : base() {
            CellTemplate = new PAssistDataGridViewDecimalCell();
        }
        public override DataGridViewCell CellTemplate {
            get {
                return base.CellTemplate;
            }
            set {
                // The "as" cast turns a template of any other cell type into null before it
                // reaches the base setter.
                base.CellTemplate = value as PAssistDataGridViewDecimalCell;
            }
        }
    }
}
