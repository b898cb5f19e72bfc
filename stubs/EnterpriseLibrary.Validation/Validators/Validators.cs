// Stand-in for Microsoft Enterprise Library Validation Application Block: written from this project's calls only.
using System;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    /// <summary>Validator of a single value whose outcome can be negated.</summary>
    public abstract class ValueValidator : Validator
    {
        private readonly bool negated;

        protected ValueValidator(string messageTemplate, string tag, bool negated)
            : base(messageTemplate, tag)
        {
            this.negated = negated;
        }

        public bool Negated
        {
            get { return negated; }
        }

        protected override string DefaultMessageTemplate
        {
            get { return negated ? DefaultNegatedMessageTemplate : DefaultNonNegatedMessageTemplate; }
        }

        protected abstract string DefaultNonNegatedMessageTemplate { get; }

        protected abstract string DefaultNegatedMessageTemplate { get; }
    }

    /// <summary>Base of the attributes that put a <see cref="ValueValidator"/> on a property for a ruleset.</summary>
    public abstract class ValueValidatorAttribute : Attribute
    {
        private string ruleset = string.Empty;

        protected ValueValidatorAttribute()
        {
        }

        /// <summary>The ruleset the validator belongs to ("" = the default ruleset).</summary>
        public string Ruleset
        {
            get { return ruleset; }
            set { ruleset = value ?? string.Empty; }
        }

        public string Tag { get; set; }

        public string MessageTemplate { get; set; }

        public bool Negated { get; set; }

        protected abstract Validator DoCreateValidator(Type targetType);

        internal Validator CreateValidator(Type targetType)
        {
            return DoCreateValidator(targetType);
        }
    }

    /// <summary>How a range bound is applied.</summary>
    public enum RangeBoundaryType
    {
        Ignore = 0,
        Inclusive,
        Exclusive
    }

    /// <summary>Marks a class whose [SelfValidation] methods take part in validation.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class HasSelfValidationAttribute : Attribute
    {
    }

    /// <summary>Marks a method <c>void M(ValidationResults)</c> that validates its object for a ruleset.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true, Inherited = false)]
    public sealed class SelfValidationAttribute : Attribute
    {
        private string ruleset = string.Empty;

        public string Ruleset
        {
            get { return ruleset; }
            set { ruleset = value ?? string.Empty; }
        }
    }
}
