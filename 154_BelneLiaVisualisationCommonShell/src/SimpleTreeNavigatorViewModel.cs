/*
 * Holds the top-level nodes of a navigator tree, the currently selected node and the chosen
 * filter. Nodes report their own selection through SetSelectedTreeNode. Changing SelectedFilter
 * pushes the new filter down each SimpleNavigatorTreeNode branch, and SynchronizeWithScreen
 * searches the branches for a node matching an open screen.
 */
namespace BelneLia.Visualisation.CommonShell
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    public class SimpleTreeNavigatorViewModel : TreeNavigatorViewModel
    {
        private NavigatorTreeNodeCollection _children;
        private NavigatorTreeNode _selectedTreeNode;
        private string _selectedFilter;
        /// <summary>
        /// Created once and exposed both as the read-only sequence and as the editable collection,
        /// so both properties always see the same items.
        /// </summary>
        private ObservableCollection<string> _filterOptions = new ObservableCollection<string>();

        public SimpleTreeNavigatorViewModel()
        {
        }

        public override NavigatorTreeNodeCollection Children
        {
            get
            {
                if (_children == null)
                {
                    _children = new NavigatorTreeNodeCollection(this);
                }

                return _children;
            }
        }

        public override NavigatorTreeNode SelectedTreeNode
        {
            get
            {
                return _selectedTreeNode;
            }
        }

        /// <summary>
        /// Internal, so it can be called only from within the same assembly; it raises a
        /// notification even when the node is unchanged.
        /// </summary>
        internal void SetSelectedTreeNode(NavigatorTreeNode node)
        {
            _selectedTreeNode = node;
            OnPropertyChanged("SelectedTreeNode");
        }

        public override bool IsFilterVisibleReadOnly
        {
            get
            {
                return IsFilterVisible;
            }
        }

        /// <summary>
        /// A plain auto-property that raises no change notification, so later changes are not
        /// announced for IsFilterVisibleReadOnly.
        /// </summary>
        public bool IsFilterVisible
        {
            get;
            set;
        }

        public override IEnumerable<string> FilterOptionsReadOnly
        {
            get
            {
                return _filterOptions;
            }
        }

        public ObservableCollection<string> FilterOptions
        {
            get
            {
                return _filterOptions;
            }
        }

        public override string SelectedFilter
        {
            get
            {
                return _selectedFilter;
            }
            set
            {
                // Uses string equality, so setting the same text again does not reapply the
                // filter.
                if (_selectedFilter != value)
                {
                    var oldValue = _selectedFilter;
                    _selectedFilter = value;
                    OnSelectedFilterChanged(oldValue, value);
                }
            }
        }

        /// <summary>
        /// Visits only the top-level children here; each SimpleNavigatorTreeNode passes the filter
        /// on to its own descendants.
        /// </summary>
        protected virtual void OnSelectedFilterChanged(string oldValue, string newValue)
        {
            OnPropertyChanged("SelectedFilter");

            // Traverse the view's tree structure and update nodes.
            foreach (var node in Children)
            {
                var simpleNode = node as SimpleNavigatorTreeNode;
                if (simpleNode == null)
                {
                    continue;
                }

                simpleNode.ApplyViewFilter(newValue);   
            }
        }


        public override bool SynchronizeWithScreen(ScreenContentControl screen)
        {
            /*
             * Return true if the current tree structure has a node matching the screen
             */
            foreach (var node in Children)
            {
                // Requires every top-level child to be a SimpleNavigatorTreeNode, because the
                // direct cast throws InvalidCastException for any other type; the first branch
                // that finds a match ends the search.
                if (((SimpleNavigatorTreeNode) node).ExpandToScreen(screen))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
