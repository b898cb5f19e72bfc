/*
 * Declares one method that implementing cells use to turn a source string into a result string.
 */
using System.Windows.Forms;

namespace V01.ELDAREX.FR.Controls
{
    // Excel内容貼付け用
    public interface IPAssistDataGridViewCell
    {
        string ParseValue(string source);
    }
}
