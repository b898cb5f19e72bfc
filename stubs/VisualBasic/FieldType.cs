// Stand-in for Microsoft.VisualBasic.FileIO.FieldType (Microsoft.VisualBasic runtime, absent from Debian's Mono).
// Written from how this project's code uses it: TextFieldParser.TextFieldType = FieldType.Delimited / FixedWidth.
namespace Microsoft.VisualBasic.FileIO
{
    /// <summary>How a TextFieldParser splits a record into fields.</summary>
    public enum FieldType
    {
        /// <summary>Fields are separated by delimiters.</summary>
        Delimited = 0,

        /// <summary>Fields have fixed widths.</summary>
        FixedWidth = 1
    }
}
