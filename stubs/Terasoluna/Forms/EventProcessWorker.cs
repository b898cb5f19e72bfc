// Stand-in for TERASOLUNA .NET client framework (Terasoluna.Windows.Forms.Controls.EventProcessWorker):
// written from this project's calls only.
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Microsoft.Practices.Unity;
using Terasoluna.BizLogic;
using Terasoluna.Unity;
using Terasoluna.Windows.Forms.Events;
using Terasoluna.Windows.Forms.Events.ProcessComponents;
using Terasoluna.Windows.Forms.MessageNotification;
using Terasoluna.Windows.ViewModel.Validation;

namespace Terasoluna.Windows.Forms.Controls
{
    /// <summary>
    /// Designer component that runs one screen event, synchronously: validate the ViewData, build the
    /// BizLogic's input from it, call the BizLogic, copy its result back and report errors.
    /// </summary>
    public class EventProcessWorker : Component
    {
        public EventProcessWorker(IContainer container)
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public event EventHandler<ViewDataValidatingEventArgs> Validating;

        public event EventHandler<ViewDataValidatedEventArgs> Validated;

        public BizLogicExecutionInfo BizLogicExecution { get; set; }

        public ViewDataValidationInfo ViewDataValidation { get; set; }

        public RequestDataBuildInfo RequestDataBuild { get; set; }

        public ResponseDataReflectionInfo ResponseDataReflection { get; set; }

        public Control TargetControl { get; set; }

        public Control[] LockControls { get; set; }

        public string EventProcessName { get; set; }

        public EventProcessResult RunWorker()
        {
            Form targetForm = null;
            if (TargetControl != null)
            {
                targetForm = TargetControl as Form ?? TargetControl.FindForm();
            }
            object viewData = PropertyCopier.GetViewData(TargetControl);

            // 1. validation
            EventHandler<ViewDataValidatingEventArgs> validating = Validating;
            if (validating != null)
            {
                validating(this, new ViewDataValidatingEventArgs());
            }
            string errorText = null;
            if (ViewDataValidation != null && viewData != null)
            {
                errorText = ViewDataValidationRunner.Validate(viewData, ViewDataValidation.Ruleset);
            }
            EventHandler<ViewDataValidatedEventArgs> validated = Validated;
            if (validated != null)
            {
                validated(this, new ViewDataValidatedEventArgs());
            }
            if (errorText != null)
            {
                MessageNotifier.ShowErrorMessage(targetForm, errorText);
                return new EventProcessResult(false, null, null);
            }

            BizLogicInfo bizLogicInfo = BizLogicExecution != null ? BizLogicExecution.BizLogicInfo : null;
            if (bizLogicInfo == null || bizLogicInfo.BizLogicType == null)
            {
                return new EventProcessResult(true, null, null);
            }

            // 2.-4. request, BizLogic, response
            object bizLogicResult;
            try
            {
                bizLogicResult = ExecuteBizLogic(bizLogicInfo, viewData);
            }
            catch (BizLogicException ex)
            {
                // 5. completion handler
                EventProcessResult failure = new EventProcessResult(false, null, ex.Errors);
                GetCompletionHandler().HandleBizLogicException(new EventProcessContext(targetForm), failure, ex);
                return failure;
            }

            if (bizLogicResult != null && viewData != null && !IsSimpleOrList(bizLogicResult.GetType()))
            {
                PropertyCopier.Copy(bizLogicResult, viewData,
                    PropertyCopier.GetPairs(ResponseDataReflection != null ? ResponseDataReflection.MappingInfo : null));
            }
            return new EventProcessResult(true, bizLogicResult, null);
        }

        private object ExecuteBizLogic(BizLogicInfo bizLogicInfo, object viewData)
        {
            Type type = bizLogicInfo.BizLogicType;
            MethodInfo method = null;
            foreach (MethodInfo candidate in type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static))
            {
                if (candidate.Name == bizLogicInfo.MethodName && candidate.GetParameters().Length <= 1
                    && !candidate.ContainsGenericParameters)
                {
                    if (method == null || candidate.GetParameters().Length > method.GetParameters().Length)
                    {
                        method = candidate;
                    }
                }
            }
            if (method == null)
            {
                throw new MissingMethodException(type.FullName, bizLogicInfo.MethodName);
            }

            object[] arguments = new object[0];
            ParameterInfo[] parameters = method.GetParameters();
            if (parameters.Length == 1)
            {
                Type parameterType = parameters[0].ParameterType;
                object request;
                if (viewData != null && parameterType.IsInstanceOfType(viewData))
                {
                    request = viewData;
                }
                else
                {
                    request = Unwrap(() => Activator.CreateInstance(parameterType, true));
                    if (viewData != null)
                    {
                        PropertyCopier.Copy(viewData, request,
                            PropertyCopier.GetPairs(RequestDataBuild != null ? RequestDataBuild.MappingInfo : null));
                    }
                }
                arguments = new object[] { request };
            }

            object bizLogic = method.IsStatic ? null : Unwrap(() => Activator.CreateInstance(type, true));
            return Unwrap(() => method.Invoke(bizLogic, arguments));
        }

        private static object Unwrap(Func<object> call)
        {
            try
            {
                return call();
            }
            catch (TargetInvocationException ex)
            {
                if (ex.InnerException != null)
                {
                    ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                }
                throw;
            }
        }

        private static bool IsSimpleOrList(Type type)
        {
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
                || type == typeof(DateTime) || typeof(System.Collections.IEnumerable).IsAssignableFrom(type);
        }

        /// <summary>
        /// The completion handler registered in the framework container (the program registers its own
        /// PAssistCompletionHandler), else the default one.
        /// </summary>
        private static DefaultCompletionHandler GetCompletionHandler()
        {
            DefaultCompletionHandler handler = null;
            IUnityContainer container = UnityManager.GetFrameworkContainer();
            if (container != null && container.IsRegistered<IEventProcCompCompletionHandler>())
            {
                handler = container.Resolve<IEventProcCompCompletionHandler>() as DefaultCompletionHandler;
            }
            return handler ?? new DefaultCompletionHandler();
        }
    }
}
