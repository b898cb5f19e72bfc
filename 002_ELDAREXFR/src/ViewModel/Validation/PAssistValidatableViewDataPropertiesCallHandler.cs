/*
 * Intercepts property getters and setters of proxied ViewData and sends each call to a base-class
 * handler chosen by the property's type. PAssistValidatableNestedViewDataList is added to the
 * nested list types that the base recognises. Getters take the property type from the accessor's
 * return type, and setters take it from the first parameter's type. Strings, nested ViewData and
 * nested ViewData lists each go to their own handler. Any other type is accepted only when the
 * first argument is null or a nested ViewData; otherwise a NotSupportedException is thrown.
 */
using System;
using System.Collections;
using System.Reflection;
using Microsoft.Practices.Unity.InterceptionExtension;
using Terasoluna.Reflection;
using Terasoluna.Windows.ViewModel;
using Terasoluna.Windows.ViewModel.Validation;

namespace ELDAREX.FR.ViewModel.Validation
{
    /// <summary>
    /// エンティティをプロキシ化する際に使用する、プロパティの呼び出しを処理する呼び出しハンドルを提供します。(ViewModel保有プロパティ用)
    /// </summary>
    public class PAssistValidatableViewDataPropertiesCallHandler : ValidatableViewDataPropertiesCallHandler
    {
        /// <summary>
        /// プロパティ呼出しを行うときの処理を定義します。
        /// </summary>
        /// <param name="input">IMethodInvocationオブジェクト。</param>
        /// <param name="getNext">次のハンドラを表すオブジェクト。</param>
        /// <param name="viewData">ViewDataオブジェクト。</param>
        /// <param name="propertyName">プロパティ名。</param>
        /// <returns>IMethodReturnオブジェクト。</returns>
        protected override IMethodReturn InvokeGetProperty(IMethodInvocation input, GetNextHandlerDelegate getNext, ViewDataBase viewData, string propertyName)
        {
            // For a getter, MethodBase is the property's get accessor, and its return type is the
            // property type. The cast to MethodInfo expects the intercepted member to be a method.
            MethodInfo method = input.MethodBase as MethodInfo;
            Type propertyType = method.ReturnType;

            // The checks run in a fixed order: string, then nested ViewData, then the list types.
            // A type assignable to ValidatableNestedViewData therefore takes the nested-data path
            // even if it is also a matching list type.
            if (typeof(string) == propertyType)
            {
                // string型プロパティの場合は処理を委譲する。
                return this.InvokeGetStringProperty(input, getNext, viewData, propertyName);
            }
            else if (typeof(ValidatableNestedViewData).IsAssignableFrom(propertyType))
            {
                // ネストしたViewDataのプロパティの場合は処理を委譲する。
                return this.InvokeGetNestedDataProperty(input, getNext, viewData, propertyName);
            }
            else if (ReflectionUtility.IsSameIgnoreGenericParameter(propertyType, typeof(ValidatableNestedViewDataList<>))
                || ReflectionUtility.IsSubclassIgnoreGenericParameter(propertyType, typeof(ValidatableNestedViewDataList<>))
                || ReflectionUtility.IsSameIgnoreGenericParameter(propertyType, typeof(PAssistValidatableNestedViewDataList<>)) // 独自継承を追加
                || ReflectionUtility.IsSubclassIgnoreGenericParameter(propertyType, typeof(PAssistValidatableNestedViewDataList<>)) // 独自継承を追加
                )
            {
                // ネストしたListViewDataのプロパティの場合は処理を委譲する。
                return this.InvokeGetNestedDataListProperty(input, getNext, viewData, propertyName);
            }
            else
            {
                // 上記以外の場合は引数の値を確認する。
                object value = ((IList)input.Arguments)[0];

                // 値がnull の場合 または、ネストしたViewData型の場合は処理を委譲する。
                if (value == null || typeof(ValidatableNestedViewData).IsAssignableFrom(value.GetType()))
                {
                    // This fallback covers declared types outside the three groups. It decides by
                    // the runtime argument instead of the declared type, and both null and a
                    // nested ViewData go to the nested-data handler.
                    return this.InvokeGetNestedDataProperty(input, getNext, viewData, propertyName);
                }

                // 上記以外の場合はサポート外として例外を返す。
                throw new NotSupportedException(Terasoluna.Windows.ViewModel.Validation.Properties.MessageResources.ErrorViewDataInvalidPropertyType.GetMessage(propertyType, viewData.GetType(), propertyName));
            }
        }

        /// <summary>
        /// プロパティ設定を行うときの処理を定義します。
        /// </summary>
        /// <param name="input">IMethodInvocationオブジェクト。</param>
        /// <param name="getNext">次のハンドラを表すオブジェクト。</param>
        /// <param name="viewData">ViewDataオブジェクト。</param>
        /// <param name="propertyName">プロパティ名。</param>
        /// <returns>IMethodReturnオブジェクト。</returns>
        protected override IMethodReturn InvokeSetProperty(IMethodInvocation input, GetNextHandlerDelegate getNext, ValidatableViewData viewData, string propertyName)
        {
            // For a setter, the incoming value is the accessor's single parameter, so that
            // parameter's declared type is the property type.
            ParameterInfo parameter = input.MethodBase.GetParameters()[0];
            Type propertyType = parameter.ParameterType;

            // Uses the same ordering as the getter, so a getter and setter of one property always
            // reach the matching pair of base handlers.
            if (typeof(string) == propertyType)
            {
                // string型プロパティの場合は処理を委譲する。
                return this.InvokeSetStringProperty(input, getNext, viewData, propertyName);
            }
            else if (typeof(ValidatableNestedViewData).IsAssignableFrom(propertyType))
            {
                // ネストしたViewDataのプロパティの場合は処理を委譲する。
                return this.InvokeSetNestedDataProperty(input, getNext, viewData, propertyName);
            }
            else if (ReflectionUtility.IsSameIgnoreGenericParameter(propertyType, typeof(ValidatableNestedViewDataList<>))
                || ReflectionUtility.IsSubclassIgnoreGenericParameter(propertyType, typeof(ValidatableNestedViewDataList<>))
                || ReflectionUtility.IsSameIgnoreGenericParameter(propertyType, typeof(PAssistValidatableNestedViewDataList<>)) // 独自継承を追加
                || ReflectionUtility.IsSubclassIgnoreGenericParameter(propertyType, typeof(PAssistValidatableNestedViewDataList<>)) // 独自継承を追加
                )
            {
                // ネストしたListViewDataのプロパティの場合は処理を委譲する。
                return this.InvokeSetNestedDataListProperty(input, getNext, viewData, propertyName);
            }
            else
            {
                // 上記以外の場合は引数の値を確認する。
                object value = ((IList)input.Arguments)[0];

                // 値がnull の場合 または、ネストしたViewData型の場合は処理を委譲する。
                if (value == null || typeof(ValidatableNestedViewData).IsAssignableFrom(value.GetType()))
                {
                    // Example: a property declared as object that receives a
                    // ValidatableNestedViewData instance, or null, goes to
                    // InvokeSetNestedDataProperty. An int value falls through to the exception
                    // below, whose message names the property type, the ViewData type and the
                    // property name.
                    return this.InvokeSetNestedDataProperty(input, getNext, viewData, propertyName);
                }

                // 上記以外の場合はサポート外として例外を返す。
                throw new NotSupportedException(Terasoluna.Windows.ViewModel.Validation.Properties.MessageResources.ErrorViewDataInvalidPropertyType.GetMessage(propertyType, viewData.GetType(), propertyName));
            }
        }
    }
}
