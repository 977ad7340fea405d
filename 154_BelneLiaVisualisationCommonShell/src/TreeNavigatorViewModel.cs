/*
 * Base view model for a navigator tree. Subclasses supply the root Children and the selected node;
 * this class finds children by key, selects a default node and follows a separator-delimited path
 * to show a screen. NavigateTo walks Children one level at a time with FindChildByKey, expanding
 * each matched node before searching its children, then selects and shows the last match. The root
 * reports a null Owner, so an owner chain stops here.
 */
namespace BelneLia.Visualisation.CommonShell
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    public abstract class TreeNavigatorViewModel : INotifyPropertyChanged, INavigatorTreeNodeOwner
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected TreeNavigatorViewModel()
        {
        }

        /// <summary>
        /// Raises the event only when there are subscribers.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                var eventArgs = new PropertyChangedEventArgs(propertyName);
                PropertyChanged(this, eventArgs);
            }
        }

        /// <summary>
        /// Always null, because this view model is the top of the owner chain.
        /// </summary>
        public INavigatorTreeNodeOwner Owner
        {
            get { return null; }
        }

        public abstract NavigatorTreeNodeCollection Children { get; }

        /// <summary>
        /// Filtering is off by default. Subclasses override these three members to offer filter
        /// options and keep a selected filter, since the base setter discards its value.
        /// </summary>
        public virtual bool IsFilterVisibleReadOnly
        {
            get { return false; }
        }

        public virtual IEnumerable<string> FilterOptionsReadOnly
        {
            get { return null; }
        }

        public virtual string SelectedFilter
        {
            get { return null; }
            set { /* do nothing */ }
        }

        /// <summary>
        /// Splits paths in NavigateTo and defaults to '/', so "A/B/C" becomes the three keys A, B
        /// and C.
        /// </summary>
        private char _pathSeparator = '/';
        public char PathSeparator
        {
            get { return _pathSeparator; }
            set { _pathSeparator = value; }
        }

        public virtual void NavigateTo(string navigationPath, ShowScreenOptions options)
        {
            // A null or empty path selects and shows nothing.
            if (string.IsNullOrEmpty(navigationPath))
            {
                return;
            }

            // Walk down the tree finding nodes that correspond to each portion of the path
            NavigatorTreeNode node = null;
            NavigatorTreeNodeCollection children = this.Children;
            // Empty segments, as in "A//B", are searched as empty keys like any other segment.
            foreach (string key in navigationPath.Split(PathSeparator))
            {
                // A node is expanded only when the next segment is about to be searched under it,
                // so the final matched node is never expanded here.
                if (node != null)
                {
                    // The previous loop iteration found a node that matches the portion of the path
                    node.IsExpanded = true;
                    children = node.Children;
                }

                node = FindChildByKey(children, key);
                // A missing segment leaves node null, so nothing is selected or shown, but
                // ancestors already expanded stay expanded; for "A/X" with no X under A, A is
                // expanded and the call ends.
                if (null == node)
                {
                    break;
                }

            }

            if (node != null)
            {
                // Selection is set first, then the screen is shown with the caller's options.
                node.SetSelectedWithoutSideEffects(true);
                node.ExecuteShowScreen(options);
            }
        }

        public abstract NavigatorTreeNode SelectedTreeNode { get; }

        public virtual void SelectDefaultNode()
        {
            InternalSelectDefaultNode(this.Children);
        }

        /// <summary>
        /// Depth-first and pre-order: each node is tested before its children, and the first node
        /// with a screen to show is selected. It returns true once a node is selected, so every
        /// caller up the recursion stops. For A without a screen, A's child A1 with one and sibling
        /// B with one, A1 is selected, not B.
        /// </summary>
        protected static bool InternalSelectDefaultNode(NavigatorTreeNodeCollection children)
        {
            if (children == null)
            {
                return false;
            }

            bool returnValue = false;
            foreach (NavigatorTreeNode node in children)
            {
                if (node.HasScreenToShow())
                {
                    node.IsSelected = true;
                    returnValue = true;
                    break;
                }

                if (InternalSelectDefaultNode(node.Children))
                {
                    returnValue = true;
                    break;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Returns the first non-null child whose KeyReadOnly equals key by case-sensitive ordinal
        /// comparison, or null for a null collection or no match.
        /// </summary>
        protected static NavigatorTreeNode FindChildByKey(NavigatorTreeNodeCollection children, string key)
        {
            if (children == null)
            {
                return null;
            }

            foreach (NavigatorTreeNode node in children)
            {
                if (node != null && node.KeyReadOnly == key)
                {
                    return node;
                }
            }

            return null;
        }

        public abstract bool SynchronizeWithScreen(ScreenContentControl screen);
    }
}
