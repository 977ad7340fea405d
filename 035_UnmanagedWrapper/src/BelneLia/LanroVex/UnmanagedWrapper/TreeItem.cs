using System.Collections.ObjectModel;

namespace BelneLia.LanroVex.UnmanagedWrapper
{
    /// <summary>
    /// A node of the block tree shown by the import-from page: its name, its image file and its children.
    /// Tag is the node's dotted path below the root, for example "Unit1.data".
    /// </summary>
    public class TreeItem
    {
        private readonly ObservableCollection<TreeItem> _children = new ObservableCollection<TreeItem>();

        public TreeItem(TreeItem parent, string name, string image)
        {
            Parent = parent;
            Name = name;
            Image = image;
            Tag = parent == null || parent.Parent == null ? name : parent.Tag + "." + name;
        }

        public TreeItem Parent { get; private set; }

        public string Name { get; private set; }

        public string Image { get; private set; }

        public string Tag { get; private set; }

        public ObservableCollection<TreeItem> Children
        {
            get { return _children; }
        }
    }
}
