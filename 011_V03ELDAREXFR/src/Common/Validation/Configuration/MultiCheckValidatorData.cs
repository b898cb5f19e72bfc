/*
 * Holds the configuration for a validator that combines several rule sets, mapping the
 * ruleSetCollection and interruption attributes onto properties. DoCreateValidator passes them,
 * together with the inherited message template, tag and negation flag, into a new
 * MultiCheckValidator. The nested converter turns the comma-separated attribute text into a
 * trimmed string array and back.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace V03.ELDAREX.FR.Common.Validation.Configuration
{
    /// <summary>
    /// 複数条件の検証の設定を格納するクラスです。
    /// App.configに記述されている値に対応するプロパティを保持しています。
    /// </summary>
    public class MultiCheckValidatorData : ValueValidatorData
    {
        /// <summary>
        /// RuleSetList
        /// </summary>
        [ConfigurationProperty("ruleSetCollection")]
        [TypeConverter(typeof(StringArrayConverter))]
        public string[] RuleSetCollection
        {
            // The cast to string[] relies on StringArrayConverter having already turned the raw
            // attribute text into an array.
            get { return (string[])this["ruleSetCollection"]; }
            set { this["ruleSetCollection"] = value; }
        }

        /// <summary>
        /// 途中中断するか否か
        /// </summary>
        [ConfigurationProperty("interruption", DefaultValue = false)]
        public bool Interruption
        {
            get { return (bool)this["interruption"]; }
            set { this["interruption"] = value; }
        }

        /// <summary>
        /// <see cref="MultiCheckValidatorData"/> クラスの新しいインスタンスを初期化します。
        /// </summary>
        public MultiCheckValidatorData()
        {
        }

        protected override Validator DoCreateValidator(Type targetType)
        {
            return new MultiCheckValidator(
                MessageTemplate,
                Tag,
                Negated,
                RuleSetCollection,
                Interruption);
        }

        private class StringArrayConverter : ConfigurationConverterBase
        {
            public override object ConvertFrom(ITypeDescriptorContext ctx, CultureInfo ci, object data)
            {
                // Empty entries are dropped before trimming, so "a,,b" yields two items, while "a,
                // ,b" keeps a blank middle entry that the loop trims to an empty string.
                string[] items = ((string)data).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < items.Length; i++)
                {
                    items[i] = items[i].Trim();
                }
                return items;
            }

            public override object ConvertTo(ITypeDescriptorContext ctx, CultureInfo ci, object value, Type type)
            {
                // Joining with a bare comma writes ["a","b"] as "a,b", which ConvertFrom reads
                // back to the same array.
                return value == null ? null : string.Join(",", (string[])value);
            }
        }
    }
}
