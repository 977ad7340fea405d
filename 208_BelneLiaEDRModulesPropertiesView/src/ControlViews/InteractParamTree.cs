/*
 * Builds a TreeView that mirrors an IPItems hierarchy under one fixed Root item and keeps the
 * tree's selection in sync with the SelectedNode dependency property. Setting DataSource rebuilds
 * all items and tags each TreeViewItem with its IPItems, so FindItems can locate an item by
 * reference. When the user selects a node keyed "PPKG" or "IP", or a child of an "IP" node, the
 * handler moves the selection down to a first descendant at a fixed depth and publishes that
 * descendant as SelectedNode. Setting SelectedNode from outside selects the matching tree item,
 * and a flag lets the handler ignore the selection change caused by clearing the tree.
 */
using System.Windows;
using Infragistics.Windows.DataPresenter;
using BelneLia.EDR.Modules.PropertiesViews.ControlViewModels;
using System.Windows.Controls;


namespace BelneLia.EDR.Modules.PropertiesViews.ControlViews
{
    class InteractParamTree : TreeView
    {
        /// <summary>
        /// Two-way, so the node chosen in the selection handler is written back to the bound
        /// source; the callback selects the matching tree item.
        /// </summary>
        public static readonly DependencyProperty SelectedNodeProperty = DependencyProperty.Register("SelectedNode", typeof(IPItems), typeof(InteractParamTree), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(SelNodeChanged)));

        /// <summary>
        /// Every assignment rebuilds the whole tree through ResetItems.
        /// </summary>
        public static readonly DependencyProperty DataSourceProperty = DependencyProperty.Register("DataSource", typeof(IPItems), typeof(InteractParamTree), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(DataSourceChanged)));

        /// <summary>
        /// Set when a rebuild is about to remove a selected non-root item, so the
        /// SelectedItemChanged raised by that removal is ignored once.
        /// </summary>
        private bool _bClean;

        private bool _redirectTreeItem;
        public InteractParamTree()
        {
            // Root is the only top-level item; ResetTreeViewItems writes the data root's header
            // and tag onto it rather than adding a new top node.
            Root = new TreeViewItem();
            this.Items.Add(Root);
            this.SelectedItemChanged += InteractParamTree_SelectedItemChanged;
        }

        public IPItems SelectedNode
        {
            get { return GetValue(SelectedNodeProperty) as IPItems; }
            set { SetValue(SelectedNodeProperty, value); }
        }
        public IPItems DataSource
        {
            get { return GetValue(DataSourceProperty) as IPItems; }
            set { SetValue(DataSourceProperty, value); }
        }

        public TreeViewItem Root { get; set; }
        
        private static void SelNodeChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            var selItem = args.NewValue as IPItems;
            var ctrl = sender as InteractParamTree;
            ctrl.SetSelectedNode(selItem);
        }

        private static void DataSourceChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            var ctrl = sender as InteractParamTree;
            var items = args.NewValue as IPItems;
            ctrl.ResetItems(items);
        }

        private void ResetItems(IPItems items)
        {
            // Computed before Clear, because clearing removes the selected item and raises
            // SelectedItemChanged.
            _bClean = SelectedItem != null && SelectedItem != Root;
            Root.Items.Clear();
            if (items != null)
                ResetTreeViewItems(items, Root);
        }

        /// <summary>
        /// Works depth-first: an item with non-null SubItems becomes a branch filled by the
        /// recursive call, and an item with null SubItems becomes a leaf tagged with its IPItems.
        /// The node's own header, tag and expansion are set after its children are added; an empty
        /// but non-null SubItems still produces an expanded branch with no children.
        /// </summary>
        private void ResetTreeViewItems(IPItems items, TreeViewItem pnode)
        {
            foreach (var item in items.SubItems)
            {
                if (item.SubItems != null)
                {
                    TreeViewItem treeNode = new TreeViewItem();
                    ResetTreeViewItems(item, treeNode);
                    pnode.Items.Add(treeNode);
                }
                else
                {
                    TreeViewItem treeNode = new TreeViewItem();
                    treeNode.Header = item.Node.NodeCont;
                    treeNode.Tag = item;
                    pnode.Items.Add(treeNode);
                }
            }
            pnode.Header = items.Node.NodeCont;
            pnode.Tag = items;
            pnode.IsExpanded = true;
        }

        /// <summary>
        /// A null or unmatched item leaves the selection as it is. Selecting a match raises
        /// SelectedItemChanged, so the handler may move the selection further down.
        /// </summary>
        public void SetSelectedNode(IPItems item)
        {
            var tvNode = FindItems(item, Root);
            if (null != tvNode)
                tvNode.IsSelected = true;
        }

        /// <summary>
        /// Matches by reference equality on Tag, searching depth-first from the given node, that
        /// node included, and returns the first hit.
        /// </summary>
        private TreeViewItem FindItems(IPItems item, TreeViewItem pNode)
        {
            TreeViewItem tna = null;
            if (pNode.Tag == item)
            {
                tna = pNode;
            }
            else
            {
                if (null != pNode.Items && pNode.Items.Count > 0)
                {
                    foreach (TreeViewItem tvItem in pNode.Items)
                    {
                        tna = FindItems(item, tvItem);
                        if (null != tna)
                            break;
                    }
                }
            }
            return tna;
        }

        private void InteractParamTree_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (_bClean == true)
            {
                _bClean = false;
                return;
            }
            if (_redirectTreeItem)
            {
                _redirectTreeItem = false;
                return;
            }

            // Both the new item and its Tag are dereferenced, so the handler expects a
            // TreeViewItem built by ResetTreeViewItems.
            var item = e.NewValue as TreeViewItem;
            var iptItem = item.Tag as IPItems;
            var iptItemNew = iptItem;
            var item_New = item;

            // A "PPKG" node moves three levels down through first children, separately in the data
            // and in the tree; if either chain is shorter, that side stays on the clicked node.
            // Example: PPKG > A > B > C selects C.
            if (iptItem.Node.Key == "PPKG")
            {
                if (iptItem.SubItems.Count > 0 && iptItem.SubItems[0].SubItems.Count > 0 && iptItem.SubItems[0].SubItems[0].SubItems.Count > 0)
                {
                    iptItemNew = iptItem.SubItems[0].SubItems[0].SubItems[0];
                }
                if (item.Items.Count > 0 && (item.Items[0] as TreeViewItem).Items.Count > 0 && ((item.Items[0] as TreeViewItem).Items[0] as TreeViewItem).Items.Count > 0)
                {
                    item_New = (item.Items[0] as TreeViewItem).Items[0] as TreeViewItem;
                    item_New = item_New.Items[0] as TreeViewItem;
                }
            }

            else if (iptItem.Node.Key == "IP")
            {
                // An "IP" node moves two levels down through first children.
                if (iptItem.SubItems.Count > 0 && iptItem.SubItems[0].SubItems.Count > 0)
                {
                    iptItemNew = iptItem.SubItems[0].SubItems[0];
                }
                if (item.Items.Count > 0 && (item.Items[0] as TreeViewItem).Items.Count > 0)
                {
                    item_New = (item.Items[0] as TreeViewItem).Items[0] as TreeViewItem;
                }

            }
            else if (iptItem.Parent.Node.Key == "IP")
            {
                // A direct child of an "IP" node moves one level down to its first child.
                if (iptItem.SubItems.Count > 0)
                {
                    iptItemNew = iptItem.SubItems[0];
                }
                if (item.Items.Count > 0)
                {
                    item_New = item.Items[0] as TreeViewItem;
                }
            }

            // Selecting a different item re-enters this handler for that item before SelectedNode
            // is assigned below.
            item_New.IsSelected = true;
            // The write goes through the two-way property; SelNodeChanged then finds the same
            // item, which is already selected.
            SelectedNode = iptItemNew;
        }
    }
}
