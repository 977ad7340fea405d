// Stand-in for DevExpress.XtraTreeList: a tree of nodes with one value per column, over a WinForms panel.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public class BeforeExpandEventArgs : NodeEventArgs
    {
        public BeforeExpandEventArgs(TreeListNode node) : base(node) { }
        public bool CanExpand { get; set; } = true;
    }
    public delegate void BeforeExpandEventHandler(object sender, BeforeExpandEventArgs e);

    public class BeforeCollapseEventArgs : NodeEventArgs
    {
        public BeforeCollapseEventArgs(TreeListNode node) : base(node) { }
        public bool CanCollapse { get; set; } = true;
    }
    public delegate void BeforeCollapseEventHandler(object sender, BeforeCollapseEventArgs e);

    public class CellValueChangedEventArgs : NodeEventArgs
    {
        public CellValueChangedEventArgs(TreeListColumn column, TreeListNode node, object value) : base(node) { Column = column; Value = value; }
        public TreeListColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class GetCustomNodeCellEditEventArgs : NodeEventArgs
    {
        public GetCustomNodeCellEditEventArgs(TreeListColumn column, TreeListNode node, RepositoryItem item) : base(node) { Column = column; RepositoryItem = item; }
        public TreeListColumn Column { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void GetCustomNodeCellEditEventHandler(object sender, GetCustomNodeCellEditEventArgs e);

    public class TreeListOptionsView { public bool ShowColumns { get; set; } = true; public bool ShowIndicator { get; set; } = true; public bool ShowHorzLines { get; set; } = true; public bool ShowVertLines { get; set; } = true; public bool ShowRoot { get; set; } = true; public bool ShowButtons { get; set; } = true; }
    public class TreeListOptionsSelection { public bool MultiSelect { get; set; } public bool EnableAppearanceFocusedCell { get; set; } = true; }
    public class TreeListOptionsBehavior { public bool PopulateServiceColumns { get; set; } public bool Editable { get; set; } = true; public bool DragNodes { get; set; } public bool ImmediateEditor { get; set; } = true; }

    /// <summary>Holds the nodes and columns; the focused node and the selection are kept here.</summary>
    public class TreeListAppearanceCollection { public DevExpress.Utils.AppearanceObject FocusedCell { get; } = new DevExpress.Utils.AppearanceObject(); }

    public class TreeListViewInfo
    {
        private readonly TreeList _tree;
        internal TreeListViewInfo(TreeList tree) { _tree = tree; }
        /// <summary>How many rows fit in the control.</summary>
        public int VisibleRowCount { get { return Math.Max(1, _tree.Height / 18); } }
    }

    /// <summary>The selected nodes.</summary>
    public class TreeListMultiSelection : List<TreeListNode> { }

    public class TreeList : Panel, ISupportInitialize
    {
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public TreeListViewInfo ViewInfo { get { return new TreeListViewInfo(this); } }
        /// <summary>Index of the first node shown at the top (this stand-in does not scroll).</summary>
        public int TopVisibleNodeIndex { get; set; }
        public void SetFocusedNode(TreeListNode node) { FocusedNode = node; }
        /// <summary>Position of the node among the nodes shown (expanded parents only), or -1.</summary>
        public int GetVisibleIndexByNode(TreeListNode node) { int i = 0; return VisibleIndex(Nodes, node, ref i); }
        private static int VisibleIndex(TreeListNodes nodes, TreeListNode node, ref int i)
        {
            foreach (TreeListNode n in nodes)
            {
                if (n == node) return i;
                i++;
                if (n.Expanded) { int r = VisibleIndex(n.Nodes, node, ref i); if (r >= 0) return r; }
            }
            return -1;
        }

        public object DataSource { get; set; }

        private TreeListNode _focused;
        private int _nextId;
        public TreeList() { Nodes = new TreeListNodes(this, null); Columns = new TreeListColumnCollection(this); }
        public TreeListNodes Nodes { get; }
        public TreeListColumnCollection Columns { get; }
        public TreeListMultiSelection Selection { get; } = new TreeListMultiSelection();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public object SelectImageList { get; set; }
        public object StateImageList { get; set; }
        public event NodeEventHandler AfterFocusNode;
        public event NodeEventHandler AfterExpand;
        public event NodeEventHandler AfterCollapse;
        public event BeforeExpandEventHandler BeforeExpand;
        public event BeforeCollapseEventHandler BeforeCollapse;
        public event CellValueChangedEventHandler CellValueChanged;
        /// <summary>Raised while a cell edit is pending, before the value is stored.</summary>
        public event CellValueChangedEventHandler CellValueChanging;
        public event GetCustomNodeCellEditEventHandler CustomNodeCellEdit;

        public TreeListNode FocusedNode
        {
            get { return _focused; }
            set
            {
                if (_focused == value) return;
                _focused = value;
                Selection.Clear();
                if (value != null) Selection.Add(value);
                AfterFocusNode?.Invoke(this, new NodeEventArgs(value));
            }
        }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            TreeListNode node = new TreeListNode(_nextId++, this);
            if (nodeData is object[] values)
                for (int i = 0; i < values.Length && i < Columns.Count; i++) node.SetValue(Columns[i], values[i]);
            (parentNode == null ? Nodes : parentNode.Nodes).Add(node);
            return node;
        }
        public void ClearNodes() { Nodes.Clear(); _focused = null; Selection.Clear(); }
        public void BeginUnboundLoad() { }
        public void EndUnboundLoad() { }
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public void BeginInit() { }
        public void EndInit() { }
        public void ExpandAll() { }
        public void CollapseAll() { }
        public void BestFitColumns() { }

        internal bool RaiseBeforeExpand(TreeListNode node) { BeforeExpandEventArgs e = new BeforeExpandEventArgs(node); BeforeExpand?.Invoke(this, e); if (e.CanExpand) AfterExpand?.Invoke(this, e); return e.CanExpand; }
        internal bool RaiseBeforeCollapse(TreeListNode node) { BeforeCollapseEventArgs e = new BeforeCollapseEventArgs(node); BeforeCollapse?.Invoke(this, e); if (e.CanCollapse) AfterCollapse?.Invoke(this, e); return e.CanCollapse; }
        internal void RaiseCellValueChanged(TreeListColumn column, TreeListNode node, object value) { CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(column, node, value)); }
        public RepositoryItem GetNodeCellEdit(TreeListNode node, TreeListColumn column)
        {
            GetCustomNodeCellEditEventArgs e = new GetCustomNodeCellEditEventArgs(column, node, column.ColumnEdit);
            CustomNodeCellEdit?.Invoke(this, e);
            return e.RepositoryItem;
        }
    }
}

namespace DevExpress.XtraTreeList.Data
{
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        public System.Drawing.StringAlignment ImageAlignment { get; set; }

        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public bool Visible { get; set; } = true;
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public int AbsoluteIndex { get; internal set; }
        public RepositoryItem ColumnEdit { get; set; }
        public DevExpress.XtraTreeList.Data.UnboundColumnType UnboundType { get; set; }
        public DevExpress.Utils.FormatInfo Format { get; } = new DevExpress.Utils.FormatInfo();
        public DevExpress.Utils.AppearanceObject AppearanceCell { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearanceHeader { get; } = new DevExpress.Utils.AppearanceObject();
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public TreeList TreeList { get; internal set; }
    }

    public class TreeListOptionsColumn { public bool FixedWidth { get; set; } public bool AllowEdit { get; set; } = true; public bool AllowSort { get; set; } = true; public bool AllowFocus { get; set; } = true; public bool ReadOnly { get; set; } public bool AllowMove { get; set; } = true; public bool AllowSize { get; set; } = true; }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        private readonly TreeList _owner;
        public TreeListColumnCollection(TreeList owner) { _owner = owner; }
        public void AddRange(TreeListColumn[] columns) { foreach (TreeListColumn c in columns) Add(c); }
        public TreeListColumn Add() { TreeListColumn c = new TreeListColumn(); Add(c); return c; }
        public TreeListColumn ColumnByFieldName(string fieldName) { foreach (TreeListColumn c in this) if (c.FieldName == fieldName) return c; return null; }
        public TreeListColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }
        protected override void InsertItem(int index, TreeListColumn item) { item.TreeList = _owner; base.InsertItem(index, item); for (int i = 0; i < Count; i++) this[i].AbsoluteIndex = i; }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    using DevExpress.XtraTreeList.Columns;

    public class TreeListNodes : Collection<TreeListNode>
    {
        public TreeListNodes(TreeList treeList, TreeListNode parent) { TreeList = treeList; ParentNode = parent; }
        public TreeList TreeList { get; }
        public TreeListNode ParentNode { get; }
        public TreeListNode FirstNode { get { return Count > 0 ? this[0] : null; } }
        public TreeListNode LastNode { get { return Count > 0 ? this[Count - 1] : null; } }
        protected override void InsertItem(int index, TreeListNode item) { item.ParentNode = ParentNode; base.InsertItem(index, item); }
    }

    /// <summary>A node of a tree list; it keeps one value per column.</summary>
    public class TreeListNode
    {
        private readonly Dictionary<TreeListColumn, object> _values = new Dictionary<TreeListColumn, object>();
        private bool _expanded;
        public TreeListNode(int id, TreeList treeList) { Id = id; TreeList = treeList; Nodes = new TreeListNodes(treeList, this); }
        public int Id { get; }
        public TreeList TreeList { get; }
        public TreeListNodes Nodes { get; }
        public TreeListNode ParentNode { get; internal set; }
        public object Tag { get; set; }
        public bool HasChildren { get; set; }
        public bool Checked { get; set; }
        public bool Visible { get; set; } = true;
        public int ImageIndex { get; set; } = -1;
        public int SelectImageIndex { get; set; } = -1;
        public int StateImageIndex { get; set; } = -1;
        public int Level { get { return ParentNode == null ? 0 : ParentNode.Level + 1; } }
        public bool Selected { get { return TreeList.Selection.Contains(this); } set { if (value && !Selected) TreeList.Selection.Add(this); else if (!value) TreeList.Selection.Remove(this); } }
        public bool Focused { get { return TreeList.FocusedNode == this; } }
        public bool Expanded
        {
            get { return _expanded; }
            set
            {
                if (_expanded == value) return;
                if (value ? TreeList.RaiseBeforeExpand(this) : TreeList.RaiseBeforeCollapse(this)) _expanded = value;
            }
        }
        public object GetValue(TreeListColumn column) { object v; return column != null && _values.TryGetValue(column, out v) ? v : null; }
        public object GetValue(int columnIndex) { return GetValue(TreeList.Columns[columnIndex]); }
        public object GetValue(string fieldName) { return GetValue(TreeList.Columns[fieldName]); }
        public string GetDisplayText(TreeListColumn column) { return Convert.ToString(GetValue(column)); }
        public string GetDisplayText(int columnIndex) { return Convert.ToString(GetValue(columnIndex)); }
        public void SetValue(TreeListColumn column, object value) { _values[column] = value; TreeList.RaiseCellValueChanged(column, this, value); }
        public void SetValue(int columnIndex, object value) { SetValue(TreeList.Columns[columnIndex], value); }
        public object this[object columnId]
        {
            get { return columnId is TreeListColumn c ? GetValue(c) : columnId is int i ? GetValue(i) : GetValue(Convert.ToString(columnId)); }
            set { SetValue(columnId is TreeListColumn c ? c : columnId is int i ? TreeList.Columns[i] : TreeList.Columns[Convert.ToString(columnId)], value); }
        }
        public void ExpandAll() { Expanded = true; foreach (TreeListNode n in Nodes) n.ExpandAll(); }
    }
}
