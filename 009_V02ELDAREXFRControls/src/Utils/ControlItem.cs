/*
 * Holds one shared string constant, visible only within this assembly.
 */
using System;

namespace V03.ELDAREX.FR.Controls.Utils
{
	internal static class ControlItem
	{
		public const String PASSIST_CATEGORY = "PackageAssist";
	}
}
