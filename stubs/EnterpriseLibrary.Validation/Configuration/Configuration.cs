// Stand-in for Microsoft Enterprise Library (Validation Application Block configuration and Common.Configuration): written from this project's calls only.
using System;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Configuration
{
    /// <summary>Configuration data of a value validator.</summary>
    public abstract class ValueValidatorData : System.Configuration.ConfigurationElement
    {
        public string MessageTemplate { get; set; }

        public string Tag { get; set; }

        public bool Negated { get; set; }

        protected abstract Validator DoCreateValidator(Type targetType);
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration
{
    /// <summary>Names the configuration element type of a configurable class.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = false, Inherited = false)]
    public sealed class ConfigurationElementTypeAttribute : Attribute
    {
        /// <summary>
        /// The type is stored but not exposed. Enterprise Library's attribute returns it through
        /// ConfigurationType.
        /// </summary>
        private readonly Type configurationType;

        public ConfigurationElementTypeAttribute(Type configurationType)
        {
            this.configurationType = configurationType;
        }
    }
}
