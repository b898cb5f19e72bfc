/*
 * Routes intercepted property get and set calls on view data to the base handler's routines,
 * chosen by the property's declared type: string, nested view data, or a nested view data list.
 * The list case accepts either the base generic list type or the PAssist generic list type. The
 * get and set overrides use the same order of checks. The getter reads the type from the method's
 * return type, and the setter reads it from its first parameter. When no declared type matches,
 * the first argument's runtime value decides: null or nested view data goes to the nested-data
 * routine, and anything else throws NotSupportedException.
 */
using System;
using System.Reflection;
using Microsoft.Practices.Unity.InterceptionExtension;
using Terasoluna.Properties;
using Terasoluna.Reflection;
using Terasoluna.Windows.ViewModel;
using Terasoluna.Windows.ViewModel.Validation;
using Terasoluna.Windows.ViewModel.Validation.Properties;

namespace V03.ELDAREX.FR.ViewModel.Validation
{
    /// <summary>
    /// PackageAssist用の、ビューデータのプロパティの設定/取得呼び出しを処理するハンドラです。
    /// ネストされたリストとして <see cref="PAssistValidatableNestedViewDataList{T}" /> にも対応します。
    /// </summary>
    public class PAssistValidatableViewDataPropertiesCallHandler : ValidatableViewDataPropertiesCallHandler
    {
        #region ValidatableViewDataPropertiesCallHandler のオーバーライド
        /// <summary>
        /// プロパティ取得処理を処理します。
        /// </summary>
        /// <param name="input">入力パラメータ。</param>
        /// <param name="getNext">次のハンドラへのデリゲート。</param>
        /// <param name="viewData">プロパティ取得先の <see cref="ViewDataBase" /> オブジェクト。</param>
        /// <param name="propertyName">プロパティ名。</param>
        /// <returns>値を返すための <see cref="IMethodReturn" />。</returns>
        protected override IMethodReturn InvokeGetProperty(IMethodInvocation input, GetNextHandlerDelegate getNext
            , ViewDataBase viewData, string propertyName)
        {
            // The intercepted method is a property getter, so its return type is the property
            // type; the cast requires MethodBase to be a MethodInfo.
            Type propertyType = ((MethodInfo)input.MethodBase).ReturnType;
            if (typeof(string) == propertyType)
            {
                return this.InvokeGetStringProperty(input, getNext, viewData, propertyName);
            }
            // IsAssignableFrom also admits any subclass of ValidatableNestedViewData.
            if (typeof(ValidatableNestedViewData).IsAssignableFrom(propertyType))
            {
                return this.InvokeGetNestedDataProperty(input, getNext, viewData, propertyName);
            }
            // The generic argument is ignored, so a property typed
            // PAssistValidatableNestedViewDataList<X>, or a subclass of it, takes the list route
            // just as the base list type does.
            if (ReflectionUtility.IsSameIgnoreGenericParameter(propertyType, typeof(ValidatableNestedViewDataList<>))
                || ReflectionUtility.IsSubclassIgnoreGenericParameter(propertyType, typeof(ValidatableNestedViewDataList<>))
                || ReflectionUtility.IsSameIgnoreGenericParameter(propertyType, typeof(PAssistValidatableNestedViewDataList<>))
                || ReflectionUtility.IsSubclassIgnoreGenericParameter(propertyType, typeof(PAssistValidatableNestedViewDataList<>)))
            {
                return this.InvokeGetNestedDataListProperty(input, getNext, viewData, propertyName);
            }
            // A plain getter has no arguments, so this is usually null. Example: an int property's
            // getter has zero arguments, oldValue is null, and the call goes to
            // InvokeGetNestedDataProperty instead of throwing.
            object oldValue = input.Arguments.Count > 0 ? input.Arguments[0] : null;
            if (oldValue == null || typeof(ValidatableNestedViewData).IsAssignableFrom(oldValue.GetType()))
            {
                return this.InvokeGetNestedDataProperty(input, getNext, viewData, propertyName);
            }
            // Reached only when an argument exists and is neither null nor nested view data.
            throw new NotSupportedException(
                Terasoluna.Windows.ViewModel.Validation.Properties.MessageResources.ErrorViewDataInvalidPropertyType.GetMessage(
                propertyType, viewData.GetType(), propertyName));
        }

        /// <summary>
        /// プロパティの設定処理を処理します。
        /// </summary>
        /// <param name="input">入力パラメータ。</param>
        /// <param name="getNext">次のハンドラへのデリゲート。</param>
        /// <param name="viewData">プロパティ設定先の <see cref="ValidatableViewData" /> オブジェクト。</param>
        /// <param name="propertyName">プロパティ名。</param>
        /// <returns>値を返すための <see cref="IMethodReturn" />。</returns>
        protected override IMethodReturn InvokeSetProperty(IMethodInvocation input, GetNextHandlerDelegate getNext
            , ValidatableViewData viewData, string propertyName)
        {
            // For a setter, the property type is the type of the setter's first parameter, the
            // incoming value.
            Type propertyType = input.MethodBase.GetParameters()[0].ParameterType;
            if (typeof(string) == propertyType)
            {
                return this.InvokeSetStringProperty(input, getNext, viewData, propertyName);
            }
            if (typeof(ValidatableNestedViewData).IsAssignableFrom(propertyType))
            {
                return this.InvokeSetNestedDataProperty(input, getNext, viewData, propertyName);
            }
            if (ReflectionUtility.IsSameIgnoreGenericParameter(propertyType, typeof(ValidatableNestedViewDataList<>))
                || ReflectionUtility.IsSubclassIgnoreGenericParameter(propertyType, typeof(ValidatableNestedViewDataList<>))
                || ReflectionUtility.IsSameIgnoreGenericParameter(propertyType, typeof(PAssistValidatableNestedViewDataList<>))
                || ReflectionUtility.IsSubclassIgnoreGenericParameter(propertyType, typeof(PAssistValidatableNestedViewDataList<>)))
            {
                return this.InvokeSetNestedDataListProperty(input, getNext, viewData, propertyName);
            }
            // Index 0 is read without a count check. A property setter always carries the assigned
            // value as its first argument.
            object oldValue = input.Arguments[0];
            // Assigning null to a property of an unmatched type still goes to the nested-data
            // setter; a non-null value of any other type falls through to the exception.
            if (oldValue == null || typeof(ValidatableNestedViewData).IsAssignableFrom(oldValue.GetType()))
            {
                return this.InvokeSetNestedDataProperty(input, getNext, viewData, propertyName);
            }
            throw new NotSupportedException(
                Terasoluna.Windows.ViewModel.Validation.Properties.MessageResources.ErrorViewDataInvalidPropertyType.GetMessage(
                propertyType, viewData.GetType(), propertyName));
        }
        #endregion
    }
}
