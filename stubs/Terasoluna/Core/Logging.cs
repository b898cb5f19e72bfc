// Stand-in for TERASOLUNA .NET client framework (Terasoluna.Logging): written from this project's calls only.
// LogManager writes a plain text log "<program name>.log" beside the program; when that file cannot be
// opened the messages go to System.Diagnostics.Trace instead.
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Terasoluna.Logging
{
    public interface ILogger
    {
        bool IsDebugEnabled { get; }

        bool IsTraceEnabled { get; }

        void Debug(string message);

        void Trace(string message);

        void Error(string message);

        void Error(string message, Exception ex);
    }

    public enum LogLevel
    {
        Trace,
        Debug,
        Error
    }

    /// <summary>
    /// Logger writing through a <see cref="System.Diagnostics.TraceSource"/>.
    /// </summary>
    public class TraceSourceLogger : ILogger
    {
        private readonly TraceSource traceSource;

        public TraceSourceLogger(TraceSource source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            traceSource = source;
        }

        protected TraceSource TraceSource
        {
            get { return traceSource; }
        }

        protected int EventId { get; private set; }

        public bool IsDebugEnabled
        {
            get { return traceSource.Switch.ShouldTrace(TraceEventType.Verbose); }
        }

        public bool IsTraceEnabled
        {
            get { return traceSource.Switch.ShouldTrace(TraceEventType.Verbose); }
        }

        public void Debug(string message)
        {
            if (IsDebugEnabled)
            {
                Write(LogLevel.Debug, message, null);
            }
        }

        public void Trace(string message)
        {
            if (IsTraceEnabled)
            {
                Write(LogLevel.Trace, message, null);
            }
        }

        public void Error(string message)
        {
            Error(message, null);
        }

        public void Error(string message, Exception ex)
        {
            if (traceSource.Switch.ShouldTrace(TraceEventType.Error))
            {
                Write(LogLevel.Error, message, ex);
            }
        }

        protected virtual void Write(LogLevel level, object message, Exception ex)
        {
            if (ex == null)
            {
                traceSource.TraceData(ToTraceEventType(level), EventId, message);
            }
            else
            {
                traceSource.TraceData(ToTraceEventType(level), EventId, message, ex);
            }
            traceSource.Flush();
            ResetEventId();
        }

        protected TraceEventType ToTraceEventType(LogLevel level)
        {
            switch (level)
            {
                case LogLevel.Error:
                    return TraceEventType.Error;
                default:
                    return TraceEventType.Verbose;
            }
        }

        protected void ResetEventId()
        {
            EventId = 0;
        }
    }

    /// <summary>
    /// Creates the loggers handed out by <see cref="LogManager"/>.
    /// </summary>
    public class TraceSourceLoggerFactory
    {
        private static readonly object listenerLock = new object();
        private static TraceListener sharedListener;
        private static bool listenerTried;

        protected virtual ILogger CreateLogger(string loggerName, object[] args)
        {
            TraceSource source = new TraceSource(loggerName, SourceLevels.All);
            TraceListener listener = GetSharedListener();
            if (listener != null)
            {
                source.Listeners.Clear();
                source.Listeners.Add(listener);
            }
            return new TraceSourceLogger(source);
        }

        internal ILogger Create(string loggerName)
        {
            return CreateLogger(loggerName, new object[0]);
        }

        private static TraceListener GetSharedListener()
        {
            lock (listenerLock)
            {
                if (!listenerTried)
                {
                    listenerTried = true;
                    try
                    {
                        Assembly entry = Assembly.GetEntryAssembly();
                        string name = entry != null ? entry.GetName().Name : "application";
                        string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name + ".log");
                        StreamWriter writer = new StreamWriter(path, true);
                        writer.AutoFlush = true;
                        TextWriterTraceListener listener = new TextWriterTraceListener(writer);
                        listener.TraceOutputOptions = TraceOptions.DateTime;
                        sharedListener = listener;
                    }
                    catch (Exception)
                    {
                        // The folder is not writable: keep the default listener (System.Diagnostics.Trace).
                        sharedListener = null;
                    }
                }
                return sharedListener;
            }
        }
    }

    public static class LogManager
    {
        private static readonly TraceSourceLoggerFactory factory = new TraceSourceLoggerFactory();

        /// <summary>
        /// Returns a logger named after the class whose code calls this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ILogger GetLogger()
        {
            string name = "Default";
            MethodBase caller = new StackFrame(1, false).GetMethod();
            if (caller != null && caller.DeclaringType != null)
            {
                name = caller.DeclaringType.FullName;
            }
            return factory.Create(name);
        }
    }
}
