/*
 * Configures a Unity container so that validatable ViewData uses this project's validator, builder
 * and property call handler. Initialize first logs the extension. It then adds an interception
 * policy that pairs the library matching rule with
 * PAssistValidatableViewDataPropertiesCallHandler. Finally it registers the services, each with a
 * ContainerControlledLifetimeManager, so each has one shared instance per container.
 */
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.InterceptionExtension;
using Terasoluna.Logging;
using Terasoluna.Unity;
using Terasoluna.Windows.ViewModel.Validation;

namespace ELDAREX.FR.ViewModel.Validation
{
    /// <summary>
    /// IUnityContainer初期化処理でIValidatableViewDataValidatorとInterceptionに対する設定を行うクラスです。
    /// 独自クラスを登録します。
    /// </summary>
    public class PAssistValidatableViewDataExtension : ValidatableViewDataExtension
    {
        /// <summary>
        /// ロガー
        /// </summary>
        private static readonly ILogger _log = LogManager.GetLogger();

        /// <summary>
        /// 初期化を行う操作を定義します。
        /// </summary>
        protected override void Initialize()
        {
            UnityContainerExtensionUtility.LogMessage(_log, this.GetType(), this.Container);

            var interception = this.Container.GetRequiredConfigure<Interception>();

            // Property accessors matched by ValidatableViewDataPropertiesMatchingRule are routed
            // through the project's call handler, which also recognises the project's nested list
            // type.
            interception.AddPolicy("ValidatableViewDataProperties")
                .AddMatchingRule<ValidatableViewDataPropertiesMatchingRule>(new ContainerControlledLifetimeManager())
                .AddCallHandler<PAssistValidatableViewDataPropertiesCallHandler>(new ContainerControlledLifetimeManager());
            // Unity keeps the last mapping for a type and name, so registering these interfaces
            // again later would replace these implementations.
            this.Container.RegisterType<IValidatableViewDataValidator, PAssistValidatableViewDataValidator>(new ContainerControlledLifetimeManager());
            this.Container.RegisterType<IValidationErrorMessageBuilder, ValidationErrorMessageBuilder>(new ContainerControlledLifetimeManager());
            this.Container.RegisterType<IValidationRulesetManager, ValidationRulesetManager>(new ContainerControlledLifetimeManager());
            this.Container.RegisterType<IValidatableViewDataBuilder, PAssistValidatableViewDataWithNestedBuilder>(new ContainerControlledLifetimeManager());
            // Registering the concrete manager with a container-controlled lifetime means every
            // resolve of it returns the same instance.
            this.Container.RegisterType<ValidatableViewDataManager>(new ContainerControlledLifetimeManager());
        }

    }
}
