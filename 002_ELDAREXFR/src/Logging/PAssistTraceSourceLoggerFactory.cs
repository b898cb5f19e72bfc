using System.Diagnostics;
using Terasoluna.Logging;

namespace ELDAREX.FR.Logging
{
    /// <summary>
    /// Independent logger factory
    /// </summary>
    public class PAssistTraceSourceLoggerFactory : TraceSourceLoggerFactory
    {
        /// <summary>
        /// Create Logger
        /// </summary>
        /// <param name="loggerName">Logger's name</param>
        /// <param name="args">Arguments</param>
        /// <returns>Logger</returns>
        protected override ILogger CreateLogger(string loggerName, object[] args)
        {
            var traceSource = new TraceSource(loggerName);
            ILogger logger = new PAssistTraceSourceLogger(traceSource);
            return logger;
        }
    }
}
