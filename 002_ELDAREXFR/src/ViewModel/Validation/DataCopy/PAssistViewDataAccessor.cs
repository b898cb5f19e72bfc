/*
 * Gives, for a key of the accessed ViewData, a fresh empty counterpart of the value it currently
 * holds. The base accessor is extended so that PAssistValidatableNestedViewDataList types are
 * recognised alongside the library list type. The result depends on the current value's runtime
 * type, not on the declared property type.
 */
using System;
using Terasoluna.Reflection;
using Terasoluna.Windows.ViewModel.Validation;
using Terasoluna.Windows.ViewModel.Validation.DataCopy;

namespace ELDAREX.FR.ViewModel.Validation.DataCopy
{
    /// <summary>
    /// ViewDataのプロパティに対してデータの取得・設定を行うクラスを提供します。
    /// </summary>
    public class PAssistViewDataAccessor : ViewDataAccessor
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PAssistViewDataAccessor"/> class.
        /// </summary>
        /// <param name="target">アクセス対象。</param>
        public PAssistViewDataAccessor(object target)
            : base(target)
        {
        }

        /// <summary>
        /// 指定したキーに対応する空の値を返します。
        /// </summary>
        /// <param name="key">キー。</param>
        /// <returns>指定したキーに対応する空の値。存在しない場合は<c>null</c>。</returns>
        protected override object GetEmptyValue(object key)
        {
            // The empty value is modelled on the current value's runtime type, so a null current
            // value has nothing to model and yields null.
            object value = this.InternalGetValue(key);

            if (value == null)
            {
                return null;
            }

            // The four checks match the exact generic list definitions and their subclasses.
            // Activator.CreateInstance then needs a public parameterless constructor on that
            // concrete type.
            if (ReflectionUtility.IsSameIgnoreGenericParameter(value.GetType(), typeof(ValidatableNestedViewDataList<>))
                || ReflectionUtility.IsSubclassIgnoreGenericParameter(value.GetType(), typeof(ValidatableNestedViewDataList<>))
                || ReflectionUtility.IsSameIgnoreGenericParameter(value.GetType(), typeof(PAssistValidatableNestedViewDataList<>)) // 独自継承を追加
                || ReflectionUtility.IsSubclassIgnoreGenericParameter(value.GetType(), typeof(PAssistValidatableNestedViewDataList<>)) // 独自継承を追加
                )
            {
                // ネストしたListView型は新規インスタンスを生成して返却する。
                return Activator.CreateInstance(value.GetType());
            }

            ValidatableViewData validatableViewData = value as ValidatableViewData;

            if (validatableViewData != null)
            {
                // ネストしたViewData型は新規インスタンスを生成して返却する。
                Type type = ValidatableViewDataUtility.GetViewDataType(validatableViewData);
                // Creates the new instance through the manager rather than Activator, using the
                // type that ValidatableViewDataUtility takes from the existing instance.
                return ValidatableViewDataManager.CreateViewData(type);
            }

            // Any other value, such as a string or number, has no empty counterpart here and maps
            // to null.
            return null;
        }
    }
}
