// Stand-in for Infragistics.Win.UltraWinTree.UltraTreeNode and TreeNodesCollection: a WinForms tree
// node with a key, a data key and the list object it is bound to.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public class UltraTreeNode : TreeNode
    {
        public UltraTreeNode() : this(null)
        {
        }

        public UltraTreeNode(string key) : this(key, null)
        {
        }

        public UltraTreeNode(string key, string text)
        {
            Name = key;
            Text = text;
            Nodes = new TreeNodesCollection(base.Nodes);
        }

        public string Key => Name;

        /// <summary>Display settings of this node over the tree's; created on first use.</summary>
        public Override Override => _override ?? (_override = new Override());

        private Override _override;

        /// <summary>Any object the program keeps with the node.</summary>
        public object DataKey { get; set; }

        /// <summary>The list item the node is bound to (SetDataBinding).</summary>
        public object ListObject { get; internal set; }

        public new TreeNodesCollection Nodes { get; private set; }

        public new UltraTreeNode Parent => base.Parent as UltraTreeNode;

        public bool Expanded
        {
            get { return IsExpanded; }
            set
            {
                if (value)
                {
                    Expand();
                }
                else
                {
                    Collapse();
                }
            }
        }

        public bool Selected
        {
            get { return IsSelected; }
            set
            {
                if (value && TreeView != null)
                {
                    TreeView.SelectedNode = this;
                }
            }
        }

        public void BringIntoView()
        {
            EnsureVisible();
        }
    }

    /// <summary>The child nodes of a tree or node; can be filled from a list (SetDataBinding).</summary>
    public class TreeNodesCollection : IEnumerable<UltraTreeNode>
    {
        private readonly TreeNodeCollection _nodes;

        internal TreeNodesCollection(TreeNodeCollection nodes)
        {
            _nodes = nodes;
        }

        public int Count => _nodes.Count;

        public UltraTreeNode this[int index] => (UltraTreeNode)_nodes[index];

        public UltraTreeNode this[string key]
        {
            get
            {
                foreach (UltraTreeNode node in this)
                {
                    if (node.Key == key)
                    {
                        return node;
                    }
                }
                return null;
            }
        }

        public UltraTreeNode Add(UltraTreeNode node)
        {
            _nodes.Add(node);
            return node;
        }

        public UltraTreeNode Add(string key, string text)
        {
            return Add(new UltraTreeNode(key, text));
        }

        public void AddRange(UltraTreeNode[] nodes)
        {
            _nodes.AddRange(nodes);
        }

        public void Insert(int index, UltraTreeNode node)
        {
            _nodes.Insert(index, node);
        }

        public void Remove(UltraTreeNode node)
        {
            _nodes.Remove(node);
        }

        public void RemoveAt(int index)
        {
            _nodes.RemoveAt(index);
        }

        public void Clear()
        {
            _nodes.Clear();
        }

        public int IndexOf(UltraTreeNode node)
        {
            return _nodes.IndexOf(node);
        }

        /// <summary>
        /// Replaces the nodes with one node per item of the list, showing the item's dataMember
        /// property (or the item itself when empty).
        /// </summary>
        public void SetDataBinding(object dataSource, string dataMember)
        {
            _nodes.Clear();
            var items = dataSource as IEnumerable;
            if (items == null)
            {
                return;
            }
            foreach (object item in items)
            {
                string text = Convert.ToString(item);
                if (!string.IsNullOrEmpty(dataMember) && item != null)
                {
                    var property = System.ComponentModel.TypeDescriptor.GetProperties(item).Find(dataMember, true);
                    if (property != null)
                    {
                        text = Convert.ToString(property.GetValue(item));
                    }
                }
                _nodes.Add(new UltraTreeNode(Guid.NewGuid().ToString(), text) { ListObject = item });
            }
        }

        public IEnumerator<UltraTreeNode> GetEnumerator()
        {
            foreach (TreeNode node in _nodes)
            {
                yield return (UltraTreeNode)node;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
