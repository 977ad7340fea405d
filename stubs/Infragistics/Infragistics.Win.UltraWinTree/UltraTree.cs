// Stand-in for Infragistics.Win.UltraWinTree.UltraTree: a WinForms TreeView of UltraTreeNodes with the
// activate/expand/select events, overrides and column settings that callers set.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public enum ViewStyle { Default, Standard, OutlookExpress, Grid, FreeForm }

    public enum SelectType { Default, None, Single, Extended, ExtendedAutoDrag, SingleAutoDrag }

    public enum NodeDoubleClickAction { Default, None, ToggleExpansion, ToggleCheckbox }

    public enum ShowExpansionIndicator { Default, Always, Never, CheckOnDisplay, CheckOnExpand }

    public enum SortType { Default, None, Ascending, Descending }

    public enum CellClickAction { Default, ActivateCell, EditCell, SelectNodeOnly, RowSelect }

    public enum AllowCellEdit { Default, Disabled, ReadOnly, Full }

    /// <summary>Display settings of the nodes of a tree.</summary>
    public class Override
    {
        public Override()
        {
            NodeAppearance = new Appearance();
            ExpandedNodeAppearance = new Appearance();
        }

        public SelectType SelectionType { get; set; }

        public NodeDoubleClickAction NodeDoubleClickAction { get; set; }

        public ShowExpansionIndicator ShowExpansionIndicator { get; set; }

        public Size ImageSize { get; set; }

        public Appearance NodeAppearance { get; set; }

        public Appearance ExpandedNodeAppearance { get; set; }

        public DefaultableBoolean AllowCopy { get; set; }

        public DefaultableBoolean AllowCut { get; set; }

        public DefaultableBoolean AllowDelete { get; set; }

        public DefaultableBoolean AllowPaste { get; set; }

        /// <summary>Index of the column set of the tree's ColumnSettings the nodes show.</summary>
        public int ColumnSetIndex { get; set; }

        public CellClickAction CellClickAction { get; set; }

        public DefaultableBoolean ShowColumns { get; set; }

        public SortType Sort { get; set; }
    }

    public class UltraTreeNodeColumn
    {
        public UltraTreeNodeColumn()
        {
            LayoutInfo = new UltraTreeNodeColumnLayoutInfo();
        }

        public string Key { get; set; }

        public string Text { get; set; }

        public Type DataType { get; set; }

        public AllowCellEdit AllowCellEdit { get; set; }

        public SortType SortType { get; set; }

        public UltraTreeNodeColumnLayoutInfo LayoutInfo { get; private set; }
    }

    public class UltraTreeNodeColumnLayoutInfo
    {
        public Size PreferredCellSize { get; set; }

        public Size PreferredLabelSize { get; set; }
    }

    public class UltraTreeColumnSet
    {
        public UltraTreeColumnSet()
        {
            Columns = new Collection<UltraTreeNodeColumn>();
        }

        public string Key { get; set; }

        public Collection<UltraTreeNodeColumn> Columns { get; private set; }
    }

    public class UltraTreeColumnSettings
    {
        public UltraTreeColumnSettings()
        {
            ColumnSets = new Collection<UltraTreeColumnSet>();
        }

        public Collection<UltraTreeColumnSet> ColumnSets { get; private set; }

        public UltraTreeColumnSet RootColumnSet { get; set; }
    }

    public class SelectedNodesCollection : ReadOnlyCollection<UltraTreeNode>
    {
        internal SelectedNodesCollection(UltraTreeNode selected)
            : base(selected == null ? new UltraTreeNode[0] : new[] { selected })
        {
        }
    }

    public class UltraTree : TreeView, ISupportInitialize
    {
        public UltraTree()
        {
            Nodes = new TreeNodesCollection(base.Nodes);
            Override = new Override();
            ColumnSettings = new UltraTreeColumnSettings();
        }

        public new TreeNodesCollection Nodes { get; private set; }

        public UltraTreeNode ActiveNode
        {
            get { return SelectedNode as UltraTreeNode; }
            set { SelectedNode = value; }
        }

        public SelectedNodesCollection SelectedNodes => new SelectedNodesCollection(ActiveNode);

        public Override Override { get; set; }

        public UltraTreeColumnSettings ColumnSettings { get; private set; }

        public ViewStyle ViewStyle { get; set; }

        public string DataMember { get; set; }

        public Color ImageTransparentColor { get; set; }

        public SaveSettingsFormat SaveSettingsFormat { get; set; }

        public event AfterNodeChangedEventHandler AfterActivate;

        public new event AfterNodeChangedEventHandler AfterExpand;

        public new event BeforeNodeChangedEventHandler BeforeExpand;

        public new event AfterNodeSelectEventHandler AfterSelect;

        public void SetDataBinding(object dataSource, string dataMember)
        {
            DataMember = dataMember;
            Nodes.SetDataBinding(dataSource, dataMember);
        }

        protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
        {
            base.OnBeforeExpand(e);
            if (BeforeExpand != null && e.Node is UltraTreeNode)
            {
                var args = new CancelableNodeEventArgs((UltraTreeNode)e.Node);
                BeforeExpand(this, args);
                e.Cancel = args.Cancel;
            }
        }

        protected override void OnAfterExpand(TreeViewEventArgs e)
        {
            base.OnAfterExpand(e);
            if (AfterExpand != null && e.Node is UltraTreeNode)
            {
                AfterExpand(this, new NodeEventArgs((UltraTreeNode)e.Node));
            }
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            var node = e.Node as UltraTreeNode;
            if (node == null)
            {
                return;
            }
            if (AfterActivate != null)
            {
                AfterActivate(this, new NodeEventArgs(node));
            }
            if (AfterSelect != null)
            {
                AfterSelect(this, new SelectEventArgs(SelectedNodes));
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(UltraTreeNode node)
        {
            TreeNode = node;
        }

        public UltraTreeNode TreeNode { get; private set; }
    }

    public class CancelableNodeEventArgs : CancelEventArgs
    {
        public CancelableNodeEventArgs(UltraTreeNode node)
        {
            TreeNode = node;
        }

        public UltraTreeNode TreeNode { get; private set; }
    }

    public class SelectEventArgs : EventArgs
    {
        public SelectEventArgs(SelectedNodesCollection newSelections)
        {
            NewSelections = newSelections;
        }

        public SelectedNodesCollection NewSelections { get; private set; }
    }

    public delegate void AfterNodeChangedEventHandler(object sender, NodeEventArgs e);

    public delegate void BeforeNodeChangedEventHandler(object sender, CancelableNodeEventArgs e);

    public delegate void AfterNodeSelectEventHandler(object sender, SelectEventArgs e);
}
