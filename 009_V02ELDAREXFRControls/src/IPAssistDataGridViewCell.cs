using System.Windows.Forms;
using V02.ELDAREX.FR.Controls.Utils;

namespace V02.ELDAREX.FR.Controls
{
	public interface IPAssistDataGridViewCell
	{
		string ParseValue(string source);
	}

}
