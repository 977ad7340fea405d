using System.Collections.Generic;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.Navigation.Views
{
    /// <summary>
    /// A node of the navigation tree: the application, its input/results form types, their
    /// categories and forms. Selecting a node opens its form.
    /// </summary>
    public class TreeItemPresenter : TreeViewItem
    {
        public TreeItemPresenter(string key, TreeItemPresenter parent = null)
        {
            Key = key;
            Parent = parent;
            parent?.Children.Add(this);
        }

        public string Key { get; set; }

        /// <summary>The key the node was created with; it stays when the shown key is changed.</summary>
        public string KeyReadOnly => Key;

        public new TreeItemPresenter Parent { get; }

        public List<TreeItemPresenter> Children { get; } = new List<TreeItemPresenter>();
    }

    public class ApplicationNodePresenter : TreeItemPresenter
    {
        public ApplicationNodePresenter(string key) : base(key) { }
    }

    public class FormTypeNodePresenter : TreeItemPresenter
    {
        public FormTypeNodePresenter(string key, TreeItemPresenter parent) : base(key, parent) { }
    }

    public class FormCategoryNodePresenter : TreeItemPresenter
    {
        public FormCategoryNodePresenter(string key, TreeItemPresenter parent) : base(key, parent) { }
    }

    /// <summary>
    /// The navigation tree view; <see cref="currentnode"/> is the node whose form is shown.
    /// </summary>
    public class EDRNavigationView : UserControl
    {
        public TreeItemPresenter currentnode { get; set; }
    }
}
