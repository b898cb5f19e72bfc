// Stand-in for TERASOLUNA .NET client framework: written from this project's calls only.
using Microsoft.Practices.Unity;
using Terasoluna.Windows.Forms.Events;

namespace Terasoluna.Windows.ViewModel.Validation.Events
{
    /// <summary>Container extension that registers the event-process components (in <see cref="SetupEventProcessComponents"/>).</summary>
    public class ValidatableEventProcessExtension : UnityContainerExtension
    {
        protected override void Initialize()
        {
            SetupEventProcessComponents();
        }

        /// <summary>Registers the components; by default only the ViewData validator.</summary>
        protected virtual void SetupEventProcessComponents()
        {
            Container.RegisterType<IEventProcCompViewDataValidator, SimpleMessageViewDataValidator>(new ContainerControlledLifetimeManager());
        }
    }

    /// <summary>
    /// The ViewData validator component: validates the form's ViewData with the worker's ruleset and shows
    /// the messages in one error box. EventProcessWorker does this through ViewDataValidationRunner.
    /// </summary>
    public class SimpleMessageViewDataValidator : IEventProcCompViewDataValidator
    {
    }
}
