// Stand-in for TERASOLUNA .NET client framework (Terasoluna.ExceptionHandling): written from this project's calls only.
using System.Collections.Generic;

namespace Terasoluna.ExceptionHandling
{
    /// <summary>
    /// One error of a BizLogic; Message is the text shown to the user.
    /// </summary>
    public class ErrorInfo
    {
        private readonly string message;

        public ErrorInfo(string errorId, string message)
        {
            this.message = message;
        }

        public ErrorInfo(string errorId, IList<string> messageArgs, string message)
        {
            this.message = message;
        }

        public ErrorInfo(string errorId, IList<string> messageArgs, string message, object tag)
        {
            this.message = message;
        }

        public string Message
        {
            get { return message; }
        }
    }
}
