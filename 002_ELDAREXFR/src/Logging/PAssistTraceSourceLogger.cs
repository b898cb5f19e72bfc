using System;
using System.Diagnostics;
using Terasoluna.Logging;
using Terasoluna.Windows.Forms.MessageNotification;

namespace ELDAREX.FR.Logging
{
    /// <summary>
    /// Logger which uses TraceSource
    /// </summary>
    public class PAssistTraceSourceLogger : TraceSourceLogger
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="source">TraceSource</param>
        public PAssistTraceSourceLogger(TraceSource source)
            : base(source)
        {
        }

        /// <summary>
        /// Write Log
        /// ログ出力に失敗した場合はエラーメッセージを表示する
        /// </summary>
        /// <param name="level">Log level</param>
        /// <param name="message">Message to log</param>
        /// <param name="ex">Exception to log</param>
        protected override void Write(LogLevel level, object message, Exception ex)
        {
            try
            {
                if (ex == null)
                {
                    TraceSource.TraceData(ToTraceEventType(level), EventId, message);
                }
                else
                {
                    TraceSource.TraceData(ToTraceEventType(level), EventId, new object[] { message, ex });
                }

                TraceSource.Flush();
            }
            catch (Exception e)
            {
                MessageNotifier.ShowErrorMessage(e.Message);
            }

            ResetEventId();
        }
    }
}
