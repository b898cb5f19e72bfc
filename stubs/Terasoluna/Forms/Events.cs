// Stand-in for TERASOLUNA .NET client framework (Terasoluna.Windows.Forms.Events):
// written from this project's calls only.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Terasoluna.BizLogic;
using Terasoluna.DataCopy;
using Terasoluna.ExceptionHandling;

namespace Terasoluna.Windows.Forms.Events
{
    /// <summary>
    /// The BizLogic an <see cref="Terasoluna.Windows.Forms.Controls.EventProcessWorker"/> calls.
    /// </summary>
    public class BizLogicExecutionInfo
    {
        public BizLogicExecutionInfo(BizLogicInfo bizLogicInfo)
        {
            BizLogicInfo = bizLogicInfo;
        }

        public BizLogicExecutionInfo(object bizLogicInfo)
        {
            BizLogicInfo = bizLogicInfo as BizLogicInfo;
        }

        internal BizLogicInfo BizLogicInfo { get; private set; }
    }

    /// <summary>
    /// The ruleset the ViewData is validated with before the BizLogic runs.
    /// </summary>
    public class ViewDataValidationInfo
    {
        public ViewDataValidationInfo(string ruleset)
        {
            Ruleset = ruleset;
        }

        public string Ruleset { get; set; }
    }

    /// <summary>
    /// How the BizLogic's input is built from the ViewData (no pairs = same-named properties).
    /// </summary>
    public class RequestDataBuildInfo
    {
        public RequestDataBuildInfo(DesignTimeMappingInfo mappingInfo)
        {
            MappingInfo = mappingInfo;
        }

        public RequestDataBuildInfo(object mappingInfo)
        {
            MappingInfo = mappingInfo as DesignTimeMappingInfo;
        }

        internal DesignTimeMappingInfo MappingInfo { get; private set; }
    }

    /// <summary>
    /// How the BizLogic's result is copied into the ViewData (no pairs = same-named properties).
    /// </summary>
    public class ResponseDataReflectionInfo
    {
        public ResponseDataReflectionInfo(DesignTimeMappingInfo mappingInfo)
        {
            MappingInfo = mappingInfo;
        }

        public ResponseDataReflectionInfo(object mappingInfo)
        {
            MappingInfo = mappingInfo as DesignTimeMappingInfo;
        }

        internal DesignTimeMappingInfo MappingInfo { get; private set; }
    }

    /// <summary>
    /// What <see cref="Terasoluna.Windows.Forms.Controls.EventProcessWorker.RunWorker"/> returns.
    /// </summary>
    public class EventProcessResult
    {
        internal EventProcessResult(bool isSuccess, object bizLogicResult, IEnumerable<ErrorInfo> errors)
        {
            IsSuccess = isSuccess;
            BizLogicResult = bizLogicResult;
            Errors = errors ?? new ErrorInfo[0];
        }

        public bool IsSuccess { get; private set; }

        public object BizLogicResult { get; private set; }

        public IEnumerable<ErrorInfo> Errors { get; private set; }
    }

    /// <summary>
    /// What the completion handler gets to know about the running event process.
    /// </summary>
    public class EventProcessContext
    {
        internal EventProcessContext(Form targetForm)
        {
            TargetForm = targetForm;
        }

        public Form TargetForm { get; private set; }
    }

    public class ViewDataValidatingEventArgs : EventArgs
    {
    }

    public class ViewDataValidatedEventArgs : EventArgs
    {
    }

    // The pipeline parts the program registers in the framework container. Only the completion handler
    // is looked up (see EventProcessWorker); the others are registered but the worker does their work itself.
    public interface IEventProcCompStartHandler
    {
    }

    public interface IEventProcCompFormLocker
    {
    }

    public interface IEventProcCompRequestDataBuilder
    {
    }

    public interface IEventProcCompViewDataValidator
    {
    }

    public interface IEventProcCompBizLogicExecuter
    {
    }

    public interface IEventProcCompResponseDataReflector
    {
    }

    public interface IEventProcCompErrorHandler
    {
    }

    public interface IEventProcCompCompletionHandler
    {
    }

    public interface IEventProcCompProgressChangedHandler
    {
    }

    public class EmptyStartHandler : IEventProcCompStartHandler
    {
    }

    public class EmptyViewDataValidator : IEventProcCompViewDataValidator
    {
    }

    public class EmptyProgressChangedHandler : IEventProcCompProgressChangedHandler
    {
    }
}
