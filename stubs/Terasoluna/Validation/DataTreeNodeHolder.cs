// Stand-in for TERASOLUNA .NET client framework: written from this project's calls only.
using System;
using System.Collections.Generic;

namespace Terasoluna.TreeModel
{
    /// <summary>
    /// One node of the tree of data objects (ViewData, nested ViewData, lists of them), holding its target
    /// object, its parent and its children. List children are set by index; property children (the nested
    /// data a ViewData holds in its properties) are read from the owner each time <see cref="Nodes"/> is read.
    /// </summary>
    public class DataTreeNodeHolder<N>
    {
        /// <summary>Key of a list element node under its list.</summary>
        internal const string ListElementKey = "[]";

        private readonly N target;
        private readonly List<DataTreeNodeHolder<N>> listNodes = new List<DataTreeNodeHolder<N>>();

        public DataTreeNodeHolder(N owner)
        {
            this.target = owner;
        }

        public N Target
        {
            get { return target; }
        }

        /// <summary>The child nodes: property nodes first, then list elements by index (an entry may be null).</summary>
        public IEnumerable<DataTreeNodeHolder<N>> Nodes
        {
            get
            {
                var nodes = new List<DataTreeNodeHolder<N>>();
                if (PropertyNodeSource != null)
                {
                    foreach (KeyValuePair<string, DataTreeNodeHolder<N>> child in PropertyNodeSource())
                    {
                        child.Value.Parent = this;
                        child.Value.Key = child.Key;
                        nodes.Add(child.Value);
                    }
                }
                nodes.AddRange(listNodes);
                return nodes;
            }
        }

        /// <summary>The parent node, or null for a root (set when the parent lists this node).</summary>
        internal DataTreeNodeHolder<N> Parent { get; private set; }

        /// <summary>The property name under the parent, or <see cref="ListElementKey"/> for a list element.</summary>
        internal string Key { get; private set; }

        /// <summary>Supplies the (property name, node) children of the owner; set by the owner.</summary>
        internal Func<IEnumerable<KeyValuePair<string, DataTreeNodeHolder<N>>>> PropertyNodeSource { get; set; }

        public void ClearNodes()
        {
            foreach (DataTreeNodeHolder<N> node in listNodes)
            {
                if (node != null && node.Parent == this)
                {
                    node.Parent = null;
                }
            }
            listNodes.Clear();
        }

        public void SetListElementNode(int index, DataTreeNodeHolder<N> child)
        {
            if (index < 0)
            {
                throw new ArgumentOutOfRangeException("index");
            }
            while (listNodes.Count <= index)
            {
                listNodes.Add(null);
            }
            listNodes[index] = child;
            if (child != null)
            {
                child.Parent = this;
                child.Key = ListElementKey;
            }
        }
    }
}
