// Stand-in for TERASOLUNA .NET client framework: written from this project's calls only.
using System;
using System.Reflection;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace Terasoluna.Validation
{
    /// <summary>Character-class checks of strings. An empty string passes every check; null passes none.</summary>
    public static class CaseCheckUtil
    {
        /// <summary>Only half-width digits and letters [0-9A-Za-z].</summary>
        public static bool IsAlphaNumericString(string value)
        {
            return All(value, c => (c >= '0' && c <= '9') || (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z'));
        }

        /// <summary>Only half-width digits [0-9].</summary>
        public static bool IsNumericString(string value)
        {
            return All(value, c => c >= '0' && c <= '9');
        }

        /// <summary>Only half-width digits and capital letters [0-9A-Z].</summary>
        public static bool IsUpperAlphaNumericString(string value)
        {
            return All(value, c => (c >= '0' && c <= '9') || (c >= 'A' && c <= 'Z'));
        }

        /// <summary>Only half-width (single-byte in Shift_JIS) characters: ASCII printable and half-width katakana.</summary>
        public static bool IsHankakuString(string value)
        {
            return All(value, c => (c >= '\u0020' && c <= '\u007e') || (c >= '\uff61' && c <= '\uff9f'));
        }

        private static bool All(string value, Func<char, bool> allowed)
        {
            if (value == null)
            {
                return false;
            }
            foreach (char c in value)
            {
                if (!allowed(c))
                {
                    return false;
                }
            }
            return true;
        }
    }

    /// <summary>Builds the validator of a single property.</summary>
    public static class PropertyValidationFactory
    {
        /// <summary>
        /// The validator made from the validation attributes of the property for the ruleset; it validates the
        /// object that holds the property (result key = property name). Null when the property has none.
        /// </summary>
        public static Validator GetPropertyValidator(Type type, string propertyName, string ruleset)
        {
            ArgumentChecker.CheckNotNull("type", type);
            ArgumentChecker.CheckNotNull("propertyName", propertyName);
            PropertyInfo property = type.GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance);
            if (property == null)
            {
                return null;
            }
            return ValidationFactory.CreatePropertyValidator(property, ruleset);
        }
    }

    /// <summary>
    /// Marks a validator whose results are set by an event (self-validation) rather than by a property's own
    /// attributes; such results are kept when a single property is validated again.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class EventSpecificValidationAttribute : Attribute
    {
    }
}
