/*
 * Registers in the Unity container the components the Terasoluna event process uses at each stage:
 * start, form locking, request building, view validation, business logic call, response
 * reflection, error handling, completion and progress reporting. Each is registered with
 * ContainerControlledLifetimeManager, so the container hands out one shared instance per
 * registration. Unnamed registrations are the defaults, and the named ones are picked by name.
 */
using Microsoft.Practices.Unity;
using Terasoluna.Windows.Forms.Events;
using Terasoluna.Windows.Forms.Events.ProcessComponents;
using Terasoluna.Windows.ViewModel.Validation.Events;

namespace ELDAREX.FR.ViewModel.Validation.Events {
    public class PAssistEventProcessExtension : ValidatableEventProcessExtension {

        /// <summary>
        /// IEventProcCompViewDataValidator is registered twice without a name. In Unity the later
        /// registration replaces the earlier one, so SimpleMessageViewDataValidator is the one
        /// resolved.
        /// </summary>
        protected override void SetupEventProcessComponents() {
            // 開始ハンドラ
            this.Container.RegisterType<IEventProcCompStartHandler, EmptyStartHandler>(
                new ContainerControlledLifetimeManager());

            // 画面ロッカー
            this.Container.RegisterType<IEventProcCompFormLocker, FormDisableFormLocker>(
                "FormLock", new ContainerControlledLifetimeManager());

            // The dialog locker has its DialogType property set to RunningForm by injection.
            this.Container.RegisterType<IEventProcCompFormLocker, ModalDialogFormLocker>(
                "DialogLock", new ContainerControlledLifetimeManager(),
                new InjectionProperty("DialogType", new InjectionParameter<System.Type>(typeof(RunningForm))));

            // The three lockers are told apart only by their names: FormLock, DialogLock and
            // ControlsLock.
            this.Container.RegisterType<IEventProcCompFormLocker, TargetControlsDisableFormLocker>(
                "ControlsLock", new ContainerControlledLifetimeManager());

            // リクエストデータビルダ
            this.Container.RegisterType<IEventProcCompRequestDataBuilder, DefaultRequestDataBuilder>(
                new ContainerControlledLifetimeManager());

            // ViewDataValidator
            this.Container.RegisterType<IEventProcCompViewDataValidator, EmptyViewDataValidator>(
                new ContainerControlledLifetimeManager());

            // ビジネスロジック呼び出し
            this.Container.RegisterType<IEventProcCompBizLogicExecuter, DefaultBizLogicExecuter>(
                new ContainerControlledLifetimeManager());

            // レスポンスデータの反映
            this.Container.RegisterType<IEventProcCompResponseDataReflector, DefaultResponseDataReflector>(
                new ContainerControlledLifetimeManager());

            // 例外ハンドラ
            this.Container.RegisterType<IEventProcCompErrorHandler, DefaultErrorHandler>(
                new ContainerControlledLifetimeManager());

            // 完了ハンドラ
            this.Container.RegisterType<IEventProcCompCompletionHandler, ELDAREX.FR.Events.ProcessComponents.PAssistCompletionHandler>(
                                new ContainerControlledLifetimeManager());
     
            // 処理状況変化ハンドラ
            this.Container.RegisterType<IEventProcCompProgressChangedHandler, EmptyProgressChangedHandler>(
                new ContainerControlledLifetimeManager());

            // Registered under the same "DialogLock" name as the dialog form locker. The unnamed
            // EmptyProgressChangedHandler remains the default.
            this.Container.RegisterType<IEventProcCompProgressChangedHandler, DelegateToLockingDialogProgressChangedHandler>(
                "DialogLock", new ContainerControlledLifetimeManager());

            // View(ProxyObject・バインド先オブジェクト)項目バリデーション
            this.Container.RegisterType<IEventProcCompViewDataValidator, SimpleMessageViewDataValidator>(
                new ContainerControlledLifetimeManager());
        }

    }
}
