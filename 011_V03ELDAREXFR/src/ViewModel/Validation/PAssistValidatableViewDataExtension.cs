/*
 * A Unity container extension whose Initialize sets up interception for view data properties and
 * registers the validation services. It adds a policy named "ValidatableViewDataProperties" that
 * pairs ValidatableViewDataPropertiesMatchingRule with
 * PAssistValidatableViewDataPropertiesCallHandler. It then maps the validator, message builder,
 * ruleset manager and view data builder interfaces, plus ValidatableViewDataManager itself, with
 * ContainerControlledLifetimeManager, so each resolves to one instance per container. The PAssist
 * validator and the PAssist nested builder are the implementations chosen here. Initialize does
 * not call base.Initialize, so only the registrations written in this override are made.
 */
using Terasoluna.Logging;
using Terasoluna.Unity;
using Terasoluna.Windows.ViewModel;
using Terasoluna.Windows.ViewModel.Validation;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.InterceptionExtension;

namespace V03.ELDAREX.FR.ViewModel.Validation
{
    /// <summary>
    /// PackAssist用の<see cref="UnityContainerExtension"/> を拡張したオブジェクトです。
    /// </summary>
    /// <remarks>
    /// <para>
    /// 初期化処理として、インターセプトポリシの設定と、検証に必要な型の登録を行います。
    /// </para>
    /// </remarks>
    public class PAssistValidatableViewDataExtension : ValidatableViewDataExtension
    {
        /// <summary>
        /// A single static logger shared by all instances; it is used only to log the container
        /// when Initialize runs.
        /// </summary>
        private static readonly ILogger _log = LogManager.GetLogger();


        #region UnityContainerExtension のオーバーライド

        /// <summary>
        /// タイプ、インスタンス、拡張機能の登録をします。
        /// </summary>
        protected override void Initialize()
        {
            // Logs the extension type and the container before any policy or type is registered.
            UnityContainerExtensionUtility.LogMessage(_log, this.GetType(), this.Container);

            // インターセプトポリシに関する設定を行います。
            UnityContainerUtility.GetRequiredConfigure<Interception>(this.Container)
                .AddPolicy("ValidatableViewDataProperties")
                .AddMatchingRule<ValidatableViewDataPropertiesMatchingRule>(new ContainerControlledLifetimeManager())
                .AddCallHandler<PAssistValidatableViewDataPropertiesCallHandler>(new ContainerControlledLifetimeManager())
                ;
            // ValidatableViewDataValidator の登録を行います。
            this.Container.RegisterType<IValidatableViewDataValidator, PAssistValidatableViewDataValidator>(
                new ContainerControlledLifetimeManager());
            // ValidationErrorMessageBuilder の登録を行います。
            this.Container.RegisterType<IValidationErrorMessageBuilder, ValidationErrorMessageBuilder>(
                new ContainerControlledLifetimeManager());
            // ValidationRulesetManager の登録を行います。
            this.Container.RegisterType<IValidationRulesetManager, ValidationRulesetManager>(
                new ContainerControlledLifetimeManager());
            // ValidatableViewDataBuilder の登録を行います。
            this.Container.RegisterType<IValidatableViewDataBuilder, PAssistValidatableViewDataWithNestedBuilder>(
                new ContainerControlledLifetimeManager());
            // ValidatableViewDataManager の登録を行います。
            this.Container.RegisterType<ValidatableViewDataManager>(new ContainerControlledLifetimeManager());
        }

        #endregion

    }
}
