/*
 * Data accessor factory that wraps any non-null ValidatableViewData in a PAssistViewDataAccessor.
 * Every other value is handed to the base factory's own choice.
 */
using System;
using Terasoluna.DataCopy;
using Terasoluna.Windows.ViewModel.Validation;

namespace ELDAREX.FR.ViewModel.Validation.DataCopy {
    /// <summary>
    /// <see cref="PAssistViewDataAccessor"/>を生成するファクトリークラスです。
    /// </summary>
    public class PAssistValidatableDataAccessorFactory : DataAccessorFactory {
        /// <summary>
        /// null以外のデータから<see cref="IDataAccessor"/>を生成します。
        /// </summary>
        /// <param name="holderType">
        /// 値が格納されているメンバーの宣言型。
        /// </param>
        /// <param name="value">値。</param>
        /// <returns>生成された<see cref="IDataAccessor"/>。</returns>
        protected override IDataAccessor CreateNotNullDataAccessor(Type holderType, object value) {
            // The is test also accepts subclasses of ValidatableViewData, so derived view data
            // gets the custom accessor as well.
            if (value is ValidatableViewData) {
                return new PAssistViewDataAccessor(value);
            }
            return base.CreateNotNullDataAccessor(holderType, value);
        }
    }
}
