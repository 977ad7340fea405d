/*
 * Wraps a hierarchy of CxsCase and CxsNode objects as an explorer tree, where each
 * ExplorerTreeNode holds one case, one node, or neither for the root, plus a bindable list of
 * child wrappers. RefreshSubTree rebuilds a level from the model's child nodes while keeping
 * existing wrappers by reference. Key gives each wrapper a name unique among its earlier siblings,
 * and FullPath and ResolvePath turn those keys into dotted paths and back, refreshing levels as
 * needed. CollectChildren gathers child paths across several levels within a count limit.
 * ResolveToNode and ResolveToCase find the wrapper for a given model object.
 */
using System;
using System.IO;
using System.Text;
using System.ComponentModel;

using BelneLia.CydaRa;

namespace BelneLia.CydaRa.InfragisticsControls
{

    internal class ExplorerTreeNode
    {

        /// <summary>
        /// Joins keys in FullPath and splits paths in ResolvePath; Key replaces it with
        /// PathSeparatorSubst so a key never contains it and a built path splits back into the same
        /// keys.
        /// </summary>
        public static string PathSeparator = ".";
        public static string PathSeparatorSubst = "_";

        private ExplorerTreeNode _Parent;
        private CxsCase _Case;
        private CxsNode _Node;
        /// <summary>
        /// Mark used by RefreshSubTree: set false on every child before the rebuild, set true again
        /// on children that still match, and the unmarked ones are removed.
        /// </summary>
        private bool _IsValid = true;
        private ExplorerTreeNodeCollection _SubTree = new ExplorerTreeNodeCollection();

        /// <summary>
        /// Source text the cached _key was built from: the case file name without extension, or the
        /// node Id.
        /// </summary>
        private string _keyBasis = string.Empty;
        private string _key = string.Empty;

        internal ExplorerTreeNode()
        {
        }

        internal ExplorerTreeNode(ExplorerTreeNode parent, CxsCase cxsCase)
        {
            _Parent = parent;
            _Case = cxsCase;
        }

        internal ExplorerTreeNode(ExplorerTreeNode parent, CxsNode node)
        {
            _Parent = parent;
            _Node = node;
        }

        internal void Add(CxsCase cxsCase)
        {
            _SubTree.Add(new ExplorerTreeNode(this, cxsCase));
        }

        internal void Add(CxsNode node)
        {
            _SubTree.Add(new ExplorerTreeNode(this, node));
        }

        /// <summary>
        /// A case wrapper returns its own case and a node wrapper returns its node's case; on the
        /// root both fields are null, so this throws.
        /// </summary>
        internal CxsCase Case => (_Case == null) ? _Node.Case : _Case;

        internal ExplorerTreeNode Parent => _Parent;

        internal CxsNode Node => _Node;

        internal bool IsValid => _IsValid;

        /// <summary>
        /// The parameterless constructor leaves both fields null, which is what marks the root.
        /// </summary>
        internal bool IsRoot => _Case == null && _Node == null;

        internal bool IsCase => _Case != null;

        /// <summary>
        /// The key is the basis text with separators replaced and, if needed, made unique against
        /// earlier siblings; the lookup is case-insensitive and recursive, because each sibling's
        /// Key works out its own uniqueness the same way.
        /// </summary>
        internal string Key
        {
            get
            {
                // The cached key is reused only while its basis equals Text ordinally; otherwise
                // it is rebuilt.
                if (string.IsNullOrEmpty(_key) || string.Compare(_keyBasis, Text, System.StringComparison.Ordinal) != 0)
                {
                    if (_Case != null)
                        _keyBasis = Path.GetFileNameWithoutExtension(_Case.CaseFileName);
                    else
                        _keyBasis = _Node.Id;

                    _key = _keyBasis;

                    if (_key.Contains(PathSeparator))
                        _key = _key.Replace(PathSeparator, PathSeparatorSubst);

                    // Only siblings before this one in the parent's list are compared, so the
                    // first holder of a key keeps it unchanged. For example, with siblings "A.b"
                    // then "a_b", the first becomes "A_b", and the second matches it
                    // case-insensitively and becomes "a_b *"; a third match would give "a_b **".
                    if (_Parent != null && _Parent.SubTree.Count > 1)
                    {
                        bool foundMatch = true;
                        int appendCnt = 0;
                        while (foundMatch)
                        {
                            foundMatch = false;
                            foreach (ExplorerTreeNode node in _Parent.SubTree)
                            {
                                if (ReferenceEquals(node, this))
                                    break;

                                if (string.Compare(node.Key, _key, System.StringComparison.OrdinalIgnoreCase) == 0)
                                {
                                    foundMatch = true;
                                    break;
                                }
                            }
                            if (foundMatch)
                            {
                                if (appendCnt == 0)
                                    _key += " *";
                                else
                                    _key += "*";
                                appendCnt++;
                            }
                        }
                    }
                }
                return _key;
            }
        }

        internal string Text => (_Case == null) ? _Node.Id : _Case.Id;

        /// <summary>
        /// The root has no model object to refresh, so it is left as it is.
        /// </summary>
        internal void RefreshSubTree()
        {
            if (IsRoot)
                return;

            foreach (ExplorerTreeNode node in _SubTree)
                node._IsValid = false;

            CxsNodeCollection children = null;

            if (_Case != null)
            {
                _Case.RefreshChildNodes();
                children = _Case.ChildNodes;
            }
            else if (_Node != null)
            {
                _Node.RefreshChildNodes();
                children = _Node.ChildNodes;
            }

            if (children == null || children.Count == 0)
            {
                _SubTree.Clear();
                return;
            }

            // remove duplicate nodes (reverse to keep the first ones)...
            for (int j = children.Count - 1; j > 0; j--)
            {
                string id = children[j].Id;
                for (int k = 0; k < j; k++)
                {
                    if (children[k].Id == id)
                    {
                        children.RemoveAt(j);
                        break;
                    }
                }
            }

            foreach (CxsNode node in children)
            {
                // Leaf nodes get no wrapper, so only non-leaf children appear in the tree.
                if (!node.IsLeaf)
                {
                    bool add = true;
                    foreach (ExplorerTreeNode subNode in _SubTree)
                    {
                        // Existing wrappers are matched by object reference, so a refreshed model
                        // that returns new node instances gets new wrappers and the old ones are
                        // removed.
                        if (ReferenceEquals(subNode.Node, node))
                        {
                            subNode._IsValid = true;
                            add = false;
                            break;
                        }
                    }
                    if (add)
                        Add(node);
                }
            }

            // Removes from the end backwards so that RemoveAt does not shift items still to be
            // checked.
            for (int i = _SubTree.Count - 1; i >= 0; i--)
            {
                if (!_SubTree[i].IsValid)
                    _SubTree.RemoveAt(i);
            }
        }

        internal ExplorerTreeNodeCollection SubTree => _SubTree;

        /// <summary>
        /// The starting level is "Top" for a case, or the node's own child paths.
        /// CollectAndMergeChildPaths then adds up to depth-1 further levels while the total path
        /// count stays within limit, and the result is resolved to nodes by the case. actualDepth
        /// reports the levels included. nextLevelCount reports the size of the first level that did
        /// not fit.
        /// </summary>
        internal CxsNodeCollection CollectChildren(
            int depth, int limit, out int actualDepth, out int nextLevelCount)
        {
            actualDepth = 0;
            nextLevelCount = 0;
            if (IsRoot)
                return new CxsNodeCollection();

            string[] parentPaths = null;
            if (_Case != null)
                parentPaths = new[] { "Top" };
            else if (_Node != null)
                parentPaths = _Node.Case.GetChildPaths(_Node.Path);

            actualDepth = 1;
            nextLevelCount = 0;
            string[] currentPaths = this.CollectAndMergeChildPaths(parentPaths, depth - 1, limit, 1, out actualDepth, out nextLevelCount);

            return this.Case.ResolveNodes(currentPaths);
        }

        /// <summary>
        /// Recursive step: it fetches all children of parentPaths in one call and stops, returning
        /// parentPaths, when there are none or parents plus children exceed limit. For example,
        /// with limit 10, 2 parents and 5 children give 7, so it continues; if those 5 children
        /// have 8 children, 13 exceeds the limit, so nextLevelCount becomes 8 and the 5 children
        /// are kept.
        /// </summary>
        private string[] CollectAndMergeChildPaths(
            string[] parentPaths, int depthToGo, int limit, 
            int currentDepth, out int actualDepth, out int nextLevelCount)
        {
            actualDepth = currentDepth;
            nextLevelCount = 0;

            if (parentPaths == null || depthToGo == 0 || parentPaths.Length == 0)
                return parentPaths;

            string[] childPaths = this.Case.GetChildPaths(parentPaths);
            if (childPaths == null || childPaths.Length == 0)
                return parentPaths;

            if (parentPaths.Length + childPaths.Length > limit)
            {
                nextLevelCount = childPaths.Length;
                return parentPaths;
            }

            if (childPaths != null && (childPaths.Length + parentPaths.Length > limit))
                return parentPaths;

            actualDepth = currentDepth + 1;

            if (depthToGo > 1)
            {
                string[] subPaths = this.CollectAndMergeChildPaths(
                    childPaths, depthToGo - 1, limit, currentDepth + 1, out actualDepth, out nextLevelCount);

                // A deeper level is used only if the parents plus all collected descendants still
                // fit within limit; actualDepth and nextLevelCount keep whatever the recursive
                // call set.
                if (parentPaths.Length + subPaths.Length <= limit)
                    childPaths = subPaths;
            }

            // merge parent & children...
            var total = new System.Collections.Generic.List<string>();
            total.Capacity = childPaths.Length + parentPaths.Length;
            int iParent = 0;
            var nextParent = parentPaths[iParent];
            total.Add(nextParent);
            int i = 0;
            for (; i < childPaths.Length; i++)
            {
                var nextChild = childPaths[i];
                var relPath = CxsPath.RelativePathFromParent(nextParent, nextChild);
                while (relPath == null && iParent < parentPaths.Length - 1)
                {
                    iParent++;
                    nextParent = parentPaths[iParent];
                    total.Add(nextParent);
                    relPath = CxsPath.RelativePathFromParent(nextParent, nextChild);
                }
                // Once the last parent is reached, the loop stops. Any remaining parents are added
                // next (none, in this case), and the children still left are then appended
                // unchecked, starting with the current one.
                if (iParent < parentPaths.Length - 1)
                    total.Add(nextChild);
                else
                    break;
            }
            while (++iParent < parentPaths.Length)
            {
                total.Add(parentPaths[iParent]);
            }
            for (; i < childPaths.Length; i++)
            {
                total.Add(childPaths[i]);
            }

            return total.ToArray();
        }

        internal string FullPath
        {
            get
            {
                var builder = new StringBuilder();
                this.BuildPath(builder);
                return builder.ToString();
            }
        }

        /// <summary>
        /// Walks one dotted key per level from this node, comparing keys case-insensitively. If a
        /// level has no match, that level is refreshed from the model and searched again. It
        /// returns null as soon as a part is still not found, and returns this node for an empty
        /// path.
        /// </summary>
        internal ExplorerTreeNode ResolvePath(string path)
        {
            if (string.IsNullOrEmpty(path))
                return this;

            var parts = path.Split(PathSeparator.ToCharArray());
            var node = this;
            foreach (var part in parts)
            {
                var found = false;
                foreach (var child in node.SubTree)
                {
                    if (string.Compare(child.Key, part, System.StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        node = child;
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    node.RefreshSubTree();
                    foreach (var child in node.SubTree)
                    {
                        if (string.Compare(child.Key, part, System.StringComparison.OrdinalIgnoreCase) == 0)
                        {
                            node = child;
                            found = true;
                            break;
                        }
                    }
                }
                if (!found)
                    return null;
            }
            return node;
        }

        /// <summary>
        /// Recurses to the topmost ancestor first, so the keys come out in root-to-node order. The
        /// root adds nothing, so a path starts with a top-level key and has no leading separator.
        /// </summary>
        private void BuildPath(StringBuilder builder)
        {
            if (IsRoot)
                return;

            if (_Parent != null)
                _Parent.BuildPath(builder);
            if (builder.Length > 0)
                builder.Append(PathSeparator);
            builder.Append(this.Key);
        }

        /// <summary>
        /// Searches only among children whose case is the same object as the target's. A case
        /// child, or a node child whose path is an ancestor of the target's, is searched
        /// recursively. The first such child decides the result, so a null from that branch is
        /// returned without trying its siblings.
        /// </summary>
        internal ExplorerTreeNode ResolveToNode(CxsNode node)
        {
            ExplorerTreeNode child = null;
            foreach (ExplorerTreeNode tc in _SubTree)
            {
                if (ReferenceEquals(tc.Case, node.Case))
                {
                    if (tc.IsCase)
                    {
                        child = tc.ResolveToNode(node);
                        break;
                    }
                    else if (ReferenceEquals(tc.Node, node))
                    {
                        child = tc;
                        break;
                    }
                    else if (CxsPath.RelativePathFromParent(tc.Node.Path, node.Path) != null)
                    {
                        child = tc.ResolveToNode(node);
                        break;
                    }
                }
            }
            return child;
        }

        /// <summary>
        /// Looks only at direct children; deeper case wrappers are not searched.
        /// </summary>
        internal ExplorerTreeNode ResolveToCase(CxsCase cxsCase)
        {
            ExplorerTreeNode child = null;
            foreach (ExplorerTreeNode tc in _SubTree)
            {
                if (tc.IsCase && ReferenceEquals(tc.Case, cxsCase))
                {
                    child = tc;
                    break;
                }
            }
            return child;
        }

    }

    internal class ExplorerTreeNodeCollection : BindingList<ExplorerTreeNode>
    { }


}
