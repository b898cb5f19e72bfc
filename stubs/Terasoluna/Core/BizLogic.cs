// Stand-in for TERASOLUNA .NET client framework (Terasoluna.BizLogic): written from this project's calls only.
using System;
using System.Collections.Generic;
using Terasoluna.ExceptionHandling;

namespace Terasoluna.BizLogic
{
    /// <summary>
    /// Thrown by BizLogic classes; carries the errors that the completion handler shows.
    /// </summary>
    public class BizLogicException : Exception
    {
        private readonly List<ErrorInfo> errors = new List<ErrorInfo>();

        public BizLogicException()
        {
        }

        public BizLogicException(string id, ErrorInfo errorInfo)
            : this(id, null, errorInfo == null ? null : new List<ErrorInfo> { errorInfo })
        {
        }

        public BizLogicException(string id, IList<ErrorInfo> errorInfoList)
            : this(id, null, errorInfoList)
        {
        }

        public BizLogicException(string id, string message, IList<ErrorInfo> errorInfoList)
            : base(message ?? id)
        {
            if (errorInfoList != null)
            {
                foreach (ErrorInfo info in errorInfoList)
                {
                    if (info != null)
                    {
                        errors.Add(info);
                    }
                }
            }
        }

        internal IList<ErrorInfo> Errors
        {
            get { return errors; }
        }
    }

    /// <summary>
    /// Names the BizLogic class and method an event process calls.
    /// </summary>
    public class BizLogicInfo
    {
        public BizLogicInfo(string kind, Type bizLogicType, string configId, string methodName)
        {
            BizLogicType = bizLogicType;
            MethodName = methodName;
        }

        internal Type BizLogicType { get; private set; }

        internal string MethodName { get; private set; }
    }
}
