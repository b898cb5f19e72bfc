// Stand-in for TERASOLUNA .NET client framework: written from this project's calls only.
// Data-copy configuration types. The copying itself is done by the Forms part of this stand-in
// (PropertyCopier), which reads the mapping pairs through DesignTimeMappingInfo.GetMappingPairs().
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.Practices.Unity;
using Terasoluna.DataCopy;

namespace Terasoluna.DataCopy
{
    /// <summary>
    /// A copy mapping set at design time. With no items (all arguments null) same-named properties are copied;
    /// with items only the listed (source, destination) pairs are.
    /// </summary>
    public class DesignTimeMappingInfo
    {
        private readonly object[] mappingItems;
        private readonly string[] sourceKeys;
        private readonly string[] destinationKeys;

        public DesignTimeMappingInfo(object[] mappingItems, string[] sourceKeys, string[] sourceCollectionKeys, string[] destinationKeys, string[] destinationCollectionKeys)
        {
            this.mappingItems = mappingItems;
            this.sourceKeys = sourceKeys;
            this.destinationKeys = destinationKeys;
        }

        /// <summary>The (source, destination) property name pairs; none means "copy same-named properties".</summary>
        internal IEnumerable<KeyValuePair<string, string>> GetMappingPairs()
        {
            var pairs = new List<KeyValuePair<string, string>>();
            if (mappingItems != null)
            {
                foreach (object item in mappingItems)
                {
                    var mapping = item as MappingItem;
                    if (mapping != null)
                    {
                        pairs.Add(new KeyValuePair<string, string>(mapping.SourceKey, mapping.DestinationKey));
                    }
                }
            }
            if (pairs.Count == 0 && sourceKeys != null && destinationKeys != null)
            {
                for (int i = 0; i < sourceKeys.Length && i < destinationKeys.Length; i++)
                {
                    pairs.Add(new KeyValuePair<string, string>(sourceKeys[i], destinationKeys[i]));
                }
            }
            return pairs;
        }
    }

    /// <summary>One (source property, destination property) pair of a mapping.</summary>
    public class MappingItem
    {
        private readonly string sourceKey;
        private readonly string destinationKey;

        public MappingItem(string sourceKey, string destinationKey)
        {
            this.sourceKey = sourceKey;
            this.destinationKey = destinationKey;
        }

        internal string SourceKey
        {
            get { return sourceKey; }
        }

        internal string DestinationKey
        {
            get { return destinationKey; }
        }
    }

    /// <summary>Reads and writes the values of one object.</summary>
    public interface IDataAccessor
    {
    }

    /// <summary>Makes data accessors.</summary>
    public interface IDataAccessorFactory
    {
    }

    /// <summary>Creates the objects a copy fills.</summary>
    public interface IDataInstantiationStrategy
    {
    }

    /// <summary>The default data-accessor factory.</summary>
    public class DataAccessorFactory : IDataAccessorFactory
    {
        protected virtual IDataAccessor CreateNotNullDataAccessor(Type holderType, object value)
        {
            return new Terasoluna.Windows.ViewModel.Validation.DataCopy.ViewDataAccessor(value);
        }
    }

    /// <summary>Container extension registering the data-copy parts.</summary>
    public class DataCopyExtension : UnityContainerExtension
    {
        protected override void Initialize()
        {
            Container.RegisterType<IDataAccessorFactory, DataAccessorFactory>(new ContainerControlledLifetimeManager());
        }
    }
}

namespace Terasoluna.Windows.ViewModel.Validation.DataCopy
{
    /// <summary>Accessor of a ViewData's (or any object's) public properties by name.</summary>
    public class ViewDataAccessor : IDataAccessor
    {
        private readonly object target;

        public ViewDataAccessor(object target)
        {
            this.target = target;
        }

        protected object InternalGetValue(object key)
        {
            if (target == null || key == null)
            {
                return null;
            }
            PropertyInfo property = target.GetType().GetProperty(key.ToString(), BindingFlags.Public | BindingFlags.Instance);
            return property == null || !property.CanRead || property.GetIndexParameters().Length > 0
                ? null
                : property.GetValue(target, null);
        }

        /// <summary>The value a copy puts into an empty destination for <paramref name="key"/>; none by default.</summary>
        protected virtual object GetEmptyValue(object key)
        {
            return null;
        }
    }

    /// <summary>Creates ViewData through ValidatableViewDataManager when a copy needs one.</summary>
    public class ValidatableDataInstantiationStrategy : IDataInstantiationStrategy
    {
    }
}
