/*
 * Defines a single-method contract that maps a source string to a result string.
 */
using System.Windows.Forms;
using V03.ELDAREX.FR.Controls.Utils;

namespace V03.ELDAREX.FR.Controls
{
	public interface IPAssistDataGridViewCell
	{
		string ParseValue(string source);
	}

}
