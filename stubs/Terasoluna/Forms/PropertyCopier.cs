// Stand-in for TERASOLUNA .NET client framework: written from this project's calls only.
// Internal helper of FormForwarder and EventProcessWorker: copies values between ViewData and DTO objects.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using Terasoluna.DataCopy;
using Terasoluna.Windows.ViewModel;
using Terasoluna.Windows.ViewModel.Validation;

namespace Terasoluna.Windows.Forms
{
    /// <summary>
    /// Copies property values by name, or per the (source, destination) pairs of a mapping (a key may be a
    /// property path such as "SaikenJoho.LineNo").
    /// Values of the same type are assigned; strings, numbers, booleans and enums are converted into each
    /// other; lists are refilled element by element and other objects are filled property by property
    /// when the types differ.
    /// </summary>
    internal static class PropertyCopier
    {
        private const int MaxDepth = 8;

        /// <summary>
        /// Returns the value of the public ViewData property of a form or control, or null.
        /// </summary>
        internal static object GetViewData(Control control)
        {
            if (control == null)
            {
                return null;
            }
            PropertyInfo property = FindProperty(control.GetType(), "ViewData");
            if (property == null || !property.CanRead)
            {
                return null;
            }
            return property.GetValue(control, null);
        }

        /// <summary>
        /// The (source, destination) property pairs of a mapping, or null when the mapping is absent or
        /// lists no pairs (then same-named properties are copied).
        /// </summary>
        internal static IList<KeyValuePair<string, string>> GetPairs(DesignTimeMappingInfo mapping)
        {
            if (mapping == null)
            {
                return null;
            }
            List<KeyValuePair<string, string>> pairs = new List<KeyValuePair<string, string>>();
            foreach (KeyValuePair<string, string> pair in mapping.GetMappingPairs())
            {
                pairs.Add(pair);
            }
            return pairs.Count == 0 ? null : pairs;
        }

        internal static void Copy(object source, object destination, IList<KeyValuePair<string, string>> pairs)
        {
            if (source == null || destination == null || ReferenceEquals(source, destination))
            {
                return;
            }
            if (pairs == null)
            {
                CopySameNamed(source, destination, 0);
            }
            else
            {
                foreach (KeyValuePair<string, string> pair in pairs)
                {
                    object sourceHolder = source;
                    object destinationHolder = destination;
                    PropertyInfo sourceProperty = FindPath(ref sourceHolder, pair.Key);
                    PropertyInfo destinationProperty = FindPath(ref destinationHolder, pair.Value);
                    if (sourceProperty == null || !sourceProperty.CanRead || destinationProperty == null)
                    {
                        continue;
                    }
                    CopyValue(destinationHolder, destinationProperty, sourceProperty.GetValue(sourceHolder, null), 0);
                }
            }
        }

        /// <summary>
        /// A mapping key that is a property path ("SaikenJoho.LineNo"): the last property, and in
        /// <paramref name="holder"/> the object holding it (null when a step on the way is null).
        /// </summary>
        private static PropertyInfo FindPath(ref object holder, string path)
        {
            string[] names = (path ?? string.Empty).Split('.');
            for (int i = 0; i < names.Length - 1 && holder != null; i++)
            {
                PropertyInfo step = FindProperty(holder.GetType(), names[i]);
                holder = step == null || !step.CanRead ? null : step.GetValue(holder, null);
            }
            return holder == null ? null : FindProperty(holder.GetType(), names[names.Length - 1]);
        }

        private static void CopySameNamed(object source, object destination, int depth)
        {
            Dictionary<string, PropertyInfo> destinationProperties = GetProperties(destination.GetType());
            foreach (PropertyInfo sourceProperty in GetProperties(source.GetType()).Values)
            {
                PropertyInfo destinationProperty;
                if (!sourceProperty.CanRead
                    || !destinationProperties.TryGetValue(sourceProperty.Name, out destinationProperty))
                {
                    continue;
                }
                CopyValue(destination, destinationProperty, sourceProperty.GetValue(source, null), depth);
            }
        }

        private static void CopyValue(object destination, PropertyInfo property, object value, int depth)
        {
            Type type = property.PropertyType;
            if (value == null)
            {
                if (property.CanWrite && (!type.IsValueType || Nullable.GetUnderlyingType(type) != null))
                {
                    property.SetValue(destination, null, null);
                }
                return;
            }
            if (property.CanWrite && type.IsInstanceOfType(value))
            {
                property.SetValue(destination, value, null);
                return;
            }
            object converted;
            if (TryConvertSimple(value, type, out converted))
            {
                if (property.CanWrite)
                {
                    property.SetValue(destination, converted, null);
                }
                return;
            }
            if (IsSimple(type) || IsSimple(value.GetType()) || depth >= MaxDepth)
            {
                return;
            }

            object current = property.CanRead ? property.GetValue(destination, null) : null;
            IEnumerable values = value as IEnumerable;
            if (values != null)
            {
                IList list = current as IList;
                bool created = false;
                if (list == null)
                {
                    if (!property.CanWrite || !typeof(IList).IsAssignableFrom(type) || type.IsArray)
                    {
                        return;
                    }
                    list = CreateInstance(type) as IList;
                    if (list == null)
                    {
                        return;
                    }
                    created = true;
                }
                FillList(list, values, depth + 1);
                if (created)
                {
                    property.SetValue(destination, list, null);
                }
                return;
            }

            if (current == null)
            {
                if (!property.CanWrite)
                {
                    return;
                }
                current = CreateInstance(type);
                if (current == null)
                {
                    return;
                }
                CopySameNamed(value, current, depth + 1);
                property.SetValue(destination, current, null);
                return;
            }
            CopySameNamed(value, current, depth + 1);
        }

        private static void FillList(IList list, IEnumerable values, int depth)
        {
            Type elementType = GetElementType(list.GetType());
            List<object> items = new List<object>();
            foreach (object value in values)
            {
                object converted;
                if (value == null || elementType.IsInstanceOfType(value))
                {
                    items.Add(value);
                }
                else if (TryConvertSimple(value, elementType, out converted))
                {
                    items.Add(converted);
                }
                else if (!IsSimple(elementType) && !IsSimple(value.GetType()) && depth < MaxDepth)
                {
                    object element = CreateInstance(elementType);
                    if (element != null)
                    {
                        CopySameNamed(value, element, depth + 1);
                        items.Add(element);
                    }
                }
            }
            list.Clear();
            foreach (object item in items)
            {
                list.Add(item);
            }
        }

        private static Type GetElementType(Type listType)
        {
            foreach (Type implemented in listType.GetInterfaces())
            {
                if (implemented.IsGenericType && implemented.GetGenericTypeDefinition() == typeof(IList<>))
                {
                    return implemented.GetGenericArguments()[0];
                }
            }
            return typeof(object);
        }

        private static object CreateInstance(Type type)
        {
            if (type.IsAbstract || type.IsInterface)
            {
                return null;
            }
            if (typeof(ValidatableViewData).IsAssignableFrom(type))
            {
                return ValidatableViewDataManager.CreateViewData(type);
            }
            try
            {
                return Activator.CreateInstance(type, true);
            }
            catch (MissingMethodException)
            {
                return null;
            }
        }

        private static bool IsSimple(Type type)
        {
            Type underlying = Nullable.GetUnderlyingType(type) ?? type;
            return underlying.IsPrimitive || underlying.IsEnum || underlying == typeof(string)
                || underlying == typeof(decimal) || underlying == typeof(DateTime);
        }

        private static bool TryConvertSimple(object value, Type type, out object result)
        {
            result = null;
            if (!IsSimple(type) || !IsSimple(value.GetType()))
            {
                return false;
            }
            Type underlying = Nullable.GetUnderlyingType(type) ?? type;
            try
            {
                if (underlying == typeof(string))
                {
                    result = Convert.ToString(value, CultureInfo.CurrentCulture);
                    return true;
                }
                string text = value as string;
                if (text != null)
                {
                    text = text.Trim();
                    if (text.Length == 0)
                    {
                        return Nullable.GetUnderlyingType(type) != null;
                    }
                    if (underlying.IsEnum)
                    {
                        result = Enum.Parse(underlying, text, true);
                        return true;
                    }
                    if (underlying == typeof(bool))
                    {
                        bool flag;
                        if (!bool.TryParse(text, out flag))
                        {
                            return false;
                        }
                        result = flag;
                        return true;
                    }
                    result = Convert.ChangeType(text, underlying, CultureInfo.CurrentCulture);
                    return true;
                }
                if (underlying.IsEnum)
                {
                    result = Enum.ToObject(underlying, value);
                    return true;
                }
                result = Convert.ChangeType(value, underlying, CultureInfo.CurrentCulture);
                return true;
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException
                || ex is OverflowException || ex is ArgumentException)
            {
                result = null;
                return false;
            }
        }

        /// <summary>
        /// The public instance properties of a type by name (the most derived one when a name is hidden),
        /// leaving out indexers and the members of this framework's own base classes.
        /// </summary>
        private static Dictionary<string, PropertyInfo> GetProperties(Type type)
        {
            Dictionary<string, PropertyInfo> properties = new Dictionary<string, PropertyInfo>();
            for (Type current = type; current != null && current != typeof(object); current = current.BaseType)
            {
                if (current.Assembly == typeof(PropertyCopier).Assembly)
                {
                    break;
                }
                foreach (PropertyInfo property in current.GetProperties(
                    BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                {
                    if (property.GetIndexParameters().Length == 0 && !properties.ContainsKey(property.Name))
                    {
                        properties.Add(property.Name, property);
                    }
                }
            }
            return properties;
        }

        private static PropertyInfo FindProperty(Type type, string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            for (Type current = type; current != null; current = current.BaseType)
            {
                PropertyInfo property = current.GetProperty(name,
                    BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (property != null && property.GetIndexParameters().Length == 0)
                {
                    return property;
                }
            }
            return null;
        }
    }
}
