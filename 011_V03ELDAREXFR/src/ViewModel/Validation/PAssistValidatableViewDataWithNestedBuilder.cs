/*
 * Fills in the nested members of a newly built view data object by reflecting over its public
 * properties. A property whose type is a ValidatableNestedViewData gets an instance made through
 * the base builder's InternalCreateViewData. A property whose type is
 * ValidatableNestedViewDataList<> or PAssistValidatableNestedViewDataList<>, or a subclass of
 * either, gets a new empty list. Special properties and properties typed as string, object, an
 * interface, an abstract class or List<> are left untouched. Any other property type throws
 * NotSupportedException, so a plain int or DateTime property on view data is rejected.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Terasoluna;
using Terasoluna.ComponentModel;
using Terasoluna.Reflection;
using Terasoluna.Windows.ViewModel;
using Terasoluna.Windows.ViewModel.Validation;
using Terasoluna.Windows.ViewModel.Validation.Properties;

namespace V03.ELDAREX.FR.ViewModel.Validation
{
    /// <summary>
    /// PackageAssist用のビュー作成クラスです
    /// </summary>
    public class PAssistValidatableViewDataWithNestedBuilder : ValidatableViewDataWithNestedBuilder
    {

        #region メソッド
        /// <summary>
        /// ネストされたオブジェクトを作成し、設定します。
        /// </summary>
        /// <param name="viewData">初期化されるネストされたオブジェクトを保持している <see cref="ValidatableViewData" /> オブジェクト。</param>
        protected override void SetNestedData(ValidatableViewData viewData)
        {
            Type viewDataType = viewData.GetType();
            // GetProperties() with no binding flags returns public properties only, both instance
            // and static.
            PropertyInfo[] propertyInfos = viewDataType.GetProperties();
            foreach (PropertyInfo propertyInfo in propertyInfos)
            {
                Type propertyType = propertyInfo.PropertyType;
                // These checks run first, so a string, interface, abstract or object property is
                // skipped before the nested and list tests are tried.
                if (viewData.IsSpecialProperty(propertyInfo)
                    || typeof(string) == propertyType
                    || propertyType.IsInterface
                    || propertyType.IsAbstract
                    || typeof(object) == propertyType)
                {
                    continue;
                }
                else if (typeof(ValidatableNestedViewData).IsAssignableFrom(propertyType))
                {
                    // Built through the base builder rather than with new, so the nested object
                    // goes through the same creation path as the parent.
                    ValidatableViewData nestedViewData = base.InternalCreateViewData(propertyType);
                    propertyInfo.SetValue(viewData, nestedViewData, null);
                    continue;
                }
                else if (ReflectionUtility.IsSameIgnoreGenericParameter(propertyType, typeof(ValidatableNestedViewDataList<>))
                    || ReflectionUtility.IsSubclassIgnoreGenericParameter(propertyType, typeof(ValidatableNestedViewDataList<>))
                    || ReflectionUtility.IsSameIgnoreGenericParameter(propertyType, typeof(PAssistValidatableNestedViewDataList<>))
                    || ReflectionUtility.IsSubclassIgnoreGenericParameter(propertyType, typeof(PAssistValidatableNestedViewDataList<>)))
                {
                    // ValidatableNestedViewDataList<T> オブジェクトを作成します。
                    object nestedViewData = Activator.CreateInstance(propertyType);
                    // Requires a public parameterless constructor; the PAssist list's constructor
                    // also creates its tree node holder and hooks AddingNew.
                    propertyInfo.SetValue(viewData, nestedViewData, null);
                    continue;
                }
                else if (ReflectionUtility.IsSameIgnoreGenericParameter(propertyType, typeof(List<>))
                    || ReflectionUtility.IsSubclassIgnoreGenericParameter(propertyType, typeof(List<>)))
                {
                    // List<T> の場合は何もしません。
                    continue;
                }
                else
                {
                    // The message gets the property type, the owning view data type and the
                    // property name, in that order.
                    throw new NotSupportedException(
                        Terasoluna.Windows.ViewModel.Validation.Properties.MessageResources.ErrorViewDataInvalidPropertyType.GetMessage(
                        propertyInfo.PropertyType, viewDataType, propertyInfo.Name));
                }
            }
        }

        #endregion
    }
}
