namespace BelneLia.ASWXL
{
    using System.Collections;
    using System.ComponentModel;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Nodes;

    /// <summary>Hands type converters the tree (and parent node) a node pointer is made for.</summary>
    public class TreeListConverterContext : ITreeListNodeConvertContext, ITypeDescriptorContext
    {
        public TreeListConverterContext(TreeList tree) : this(tree, null) { }
        public TreeListConverterContext(TreeList tree, TreeListNode parent) { Tree = tree; Parent = parent; }
        public TreeList Tree { get; private set; }
        public TreeListNode Parent { get; private set; }
        public IContainer Container { get { return null; } }
        public object Instance { get { return Tree; } }
        public PropertyDescriptor PropertyDescriptor { get { return null; } }
        public object GetService(System.Type serviceType) { return serviceType.IsInstanceOfType(this) ? this : null; }
        public bool OnComponentChanging() { return true; }
        public void OnComponentChanged() { }
    }

    /// <summary>
    /// The tree list of the variable browser. Its state images come in pairs, one pair per ImageOffset:
    /// the image for success and the image for failure, in the ImageOrder asked for.
    /// </summary>
    public class ASWTreeList : TreeList
    {
        public enum ImageOffset
        {
            Home = 0,
            FolderClosed = 1,
            FolderOpen = 2,
            NewDoc = 3,
        }

        public enum ImageOrder
        {
            eSuccessFirst = 0,
            eFailureFirst = 1,
        }

        private IASWNodeDataPointer _root;

        public ASWTreeList()
        {
            BeforeExpand += delegate(object sender, BeforeExpandEventArgs e) { Populate(e.Node); };
        }

        /// <summary>Shown (as the node text) when the tree has nothing to show.</summary>
        public string StatusPrompt { get; set; }

        /// <summary>Leaves out the nodes whose path holds "CC_Nodes".</summary>
        public bool HideCCNodes { get; set; }

        /// <summary>Whether variables (leaves) are listed, or only the nodes that can hold children.</summary>
        public bool IsDisplayVariables { get; set; }

        /// <summary>The data shown: one top node for it, whose children are read when it is expanded.</summary>
        public IASWNodeDataPointer Root
        {
            get { return _root; }
            set
            {
                _root = value;
                ClearNodes();
                if (value != null)
                    AddNode(value, null);
            }
        }

        /// <summary>Reads a node's children again (and its own values).</summary>
        public void Resynchronize(TreeListNode node)
        {
            IASWNodeDataPointer ptr = node == null ? null : node.Tag as IASWNodeDataPointer;
            if (ptr == null)
                return;
            for (int i = 0; i < Columns.Count; i++)
                node.SetValue(Columns[i], ptr.GetValue(Columns[i]));
            node.Nodes.Clear();
            node.HasChildren = ptr.HasChildren;
            if (node.Expanded)
                Populate(node);
        }

        private TreeListNode AddNode(IASWNodeDataPointer ptr, TreeListNode parent)
        {
            object[] values = new object[Columns.Count];
            for (int i = 0; i < values.Length; i++)
                values[i] = ptr.GetValue(Columns[i]);
            TreeListNode node = AppendNode(values, parent);
            node.Tag = ptr;
            node.HasChildren = ptr.CanHaveChildren && ptr.HasChildren;
            ptr.SetTreeListNode(node);
            return node;
        }

        private void Populate(TreeListNode node)
        {
            IASWNodeDataPointer ptr = node.Tag as IASWNodeDataPointer;
            if (ptr == null || node.Nodes.Count > 0)
                return;
            IList children = ptr.Children;
            if (children == null)
                return;
            TreeListConverterContext context = new TreeListConverterContext(this, node);
            foreach (object child in children)
            {
                IASWNodeDataPointer childPtr = child as IASWNodeDataPointer;
                if (childPtr == null)
                {
                    TypeConverter converter = TypeDescriptor.GetConverter(child);
                    if (converter.CanConvertTo(context, typeof(IASWNodeDataPointer)))
                        childPtr = converter.ConvertTo(context, null, child, typeof(IASWNodeDataPointer)) as IASWNodeDataPointer;
                }
                if (childPtr == null || (HideCCNodes && childPtr.Path.IndexOf("CC_Nodes") >= 0) || (!IsDisplayVariables && !childPtr.CanHaveChildren))
                    continue;
                AddNode(childPtr, node);
            }
        }

        public static int GetImageIndex(ImageOffset offset)
        {
            return GetImageIndex(offset, ImageOrder.eSuccessFirst);
        }

        public static int GetImageIndex(ImageOffset offset, ImageOrder order)
        {
            return (int)offset * 2 + (int)order;
        }
    }
}
