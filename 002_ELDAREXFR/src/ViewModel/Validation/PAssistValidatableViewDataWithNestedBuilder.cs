/*
 * View data builder that fills in the nested members of a newly built view data. It handles
 * PAssistValidatableNestedViewDataList properties the same way as the framework's own nested
 * lists. SetNestedData walks every public property of the view data's runtime type. Nested view
 * data gets a child built through InternalCreateViewData, list properties get a fresh empty
 * instance, and the skipped kinds are left untouched.
 */
using System;
using System.Reflection;

using Terasoluna;
using Terasoluna.Reflection;
using Terasoluna.Windows.ViewModel.Validation;
using Terasoluna.Windows.ViewModel.Validation.Properties;

namespace ELDAREX.FR.ViewModel.Validation {
    /// <summary>
    /// <see cref="PAssistValidatableNestedViewDataList{T}"/>にも対応した拡張ViewDataBuilderです。
    /// </summary>
    public class PAssistValidatableViewDataWithNestedBuilder : ValidatableViewDataWithNestedBuilder  {
        /// <summary>
        /// 指定したビューデータのネストしたデータを設定。
        /// </summary>
        /// <param name="viewData">ビューデータ</param>
        /// <exception cref="System.NotSupportedException">
        /// 指定したビューデータのプロパティの型がネストしたビューデータ以外の場合に発生します。</exception>
        protected override void SetNestedData(ValidatableViewData viewData) {
            Type type = viewData.GetType();

            foreach (PropertyInfo property in type.GetProperties()) {
                Type propertyType = property.PropertyType;

                // Special properties, strings, interfaces, abstract types and plain object are
                // left as they are.
                if (viewData.IsSpecialProperty(property) || typeof(string) == propertyType
                    || propertyType.IsInterface || propertyType.IsAbstract || typeof(object) == propertyType) {
                    continue;
                }

                // データを設定
                if (typeof(ValidatableNestedViewData).IsAssignableFrom(propertyType)) {
                    // The child is built through this builder, so its own nested members are
                    // filled in the same way.
                    ValidatableViewData childData = this.InternalCreateViewData(propertyType);
                    property.SetValue(viewData, childData, null);
                } else if (ReflectionUtility.IsSameIgnoreGenericParameter(propertyType, typeof(ValidatableNestedViewDataList<>))
                        || ReflectionUtility.IsSubclassIgnoreGenericParameter(propertyType, typeof(ValidatableNestedViewDataList<>))
                        || ReflectionUtility.IsSameIgnoreGenericParameter(propertyType, typeof(PAssistValidatableNestedViewDataList<>))
                        || ReflectionUtility.IsSubclassIgnoreGenericParameter(propertyType, typeof(PAssistValidatableNestedViewDataList<>))) {
                    // List types are matched with the generic parameter ignored, as the exact type
                    // or a subclass of either list class. They are created through their public
                    // parameterless constructor and start empty.
                    object listObject = Activator.CreateInstance(propertyType);
                    property.SetValue(viewData, listObject, null);
                } else {
                    // Any other property type throws, including value types such as int or
                    // DateTime. Every public property of such view data must therefore be nested
                    // data, a supported list, or one of the skipped kinds.
                    throw new NotSupportedException(
                        MessageResources.ErrorViewDataInvalidPropertyType.GetMessage(
                            property.PropertyType,
                            type,
                            property.Name
                        )
                    );
                }
            }
        }
    }
}
