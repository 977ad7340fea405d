/*
 * TreeNode is a display node with text, an optional prompt index and a child collection, used for
 * hierarchical binding. TreeViewEx mirrors TreeView's read-only SelectedItem into a bindable
 * dependency property. The mirror runs one way only: setting BindableSelectedItem does not change
 * the tree's selection.
 */
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.WpfFindComponent
{
    public class TreeNode
    {
        private System.Collections.ObjectModel.ObservableCollection<TreeNode> _nodes = new System.Collections.ObjectModel.ObservableCollection<TreeNode>();

        public TreeNode(string _text, int _promptIndex = -1)
        {
            Text = _text;
            PromptIndex = _promptIndex;
        }

        public int PromptIndex { get; set; }

        public string Text { get; set; }

        public System.Collections.ObjectModel.ObservableCollection<TreeNode> Nodes
        {
            get
            {
                return _nodes;
            }
        }

        /// <summary>
        /// Returning Text means a tree with no item template shows the node text.
        /// </summary>
        public override string ToString()
        {
            return Text;
        }
    }

    public class TreeViewEx : TreeView
    {
        public static readonly DependencyProperty BindableSelectedItemProperty = DependencyProperty.Register("BindableSelectedItem", typeof(object), typeof(TreeViewEx));

        public object BindableSelectedItem
        {
            get { return GetValue(BindableSelectedItemProperty); }
            set { SetValue(BindableSelectedItemProperty, value); }
        }

        protected override void OnSelectedItemChanged(RoutedPropertyChangedEventArgs<object> e)
        {
            // Copied before the base raises SelectedItemChanged, so handlers already see the new
            // value.
            BindableSelectedItem = base.SelectedItem;
            base.OnSelectedItemChanged(e);
        }
    }
}
