// Stand-in for the attribute object of the ExcelCreator component (what XlsCreator.Cell(...).Attr returns).
// Written from how this project's code uses it: Attr.BackColor = xlColor.xlColorGray25.
namespace ExcelCreator
{
    /// <summary>Formatting of a cell or range.</summary>
    public class XlsAttr
    {
        private readonly XlsCreator creator;
        private readonly XlsCell cell;

        internal XlsAttr(XlsCreator creator, XlsCell cell)
        {
            this.creator = creator;
            this.cell = cell;
        }

        /// <summary>Fills the cells with a solid background colour (their other formatting is kept).</summary>
        public xlColor BackColor
        {
            set { creator.SetBackColor(cell, value); }
        }
    }
}
