// Stand-in for ExcelCreator.xlColor (the ExcelCreator component's colour names).
// Written from how this project's code uses it: Cell(...).Attr.BackColor = xlColor.xlColorGray25.
namespace ExcelCreator
{
    /// <summary>Colours a cell attribute can take.</summary>
    public enum xlColor
    {
        /// <summary>25 % grey.</summary>
        xlColorGray25
    }
}
