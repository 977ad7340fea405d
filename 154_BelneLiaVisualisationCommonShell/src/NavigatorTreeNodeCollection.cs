using System.Collections.ObjectModel;

namespace BelneLia.Visualisation.CommonShell
{
    /// <summary>
    /// A collection specialize for the <see cref="NavigatorTreeNode"/> objects
    /// </summary>
    public class NavigatorTreeNodeCollection : ObservableCollection<NavigatorTreeNode>
    {
        private INavigatorTreeNodeOwner _defaultOwner;

        /// <summary>
        /// Initializes a new instance of the <see cref="NavigatorTreeNodeCollection"/> class.
        /// </summary>
        public NavigatorTreeNodeCollection()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NavigatorTreeNodeCollection" /> class.
        /// </summary>
        /// <param name="defaultOwner">The default owner for the internal list of <see cref="NavigatorTreeNode"/> items.</param>
        public NavigatorTreeNodeCollection(INavigatorTreeNodeOwner defaultOwner)
        {
            this._defaultOwner = defaultOwner;
        }

        /// <summary>
        /// Changing the owner fills in only nodes that have no owner yet. Nodes with an owner keep
        /// it, and null entries are skipped.
        /// </summary>
        public INavigatorTreeNodeOwner DefaultOwner
        {
            get { return _defaultOwner; }
            set
            {
                if (value != _defaultOwner)
                {
                    this._defaultOwner = value;

                    // Setting the owner to null leaves the owners of existing nodes unchanged.
                    if (_defaultOwner != null)
                    {
                        foreach (var node in this)
                        {
                            if (node != null && node.Owner == null)
                            {
                                node.Owner = _defaultOwner;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Add and Insert both reach this method. Unlike the DefaultOwner setter, it overwrites any
        /// owner the node already has.
        /// </summary>
        protected override void InsertItem(int index, NavigatorTreeNode item)
        {
            if (_defaultOwner != null)
            {
                item.Owner = _defaultOwner;
            }
            base.InsertItem(index, item);
        }
    }
}
