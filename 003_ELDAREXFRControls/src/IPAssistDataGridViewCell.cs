/*
 * Declares a single method that cells implement to turn a source string into a parsed string.
 */
namespace ELDAREX.FR.Controls {
    public interface IPAssistDataGridViewCell {
        string ParseValue(string source);
    }
}
