/*
 * Adds two registrations to the Unity container used for data copying, so data accessors come from
 * PAssistValidatableDataAccessorFactory and instantiation uses
 * ValidatableDataInstantiationStrategy.
 */
using Microsoft.Practices.Unity;
using Terasoluna.DataCopy;
using Terasoluna.Windows.ViewModel.Validation.DataCopy;

namespace ELDAREX.FR.ViewModel.Validation.DataCopy{
    /// <summary>
    /// Unityの<see cref="Container"/>に<see cref="PAssistValidatableDataAccessorFactory"/>を登録します。
    /// 登録する理由は、<see cref="PAssistValidatableDataAccessorFactory"/>を使用した処理を実行するためです。
    /// </summary>
    public class PAssistValidatableDataCopyExtension : DataCopyExtension{

        /// <summary>
        /// Unityの<see cref="Container"/>に<see cref="PAssistValidatableDataAccessorFactory"/>を登録します。
        /// </summary>
        protected override void Initialize(){
            // base.Initialize runs first, so these later registrations for the same interfaces
            // take precedence over any it made; ContainerControlledLifetimeManager keeps one
            // instance of each per container.
            base.Initialize();

            // TerasolunaのValidatableDataAccessorFactoryをPAssistValidatableDataAccessorFactoryに置き換える
            this.Container.RegisterType<IDataAccessorFactory, PAssistValidatableDataAccessorFactory>(new ContainerControlledLifetimeManager());
            this.Container.RegisterType<IDataInstantiationStrategy, ValidatableDataInstantiationStrategy>(new ContainerControlledLifetimeManager());
        }
    }
}
