// Stand-in for TERASOLUNA .NET client framework: written from this project's calls only.
// The interception parts of the ViewData framework. This stand-in's ViewData proxies (ViewDataProxy) tell data
// binding of a change themselves and run no call handler, so the handler only runs if something invokes it; the
// policy the project adds is recorded by the Unity stand-in.
using System;
using System.Reflection;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.InterceptionExtension;
using Terasoluna.Windows.ViewModel;

namespace Terasoluna.Windows.ViewModel.Validation
{
    /// <summary>Base of the project's extension that registers the ViewData validation parts.</summary>
    public abstract class ValidatableViewDataExtension : UnityContainerExtension
    {
    }

    /// <summary>Matches the property accessors of ViewData types.</summary>
    public class ValidatableViewDataPropertiesMatchingRule : IMatchingRule
    {
        public bool Matches(MethodBase member)
        {
            return member != null && member.IsSpecialName && member.DeclaringType != null
                && (member.Name.StartsWith("get_", StringComparison.Ordinal) || member.Name.StartsWith("set_", StringComparison.Ordinal))
                && typeof(ValidatableViewData).IsAssignableFrom(member.DeclaringType);
        }
    }

    /// <summary>
    /// Handles property get/set calls on ViewData: dispatches to <see cref="InvokeGetProperty"/> /
    /// <see cref="InvokeSetProperty"/>; the set helpers tell data binding that the property changed.
    /// </summary>
    public class ValidatableViewDataPropertiesCallHandler : ICallHandler
    {
        public IMethodReturn Invoke(IMethodInvocation input, GetNextHandlerDelegate getNext)
        {
            string name = input.MethodBase.Name;
            if (name.StartsWith("get_", StringComparison.Ordinal) && input.Target is ViewDataBase)
            {
                return InvokeGetProperty(input, getNext, (ViewDataBase)input.Target, name.Substring(4));
            }
            if (name.StartsWith("set_", StringComparison.Ordinal) && input.Target is ValidatableViewData)
            {
                return InvokeSetProperty(input, getNext, (ValidatableViewData)input.Target, name.Substring(4));
            }
            return Next(input, getNext);
        }

        protected virtual IMethodReturn InvokeGetProperty(IMethodInvocation input, GetNextHandlerDelegate getNext, ViewDataBase viewData, string propertyName)
        {
            return Next(input, getNext);
        }

        protected virtual IMethodReturn InvokeSetProperty(IMethodInvocation input, GetNextHandlerDelegate getNext, ValidatableViewData viewData, string propertyName)
        {
            return InvokeSetStringProperty(input, getNext, viewData, propertyName);
        }

        protected IMethodReturn InvokeGetStringProperty(IMethodInvocation input, GetNextHandlerDelegate getNext, ViewDataBase viewData, string propertyName)
        {
            return Next(input, getNext);
        }

        protected IMethodReturn InvokeGetNestedDataProperty(IMethodInvocation input, GetNextHandlerDelegate getNext, ViewDataBase viewData, string propertyName)
        {
            return Next(input, getNext);
        }

        protected IMethodReturn InvokeGetNestedDataListProperty(IMethodInvocation input, GetNextHandlerDelegate getNext, ViewDataBase viewData, string propertyName)
        {
            return Next(input, getNext);
        }

        protected IMethodReturn InvokeSetStringProperty(IMethodInvocation input, GetNextHandlerDelegate getNext, ValidatableViewData viewData, string propertyName)
        {
            IMethodReturn result = Next(input, getNext);
            viewData.RaisePropertyChanged(propertyName);
            return result;
        }

        protected IMethodReturn InvokeSetNestedDataProperty(IMethodInvocation input, GetNextHandlerDelegate getNext, ValidatableViewData viewData, string propertyName)
        {
            return InvokeSetStringProperty(input, getNext, viewData, propertyName);
        }

        protected IMethodReturn InvokeSetNestedDataListProperty(IMethodInvocation input, GetNextHandlerDelegate getNext, ValidatableViewData viewData, string propertyName)
        {
            return InvokeSetStringProperty(input, getNext, viewData, propertyName);
        }

        private static IMethodReturn Next(IMethodInvocation input, GetNextHandlerDelegate getNext)
        {
            return getNext()(input, getNext);
        }
    }
}
