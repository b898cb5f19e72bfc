// Stand-in for TERASOLUNA .NET client framework: written from this project's calls only.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Terasoluna.TreeModel;
using Terasoluna.Windows.ViewModel;

namespace Terasoluna.Windows.ViewModel.Validation
{
    /// <summary>A node of the ViewData tree (a ViewData or a list of nested ViewData).</summary>
    public interface IValidatableViewDataTreeNode
    {
        DataTreeNodeHolder<IValidatableViewDataTreeNode> TreeNodeHolder { get; }
    }

    /// <summary>
    /// A ViewData that can be validated. Its tree children are the nested ViewData and nested lists held in
    /// its public properties, read when the tree is walked.
    /// </summary>
    public abstract class ValidatableViewData : ViewDataBase, IValidatableViewDataTreeNode
    {
        private static readonly Dictionary<Type, PropertyInfo[]> nodeProperties = new Dictionary<Type, PropertyInfo[]>();

        private readonly DataTreeNodeHolder<IValidatableViewDataTreeNode> treeNodeHolder;

        protected ValidatableViewData()
        {
            treeNodeHolder = new DataTreeNodeHolder<IValidatableViewDataTreeNode>(this);
            treeNodeHolder.PropertyNodeSource = GetPropertyNodes;
        }

        DataTreeNodeHolder<IValidatableViewDataTreeNode> IValidatableViewDataTreeNode.TreeNodeHolder
        {
            get { return treeNodeHolder; }
        }

        public void SetValidationError(string propertyName, string message, ValidationResults raw)
        {
            StoreValidationError(propertyName, new ValidationErrorInfo(message, raw));
        }

        public void ClearValidationError(string propertyName)
        {
            StoreValidationError(propertyName, null);
        }

        /// <summary>
        /// Called by a proxy's property setter (<see cref="ViewDataProxy"/>) when the value changed: tells data binding.
        /// Mono's bindings to a single object through a BindingSource do not follow a named change, so there a root
        /// ViewData tells that the whole object changed (its bound controls read it again).
        /// </summary>
        protected internal void OnPropertySet(string propertyName)
        {
            RaisePropertyChanged(this is ValidatableRootViewData && Type.GetType("Mono.Runtime") != null ? string.Empty : propertyName);
        }

        /// <summary>True for members of the framework's own classes and for indexers: not ViewData items.</summary>
        public bool IsSpecialProperty(PropertyInfo property)
        {
            ArgumentChecker.CheckNotNull("property", property);
            return property.DeclaringType == null
                || property.DeclaringType.Assembly == typeof(ValidatableViewData).Assembly
                || property.GetIndexParameters().Length > 0;
        }

        private IEnumerable<KeyValuePair<string, DataTreeNodeHolder<IValidatableViewDataTreeNode>>> GetPropertyNodes()
        {
            var nodes = new List<KeyValuePair<string, DataTreeNodeHolder<IValidatableViewDataTreeNode>>>();
            foreach (PropertyInfo property in GetNodeProperties(GetType()))
            {
                var node = property.GetValue(this, null) as IValidatableViewDataTreeNode;
                if (node != null && node.TreeNodeHolder != null)
                {
                    nodes.Add(new KeyValuePair<string, DataTreeNodeHolder<IValidatableViewDataTreeNode>>(property.Name, node.TreeNodeHolder));
                }
            }
            return nodes;
        }

        private PropertyInfo[] GetNodeProperties(Type type)
        {
            lock (nodeProperties)
            {
                PropertyInfo[] properties;
                if (!nodeProperties.TryGetValue(type, out properties))
                {
                    var list = new List<PropertyInfo>();
                    foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                    {
                        if (property.CanRead && !IsSpecialProperty(property)
                            && typeof(IValidatableViewDataTreeNode).IsAssignableFrom(property.PropertyType))
                        {
                            list.Add(property);
                        }
                    }
                    properties = list.ToArray();
                    nodeProperties[type] = properties;
                }
                return properties;
            }
        }
    }

    /// <summary>The ViewData of a form (root of its ViewData tree).</summary>
    public class ValidatableRootViewData : ValidatableViewData
    {
        public void ClearValidationErrorForWholeViewData()
        {
            ClearValidationError(NonPropertyDependentErrorKeyName);
        }

        public void SetValidationErrorForWholeViewData(string message, ValidationResults raw)
        {
            SetValidationError(NonPropertyDependentErrorKeyName, message, raw);
        }
    }

    /// <summary>A ViewData held by another ViewData (directly or as a list element).</summary>
    public class ValidatableNestedViewData : ValidatableViewData
    {
    }

    /// <summary>A list of nested ViewData that keeps its elements in the ViewData tree.</summary>
    public class ValidatableNestedViewDataList<T> : BindingList<T>, IValidatableViewDataTreeNode
        where T : ValidatableNestedViewData
    {
        private readonly DataTreeNodeHolder<IValidatableViewDataTreeNode> treeNodeHolder;

        public ValidatableNestedViewDataList()
        {
            treeNodeHolder = new DataTreeNodeHolder<IValidatableViewDataTreeNode>(this);
            AddingNew += (sender, e) => e.NewObject = ValidatableViewDataManager.CreateViewData<T>();
            AllowNew = true;
        }

        DataTreeNodeHolder<IValidatableViewDataTreeNode> IValidatableViewDataTreeNode.TreeNodeHolder
        {
            get { return treeNodeHolder; }
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            ResetNodes(0);
        }

        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            ResetNodes(index);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            ResetNodes(index);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            ResetNodes(0);
        }

        private void ResetNodes(int startIndex)
        {
            if (startIndex == 0)
            {
                treeNodeHolder.ClearNodes();
            }
            for (int i = startIndex; i < Count; i++)
            {
                IValidatableViewDataTreeNode element = this[i];
                if (element != null)
                {
                    treeNodeHolder.SetListElementNode(i, element.TreeNodeHolder);
                }
            }
        }
    }

    /// <summary>The ruleset used when a ViewData is validated without one.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class DefaultRulesetAttribute : Attribute
    {
        private readonly string ruleset;

        public DefaultRulesetAttribute(string ruleset)
        {
            this.ruleset = ruleset;
        }

        internal string Ruleset
        {
            get { return ruleset; }
        }
    }

    /// <summary>
    /// When this ViewData is validated with <c>rootRuleset</c>, the nested ViewData at <c>propertyPath</c>
    /// (a property name, "List[]" for every element of a list, parts joined by ".") is validated with
    /// <c>nestedRuleset</c>.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public sealed class RulesetMappingAttribute : Attribute
    {
        private readonly string rootRuleset;
        private readonly string nestedRuleset;
        private readonly string propertyPath;

        public RulesetMappingAttribute(string rootRuleset, string nestedRuleset, string propertyPath)
        {
            this.rootRuleset = rootRuleset;
            this.nestedRuleset = nestedRuleset;
            this.propertyPath = propertyPath;
        }

        internal string RootRuleset
        {
            get { return rootRuleset; }
        }

        internal string NestedRuleset
        {
            get { return nestedRuleset; }
        }

        internal string PropertyPath
        {
            get { return propertyPath; }
        }
    }
}
