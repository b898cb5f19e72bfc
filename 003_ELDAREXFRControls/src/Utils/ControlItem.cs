/*
 * Holds one shared string constant for this controls library.
 */
namespace ELDAREX.FR.Controls.Utils {
    static class ControlItem {
        public const string PASSIST_CATEGORY = "PackageAssist";
    }
}
