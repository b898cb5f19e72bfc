// Stand-in for TERASOLUNA .NET client framework (Terasoluna.Windows.Forms.Events.ProcessComponents):
// written from this project's calls only.
using System;
using System.Text;
using System.Windows.Forms;
using Terasoluna.ExceptionHandling;
using Terasoluna.Windows.Forms.MessageNotification;

namespace Terasoluna.Windows.Forms.Events.ProcessComponents
{
    /// <summary>
    /// Completion handler: shows the errors of a BizLogicException. The program derives its own from it.
    /// </summary>
    public class DefaultCompletionHandler : IEventProcCompCompletionHandler
    {
        internal void HandleBizLogicException(EventProcessContext context, EventProcessResult result, Exception exception)
        {
            HandleBizLogicError(context, result, exception);
        }

        protected virtual void HandleBizLogicError(EventProcessContext context, EventProcessResult result, Exception exception)
        {
            StringBuilder message = new StringBuilder();
            foreach (ErrorInfo error in result.Errors)
            {
                message.AppendLine(GetDetailErrorMessage(error));
            }
            MessageNotifier.ShowErrorMessage(context.TargetForm, message.ToString(), "エラー");
        }

        protected virtual string GetDetailErrorMessage(ErrorInfo info)
        {
            return info.Message;
        }
    }

    /// <summary>
    /// In this stub these component classes are empty. Registering them gives none of TERASOLUNA's
    /// form locking, request building, logic execution, response reflection, error handling or
    /// progress forwarding. In that framework, these components carry that work.
    /// </summary>
    public class FormDisableFormLocker : IEventProcCompFormLocker
    {
    }

    public class ModalDialogFormLocker : IEventProcCompFormLocker
    {
        public Type DialogType { get; set; }
    }

    public class TargetControlsDisableFormLocker : IEventProcCompFormLocker
    {
    }

    public class DefaultRequestDataBuilder : IEventProcCompRequestDataBuilder
    {
    }

    public class DefaultBizLogicExecuter : IEventProcCompBizLogicExecuter
    {
    }

    public class DefaultResponseDataReflector : IEventProcCompResponseDataReflector
    {
    }

    public class DefaultErrorHandler : IEventProcCompErrorHandler
    {
    }

    public class DelegateToLockingDialogProgressChangedHandler : IEventProcCompProgressChangedHandler
    {
    }

    /// <summary>
    /// The "processing" dialog type named by the DialogLock registration.
    /// </summary>
    public class RunningForm : Form
    {
    }
}
