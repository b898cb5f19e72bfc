// Stand-in for the cell/range object of the ExcelCreator component (what XlsCreator.Cell(...) returns).
// Written from how this project's code uses it: Str, Double, RowHeight (all set), Copy(), Paste(), Attr.
namespace ExcelCreator
{
    /// <summary>A cell or a rectangular range of the sheet being edited (0-based rows and columns).</summary>
    public class XlsCell
    {
        private readonly XlsCreator creator;

        internal XlsCell(XlsCreator creator, int firstRow, int firstColumn, int lastRow, int lastColumn)
        {
            this.creator = creator;
            FirstRow = firstRow;
            FirstColumn = firstColumn;
            LastRow = lastRow;
            LastColumn = lastColumn;
        }

        internal int FirstRow { get; private set; }

        internal int FirstColumn { get; private set; }

        internal int LastRow { get; private set; }

        internal int LastColumn { get; private set; }

        /// <summary>Writes text into the cell (every cell of a range); null writes an empty text.</summary>
        public string Str
        {
            set { creator.SetText(this, value); }
        }

        /// <summary>Writes a number into the cell (every cell of a range).</summary>
        public double Double
        {
            set { creator.SetNumber(this, value); }
        }

        /// <summary>Sets the height, in points, of the rows the cell or range covers.</summary>
        public double RowHeight
        {
            set { creator.SetRowHeight(this, value); }
        }

        /// <summary>Formatting of the cell or range.</summary>
        public XlsAttr Attr
        {
            get { return new XlsAttr(creator, this); }
        }

        /// <summary>Remembers the range as it is now (values, formats, merged cells, row heights) for Paste.</summary>
        public void Copy()
        {
            creator.CopyRange(this);
        }

        /// <summary>Writes the range last copied with its top-left corner here, overwriting what is there.</summary>
        public void Paste()
        {
            creator.PasteRange(this);
        }
    }
}
