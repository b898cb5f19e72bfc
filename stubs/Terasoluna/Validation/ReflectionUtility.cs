// Stand-in for TERASOLUNA .NET client framework: written from this project's calls only.
using System;

namespace Terasoluna.Reflection
{
    /// <summary>Type comparisons that ignore generic type arguments.</summary>
    public static class ReflectionUtility
    {
        /// <summary>
        /// True when <paramref name="type"/> is <paramref name="genericType"/> itself or a construction of it
        /// (e.g. <c>List&lt;int&gt;</c> and <c>List&lt;&gt;</c>).
        /// </summary>
        public static bool IsSameIgnoreGenericParameter(Type type, Type genericType)
        {
            if (type == null || genericType == null)
            {
                return false;
            }
            if (type == genericType)
            {
                return true;
            }
            Type definition = genericType.IsGenericType ? genericType.GetGenericTypeDefinition() : genericType;
            return type.IsGenericType && type.GetGenericTypeDefinition() == definition;
        }

        /// <summary>True when a base class of <paramref name="type"/> (not the type itself) is the same as <paramref name="genericType"/> ignoring type arguments.</summary>
        public static bool IsSubclassIgnoreGenericParameter(Type type, Type genericType)
        {
            if (type == null || genericType == null)
            {
                return false;
            }
            for (Type current = type.BaseType; current != null; current = current.BaseType)
            {
                if (IsSameIgnoreGenericParameter(current, genericType))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
