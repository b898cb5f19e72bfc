using System;

namespace V02.ELDAREX.FR.Controls.Utils
{
	internal static class ControlItem
	{
		public const String PASSIST_CATEGORY = "PackageAssist";
	}
}
