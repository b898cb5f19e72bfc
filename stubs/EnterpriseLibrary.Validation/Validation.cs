// Stand-in for Microsoft Enterprise Library Validation Application Block: written from this project's calls only.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

// The TERASOLUNA stand-in builds single-property validators from the same attributes.
[assembly: InternalsVisibleTo("Terasoluna")]

namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
    /// <summary>Base of every validator.</summary>
    public abstract class Validator
    {
        private readonly string messageTemplate;
        private readonly string tag;

        protected Validator(string messageTemplate, string tag)
        {
            this.messageTemplate = messageTemplate;
            this.tag = tag;
        }

        /// <summary>The template given at creation, else the validator's default.</summary>
        public string MessageTemplate
        {
            get { return messageTemplate ?? DefaultMessageTemplate; }
        }

        public string Tag
        {
            get { return tag; }
        }

        protected abstract string DefaultMessageTemplate { get; }

        /// <summary>Validates <paramref name="target"/> and adds any failure to <paramref name="validationResults"/>.</summary>
        public void Validate(object target, ValidationResults validationResults)
        {
            if (validationResults == null)
            {
                throw new ArgumentNullException("validationResults");
            }
            DoValidate(target, target, null, validationResults);
        }

        protected abstract void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults);

        protected virtual string GetMessage(object objectToValidate, string key)
        {
            return string.Format(System.Globalization.CultureInfo.CurrentCulture, MessageTemplate ?? string.Empty, objectToValidate, key, Tag);
        }

        /// <summary>Lets the factory's composite validators run their parts.</summary>
        internal void ValidateValue(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            DoValidate(objectToValidate, currentTarget, key, validationResults);
        }

        protected void LogValidationResult(ValidationResults validationResults, string message, object target, string key)
        {
            validationResults.AddResult(new ValidationResult(message, target, key, Tag, this));
        }
    }

    /// <summary>One validation failure.</summary>
    public class ValidationResult
    {
        private readonly string message;
        private readonly string key;
        private readonly Validator validator;

        /// <summary>
        /// The target and tag arguments are dropped, and no Target or Tag property exists, unlike
        /// Enterprise Library, whose ValidationResult keeps both and exposes them.
        /// </summary>
        public ValidationResult(string message, object target, string key, string tag, Validator validator)
        {
            this.message = message;
            this.key = key;
            this.validator = validator;
        }

        public string Message
        {
            get { return message; }
        }

        public string Key
        {
            get { return key; }
        }

        public Validator Validator
        {
            get { return validator; }
        }
    }

    /// <summary>The failures of one validation run, in the order they were found.</summary>
    public class ValidationResults : IEnumerable<ValidationResult>
    {
        private readonly List<ValidationResult> results = new List<ValidationResult>();

        public bool IsValid
        {
            get { return results.Count == 0; }
        }

        public void AddResult(ValidationResult validationResult)
        {
            results.Add(validationResult);
        }

        public void AddAllResults(IEnumerable<ValidationResult> sourceValidationResults)
        {
            if (sourceValidationResults == null)
            {
                return;
            }
            results.AddRange(sourceValidationResults);
        }

        public IEnumerator<ValidationResult> GetEnumerator()
        {
            return results.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>Builds validators from the validation attributes of a type.</summary>
    public static class ValidationFactory
    {
        /// <summary>
        /// A validator that runs, for the ruleset, every <see cref="ValueValidatorAttribute"/> on the public
        /// properties of <paramref name="targetType"/> (key = property name), then, when the type carries
        /// [HasSelfValidation], its [SelfValidation] methods.
        /// </summary>
        public static Validator CreateValidator(Type targetType, string ruleset)
        {
            if (targetType == null)
            {
                throw new ArgumentNullException("targetType");
            }
            string rs = ruleset ?? string.Empty;
            var parts = new List<KeyValuePair<PropertyInfo, Validator>>();
            // Only public instance properties are searched for validator attributes here, unlike
            // Enterprise Library, whose attribute-based validation also reads validator attributes
            // on fields and methods.
            foreach (PropertyInfo property in targetType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                foreach (Validator v in CreatePropertyValidators(property, rs))
                {
                    parts.Add(new KeyValuePair<PropertyInfo, Validator>(property, v));
                }
            }
            var selfMethods = new List<MethodInfo>();
            if (targetType.IsDefined(typeof(HasSelfValidationAttribute), true))
            {
                foreach (MethodInfo method in targetType.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
                {
                    ParameterInfo[] ps = method.GetParameters();
                    if (method.ReturnType != typeof(void) || ps.Length != 1 || ps[0].ParameterType != typeof(ValidationResults))
                    {
                        continue;
                    }
                    foreach (SelfValidationAttribute a in method.GetCustomAttributes(typeof(SelfValidationAttribute), false))
                    {
                        if (string.Equals(a.Ruleset ?? string.Empty, rs, StringComparison.Ordinal))
                        {
                            selfMethods.Add(method);
                            break;
                        }
                    }
                }
            }
            return new TypeValidator(parts, selfMethods);
        }

        /// <summary>Validator for one property of <paramref name="property"/>'s declaring object, or null when it has none for the ruleset.</summary>
        internal static Validator CreatePropertyValidator(PropertyInfo property, string ruleset)
        {
            var parts = new List<KeyValuePair<PropertyInfo, Validator>>();
            foreach (Validator v in CreatePropertyValidators(property, ruleset ?? string.Empty))
            {
                parts.Add(new KeyValuePair<PropertyInfo, Validator>(property, v));
            }
            if (parts.Count == 0)
            {
                return null;
            }
            return new TypeValidator(parts, new List<MethodInfo>());
        }

        private static IEnumerable<Validator> CreatePropertyValidators(PropertyInfo property, string ruleset)
        {
            if (!property.CanRead || property.GetIndexParameters().Length > 0)
            {
                yield break;
            }
            foreach (ValueValidatorAttribute a in property.GetCustomAttributes(typeof(ValueValidatorAttribute), false))
            {
                if (string.Equals(a.Ruleset ?? string.Empty, ruleset, StringComparison.Ordinal))
                {
                    yield return a.CreateValidator(property.PropertyType);
                }
            }
        }

        /// <summary>Property validators first, then self-validation methods (these may look at earlier results).</summary>
        private sealed class TypeValidator : Validator
        {
            private readonly List<KeyValuePair<PropertyInfo, Validator>> parts;
            private readonly List<MethodInfo> selfMethods;

            internal TypeValidator(List<KeyValuePair<PropertyInfo, Validator>> parts, List<MethodInfo> selfMethods)
                : base(null, null)
            {
                this.parts = parts;
                this.selfMethods = selfMethods;
            }

            protected override string DefaultMessageTemplate
            {
                get { return null; }
            }

            protected override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
            {
                if (objectToValidate == null)
                {
                    return;
                }
                foreach (KeyValuePair<PropertyInfo, Validator> part in parts)
                {
                    object value = part.Key.GetValue(objectToValidate, null);
                    part.Value.ValidateValue(value, objectToValidate, part.Key.Name, validationResults);
                }
                foreach (MethodInfo method in selfMethods)
                {
                    try
                    {
                        method.Invoke(objectToValidate, new object[] { validationResults });
                    }
                    catch (TargetInvocationException)
                    {
                        // as the block does: a method that throws is one failure of the object, and validation goes on
                        LogValidationResult(validationResults, "An exception was thrown by the self validation method.", objectToValidate, key);
                    }
                }
            }
        }
    }
}
