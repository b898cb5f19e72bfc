// Stand-in for Microsoft.VisualBasic.FileIO.MalformedLineException (Microsoft.VisualBasic runtime, absent from
// Debian's Mono). Written from how this project's code uses it: caught around TextFieldParser.ReadFields(),
// its Message logged.
using System;

namespace Microsoft.VisualBasic.FileIO
{
    /// <summary>Thrown by TextFieldParser.ReadFields when a record cannot be parsed (for instance a bad quote).</summary>
    [Serializable]
    public class MalformedLineException : Exception
    {
        private readonly long lineNumber;

        public MalformedLineException(string message, long lineNumber)
            : base(message)
        {
            this.lineNumber = lineNumber;
        }

        /// <summary>Number of the line (1-based) where the bad record starts.</summary>
        public long LineNumber
        {
            get { return lineNumber; }
        }
    }
}
